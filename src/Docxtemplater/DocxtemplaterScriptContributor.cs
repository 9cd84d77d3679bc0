/*
 * Adds the docxtemplater script, the PizZip script and its utilities, FileSaver and the image
 * module to a bundle.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Docxtemplater;

public class DocxtemplaterScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
            // The bundle keeps files in the order they are added, so moving these lines changes
            // the script load order.
            context.Files.Add("/libs/docxtemplater/docxtemplater.min.js");
            context.Files.Add("/libs/pizzip/dist/pizzip.js");
            context.Files.Add("/libs/pizzip/dist/pizzip-utils.js");
            context.Files.Add("/libs/FileSaver/FileSaver.min.js");
            context.Files.Add("/libs/docxtemplater-image-module-free/build/imagemodule.js");
    }
}
