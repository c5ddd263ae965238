/*
 * The contract for fetching one production component's code and name by its id.
 */
using Zalvotia.Ics.Production.Components.Dtos;

namespace Zalvotia.Ics.Production.Components
{
    public interface IProductionComponentAppService
    {
        Task<ProductionComponentDto> GetAsync(Guid id);
    }
}
