/*
 * Adds the minified qrcodejs script from its /libs path to any bundle that uses this contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.qrcodejs;

public class qrcodejsScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/qrcodejs/qrcode.min.js");
    }
}
