/*
 * Holds a production component's code and name, as read from the database.
 */
namespace Zalvotia.Ics.Production.Components.Dtos
{
    public class ProductionComponentDto
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
