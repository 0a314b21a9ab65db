/*
 * Fills the client edit modal from the stored client on GET, then on POST maps the edited form
 * back to a DTO and updates the same client.
 */
using Zalvotia.Ics.EquipmentEE.Clients;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClient.ViewModels;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClient;

public class EditModalModel : EquipmentEEPageModel
{
    /// <summary>
    /// SupportsGet binds the id from the GET request, and HiddenInput renders it as a hidden field
    /// so the POST carries it back.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditEquipmentEEClientViewModel ViewModel { get; set; }

	private readonly IEquipmentEEClientAppService _service;
    public EditModalModel(IEquipmentEEClientAppService service)
    {
        _service = service;
    }
	
	/// <summary>
	/// Fills ViewModel so the modal opens with the client's current values.
	/// </summary>
	public virtual async Task OnGetAsync()
    {
        var equipmentEEClientDto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<EquipmentEEClientDto,CreateEditEquipmentEEClientViewModel>(equipmentEEClientDto);
    }
	
	public virtual async Task<IActionResult> OnPostAsync()
    {
        var createUpdateEquipmentEEClientDto = ObjectMapper.Map<CreateEditEquipmentEEClientViewModel, CreateUpdateEquipmentEEClientDto>(ViewModel);
        // The client to update is chosen only by the bound Id, never by anything in ViewModel.
        await _service.UpdateAsync(Id,createUpdateEquipmentEEClientDto);
        return NoContent();
	}
}
