/*
 * Read-only contract listing known equipment, paged and filtered by SrcId, name, type and
 * operation.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.EquipmentEE.Records.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Records;

public interface IEquipmentEEInfoAppService
{
    Task<PagedResultDto<EquipmentEEInfoDto>> GetListAsync(EquipmentEEInfoGetListInput input);
}
