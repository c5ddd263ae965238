/*
 * An empty ABP module with no dependencies, services or initialization of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Production.Web
{
    public class ProductionWebAppModule : AbpModule
    {
    }
}
