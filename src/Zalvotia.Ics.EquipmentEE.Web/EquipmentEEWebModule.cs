/*
 * Wires the web layer into the ABP module system. Before services are built, it makes [Display]
 * names in this assembly localize through the EquipmentEE resource and registers the assembly as
 * an MVC application part. It then adds the menu contributor, the embedded files and the
 * AutoMapper maps that the page models use through ObjectMapper.
 */
using Zalvotia.Ics.EquipmentEE.Web.Menus;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.EquipmentEE.Web;

[DependsOn(typeof(EquipmentEEApplicationContractsModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule)
)]
[DependsOn(typeof(EasyAbp.Abp.TagHelperPlus.AbpTagHelperPlusModule))]
public class EquipmentEEWebModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // Without this, keys such as "EquipmentEEClientName" in the view models' [Display]
        // attributes would appear as raw text instead of translated labels.
        context.Services.PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(
                typeof(EquipmentEE.Localization.EquipmentEEResource),
                typeof(EquipmentEEWebModule).Assembly
            );
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Lets MVC discover this assembly's Razor pages, and the IfNotExists form avoids
            // registering the part twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(EquipmentEEWebModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new EquipmentEEMenuContributor());
        });

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<EquipmentEEWebModule>();
        });

        context.Services.AddAutoMapperObjectMapper<EquipmentEEWebModule>();
        // Passing true validates the maps, so a view model or DTO member left unmapped is reported
        // as a configuration error instead of silently staying unset.
        Configure<AbpAutoMapperOptions>(options => { options.AddMaps<EquipmentEEWebModule>(true); });

        Configure<RazorPagesOptions>(options => {});
    }
}
