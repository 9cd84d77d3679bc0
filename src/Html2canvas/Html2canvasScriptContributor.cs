/*
 * Adds the minified html2canvas script from its /libs path to any bundle that uses this
 * contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Html2canvas;

public class Html2canvasScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/html2canvas/html2canvas.min.js");
    }
}
