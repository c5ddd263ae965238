// Stand-in for ABP's MVC and shared theme packages: called members only, one theme with one layout.
using System.Reflection;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc
{
    public static class AbpMvcBuilderExtensions
    {
        public static IMvcBuilder AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly) =>
            builder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(p => p.Assembly == assembly) ? builder : builder.AddApplicationPart(assembly);
    }
}

namespace Volo.Abp.AspNetCore.Mvc.Localization
{
    /// <summary>
    /// AddAssemblyResource records nothing in this stub, unlike ABP, which stores the
    /// resource-to-assembly mapping.
    /// </summary>
    public class AbpMvcDataAnnotationsLocalizationOptions { public void AddAssemblyResource(Type resource, params Assembly[] assemblies) { } }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context) =>
            context.Services.ExecutePreConfiguredActions(context.Services.AddRazorPages().AddViewLocalization().AddApplicationPartIfNotExists(GetType().Assembly));
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theming
{
    public interface ITheme { string GetLayout(string name); }

    public interface IThemeManager { ITheme CurrentTheme { get; } }

    public class ThemeManager : IThemeManager, ITheme, ISingletonDependency
    {
        public ITheme CurrentTheme => this;
        /// <summary>
        /// This stub returns one fixed path whatever name is given, whereas ABP themes map each
        /// layout name to its own path.
        /// </summary>
        public string GetLayout(string name) => "~/Themes/StandIn/Layout.cshtml";
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Layout
{
    public interface IPageLayout { ContentLayout Content { get; } }

    public class PageLayout : IPageLayout, IScopedDependency { public ContentLayout Content { get; } = new(); }

    public class ContentLayout { public string Title { get; set; } public string MenuItemName { get; set; } }
}
