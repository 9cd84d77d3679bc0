/*
 * Adds the minified Axios script from its /libs path to any bundle that uses this contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Axios;

public class AxiosScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/axios/axios.min.js");
    }
}
