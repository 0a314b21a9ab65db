/*
 * Lists scan records and the equipment catalog, and stores new scans. The two controllers list
 * records newest first and infos by SrcId, filtered and paged. EquipmentEEAppInfoAppService is not
 * a controller. For a scan it finds the client whose Code equals the device number, reads the QR
 * URL's query, creates or refreshes the matching info, and adds a record, then saves both in one
 * SaveChangesAsync.
 */
using System.Web;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.EquipmentEE.Clients;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Records.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Records;

[Controller, Route("api/ics/equipment-ee/records/record")]
public class EquipmentEERecordAppService(EquipmentEEDbContext db, IObjectMapper mapper) : IEquipmentEERecordAppService, ITransientDependency
{
    [HttpGet]
    public Task<PagedResultDto<EquipmentEERecordDto>> GetListAsync(EquipmentEERecordGetListInput input) => db.Records
        .WhereIf(input.RecordTimeStart.HasValue, r => r.RecordTime >= input.RecordTimeStart.Value.Date)
        .WhereIf(input.RecordTimeEnd.HasValue, r => r.RecordTime < input.RecordTimeEnd.Value.Date.AddDays(1))
        .WhereIf(!input.Name.IsNullOrEmpty(), r => r.Name.Contains(input.Name))
        .WhereIf(!input.Type.IsNullOrEmpty(), r => r.Type.Contains(input.Type))
        .WhereIf(!input.Operation.IsNullOrEmpty(), r => r.Operation.Contains(input.Operation))
        .WhereIf(input.Direction.HasValue, r => r.Direction == input.Direction)
        .WhereIf(input.ClientId.HasValue, r => r.ClientId == input.ClientId)
        .OrderByDescending(r => r.RecordTime)
        .ToPagedResultAsync<EquipmentEERecord, EquipmentEERecordDto>(input, mapper);
}

[Controller, Route("api/ics/equipment-ee/records/info")]
public class EquipmentEEInfoAppService(EquipmentEEDbContext db, IObjectMapper mapper) : IEquipmentEEInfoAppService, ITransientDependency
{
    [HttpGet]
    public Task<PagedResultDto<EquipmentEEInfoDto>> GetListAsync(EquipmentEEInfoGetListInput input) => db.Infos
        .WhereIf(!input.SrcId.IsNullOrEmpty(), i => i.SrcId.Contains(input.SrcId))
        .WhereIf(!input.Name.IsNullOrEmpty(), i => i.Name.Contains(input.Name))
        .WhereIf(!input.Type.IsNullOrEmpty(), i => i.Type.Contains(input.Type))
        .WhereIf(!input.Operation.IsNullOrEmpty(), i => i.Operation.Contains(input.Operation))
        .OrderBy(i => i.SrcId)
        .ToPagedResultAsync<EquipmentEEInfo, EquipmentEEInfoDto>(input, mapper);
}

public class EquipmentEEAppInfoAppService(EquipmentEEDbContext db, IObjectMapper mapper) : IEquipmentEEAppInfoAppService, ITransientDependency
{
    public async Task<EquipmentEEClientDto> GetClientAsync(string deviceNo) =>
        mapper.Map<EquipmentEEClient, EquipmentEEClientDto>(await db.Clients.FirstAsync(c => c.Code == deviceNo));

    public async Task<EquipmentEERecordDto> SubmitAsync(string deviceNo, string qrUrl)
    {
        // FirstAsync throws when no client has this Code, before anything is added, so an unknown
        // device stores nothing.
        var client = await db.Clients.FirstAsync(c => c.Code == deviceNo);
        // new Uri throws on a relative or malformed URL. ParseQueryString decodes values, so
        // "?id=7&name=Big%20Saw" gives "7" and "Big Saw", and a missing key gives null.
        var query = HttpUtility.ParseQueryString(new Uri(qrUrl).Query);
        var srcId = query["id"];
        // The lookup is an exact SrcId match. A new info is added only when none exists, so
        // repeated scans of one QR code share a single info.
        var info = await db.Infos.FirstOrDefaultAsync(i => i.SrcId == srcId) ?? db.Infos.Add(new EquipmentEEInfo { SrcId = srcId }).Entity;
        // Each scan overwrites the info with the QR values, so scanning Drill and then Saw leaves
        // one info named Saw.
        info.Name = query["name"];
        info.Type = query["type"];
        info.Operation = query["operation"];
        var record = db.Records.Add(new EquipmentEERecord
        {
            ClientId = client.Id, Direction = client.Direction, RecordTime = DateTime.Now, QrUrl = qrUrl,
            Name = info.Name, Type = info.Type, Operation = info.Operation
        }).Entity;
        // A single save writes the new or changed info together with the record.
        await db.SaveChangesAsync();
        return mapper.Map<EquipmentEERecord, EquipmentEERecordDto>(record);
    }
}
