/*
 * Builds the list of loads still waiting for measurement that is sent to the scanner. It draws on
 * two sources: loads on purchase waybills, then loads produced by processing work. Each load is
 * mapped to a Waybill whose values are written as XML attributes. Read owns its own context for
 * the whole run, and purchase entries always come before work entries in the result.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Xml.Serialization;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes.API.Roundwood
{
    [XmlRoot("WaybillList")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class WaybillList
    {
        [XmlElement("Waybill")]
        public List<Waybill> Waybills { get; set; }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    public class Waybill
    {
        [XmlAttribute]
        public int ID { get; set; }

        [XmlAttribute]
        public string Number { get; set; }

        /// <summary>
        /// XmlSerializer cannot write a nullable value as an attribute, so this is serialized
        /// through ExpectedQuantityStr instead.
        /// </summary>
        [XmlIgnore]
        public decimal? ExpectedQuantity { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        [XmlAttribute("ExpectedQuantity")]
        public string ExpectedQuantityStr
        {
            get
            {
                //formating decimal?
                return ExpectedQuantity.HasValue ? string.Format(invariant, "{0:f}", ExpectedQuantity) : null;
            }
            // A null or empty attribute sets null, and non-numeric text throws FormatException.
            set
            {
                //parsing decimal?
                if (!string.IsNullOrEmpty(value))
                    ExpectedQuantity = decimal.Parse(value, invariant);
                else
                    ExpectedQuantity = null;
            }
        }

        /// <summary>
        /// XmlSerializer reads the NameSpecified convention and omits the attribute when no
        /// quantity is set.
        /// </summary>
        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool ExpectedQuantityStrSpecified { get { return ExpectedQuantity.HasValue; } }

        [XmlAttribute]
        public bool NatureProtectionOK { get; set; }

        [XmlAttribute]
        public bool RejectReturn { get; set; }

        [XmlAttribute]
        public bool IsArrived { get; set; }

        [XmlAttribute]
        public string SuggestedTable { get; set; }

        [XmlAttribute]
        public string Species { get; set; }

        /// <summary>
        /// Shared culture, so output and parsing do not depend on the server's locale.
        /// </summary>
        private readonly System.Globalization.CultureInfo invariant = System.Globalization.CultureInfo.InvariantCulture;
    }

    public class WaybillListMap
    {
        public static WaybillList Read()
        {
            using (var db = new EntitiesB())
            {
                var loads = new List<Waybill>();

                AddPurchases(db, loads);
                AddWorks(db, loads);

                //return
                return new WaybillList
                {
                    Waybills = loads
                };
            }
        }

        private static void AddPurchases(EntitiesB db, List<Waybill> loads)
        {
            // find purchase loads for measure
            var lpurch = ReadPurchaseLoads(db);

            foreach (var l in lpurch)
            {
                loads.Add(LoadFromPurchase(l));
            }
        }

        private static void AddWorks(EntitiesB db, List<Waybill> loads)
        {
            var lwork = ReadRemeasureLoads(db);

            foreach (var l in lwork)
            {
                loads.Add(LoadFromRemeasure(l));
            }
        }

        /// <summary>
        /// Selects loads on a purchase waybill that are not measured, not skipped and of article
        /// type 5101, where the waybill goes to our company account and is not archived. They are
        /// sorted by the waybill send date, then by wr_created.
        /// </summary>
        private static List<load_move> ReadPurchaseLoads(EntitiesB db)
        {
            //load move meating: (((WR) & measured is NULL & !skipped & conifer))
            var load = db.load_move
                .Include(m => m.purchase_waybill.account) //purchases only
                .Where(m => m.purchase_waybill_id != null && m.measured_time == null && !m.measure_skipped && m.article.type_id == 5101 && m.purchase_waybill.account_id_to == Shared.Settings.account_id_our_company && !m.purchase_waybill.archived)
                .OrderBy(m => m.purchase_waybill.sentdate)
                .ThenBy(m => m.wr_created) //show shortly first
                .ToList();

            return load;
        }

        /// <summary>
        /// An empty seller number falls back to "PAPER" plus the internal number, for example 42
        /// becomes "PAPER42". NatureProtectionOK is true only for a case-insensitive "ok".
        /// </summary>
        static Waybill LoadFromPurchase(load_move l)
        {
            var purch = l.purchase_waybill;
            var result = new Waybill
            {
                ID = l.id,
                Number = !string.IsNullOrEmpty(purch.number_seller) ? purch.number_seller : "PAPER" + purch.number.ToString(),
                ExpectedQuantity = l.quantity_estimate,
                NatureProtectionOK = "ok".Equals(purch.nature_protection_check, StringComparison.InvariantCultureIgnoreCase),
                RejectReturn = purch.account_from.roundwood_reject_return,
                IsArrived = purch.arrival_date.HasValue,
                SuggestedTable = l.round_range_system?.name_short.Coalesce(),

                Species = l.article.species.name
            };
            return result;
        }

        /// <summary>
        /// Uses the same measurement filter, but for loads made by a processing step whose work
        /// contract has our company as supplier and whose work is not archived. There is no
        /// ordering, so the order comes from the database.
        /// </summary>
        private static List<load_move> ReadRemeasureLoads(EntitiesB db)
        {
            var load = db.load_move
                .Include(m => m.processing_step1.processing_work.waybill)
                .Where(m => m.processing_step_id_made != null && m.measured_time == null && !m.measure_skipped && m.article.type_id == 5101 && m.processing_step1.processing_work.contract.account_id_supplier == Shared.Settings.account_id_our_company && !m.processing_step1.processing_work.archived)
                .ToList();

            return load;
        }


        /// <summary>
        /// For work loads, NatureProtectionOK is always true and RejectReturn is always false.
        /// </summary>
        static Waybill LoadFromRemeasure(load_move l)
        {
            var work = l.WorkMade;
            // Only the first waybill of the work is considered. With none at all, the load counts
            // as arrived.
            var docwork = l.WorkMade.waybill.FirstOrDefault();

            var result = new Waybill
            {
                ID = l.id,
                Number = Base.MergeSpace(work.number_suffix, "(WORK " + work.number.ToString() + ")"),
                ExpectedQuantity = l.quantity_estimate,
                NatureProtectionOK = true, //neften work - check not allowed
                RejectReturn = false, //not supported by apples
                IsArrived = docwork == null || docwork.arrival_date.HasValue,
                SuggestedTable = l.round_range_system?.name_short.Coalesce(),

                Species = l.article.species.name
            };
            return result;
        }
    }
}
