using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Clients;

public interface IEquipmentEEClientGroupAppService
{
    Task<EquipmentEEClientGroupDto> GetAsync(Guid id);
    Task<PagedResultDto<EquipmentEEClientGroupDto>> GetListAsync(EquipmentEEClientGroupGetListInput input);
    Task<EquipmentEEClientGroupDto> CreateAsync(CreateUpdateEquipmentEEClientGroupDto input);
    Task<EquipmentEEClientGroupDto> UpdateAsync(Guid id, CreateUpdateEquipmentEEClientGroupDto input);
}
