/*
 * Loads one component's code and name from the SQLite database named by the "Production"
 * connection string. Each call opens its own connection, which is disposed when the call ends.
 */
using Zalvotia.Ics.Production.Components.Dtos;
using Dapper;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.Production.Components
{
    public class ProductionComponentAppService : IProductionComponentAppService, ITransientDependency
    {
        private readonly IConfiguration _configuration;

        public ProductionComponentAppService(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public virtual async Task<ProductionComponentDto> GetAsync(Guid id)
        {
            using var connection = new SqliteConnection(_configuration.GetConnectionString("Production"));
            // QuerySingleAsync throws unless exactly one row matches. The Guid is sent as text, so
            // stored ids must use Guid.ToString()'s lowercase, hyphenated form.
            return await connection.QuerySingleAsync<ProductionComponentDto>(
                "SELECT Code, Name FROM ProductionComponents WHERE Id = @id", new { id = id.ToString() });
        }
    }
}
