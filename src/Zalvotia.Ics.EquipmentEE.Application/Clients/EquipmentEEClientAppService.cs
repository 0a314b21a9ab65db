/*
 * Provides HTTP endpoints for client groups and clients. Get, create and update come from the
 * shared CRUD base under each class's route. Each class adds only a filtered list, sorted by name
 * and paged by ToPagedResultAsync. Both are transient services built with the request's DbContext
 * and mapper.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Clients;

[Route("api/ics/equipment-ee/clients/group")]
public class EquipmentEEClientGroupAppService(EquipmentEEDbContext db, IObjectMapper mapper)
    : EquipmentEECrudAppService<EquipmentEEClientGroup, EquipmentEEClientGroupDto, CreateUpdateEquipmentEEClientGroupDto>(db, mapper),
        IEquipmentEEClientGroupAppService, ITransientDependency
{
    [HttpGet]
    public Task<PagedResultDto<EquipmentEEClientGroupDto>> GetListAsync(EquipmentEEClientGroupGetListInput input) => Db.ClientGroups
        .WhereIf(!input.Filter.IsNullOrEmpty(), g => g.Name.Contains(input.Filter))
        .OrderBy(g => g.Name)
        .ToPagedResultAsync<EquipmentEEClientGroup, EquipmentEEClientGroupDto>(input, ObjectMapper);
}

[Route("api/ics/equipment-ee/clients/client")]
public class EquipmentEEClientAppService(EquipmentEEDbContext db, IObjectMapper mapper)
    : EquipmentEECrudAppService<EquipmentEEClient, EquipmentEEClientDto, CreateUpdateEquipmentEEClientDto>(db, mapper),
        IEquipmentEEClientAppService, ITransientDependency
{
    [HttpGet]
    public Task<PagedResultDto<EquipmentEEClientDto>> GetListAsync(EquipmentEEClientGetListInput input) => Db.Clients
        .WhereIf(!input.Name.IsNullOrEmpty(), c => c.Name.Contains(input.Name))
        .WhereIf(!input.Code.IsNullOrEmpty(), c => c.Code.Contains(input.Code))
        .WhereIf(input.Direction.HasValue, c => c.Direction == input.Direction)
        .OrderBy(c => c.Name)
        .ToPagedResultAsync<EquipmentEEClient, EquipmentEEClientDto>(input, ObjectMapper);
}
