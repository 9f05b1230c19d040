/*
 * Lists order states, shown as "Order Status", under group id 52 with values 5001 to 5004.
 * ProcessingWorkStatus also has Planned, Started and Finished, but at 4030 to 4032, so converting
 * between the two enums must go by name, not by casting the number.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ProcessingOrderStatus, typeof(ProcessingOrderStatus), "Order Status")]
    public enum ProcessingOrderStatus
    {
        [QuabeRioEnumValue((int)ProcessingOrderStatus.Planned, "Planned", (int)EnumBase.ProcessingOrderStatus)]
        Planned = 5001,

        [QuabeRioEnumValue((int)ProcessingOrderStatus.Started, "Started", (int)EnumBase.ProcessingOrderStatus)]
        Started = 5002,

        [QuabeRioEnumValue((int)ProcessingOrderStatus.Finished, "Finished", (int)EnumBase.ProcessingOrderStatus)]
        Finished = 5003,

        [QuabeRioEnumValue((int)ProcessingOrderStatus.OnHold, "On Hold", (int)EnumBase.ProcessingOrderStatus)]
        OnHold = 5004,
    }
}
