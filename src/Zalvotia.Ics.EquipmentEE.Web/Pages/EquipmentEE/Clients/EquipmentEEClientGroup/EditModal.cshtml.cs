/*
 * Loads a client group into the edit modal on GET, then on POST maps the edited form back to a DTO
 * and updates the group identified by Id.
 */
using Zalvotia.Ics.EquipmentEE.Clients;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClientGroup.ViewModels;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClientGroup;

public class EditModalModel : EquipmentEEPageModel
{
    /// <summary>
    /// SupportsGet takes the id from the GET request, and HiddenInput echoes it in the form so the
    /// POST targets the same group.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditEquipmentEEClientGroupViewModel ViewModel { get; set; }

	private readonly IEquipmentEEClientGroupAppService _service;
    public EditModalModel(IEquipmentEEClientGroupAppService service)
    {
        _service = service;
    }
	
	/// <summary>
	/// The modal opens with the group's stored name and remark.
	/// </summary>
	public virtual async Task OnGetAsync()
    {
        var equipmentEEClientGroupDto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<EquipmentEEClientGroupDto,CreateEditEquipmentEEClientGroupViewModel>(equipmentEEClientGroupDto);
    }
	
	public virtual async Task<IActionResult> OnPostAsync()
    {
        var createUpdateEquipmentEEClientGroupDto = ObjectMapper.Map<CreateEditEquipmentEEClientGroupViewModel, CreateUpdateEquipmentEEClientGroupDto>(ViewModel);
        // The group to update comes only from the bound Id.
        await _service.UpdateAsync(Id,createUpdateEquipmentEEClientGroupDto);
        return NoContent();
	}
}
