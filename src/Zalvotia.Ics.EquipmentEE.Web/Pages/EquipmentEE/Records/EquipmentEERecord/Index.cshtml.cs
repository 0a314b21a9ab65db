/*
 * Prepares the record list page with a default time range and a client dropdown filled from the
 * client service. It sends no records itself.
 */
using Zalvotia.Ics.EquipmentEE.Clients;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Enums;
using Microsoft.AspNetCore.Mvc.Rendering;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Records.EquipmentEERecord;

public class IndexModel : EquipmentEEPageModel
{
    public EquipmentEERecordFilterInput EquipmentEERecordFilter { get; set; }
    public List<SelectListItem> ClientList { get; set; }

    private readonly IEquipmentEEClientAppService _service;
    public IndexModel(IEquipmentEEClientAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        // The range runs from midnight one month back to midnight today. AddMonths clamps the day,
        // so on day 31 the start falls on day 30 when the previous month has 30 days.
        EquipmentEERecordFilter = new EquipmentEERecordFilterInput
        {
            RecordTimeStart = DateTime.Today.AddMonths(-1),
            RecordTimeEnd = DateTime.Today
        };

        // Only the first 100 clients returned fill the dropdown, and any beyond that are not
        // offered.
        var clientList = await _service.GetListAsync(new EquipmentEEClientGetListInput
        {
            MaxResultCount = 100
        });
        ClientList = clientList.Items.Select(item => new SelectListItem(
            item.Name, item.Id.ToString())).ToList();
        // The blank first entry, with empty text and value, is selected by default and stands for
        // no client choice.
        ClientList.Insert(0, new SelectListItem("", ""));
    }
}

// 设备记录列表的查询过滤输入
public class EquipmentEERecordFilterInput
{
    /// <summary>
    /// Nullable, so either end of the time range can be cleared.
    /// </summary>
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEERecordRecordTimeStart")]
    public DateTime?  RecordTimeStart { get; set; }
    
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEERecordRecordTimeEnd")]
    public DateTime?  RecordTimeEnd { get; set; }
    
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEERecordName")]
    public string? Name { get; set; }
    
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEERecordType")]
    public string? Type { get; set; }
    
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEERecordOperation")]
    public string? Operation { get; set; }
    
    [FormControlSize(AbpFormControlSize.Default)]
    [Display(Name = "EquipmentEERecordDirection")]
    public EquipmentEEDirection? Direction { get; set; }
}
