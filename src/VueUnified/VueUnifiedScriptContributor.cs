/*
 * Adds three vue-plus scripts to a bundle, after the Element UI and Axios contributors have added
 * theirs.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Axios;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.ElementUI;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.VueUnified;

/// <summary>
/// Element UI in turn depends on the Vue contributor, so Vue, Element UI and Axios all come before
/// the scripts added below.
/// </summary>
[DependsOn(typeof(ElementUIScriptContributor))]
[DependsOn(typeof(AxiosScriptContributor))]
public class VueUnifiedScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/zalvotia/abp/vue-plus/utils.js");
        context.Files.Add("/libs/zalvotia/abp/vue-plus/vueComponents.js");
        context.Files.Add("/libs/zalvotia/abp/vue-plus/abp.jquery.vue.js");
    }
}
