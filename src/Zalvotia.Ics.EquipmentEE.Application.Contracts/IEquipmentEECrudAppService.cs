/*
 * Shared contract for get by id, paged list, create and update, with no delete call.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentEE;

public interface IEquipmentEECrudAppService<TDto, TCreateUpdateDto, TGetListInput>
{
    Task<TDto> GetAsync(Guid id);
    Task<PagedResultDto<TDto>> GetListAsync(TGetListInput input);
    Task<TDto> CreateAsync(TCreateUpdateDto input);
    Task<TDto> UpdateAsync(Guid id, TCreateUpdateDto input);
}
