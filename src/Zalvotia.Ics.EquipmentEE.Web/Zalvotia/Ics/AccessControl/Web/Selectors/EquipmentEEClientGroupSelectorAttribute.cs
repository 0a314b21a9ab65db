/*
 * Defines a client group selector attribute whose list route, single-item route and field names
 * are fixed in the base call.
 */
using EasyAbp.Abp.TagHelperPlus.EasySelector;

namespace Zalvotia.Ics.AccessControl.Web.Selectors
{
    public class EquipmentEEClientGroupSelectorAttribute : EasySelectorAttribute
    {
        /// <summary>
        /// Callers can set only the module name, the page size (10 by default) and the window-load
        /// flag.
        /// </summary>
        public EquipmentEEClientGroupSelectorAttribute(
            string moduleName = null, 
            int maxResultCount = 10,
            bool runScriptOnWindowLoad = false) : base(
                "/api/ics/equipment-ee/clients/group",
                "/api/ics/equipment-ee/clients/group/{id}",
                "id",
                "name",
                "id",
                "items",
                moduleName,
                "filter",
                maxResultCount,
                true,
                runScriptOnWindowLoad)
        {
        }
    }
}
