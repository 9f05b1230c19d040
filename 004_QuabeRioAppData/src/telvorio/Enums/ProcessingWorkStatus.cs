/*
 * Lists the states of a processing work item, shown as "Work Status", under group id 19 with
 * values 4030 to 4038. Two aliases close the list.
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.ProcessingWorkStatus, typeof(ProcessingWorkStatus), "Work Status")]
    public enum ProcessingWorkStatus
    {
        [QuabeRioEnumValue((int)ProcessingWorkStatus.Planned, "Planned", (int)EnumBase.ProcessingWorkStatus)]
        Planned = 4030,

        [QuabeRioEnumValue((int)ProcessingWorkStatus.Started, "Started", (int)EnumBase.ProcessingWorkStatus)]
        Started = 4031,

        [QuabeRioEnumValue((int)ProcessingWorkStatus.Finished, "Finished", (int)EnumBase.ProcessingWorkStatus)]
        Finished = 4032,

        [QuabeRioEnumValue((int)ProcessingWorkStatus.Standby, "Standby", (int)EnumBase.ProcessingWorkStatus)]
        Standby = 4033,

        [QuabeRioEnumValue((int)ProcessingWorkStatus.Ready, "Ready", (int)EnumBase.ProcessingWorkStatus)]
        Ready = 4034,
        [QuabeRioEnumValue((int)ProcessingWorkStatus.OK, "OK", (int)EnumBase.ProcessingWorkStatus)]
        OK = 4035,
        [QuabeRioEnumValue((int)ProcessingWorkStatus.Cancelled, "Cancelled", (int)EnumBase.ProcessingWorkStatus)]
        Cancelled = 4036,
        [QuabeRioEnumValue((int)ProcessingWorkStatus.Archived, "Archived", (int)EnumBase.ProcessingWorkStatus)]
        Archived = 4037,
        /// <summary>
        /// ProductionLossRecord is shown as "Production Loss".
        /// </summary>
        [QuabeRioEnumValue((int)ProcessingWorkStatus.ProductionLossRecord, "Production Loss", (int)EnumBase.ProcessingWorkStatus)]
        ProductionLossRecord = 4038,
        /// <summary>
        /// archived equals Archived (4037), differing only by case, and Initiated equals Started
        /// (4031). A switch cannot list an alias beside its original, and ToString on 4031 may
        /// return either Started or Initiated.
        /// </summary>
        archived = Archived,
        Initiated = Started,
    }
}
