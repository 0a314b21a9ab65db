/*
 * Posts the client group form from the create modal, maps it to a create DTO and calls the group
 * service's CreateAsync.
 */
using Zalvotia.Ics.EquipmentEE.Clients;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClientGroup.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClientGroup;

public class CreateModalModel : EquipmentEEPageModel
{
    /// <summary>
    /// Bound only on POST, because SupportsGet is not set.
    /// </summary>
    [BindProperty]
    public CreateEditEquipmentEEClientGroupViewModel ViewModel { get; set; }

	private readonly IEquipmentEEClientGroupAppService _service;
    public CreateModalModel(IEquipmentEEClientGroupAppService service)
    {
        _service = service;
    }
	
	public virtual async Task<IActionResult> OnPostAsync()
    {
        var createUpdateEquipmentEEClientGroupDto = ObjectMapper.Map<CreateEditEquipmentEEClientGroupViewModel, CreateUpdateEquipmentEEClientGroupDto>(ViewModel);
        await _service.CreateAsync(createUpdateEquipmentEEClientGroupDto);
        // Answers 204 with no body on success. A failure in CreateAsync propagates as an
        // exception.
        return NoContent();
	}
}
