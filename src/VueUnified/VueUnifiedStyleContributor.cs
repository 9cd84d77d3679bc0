/*
 * Adds no stylesheet of its own; using it brings in the Element UI theme through its dependency.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.ElementUI;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.VueUnified;

[DependsOn(typeof(ElementUIStyleContributor))]
public class VueUnifiedStyleContributor: BundleContributor
{
   
}
