/*
 * Adds an EquipmentEE group to the main menu. The group holds only the entries whose permission
 * the current user has.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.EquipmentEE.Localization;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.EquipmentEE.Web.Menus;

public class EquipmentEEMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Menus other than the main one are left unchanged.
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<EquipmentEEResource>();
        var group = new ApplicationMenuItem(EquipmentEEMenus.Prefix, l["EquipmentEE"]);
        // Each entry is checked against the permission whose name matches its menu item name. The
        // order of these checks sets the display order: Record, Client Group, then Client.
        if (await context.IsGrantedAsync(EquipmentEEMenus.EquipmentEERecord))
        {
            group.AddItem(new ApplicationMenuItem(
                EquipmentEEMenus.EquipmentEERecord,
                l["Menu:EquipmentEERecord"],
                url: "/EquipmentEE/Records/EquipmentEERecord"
            ));
        }

        if (await context.IsGrantedAsync(EquipmentEEMenus.EquipmentEEClientGroup))
        {
            group.AddItem(new ApplicationMenuItem(
                EquipmentEEMenus.EquipmentEEClientGroup,
                l["Menu:EquipmentEEClientGroup"],
                url: "/EquipmentEE/Clients/EquipmentEEClientGroup"
            ));
        }

        if (await context.IsGrantedAsync(EquipmentEEMenus.EquipmentEEClient))
        {
            group.AddItem(new ApplicationMenuItem(
                EquipmentEEMenus.EquipmentEEClient,
                l["Menu:EquipmentEEClient"],
                url: "/EquipmentEE/Clients/EquipmentEEClient"
            ));
        }

        // The group is added only if it has entries, so a user without any of the three
        // permissions sees no EquipmentEE header at all.
        if (group.Items.Count > 0)
        {
            context.Menu.AddItem(group);
        }
    }
}
