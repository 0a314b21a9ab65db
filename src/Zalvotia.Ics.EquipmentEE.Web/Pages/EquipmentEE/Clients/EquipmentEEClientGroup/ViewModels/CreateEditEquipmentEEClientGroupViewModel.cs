/*
 * Form model for the client group create and edit modals, with localized labels for name and
 * remark.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClientGroup.ViewModels;

public class CreateEditEquipmentEEClientGroupViewModel
{
    [Display(Name = "EquipmentEEClientGroupName")]
    public string Name { get; set; }
    
    [Display(Name = "EquipmentEEClientGroupRemark")]
    public string Remark { get; set; }
}
