/*
 * An empty ABP module that adds no services or settings beyond AbpModule's defaults.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gantry.WebApp
{
    public class GantryWebSharedModule : AbpModule
    {
    }
}
