/*
 * Menu item names, each built from the prefix, a dot and a suffix, for example
 * "EquipmentEE.EquipmentEERecord". The menu contributor also uses them as permission names.
 */
namespace Zalvotia.Ics.EquipmentEE.Web.Menus;

public class EquipmentEEMenus
{
    public const string Prefix = "EquipmentEE";

    public const string EquipmentEEClient = Prefix + ".EquipmentEEClient";
    public const string EquipmentEEInfo = Prefix + ".EquipmentEEInfo";
    public const string EquipmentEERecord = Prefix + ".EquipmentEERecord";
    public const string EquipmentEEClientGroup = Prefix + ".EquipmentEEClientGroup";
}
