// Stand-ins for the members of ABP's MVC and UI packages that the web layer calls; not ABP's code.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectMapping;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.AspNetCore.Mvc
{
    public abstract class AbpViewComponent : ViewComponent { }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Widgets
{
    public class WidgetAttribute : Attribute
    {
        public string[] ScriptFiles { get; set; }
        public string[] StyleFiles { get; set; }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    /// <summary>
    /// This stub has only Default, while ABP's enum also has Small, Medium and Large.
    /// </summary>
    public enum AbpFormControlSize { Default }

    /// <summary>
    /// The size argument is dropped here. ABP's attribute keeps it as its Size for the form tag
    /// helpers.
    /// </summary>
    public class FormControlSizeAttribute(AbpFormControlSize size) : Attribute { }

    public class ReadOnlyInputAttribute : Attribute { }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages
{
    public abstract class AbpPageModel : PageModel
    {
        protected Type LocalizationResourceType { get; set; }
        protected Type ObjectMapperContext { get; set; }

        public IStringLocalizer L => HttpContext.RequestServices.GetRequiredService<IStringLocalizerFactory>().Create(LocalizationResourceType);

        protected IObjectMapper ObjectMapper => (IObjectMapper)HttpContext.RequestServices
            .GetRequiredService(typeof(IObjectMapper<>).MakeGenericType(ObjectMapperContext));

        protected NoContentResult NoContent() => new();
    }
}

namespace Volo.Abp.AspNetCore.Mvc.Localization
{
    public class AbpMvcDataAnnotationsLocalizationOptions
    {
        public Dictionary<Assembly, Type> AssemblyResources { get; } = new();

        public void AddAssemblyResource(Type resourceType, params Assembly[] assemblies)
        {
            foreach (var assembly in assemblies) AssemblyResources[assembly] = resourceType;
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
        {
            if (builder.PartManager.ApplicationParts.All(p => p.Name != assembly.GetName().Name))
                builder.PartManager.ApplicationParts.Add(new AssemblyPart(assembly));
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    // MVC with the pre-configured builder actions; [Display] names are read from the resource named for the model's assembly.
    public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var resources = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>().AssemblyResources;
            var mvcBuilder = context.Services.AddMvc().AddDataAnnotationsLocalization(options =>
                options.DataAnnotationLocalizerProvider = (type, factory) => factory.Create(resources.GetValueOrDefault(type.Assembly, type)));
            context.Services.ExecutePreConfiguredActions(mvcBuilder);
            Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<AbpAspNetCoreMvcUiThemeSharedModule>());
        }
    }
}
