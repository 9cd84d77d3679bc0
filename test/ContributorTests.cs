/*
 * Checks the module's bundle contributors. Each is created with Activator and must add exactly the
 * listed /libs paths in order. Its DependsOn attributes must name the listed contributors. Once
 * the module runs as an ABP application, every path any contributor adds must resolve to a
 * non-empty file in the configured file sets.
 */
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.AspNetCore.Mvc.UI.Packages.Vue;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Abp.AspNetCore.Mvc.VueHelper;

public class ContributorTests
{
    /// <summary>
    /// Single throws when no type or more than one type has the name, so a renamed or duplicated
    /// contributor fails the test instead of being skipped.
    /// </summary>
    static Type Contributor(string name) =>
        typeof(ZalvotiaAbpAspNetCoreMvcVueHelperModule).Assembly.GetTypes().Single(t => t.Name == name);

    [Theory]
    [InlineData("AnimejsScriptContributor", "animejs/anime.min.js")]
    [InlineData("AxiosScriptContributor", "axios/axios.min.js")]
    [InlineData("DocxtemplaterScriptContributor", "docxtemplater/docxtemplater.min.js", "pizzip/dist/pizzip.js",
        "pizzip/dist/pizzip-utils.js", "FileSaver/FileSaver.min.js", "docxtemplater-image-module-free/build/imagemodule.js")]
    [InlineData("ElementUIScriptContributor", "element-ui/index.js")]
    [InlineData("ElementUIStyleContributor", "element-ui/theme-chalk/index.css")]
    [InlineData("Html2canvasScriptContributor", "html2canvas/html2canvas.min.js")]
    [InlineData("JqxTreeScriptContributor", "jqwidgets/jqxcore.js", "jqwidgets/jqxbuttons.js",
        "jqwidgets/jqxscrollbar.js", "jqwidgets/jqxtree.js")]
    [InlineData("JqxTreeStyleContributor", "jqwidgets/styles/jqx.base.css")]
    [InlineData("JspdfScriptContributor", "jspdf/jspdf.umd.min.js")]
    [InlineData("qrcodejsScriptContributor", "qrcodejs/qrcode.min.js")]
    [InlineData("VueUnifiedScriptContributor", "zalvotia/abp/vue-plus/utils.js",
        "zalvotia/abp/vue-plus/vueComponents.js", "zalvotia/abp/vue-plus/abp.jquery.vue.js")]
    [InlineData("VueUnifiedStyleContributor")]
    public void Contributor_adds_its_files_in_order(string name, params string[] files)
    {
        var context = new BundleConfigurationContext();
        ((BundleContributor)Activator.CreateInstance(Contributor(name))!).ConfigureBundle(context);
        // Paths are compared element by element, so order counts; VueUnifiedStyleContributor
        // passes no paths and must add none.
        Assert.Equal(files.Select(f => "/libs/" + f), context.Files);
    }

    [Theory]
    [InlineData("ElementUIScriptContributor", "VueScriptContributor")]
    [InlineData("VueUnifiedScriptContributor", "AxiosScriptContributor", "ElementUIScriptContributor")]
    [InlineData("VueUnifiedStyleContributor", "ElementUIStyleContributor")]
    public void Contributor_depends_on_what_it_is_bundled_after(string name, params string[] dependencies)
    {
        var dependsOn = Contributor(name).GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.DependedTypes);
        // Order sorts the names, so attribute order is ignored but InlineData must list
        // dependencies alphabetically, as Axios before ElementUI.
        Assert.Equal(dependencies, dependsOn.Select(t => t.Name).Order());
    }

    [Fact]
    public void Every_file_a_contributor_adds_resolves_from_the_module_file_sets()
    {
        // Starting the application runs the module's configuration, which fills the file sets read
        // below.
        using var application = AbpApplicationFactory.Create<ZalvotiaAbpAspNetCoreMvcVueHelperModule>();
        application.Initialize();
        var fileSets = application.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
        // Length > 0 also rejects an entry that exists but is empty.
        bool Resolves(string path) => fileSets.Any(f => f.GetFileInfo("/wwwroot" + path) is { Exists: true, Length: > 0 });

        var context = new BundleConfigurationContext();
        // VueScriptContributor lives outside the module's assembly, so it is appended by hand; the
        // subclass filter drops the module and other types.
        foreach (var contributor in typeof(ZalvotiaAbpAspNetCoreMvcVueHelperModule).Assembly.GetTypes()
                     .Append(typeof(VueScriptContributor)).Where(t => t.IsSubclassOf(typeof(BundleContributor))))
        {
            ((BundleContributor)Activator.CreateInstance(contributor)!).ConfigureBundle(context);
        }

        // Files is a plain list, so duplicates count: the 20 paths listed in the first test plus
        // vue.min.js make 21.
        Assert.Equal(21, context.Files.Count);
        Assert.All(context.Files, file => Assert.True(Resolves(file), file));
        // Shows Resolves can fail, and that no /libs/vue/vue.js sits beside the vue.min.js the
        // stub contributor adds.
        Assert.False(Resolves("/libs/vue/vue.js"));
    }
}
