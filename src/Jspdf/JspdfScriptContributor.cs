/*
 * Adds the minified UMD build of jsPDF from its /libs path to a bundle.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Jspdf;

public class JspdfScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/jspdf/jspdf.umd.min.js");
    }
}
