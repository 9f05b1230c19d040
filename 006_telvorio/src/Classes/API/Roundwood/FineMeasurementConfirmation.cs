/*
 * Reply returned to the scanner after a fine-measurement upload. It echoes the load ID, pairs the
 * scanner's log identifiers with the stored log ID, and carries status and error fields. Both
 * constructors create empty lists, so callers can add items without null checks.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace telvorio.Classes.API.Roundwood
{
    [XmlRoot("FineMeasurementConfirmation")]
    public class FineMeasurementConfirmation
    {
        public int LoadID { get; set; }

        [XmlElement("Logs")]
        public FineMeasurementConfirmationList Logs { get; set; }

        public FineMeasurementConfirmation()
        {
            Logs = new FineMeasurementConfirmationList();
        }

        public int StatusCode { get; set; }
        public string ErrorText { get; set; }
        public string ErrorDetails { get; set; }

    }

    public class FineMeasurementConfirmationList
    {
        /// <summary>
        /// Each pair is written as a repeated Log element inside Logs, with its values as
        /// attributes.
        /// </summary>
        [XmlElement("Log")]
        public List<FineMeasurementLogMap> Items { get; set; }

        public FineMeasurementConfirmationList()
        {
            Items = new List<FineMeasurementLogMap>();
        }
    }

    public class FineMeasurementLogMap
    {
        [XmlAttribute]
        public string ScannerID { get; set; }

        [XmlAttribute]
        public int ScannerNumber { get; set; }

        [XmlAttribute]
        public int WoodpeckerID { get; set; }

    }
}
