/*
 * These are the API shapes for client groups and clients. Each read DTO adds only Id to its
 * create/update DTO, so a create or update body is the read shape without Id. The list inputs add
 * optional filters to the paging fields, and Direction is nullable there so that leaving it out
 * means no direction filter.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.EquipmentEE.Enums;

namespace Zalvotia.Ics.EquipmentEE.Clients.Dtos;

public class CreateUpdateEquipmentEEClientGroupDto
{
    public string Name { get; set; }
    public string Remark { get; set; }
}

public class EquipmentEEClientGroupDto : CreateUpdateEquipmentEEClientGroupDto
{
    public Guid Id { get; set; }
}

public class EquipmentEEClientGroupGetListInput : PagedAndSortedResultRequestDto
{
    public string Filter { get; set; }
}

public class CreateUpdateEquipmentEEClientDto
{
    public string Name { get; set; }
    public string Code { get; set; }
    public EquipmentEEDirection Direction { get; set; }
    public Guid? GroupId { get; set; }
    public string Remark { get; set; }
}

public class EquipmentEEClientDto : CreateUpdateEquipmentEEClientDto
{
    public Guid Id { get; set; }
}

public class EquipmentEEClientGetListInput : PagedAndSortedResultRequestDto
{
    public string Name { get; set; }
    public string Code { get; set; }
    public EquipmentEEDirection? Direction { get; set; }
}
