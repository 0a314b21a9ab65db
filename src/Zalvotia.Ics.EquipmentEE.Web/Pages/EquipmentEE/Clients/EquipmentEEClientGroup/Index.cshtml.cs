/*
 * Holds the client group list page and its name filter. OnGetAsync loads nothing, so the filter
 * property stays null when the page renders.
 */
using Zalvotia.Ics.EquipmentEE.Localization;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClientGroup;

public class IndexModel : EquipmentEEPageModel
{
    public EquipmentEEClientGroupFilterInput EquipmentEEClientGroupFilter { get; set; }

    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}

// 设备客户端分组的查询过滤输入
public class EquipmentEEClientGroupFilterInput
{
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEEClientGroupName")]
    public string? Name { get; set; }
}
