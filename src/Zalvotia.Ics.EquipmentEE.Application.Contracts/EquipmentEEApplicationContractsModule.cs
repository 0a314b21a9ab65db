/*
 * ABP module for the contract types. It configures nothing itself.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.EquipmentEE;

public class EquipmentEEApplicationContractsModule : AbpModule
{
}
