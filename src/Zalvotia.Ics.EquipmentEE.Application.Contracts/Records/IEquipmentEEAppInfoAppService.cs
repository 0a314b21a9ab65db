using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Records.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Records;

/// <summary>
/// What a scanning client calls: deviceNo is the client's Code.
/// </summary>
public interface IEquipmentEEAppInfoAppService
{
    Task<EquipmentEEClientDto> GetClientAsync(string deviceNo);

    /// <summary>
    /// The QR code is a URL whose query names the equipment (id, name, type, operation); adds or updates its info and
    /// returns the record written.
    /// </summary>
    Task<EquipmentEERecordDto> SubmitAsync(string deviceNo, string qrUrl);
}
