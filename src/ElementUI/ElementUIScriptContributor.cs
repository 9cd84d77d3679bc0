/*
 * Adds the Element UI script to a bundle, after the Vue package's contributor has run.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Packages.Vue;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.ElementUI;

/// <summary>
/// ABP runs the Vue contributor first, so Vue's files come before index.js in the bundle.
/// </summary>
[DependsOn(typeof(VueScriptContributor))]
public class ElementUIScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/element-ui/index.js");
    }
}
