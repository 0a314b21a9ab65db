// Stand-in for the EasySelector of EasyAbp.Abp.TagHelperPlus: a select bound to a property that carries the attribute
// becomes a searchable picker (easyselector.js); not that package's code.
using System.Reflection;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.TagHelpers;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace EasyAbp.Abp.TagHelperPlus
{
    public class AbpTagHelperPlusModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<AbpTagHelperPlusModule>());
        }
    }
}

namespace EasyAbp.Abp.TagHelperPlus.EasySelector
{
    public class EasySelectorAttribute(string listUrl, string singleUrl, string keyPropertyName, string textPropertyName,
        string subTextPropertyName, string itemsPropertyName, string moduleName, string filterParamName, int maxResultCount,
        bool hideSubText, bool runScriptOnWindowLoad) : Attribute
    {
        public object Settings => new { listUrl, singleUrl, keyPropertyName, textPropertyName, itemsPropertyName, filterParamName, maxResultCount };
    }

    [HtmlTargetElement("select", Attributes = "asp-for")]
    public class EasySelectorTagHelper : TagHelper
    {
        [HtmlAttributeName("asp-for")]
        public ModelExpression For { get; set; }

        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            var selector = For.Metadata.ContainerType?.GetProperty(For.Metadata.PropertyName)?.GetCustomAttribute<EasySelectorAttribute>();
            if (selector == null) return;
            output.Attributes.SetAttribute("data-easy-selector", JsonSerializer.Serialize(selector.Settings));
            output.PostContent.AppendHtml(For.Model == null ? "<option></option>" : $"<option value=\"{For.Model}\" selected></option>");
            output.PostElement.AppendHtml("<script src=\"/easyselector.js\"></script>");
        }
    }
}
