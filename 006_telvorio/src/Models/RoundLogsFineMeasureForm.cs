/*
 * View models for fine measurement of round logs. They cover the measuring form with its stock
 * balances and reject JSON per diameter, a selectable stock balance whose computed id and custom
 * data go to the client, a spec header, and a range-based form for a Vue page.
 */
using telvorio.Enums;
using System.Collections.Generic;
using System;
using QuabeRio;
using System.Linq;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class RoundLogsFineMeasureForm : FormModel
    {
        public RoundLogsFineMeasureForm()
        {
            // The dictionary is created here so DiamRejects can look values up even before any
            // rejects are filled in.
            rejects_json = new Dictionary<int, string>();
        }
        public IList<StockBalance> round_stocks { get; set; }
        public Dictionary<int, string> rejects_json { get; set; }
        public string round_stocks_json { get; set; }
        public string round_stock_id { get; set; }
        public int doc_id{ get; set; }
        public GoodsRecordOrigin doc_type { get; set; }
        public bool open_at_start { get; set; }
        public int load_id { get; set; }
        public int reject_reason_id { get; set; }
        public bool show_estimate { get; set; }
        /// <summary>
        /// Set only when the document is a round spec, in which case it equals doc_id. Every other
        /// doc_type gives null.
        /// </summary>
        public int? step_id => doc_type != GoodsRecordOrigin.round_spec ? null : ((int?)doc_id);

        /// <summary>
        /// Returns null when the diameter has no entry, instead of throwing.
        /// </summary>
        public string DiamRejects(int diameter) { rejects_json.TryGetValue(diameter, out var reject); return reject; }
    }

    public class StockBalance
    {
        public string id { get; set; }
        public string name { get; set; }
        public int location_id { get; set; }
        public int length { get; set; }
        public int article_id { get; set; }
        public int load_id { get; set; }
        /// <summary>
        /// Recomputed on each read from location, length, article and load through
        /// RoundStockBalanceId.Reverse.
        /// </summary>
        public string balance_id => RoundStockBalanceId.Reverse(location_id, length, article_id, load_id);
        public bool forwarded { get; set; }
        /// <summary>
        /// Groups the identifying fields into one anonymous object, including the computed
        /// balance_id and the forwarded flag.
        /// </summary>
        public object select_custom_data => new { length, article_id, location_id, balance_id, load_id, forwarded };
    }

    public class FineMeasureSpecViewModel
    {
        public int? load_id { get; set; }
        public int id { get; set; }
        public string number { get; set; }
        public bool tablet { get; set; }
        public GoodsRecordOrigin doc_type { get; set; }
    }

    public class FineMeasureByRangeForm : VueModel
    {
        public static readonly int fineMeasurementGridNoChangePseudoNumber = 999999;

        public List<IdPair> RangeNamesStock { get; set; }
        public List<IdPair> RangeNamesTrade { get; set; }

        public GoodsRecordOrigin? docType { get; set; }
        public List<IdPairArch> rejectReasonsTranslated { get; set; }
    }
}
