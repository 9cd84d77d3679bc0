/*
 * Adds the jqWidgets base stylesheet from its /libs path to any style bundle using this
 * contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.JqWidgets.JqxTree;

public class JqxTreeStyleContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
          context.Files.Add("/libs/jqwidgets/styles/jqx.base.css");
    }
}
