/*
 * Holds the device list page and its filter fields. OnGetAsync loads nothing, so the filter
 * property is left null when the page renders.
 */
using Zalvotia.Ics.EquipmentEE.Localization;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Records.EquipmentEEInfo;

public class IndexModel : EquipmentEEPageModel
{
    public EquipmentEEInfoFilterInput EquipmentEEInfoFilter { get; set; }

    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}

// 设备的查询过滤输入
public class EquipmentEEInfoFilterInput
{
    /// <summary>
    /// Every filter field is a nullable string, so each criterion can be left empty. The Display
    /// names are localization keys.
    /// </summary>
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEEInfoSrcId")]
    public string? SrcId { get; set; }
    
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEEInfoName")]
    public string? Name { get; set; }
    
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEEInfoType")]
    public string? Type { get; set; }
    
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEEInfoOperation")]
    public string? Operation { get; set; }
}
