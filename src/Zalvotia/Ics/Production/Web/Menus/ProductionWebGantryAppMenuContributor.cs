/*
 * Adds one localized menu item that links to the Weixin component detail page. The localizer is
 * resolved from the context's service provider on every call. If the Menu:ProductionComponentInfo
 * key is missing, the label shows as the key itself.
 */
using Zalvotia.Ics.Production.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.Production.Web.Menus
{
    public class ProductionWebGantryAppMenuContributor : IMenuContributor
    {
        public Task ConfigureMenuAsync(MenuConfigurationContext context)
        {
            var l = context.ServiceProvider.GetRequiredService<IStringLocalizer<ProductionResource>>();
            context.Menu.Add(new ApplicationMenuItem(
                "Production.ProductionComponentInfo", l["Menu:ProductionComponentInfo"], "~/Production/Weixin/Components/Info/Detail"));
            return Task.CompletedTask;
        }
    }
}
