/*
 * Builds and runs the web host. It registers and initializes the module tree under
 * EquipmentEEWebUnifiedModule, then serves static files from all file sets in the virtual file
 * system options. It also maps Razor pages and controllers.
 */
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.EquipmentEE;
using Zalvotia.Ics.EquipmentEE.Web;

var builder = WebApplication.CreateBuilder(args);
var application = builder.Services.AddApplication<EquipmentEEWebUnifiedModule>();
var app = builder.Build();
application.Initialize(app.Services);
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new CompositeFileProvider(app.Services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets)
});
app.MapRazorPages();
app.MapControllers();
app.Run();

[DependsOn(typeof(EquipmentEEWebModule), typeof(EquipmentEEApplicationModule))]
public class EquipmentEEWebUnifiedModule : AbpModule;

public partial class Program;
