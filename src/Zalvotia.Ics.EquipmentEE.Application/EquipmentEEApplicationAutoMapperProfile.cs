/*
 * Registers the maps that IObjectMapper uses. There is entity-to-DTO for all four entities, and
 * create/update-DTO-to-entity only for groups and clients, which the CRUD base's Create and Update
 * need.
 */
using AutoMapper;
using Zalvotia.Ics.EquipmentEE.Clients;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Records;
using Zalvotia.Ics.EquipmentEE.Records.Dtos;

namespace Zalvotia.Ics.EquipmentEE;

public class EquipmentEEApplicationAutoMapperProfile : Profile
{
    public EquipmentEEApplicationAutoMapperProfile()
    {
        CreateMap<EquipmentEEClientGroup, EquipmentEEClientGroupDto>();
        CreateMap<CreateUpdateEquipmentEEClientGroupDto, EquipmentEEClientGroup>();
        CreateMap<EquipmentEEClient, EquipmentEEClientDto>();
        CreateMap<CreateUpdateEquipmentEEClientDto, EquipmentEEClient>();
        CreateMap<EquipmentEERecord, EquipmentEERecordDto>();
        CreateMap<EquipmentEEInfo, EquipmentEEInfoDto>();
    }
}
