/*
 * Loads one production component for a detail view: Id binds from the GET request, and OnGetAsync
 * fetches that component's DTO from the app service into ViewModel.
 */
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.Web.Pages;
using System;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using System.Threading.Tasks;

namespace Zalvotia.Ics.Production.Web.Pages.Production.Weixin.Components.Info
{
    [Authorize]
    public class DetailModel : ProductionPageModel
    {

        private readonly IProductionComponentAppService _service;

        /// <summary>
        /// SupportsGet lets Id bind on GET, not only POST, so it is set before OnGetAsync reads it.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public ProductionComponentDto ViewModel { get; set; }
        public DetailModel(IProductionComponentAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            ViewModel = await _service.GetAsync(Id);
        }
    }
}
