/*
 * Payload a scanner sends for one upload: its key for authentication, the target load, an optional
 * finish time and the measured logs. Most log values are nullable, so an absent element stays null
 * rather than turning into zero. DebuggerStepThrough makes the debugger skip over its accessors.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace telvorio.Classes.API.Roundwood
{
    [XmlRoot("FineMeasurementInfo")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class FineMeasurementInfo
    {
        public string ScannerKey { get; set; }
        public int LoadID { get; set; }
        public DateTime? FinishedTime { get; set; }

        //list object
        [XmlElement("Logs")]
        public LogList Logs { get; set; }

    }

    public class LogList
    {
        /// <summary>
        /// Logs, or its Items, stay null when no log element is sent.
        /// </summary>
        [XmlElement("FineMeasurementData")]
        public List<FineMeasurementData> Items { get; set; }
    }

    public class FineMeasurementData
    {
        /// <summary>
        /// Not nullable, so an absent element leaves 0.
        /// </summary>
        public int DiameterNarrow { get; set; }
        public int? DiameterWide { get; set; }
        public int? DiameterNarrowBark { get; set; }
        public int? LengthNominal { get; set; }
        public int? LengthMeasured { get; set; }
        public string GradeName { get; set; }
        /// <summary>
        /// A positive GradeID is used directly; otherwise the grade is looked up by GradeName.
        /// </summary>
        public int? GradeID { get; set; }
        public int? RejectID { get; set; }
        public string LogIDScanner { get; set; }
        public int LogNumberScanner { get; set; }
        public decimal? VolumeNominal { get; set; }
        public decimal? VolumeMeasured { get; set; }
        public DateTime? MeasurementTime { get; set; }
        public decimal? Warpness { get; set; }
        public string CustomData { get; set; }

        //new compatible
        public string StockRangeName { get; set; }
        /// <summary>
        /// A positive StockRangeID is used directly; otherwise the range is looked up by
        /// StockRangeName within the load's range system.
        /// </summary>
        public int? StockRangeID { get; set; }
    }
}
