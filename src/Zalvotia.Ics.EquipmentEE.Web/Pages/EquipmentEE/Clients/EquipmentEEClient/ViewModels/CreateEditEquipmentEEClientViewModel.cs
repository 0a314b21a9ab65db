/*
 * Form model shared by the client create and edit modals. Its Display names are localization keys
 * resolved through the EquipmentEE resource.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.AccessControl.Web.Selectors;
using Zalvotia.Ics.EquipmentEE.Enums;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClient.ViewModels;

public class CreateEditEquipmentEEClientViewModel
{
    [Display(Name = "EquipmentEEClientName")]
    public string Name { get; set; }
    
    [Display(Name = "EquipmentEEClientCode")]
    public string Code { get; set; }
    
    /// <summary>
    /// Not nullable, so a post without this field binds the enum's default value.
    /// </summary>
    [Display(Name = "EquipmentEEClientDirection")]
    public EquipmentEEDirection Direction { get; set; }
    
    /// <summary>
    /// Nullable, so a client can be saved without a group.
    /// </summary>
    [Display(Name = "EquipmentEEClientGroupId")]
    [EquipmentEEClientGroupSelector]
    public Guid? GroupId { get; set; }
    
    [Display(Name = "EquipmentEEClientRemark")]
    public string Remark { get; set; }
}
