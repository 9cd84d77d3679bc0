// Stands in for the ABP web site that hosts the module: serves /libs files and a page for each bundle.
using System.Reflection;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Abp.AspNetCore.Mvc.VueHelper;

// Hosts the VueHelper module in a minimal web app so its bundles can be tried in a browser.
// Requests under /libs are streamed from whichever registered virtual file set holds the file
// under /wwwroot. The root page takes a comma-separated bundle query, runs each named contributor
// after its DependsOn dependencies, and emits stylesheet and script tags for the collected paths.
var builder = WebApplication.CreateBuilder(args);
var abpApplication = builder.Services.AddApplication<ExampleModule>();
var app = builder.Build();
abpApplication.Initialize(app.Services);
var fileSets = app.Services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
// Returns the first file set's existing entry, or null when no set has the path.
IFileInfo Find(string path) => fileSets.Select(f => f.GetFileInfo("/wwwroot" + path)).FirstOrDefault(f => f.Exists);

app.MapGet("/libs/{**path}", (string path) =>
{
    var file = Find("/libs/" + path);
    // An unknown extension leaves contentType null.
    new FileExtensionContentTypeProvider().TryGetContentType(path, out var contentType);
    return file == null ? Results.NotFound() : Results.Stream(file.CreateReadStream(), contentType);
});

app.MapGet("/", (string bundle) =>
{
    var context = new BundleConfigurationContext();
    var added = new HashSet<Type>();
    void Add(Type contributor)
    {
        // Each contributor runs once, even when reached through several dependencies, and its
        // dependencies configure first, so ElementUIScriptContributor yields vue.min.js before
        // element-ui/index.js.
        if (!added.Add(contributor)) return;
        foreach (var dependency in contributor.GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.DependedTypes))
            Add(dependency);
        ((BundleContributor)Activator.CreateInstance(contributor)!).ConfigureBundle(context);
    }
    foreach (var name in bundle.Split(','))
    {
        var contributor = typeof(ZalvotiaAbpAspNetCoreMvcVueHelperModule).Assembly.GetTypes().FirstOrDefault(t => t.Name == name);
        if (contributor == null) return Results.NotFound("No bundle contributor named " + name);
        Add(contributor);
    }
    // The first path that no file set resolves stops the page with a problem response.
    var missing = context.Files.FirstOrDefault(f => Find(f) == null);
    if (missing != null) return Results.Problem("Could not find the bundle file " + missing);
    // OrderBy sorts false before true and is stable, so stylesheets come first while each group
    // keeps its contributor order.
    var head = string.Concat(context.Files.OrderBy(f => !f.EndsWith(".css")).Select(f =>
        f.EndsWith(".css") ? $"<link rel=\"stylesheet\" href=\"{f}\">" : $"<script src=\"{f}\"></script>"));
    return Results.Content($"<!DOCTYPE html><html><head>{head}</head><body></body></html>", "text/html");
});

app.Run();

[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcVueHelperModule))]
public class ExampleModule : AbpModule
{
}
