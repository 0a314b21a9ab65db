/*
 * The In or Out direction, written to JSON as its name.
 */
using System.Text.Json.Serialization;

namespace Zalvotia.Ics.EquipmentEE.Enums;

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum EquipmentEEDirection
{
    In = 0,
    Out = 1
}
