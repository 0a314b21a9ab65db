using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Clients;

public interface IEquipmentEEClientAppService
{
    Task<EquipmentEEClientDto> GetAsync(Guid id);
    Task<PagedResultDto<EquipmentEEClientDto>> GetListAsync(EquipmentEEClientGetListInput input);
    Task<EquipmentEEClientDto> CreateAsync(CreateUpdateEquipmentEEClientDto input);
    Task<EquipmentEEClientDto> UpdateAsync(Guid id, CreateUpdateEquipmentEEClientDto input);
}
