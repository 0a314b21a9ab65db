/*
 * Holds the client list page and the filter fields it offers. OnGetAsync loads nothing, so the
 * filter property stays null when the page renders.
 */
using Zalvotia.Ics.EquipmentEE.Enums;
using Zalvotia.Ics.EquipmentEE.Localization;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClient;

public class IndexModel : EquipmentEEPageModel
{
    public EquipmentEEClientFilterInput EquipmentEEClientFilter { get; set; }

    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}

// 设备客户端的查询过滤输入
public class EquipmentEEClientFilterInput
{
    /// <summary>
    /// Nullable filter fields allow each criterion to be left blank. The Display names are
    /// localization keys.
    /// </summary>
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEEClientName")]
    public string? Name { get; set; }
    
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEEClientCode")]
    public string? Code { get; set; }
    
    /// <summary>
    /// Nullable here, unlike the view model's Direction, so "any direction" can be expressed.
    /// </summary>
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEEClientDirection")]
    public EquipmentEEDirection? Direction { get; set; }
}
