/*
 * Adds the minified anime.js script from its /libs path to any bundle that uses this contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Animejs;

public class AnimejsScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.Add("/libs/animejs/anime.min.js");
    }
}
