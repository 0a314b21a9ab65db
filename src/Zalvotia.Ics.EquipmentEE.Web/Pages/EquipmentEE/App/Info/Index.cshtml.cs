/*
 * Loads a device's client details and then submits a record for the device, mapping the returned
 * record DTO into the page's view model.
 */
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Records;
using Zalvotia.Ics.EquipmentEE.Records.Dtos;
using Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.App.Info.ViewModels;
using System.Threading.Tasks;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages.EquipmentEE.App.Info;

public class IndexModel : EquipmentEEPageModel
{
    public EquipmentEEAppInfoViewModel ViewModel { get; set; }
    public EquipmentEEClientDto ClientDto { get; set; }

    private readonly IEquipmentEEAppInfoAppService _service;
    public IndexModel(IEquipmentEEAppInfoAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// Each GET calls SubmitAsync, so refreshing the page submits again. If GetClientAsync throws,
    /// no submission happens.
    /// </summary>
    public async Task OnGetAsync(string deviceNo, string qrurl)
    {
        // 获取设备工号
        // Kept separately from ViewModel because the page shows client details that are not part
        // of the record.
        ClientDto = await _service.GetClientAsync(deviceNo);
        
        // 生成并返回设备提交记录信息
        var dto = await _service.SubmitAsync(deviceNo,qrurl);

        // Uses the maps registered by the web module, because the base page model sets that module
        // as the mapping context.
        ViewModel = ObjectMapper.Map<EquipmentEERecordDto,EquipmentEEAppInfoViewModel>(dto);
    }
}
