// Stands in for ABP's MVC UI packages, which no registry here serves: only the members this project calls.
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling
{
    public class BundleConfigurationContext
    {
        public List<string> Files { get; } = new();
    }

    public abstract class BundleContributor
    {
        public virtual void ConfigureBundle(BundleConfigurationContext context)
        {
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Packages
{
    public class AbpAspNetCoreMvcUiPackagesModule : AbpModule
    {
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.Vue
{
    public class VueScriptContributor : BundleContributor
    {
        public override void ConfigureBundle(BundleConfigurationContext context)
        {
            context.Files.Add("/libs/vue/vue.min.js");
        }
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>()
        {
            // Throws unless the assembly embeds a file manifest, which ABP's own AddEmbedded does
            // not need.
            Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
        }
    }
}
