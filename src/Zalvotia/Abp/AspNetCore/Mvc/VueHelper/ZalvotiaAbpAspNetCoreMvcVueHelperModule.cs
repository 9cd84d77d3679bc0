/*
 * Declares an ABP module that registers files embedded in its assembly with the virtual file
 * system.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Packages;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Abp.AspNetCore.Mvc.VueHelper;

/// <summary>
/// Makes ABP load and configure the UI packages module before this module.
/// </summary>
[DependsOn(
    typeof(AbpAspNetCoreMvcUiPackagesModule)
)]
public class ZalvotiaAbpAspNetCoreMvcVueHelperModule : AbpModule
{
    
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Embedded files are found relative to this module type's assembly.
            options.FileSets.AddEmbedded<ZalvotiaAbpAspNetCoreMvcVueHelperModule>();
        });
    }
}
