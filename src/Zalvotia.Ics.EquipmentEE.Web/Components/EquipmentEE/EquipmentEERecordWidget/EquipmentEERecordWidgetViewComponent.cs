/*
 * Renders the equipment record widget. The view component puts the caller's inline CSS style into
 * a view model and passes it to a fixed Razor view, with the widget's script and stylesheet
 * attached.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.EquipmentEE.Web.Components.EquipmentEE.EquipmentEERecordWidget;

[Widget(
    ScriptFiles = new[] { "/Components/EquipmentEE/EquipmentEERecordWidget/index.js" },
    StyleFiles = new[] { "/Components/EquipmentEE/EquipmentEERecordWidget/index.css" }
)]
public class EquipmentEERecordWidgetViewComponent : AbpViewComponent
{
    // When the caller passes no style, the widget gets an 18rem height.
    public async Task<IViewComponentResult> InvokeAsync( string style="height:18rem")
    {
        return View("~/Components/EquipmentEE/EquipmentEERecordWidget/Default.cshtml"
            , new EquipmentEERecordWidgetViewModel() { Style = style, }
        );
    }
}
