/*
 * Base page model that points L and ObjectMapper at the EquipmentEE resource and this module's
 * AutoMapper maps.
 */
using Zalvotia.Ics.EquipmentEE.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.EquipmentEE.Web.Pages;

public abstract class EquipmentEEPageModel : AbpPageModel
{
    protected EquipmentEEPageModel()
    {
        LocalizationResourceType = typeof(EquipmentEEResource);
        ObjectMapperContext = typeof(EquipmentEEWebModule);
    }
}
