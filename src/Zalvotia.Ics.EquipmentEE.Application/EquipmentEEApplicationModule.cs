/*
 * Wires the application layer: a SQLite DbContext, AutoMapper profiles from this assembly, and
 * schema creation at startup.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.EquipmentEE;

[DependsOn(typeof(EquipmentEEApplicationContractsModule), typeof(AbpAutoMapperModule))]
public class EquipmentEEApplicationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddDbContext<EquipmentEEDbContext>((provider, options) =>
            options.UseSqlite(provider.GetRequiredService<IConfiguration>().GetConnectionString("Default")));
        Configure<AbpAutoMapperOptions>(options => options.AddMaps<EquipmentEEApplicationModule>());
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        // EnsureCreated creates the schema when the database is missing or has no tables, as with
        // the tests' empty temp file. It does not alter an existing schema.
        scope.ServiceProvider.GetRequiredService<EquipmentEEDbContext>().Database.EnsureCreated();
    }
}
