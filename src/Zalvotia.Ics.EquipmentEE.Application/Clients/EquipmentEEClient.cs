/*
 * The stored client-group and client entities. A client's Code is matched exactly against the
 * device number of a scan, and GroupId optionally links it to a group.
 */
using Zalvotia.Ics.EquipmentEE.Enums;

namespace Zalvotia.Ics.EquipmentEE.Clients;

public class EquipmentEEClientGroup
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Remark { get; set; }
}

public class EquipmentEEClient
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public EquipmentEEDirection Direction { get; set; }
    public Guid? GroupId { get; set; }
    public string Remark { get; set; }
}
