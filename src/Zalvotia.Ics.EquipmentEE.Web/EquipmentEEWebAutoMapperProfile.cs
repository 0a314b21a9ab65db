/*
 * Sets up AutoMapper mappings that move client, client group and record data between application
 * DTOs and web view models. For clients and client groups, a read DTO fills the edit view model,
 * and the view model then maps to a separate create/update DTO.
 */
using AutoMapper;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Records.Dtos;
using Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.App.Info.ViewModels;
using Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClient.ViewModels;
using Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.Clients.EquipmentEEClientGroup.ViewModels;

namespace Zalvotia.Ics.EquipmentEE.Web
{
    public class EquipmentEEWebAutoMapperProfile : Profile
    {
        public EquipmentEEWebAutoMapperProfile()
        {

            //app equipmentEE client
            CreateMap<EquipmentEEClientDto, CreateEditEquipmentEEClientViewModel>();
            // AutoMapper matches members by name, and the form goes to the create/update DTO
            // rather than back to the read DTO it was filled from.
            CreateMap<CreateEditEquipmentEEClientViewModel, CreateUpdateEquipmentEEClientDto>();

            //app equipmentEE client group
            CreateMap<EquipmentEEClientGroupDto, CreateEditEquipmentEEClientGroupViewModel>();
            CreateMap<CreateEditEquipmentEEClientGroupViewModel, CreateUpdateEquipmentEEClientGroupDto>();

            //app equipmentEE info
            CreateMap<EquipmentEERecordDto, EquipmentEEAppInfoViewModel>();
        }
    }
}
