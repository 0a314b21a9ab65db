/*
 * Client contract: get by id, a paged list filtered by name, code and direction, create, and
 * update.
 */
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Clients;

public interface IEquipmentEEClientAppService
    : IEquipmentEECrudAppService<EquipmentEEClientDto, CreateUpdateEquipmentEEClientDto, EquipmentEEClientGetListInput>;
