/*
 * Adds four jqWidgets scripts to a bundle: the core, buttons, scrollbar and tree widgets.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.JqWidgets.JqxTree;

public class JqxTreeScriptContributor: BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        // The bundle keeps the order in which files are added, so jqxcore.js loads first and
        // jqxtree.js loads last.
        context.Files.Add("/libs/jqwidgets/jqxcore.js");
        context.Files.Add("/libs/jqwidgets/jqxbuttons.js");
        context.Files.Add("/libs/jqwidgets/jqxscrollbar.js");
        context.Files.Add("/libs/jqwidgets/jqxtree.js");

        
    }
}
