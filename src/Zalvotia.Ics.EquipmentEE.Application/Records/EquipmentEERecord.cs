/*
 * Scan entities. A record copies the equipment fields and the client's direction at scan time, so
 * later changes to an info or client leave it as it was. An info holds the latest data seen for
 * one SrcId.
 */
using Zalvotia.Ics.EquipmentEE.Enums;

namespace Zalvotia.Ics.EquipmentEE.Records;

public class EquipmentEERecord
{
    public Guid Id { get; set; }
    public Guid ClientId { get; set; }
    public DateTime RecordTime { get; set; }
    public string Name { get; set; }
    public string Type { get; set; }
    public string Operation { get; set; }
    public string QrUrl { get; set; }
    public EquipmentEEDirection Direction { get; set; }
}

public class EquipmentEEInfo
{
    public Guid Id { get; set; }
    public string SrcId { get; set; }
    public string Name { get; set; }
    public string Type { get; set; }
    public string Operation { get; set; }
}
