/*
 * Client-group contract: the shared get, create and update calls, plus a list filtered by group
 * name.
 */
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Clients;

public interface IEquipmentEEClientGroupAppService
    : IEquipmentEECrudAppService<EquipmentEEClientGroupDto, CreateUpdateEquipmentEEClientGroupDto, EquipmentEEClientGroupGetListInput>;
