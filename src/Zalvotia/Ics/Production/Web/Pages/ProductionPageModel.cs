/*
 * An empty abstract base for Production Razor page models that adds nothing to PageModel.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.Production.Web.Pages
{
    public abstract class ProductionPageModel : PageModel
    {
    }
}
