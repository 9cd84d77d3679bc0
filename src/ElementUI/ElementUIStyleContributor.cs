/*
 * Adds the Element UI chalk theme stylesheet from its /libs path to any style bundle using this
 * contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.ElementUI;

public class ElementUIStyleContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/element-ui/theme-chalk/index.css");
    }
}
