/*
 * Registers this web assembly as an ABP module on top of the listed modules. The pre-configure
 * phase ties data-annotation localization to ProductionResource and adds the assembly to MVC. The
 * configure phase then adds a navigation menu contributor, embedded files and validated AutoMapper
 * maps.
 */
using Zalvotia.Ics.Gantry.WebApp;
using Zalvotia.Ics.Production.Localization;
using Zalvotia.Ics.Production.Web.Menus;
using EasyAbp.Abp.WeChat.Official;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;
using System.Reflection;
using Microsoft.AspNetCore.Mvc.RazorPages;
namespace Zalvotia.Ics.Production.Web
{
    [DependsOn(
        typeof(ProductionApplicationContractsModule),
        typeof(ProductionWebAppModule),
        typeof(AbpAspNetCoreMvcUiThemeSharedModule),
        typeof(AbpAutoMapperModule)
        )]
    [DependsOn(typeof(GantryWebSharedModule))]
    [DependsOn(typeof(AbpWeChatOfficialModule))]
    public class ProductionWebWeixinModule : AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
            {
                options.AddAssemblyResource(
                    typeof(ProductionResource),
                    typeof(ProductionWebWeixinModule).Assembly
                );
            });

            // The IfNotExists form adds this assembly as an MVC application part only once, even
            // if another module registers the same assembly.
            PreConfigure<IMvcBuilder>(mvcBuilder =>
            {
                mvcBuilder.AddApplicationPartIfNotExists(typeof(ProductionWebWeixinModule).Assembly);
            });
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpNavigationOptions>(options =>
            {
                options.MenuContributors.Add(new ProductionWebGantryAppMenuContributor());
            });

            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Embedding the assembly in the virtual file system lets its Razor pages and
                // resources be served from the DLL.
                options.FileSets.AddEmbedded<ProductionWebWeixinModule>();
            });
            context.Services.AddAutoMapperObjectMapper<ProductionWebWeixinModule>();
            Configure<AbpAutoMapperOptions>(options =>
            {
                // With validate set to true, AutoMapper checks the profiles found in this assembly
                // at startup, so an incomplete map fails then rather than on first use.
                options.AddMaps<ProductionWebWeixinModule>(validate: true);
            });

            Configure<RazorPagesOptions>(options =>
            {
            });
        }
    }
}
