/*
 * Asks the given theme for the layout registered under "AppApplication" and returns that view
 * path.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Theming;

namespace Zalvotia.Ics.Production.Web.Layouts.Production
{
    public static class IcsProductionWebExtensions
    {
        public static string GetAppApplicationLayout(this ITheme theme)
        {
            return theme.GetLayout("AppApplication");
        }
    }
}
