/*
 * Posts the client form from the create modal, maps the bound view model to a create DTO and hands
 * it to the client service.
 */
using Zalvotia.Ics.EquipmentEE.Clients;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClient.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClient;

public class CreateModalModel : EquipmentEEPageModel
{
    /// <summary>
    /// Bound only on POST, because SupportsGet is not set.
    /// </summary>
    [BindProperty]
    public CreateEditEquipmentEEClientViewModel ViewModel { get; set; }

	private readonly IEquipmentEEClientAppService _service;
    public CreateModalModel(IEquipmentEEClientAppService service)
    {
        _service = service;
    }
	
	public virtual async Task<IActionResult> OnPostAsync()
    {
        var createUpdateEquipmentEEClientDto = ObjectMapper.Map<CreateEditEquipmentEEClientViewModel, CreateUpdateEquipmentEEClientDto>(ViewModel);
        await _service.CreateAsync(createUpdateEquipmentEEClientDto);
        // Answers 204 with no body on success. An exception from CreateAsync propagates instead.
        return NoContent();
	}
}
