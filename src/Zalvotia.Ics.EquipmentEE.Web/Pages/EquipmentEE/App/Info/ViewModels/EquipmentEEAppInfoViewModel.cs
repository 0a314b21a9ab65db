/*
 * Read-only display model for one equipment record on the app info page. Its field labels come
 * from localization keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.EquipmentEE.Enums;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.App.Info.ViewModels;

public class EquipmentEEAppInfoViewModel
{
    [ReadOnlyInput]
    [Display(Name = "EquipmentEERecordRecordTime")]
    public DateTime RecordTime { get; set; }
    
    /// <summary>
    /// Uses the same label key as RecordTime. It shows the time in 24-hour form without the date,
    /// so 2:05:09 PM shows as 14:05:09. Because it is computed, it has no setter.
    /// </summary>
    [ReadOnlyInput]
    [Display(Name = "EquipmentEERecordRecordTime")]
    public string RecordTimeStr => this.RecordTime.ToString("HH:mm:ss");
    
    [ReadOnlyInput]
    [Display(Name = "EquipmentEERecordName")]
    public string Name { get; set; }
    [ReadOnlyInput]
    [Display(Name = "EquipmentEERecordType")]
    public string Type {get; set; }
    [ReadOnlyInput]
    [Display(Name = "EquipmentEERecordOperation")]
    public string Operation { get; set; }
    
    [ReadOnlyInput]
    [Display(Name = "EquipmentEERecordQrUrl")]
    public string QrUrl { get; set; }
    [ReadOnlyInput]
    [Display(Name = "EquipmentEERecordDirection")]
    public EquipmentEEDirection Direction { get; set; }
}
