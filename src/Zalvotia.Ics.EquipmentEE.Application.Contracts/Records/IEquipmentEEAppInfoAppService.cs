using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Records.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Records;

public interface IEquipmentEEAppInfoAppService
{
    Task<EquipmentEEClientDto> GetClientAsync(string deviceNo);

    // The QR code is a URL whose query names the equipment: id (its SrcId), name, type, operation.
    Task<EquipmentEERecordDto> SubmitAsync(string deviceNo, string qrUrl);
}
