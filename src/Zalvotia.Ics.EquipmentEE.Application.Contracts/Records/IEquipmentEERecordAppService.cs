/*
 * Read-only contract listing scan records, paged and filtered by time, text fields, direction and
 * client.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.EquipmentEE.Records.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Records;

public interface IEquipmentEERecordAppService
{
    Task<PagedResultDto<EquipmentEERecordDto>> GetListAsync(EquipmentEERecordGetListInput input);
}
