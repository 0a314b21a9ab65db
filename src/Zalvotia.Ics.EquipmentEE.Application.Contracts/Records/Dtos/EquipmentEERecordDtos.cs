/*
 * Read and list-input shapes for scan records and for the equipment catalog built from scanned QR
 * codes. A record holds the equipment's name, type and operation as they were at scan time, plus
 * the scanning client's Id and Direction and the raw QR URL. Record time filters work on whole
 * days. An info is identified by SrcId, the QR code's id value.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.EquipmentEE.Enums;

namespace Zalvotia.Ics.EquipmentEE.Records.Dtos;

public class EquipmentEERecordDto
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

public class EquipmentEERecordGetListInput : PagedAndSortedResultRequestDto
{
    public DateTime? RecordTimeStart { get; set; }
    public DateTime? RecordTimeEnd { get; set; }
    public string Name { get; set; }
    public string Type { get; set; }
    public string Operation { get; set; }
    public EquipmentEEDirection? Direction { get; set; }
    public Guid? ClientId { get; set; }
}

public class EquipmentEEInfoDto
{
    public Guid Id { get; set; }
    public string SrcId { get; set; }
    public string Name { get; set; }
    public string Type { get; set; }
    public string Operation { get; set; }
}

public class EquipmentEEInfoGetListInput : PagedAndSortedResultRequestDto
{
    public string SrcId { get; set; }
    public string Name { get; set; }
    public string Type { get; set; }
    public string Operation { get; set; }
}
