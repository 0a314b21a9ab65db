namespace Zalvotia.Ics.EquipmentEE.Localization;

/// <summary>
/// The module's texts, read from EquipmentEEResource.resx beside this file.
/// </summary>
public class EquipmentEEResource
{
}
