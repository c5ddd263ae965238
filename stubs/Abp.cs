// Stand-in for ABP's AutoMapper, virtual file system and navigation packages and the WeChat module: called
// members only. Nothing reads what AddMaps and AddEmbedded would set up (no maps; the views are compiled in).
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperModule : AbpModule { }

    public class AbpAutoMapperOptions { public void AddMaps<TModule>(bool validate) { } }

    public static class AbpAutoMapperExtensions
    {
        public static void AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) { }
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions { public VirtualFileSetList FileSets { get; } = new(); }

    public class VirtualFileSetList { public void AddEmbedded<T>() { } }
}

namespace Volo.Abp.UI.Navigation
{
    public class AbpNavigationOptions { public List<IMenuContributor> MenuContributors { get; } = new(); }

    public interface IMenuContributor { Task ConfigureMenuAsync(MenuConfigurationContext context); }

    public record MenuConfigurationContext(List<ApplicationMenuItem> Menu, IServiceProvider ServiceProvider);

    public record ApplicationMenuItem(string Name, string DisplayName, string Url);
}

namespace EasyAbp.Abp.WeChat.Official
{
    public class AbpWeChatOfficialModule : AbpModule { }
}
