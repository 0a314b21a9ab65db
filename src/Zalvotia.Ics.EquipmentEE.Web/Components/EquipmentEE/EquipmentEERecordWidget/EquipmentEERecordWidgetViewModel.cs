/*
 * Carries the inline CSS style string that the record widget view applies.
 */
namespace Zalvotia.Ics.EquipmentEE.Web.Components.EquipmentEE.EquipmentEERecordWidget;

public class EquipmentEERecordWidgetViewModel
{
    public string Style { get; set; }
}
