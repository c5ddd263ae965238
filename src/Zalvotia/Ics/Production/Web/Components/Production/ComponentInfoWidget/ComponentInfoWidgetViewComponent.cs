/*
 * Renders the component-info widget: InvokeAsync fetches the component by id through the app
 * service and gives the DTO to the default view as its model. An unknown id makes the fetch throw,
 * so the widget fails instead of rendering empty.
 */
using Zalvotia.Ics.Production.Components;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.Production.Web.Components.Production.ComponentInfoWidget
{
    public class ComponentInfoWidgetViewComponent : ViewComponent
    {
        private readonly IProductionComponentAppService _service;

        public ComponentInfoWidgetViewComponent(IProductionComponentAppService service)
        {
            _service = service;
        }

        public virtual async Task<IViewComponentResult> InvokeAsync(Guid componentId)
        {
            return View(await _service.GetAsync(componentId));
        }
    }
}
