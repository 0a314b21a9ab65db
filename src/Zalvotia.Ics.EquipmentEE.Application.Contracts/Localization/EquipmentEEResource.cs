/*
 * An empty class, so only the type itself can be used, as a key.
 */
namespace Zalvotia.Ics.EquipmentEE.Localization;

public class EquipmentEEResource
{
}
