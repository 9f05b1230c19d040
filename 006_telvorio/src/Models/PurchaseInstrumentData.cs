/*
 * Builds the data for a printed purchase instrument: one purchase invoice together with all its
 * waybills and their wood loads, as detail rows in Rows and per-assortment totals in SubRows. The
 * constructor opens a database context and runs Create. Create loads the header values first, then
 * takes one of two paths chosen by the "woody_roundwood_scanners" setting. With ranges, rows come
 * from each load's range records and wood_stat is filled up front; without ranges, rows come from
 * the load's diameter-class columns and wood_stat is filled row by row. Both paths check that
 * waybill totals and the invoice total match the recalculated values, and both share
 * previous_waybill_id so that waybill details are printed only once for each run of consecutive
 * rows.
 */
using telvorio.Classes;
using QuabeRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using QuabeRio.AppData;
using System.Data.Entity;

namespace telvorio.Models
{
    public class PurchaseInstrumentData : PdfDataHelper
    {
        /// <summary>
        /// Id of the purchase invoice. Every waybill with this purchase_invoice_id is printed.
        /// </summary>
        private int id;
        /// <summary>
        /// The invoice, taken from the first loaded waybill rather than queried on its own.
        /// </summary>
        private purchase_invoice instr;
        private List<purchase_waybill> wbs;
        /// <summary>
        /// Buyer account printed on the document. It is the configured account, or that account's
        /// parent when one is set.
        /// </summary>
        private account our;
        private account seller;
        private string destinations_str;
        private string signature_our;
        /// <summary>
        /// Header money values, all computed once in LoadHeadData. rounding_correction is the gap
        /// between the invoice total and the sum of rounded assortment totals.
        /// </summary>
        private decimal vat, vat_percent, total_w_vat, rounding_correction;
        private bool rounding_correction_visible;
        private string total_words;
        private string number_full;

        /// <summary>
        /// Assortment totals feeding SubRows. The key is article, range or class code, and price,
        /// with a certificate code appended when printing by certificate.
        /// </summary>
        private Dictionary<string, ByWoodCount> wood_stat = new Dictionary<string, ByWoodCount>();
        /// <summary>
        /// Waybill id of the last row added. Starting at 0 means the first row shows its waybill
        /// details, unless its waybill id is also 0. A row whose waybill equals this value gets its
        /// waybill columns blanked.
        /// </summary>
        private int previous_waybill_id = 0;

        public PurchaseInstrumentData(int instrument_id)
        {
            // The id must be set before Create, because LoadHeadData filters waybills by it.
            id = instrument_id;
            using (var db = new EntitiesB())
            {
                Create(db);
            }
        }

        private void LoadHeadData(EntitiesB db)
        {
            SubTemplateName = "PurchaseInstrument_wood.trdx";

            // Eager-loads the invoice with its account and the loads with their articles. Later
            // steps read these navigation properties for every row.
            wbs = db.purchase_waybill.Include(m => m.purchase_invoice.account).Include("load_move.article").Where(m => m.purchase_invoice_id == id).ToList();
            our = Shared.Settings.account;
            //use parent if available. enables using child mills
            our = our.account_id_parent.HasValue? db.account.Find(our.account_id_parent): our;
            // An invoice with no waybills cannot be printed at all, because instr is reached only
            // through wbs[0].
            if (wbs.Count == 0) throw new Exception("Woodpecker: Can't print an empty instrument (ID " + id.ToString() + ")");
            instr = wbs[0].purchase_invoice;
            seller = instr.account;
            // Base-class document number. The printed form with suffix is number_full.
            number = instr.number_our.ToString();

            // The language is set from the seller before any Lb call below, so the labels and the
            // worded total follow the seller's language.
            SetLanguage(seller.LanguageAuto());
            var destinations_dict = new Dictionary<int, string>();
            foreach (var wb in wbs)
            {
                // Each destination account is added once, however many waybills go to it, so the
                // joined string lists each address a single time.
                if (!destinations_dict.ContainsKey(wb.account_id_to)) destinations_dict.Add(wb.account_id_to, wb.account_to.address_full);
            }
            destinations_str = string.Join("; ", destinations_dict.Values);
            signature_our = "";
            // The signature comes from the user of the configured account, not from the parent
            // account that may have replaced `our`.
            var rep = Shared.Settings.account.wr_user;
            if (rep != null) {            
                // First throws if the signature file id points to no wr_file row, which aborts
                // printing.
                if (rep.file_id_signature.HasValue) signature_our = db.wr_file.First(m=> m.id == rep.file_id_signature).file_full_path;
            }
            
            // The percent value is multiplied straight into the total, so a value of 0.2 on a
            // total of 1000.00 gives vat 200.00 and total_w_vat 1200.00.
            vat_percent = instr.vat.tax_percent_value;
            vat = (instr.total * vat_percent).Round2();
            total_w_vat = instr.total + vat;            
            // Whole euros are floored, and cents are the truncated remainder times 100. For
            // 1234.56 this gives 1234 euros and 56 cents; an unrounded 12.349 would give 34 cents.
            var euros = (int)Math.Floor(total_w_vat);
            // Numbers are worded in Estonian for an "et" culture and in English for any other
            // culture. The labels around them always go through Lb.
            if (Culture.TwoLetterISOLanguageName == "et")
                total_words = NumberToWord.Get(euros, NumberToWord.languageE.est) + " " + Lb("euros") + " " + Lb("and") + " " + ((int)(100 * (total_w_vat - euros))).ToString() + " " + Lb("cents");
            else
                total_words = NumberToWord.Get(euros, NumberToWord.languageE.eng) + " " + Lb("euros") + " " + Lb("and") + " " + ((int)(100 * (total_w_vat - euros))).ToString() + " " + Lb("cents");
            number_full = instr.number_our.ToString().Merge(instr.number_our_suffix, "-"); // "22-a" is what it looks like
        }

        private void Create(EntitiesB db)
        {
            // Selects the range-based path or the diameter-class path for the whole instrument.
            var ranges_enabled = Global.AppSetting("woody_roundwood_scanners");
            // Must run first, because every later step reads wbs, instr, the header values and the
            // language.
            LoadHeadData(db);

            decimal instrument_value = 0;
            string cert_labels;
            // Certificate labels are gathered from every load of every waybill, but only when the
            // print groups by certificate.
            if (ByCert)
                cert_labels = CertHelper.RelevantLabels(wbs.SelectMany(m => m.load_move).Select(m => m.cert_id), Language.id);
            else
                cert_labels = ""; //no need to look them up if not displayed

            // In the range path, wood_stat is filled and the rounding correction is computed
            // before any row exists, so AddRow can copy the correction into every row.
            if (ranges_enabled)
            {
                CreateByWoodTable();
                ApplyRoundingCorrection();
            }

            foreach (var wb in wbs)
            {
                // Sum of the manual volumes of the waybill's loads. Nullable addition makes it
                // null if any load returns null; the load processors then fall back to their own
                // volume.
                decimal? volume_waybill = 0;
                foreach (var m in wb.load_move) volume_waybill += m.VolumeManual();
                decimal rows_value = 0;
                
                // Rows are printed by cadastre code descending, then by article name. All loads of
                // one waybill are emitted together, which keeps the blanking of repeated waybill
                // details per waybill.
                foreach (var l in wb.load_move.OrderByDescending(m => m.cadastre_code).ThenBy(m => m.article.name))
                {
                    AssertLoadMeasured(l);
                    if (ranges_enabled) rows_value += ProcessLoad(l, volume_waybill, cert_labels);
                    else rows_value += ProcessLoadRowWithoutRanges(l, volume_waybill, cert_labels);
                }
                // The waybill's cached total must match the unrounded sum of its row values within
                // 0.01, otherwise printing stops with an error.
                AssertWaybillCalculatedValueOk(wb.total_value_c, rows_value, wb.number_full);
                // The instrument total is built from rounded waybill totals, matching how the
                // invoice total is compared at the end.
                instrument_value += QuantityBased.RoundWaybillTotal(rows_value);
            }
            // In the diameter-class path, wood_stat is complete only after the loop. The
            // correction is computed now and then written into the first row only.
            if (!ranges_enabled)
            {
                ApplyRoundingCorrection(); //this is for the normal flow, otherwise at the wb row level wood ranges 
                StoreRoundingCorrectionWithoutRanges();
            }
            // Compares the recalculated sum with the stored invoice total, with the same 0.01
            // tolerance.
            AssertInstrumentCalculatedValueOk(instrument_value);
            // Runs last, because wood_stat must hold every element from either path.
            CreateByWoodRows();
        }

        /// <summary>
        /// For printing by assortment turns the ordinary row list into a group of total rows, without concrete link back to waybills
        /// </summary>
        private void CreateByWoodRows()
        {
            // Assortments with zero or null volume are dropped. Each sub-row carries the
            // visibility flag so the sub-report can show or hide the correction.
            SubRows = wood_stat.Values.Where(m=>m.volume>0).Select(m =>
                new
                {
                     m.article_id,
                     m.name,
                     m.volume,
                     m.price,
                     m.total_counted,
                     m.total_pure,
                     m.total_rounded,
                     rounding_correction_visible
                 })
                .ToList<object>();
        }

        private void AssertLoadMeasured(load_move l)
        {
            // Loads that are neither measured nor coefficient-based block printing of the whole
            // instrument.
            if (!l.measured_time.HasValue && !l.CoefBased())
                throw new Exception("Woodpecker: Can't print purchase instrument " + instr.number_our + " because load " + l.article.name + "(id " + l.id + ") is not measured");
        }

        private void AssertWaybillCalculatedValueOk(decimal? cached, decimal? calculated, string waybill_number)
        {
            // A null on either side is passed straight to AreDifferent, together with a 0.01
            // tolerance.
            if(Base.AreDifferent(cached, calculated, 0.01M))//cached, calculated
            {
                throw new Exception("Woodpecker: Can't print instrument because spec (" + waybill_number + ") total value (" + cached.Display() + ") does not match the content (" + calculated.Display() + "). Please check the prices and volumes.");
            }
        }

        private void AssertInstrumentCalculatedValueOk(decimal calculated_total)
        {
            // calculated_total is the sum of rounded waybill totals from Create, compared with the
            // invoice total.
            if (Base.AreDifferent(calculated_total, instr.total, 0.01M))//cached, calculated
            {
                throw new Exception("Woodpecker: Can't print instrument because the total value (" + instr.total.Display() + ") does not match the waybills (" + calculated_total.Display() + "). Please check the prices and volumes.");
            }
        }

        /// <summary>
        /// Counts every range of every load into wood_stat under the range id. Loads without range
        /// records contribute one synthetic range named after the article with no price, so their
        /// counted value is 0.
        /// </summary>
        private void CreateByWoodTable()
        {
            // read all load_move->round_range_load_trade
            // foreach wb
            //    foreach load
            //       read ranges
            //       foreach range
            //          countElement

            foreach (var wb in wbs)
            {
                foreach (var l in wb.load_move)
                {
                    var ranges = LoadRangesList(l);
                    foreach (var range in ranges)
                    {
                        // Reject ranges print the localized "Reject" label instead of the range's
                        // own name.
                        string range_name = range.round_range.reject? Lb("Reject") : range.round_range.name;
                        CountElement(l.article_id, range.round_range_id.ToString(), range_name, l.cert_id, l.pefc_percent, range.volume, range.price);
                    }
                }
            }
        }

        private void ApplyRoundingCorrection()
        {
            //instrument total column has to be a sum of rounded values of the waybills. Each received waybill under this instrument should have set its volumes for pure and rounded and therefore should not be wrong most likely
            //this means we will at last apply a final minor correction to the latest col sum. This will cause a kind of rounding in the range average price, but it cannot be helped

            var rounding_sum = wood_stat.Values.Sum(m => m.total_rounded.Coalesce());
            // Example: an invoice total of 1000.00 and rounded assortment totals summing to 999.98
            // give a correction of 0.02.
            rounding_correction = instr.total.Round2() - rounding_sum;
            // The correction is shown only when it is nonzero and the instrument
            // rounding-correction setting is on.
            rounding_correction_visible = (rounding_correction != 0 && Global.AppSetting("woody_roundwood_instrument_rounding_correction"));
        }

        private decimal ProcessLoad(load_move l, decimal? volume_waybill, string cert_labels)
        {
            //REMEMBER that creating the load takesplace at generating time and not on filling in, therefore it is not guaranteed that the conversion has taken place yet and the volumes are different from quantity

            //first get the ranges
            var ranges = LoadRangesList(l);

            //sanity check if the numbers sums up to overall quantity
            var ranges_sum = ranges.Sum(m => m.volume);
            // With zero tolerance, the range volumes must add up exactly to the load quantity. Any
            // log left without an assortment makes the sum fall short and stops printing.
            if (Base.AreDifferent(l.quantity, ranges_sum, 0.00M))
            {
                throw new Exception("Woodpecker: Can't print Instrument because some logs have no assortment set on load ID:" + l.id);
            }

            decimal value = 0;
            // If the waybill volume came out null, the volume of this load's ranges is used for
            // the waybill volume column.
            if (!volume_waybill.HasValue) volume_waybill = ranges_sum;

            //create Instrument row for each range
            foreach (var rl in ranges)
            {
                // Ranges with zero volume add no row and skip the price check.
                if (rl.volume > 0)//only take into account orders that have volume
                {
                    AddRow(rl, volume_waybill, cert_labels);
                    // A load with no range records reaches here with its synthetic, price-less
                    // range and throws, unless its quantity is zero.
                    if (!rl.price.HasValue) throw new Exception("Woodpecker: Can't print Instrument because range ID: " + rl.round_range_id + " has no price set on load ID:" + l.id);
                    // The value is unrounded volume times price, summed into the waybill check in
                    // Create.
                    value += (rl.volume * rl.price).Value;
                }
            }
            return value;
        }

        private List<round_range_load_trade> LoadRangesList(load_move l)
        {            
            List<round_range_load_trade> ranges;
            // Without range records, the whole load becomes one synthetic range. It takes its
            // volume from quantity, its counter from quantity2 (0 when null) and its name from the
            // article.
            if (l.round_range_load_trade.Count() == 0)
            {
                ranges = new List<round_range_load_trade>() { new round_range_load_trade() { volume = l.quantity, counter = (int)l.quantity2.Coalesce(), load_move = l, round_range = new round_range() {
                    name = l.article.name
                } } };
            }
            else ranges = l.round_range_load_trade.OrderBy(m => m.round_range.sort_nr).ToList();
            // Real ranges come back ordered by the range sort number, which sets the order of rows
            // within a load.
            return ranges;
        }

        private void AddRow(round_range_load_trade rl, decimal? volume_waybill, string cert_labels)
        {            
            var l = rl.load_move;
            var wb = l.purchase_waybill;

            var forest_stock = ForestStockText(l);
            // Consecutive rows of the same waybill blank the waybill number, date, truck, driver
            // and waybill volume, so those details show once per group.
            var same_as_previous = ( l.purchase_waybill_id == previous_waybill_id);
            previous_waybill_id = l.purchase_waybill_id.Value;

            var cadastre_data = l.cadastre_code.Coalesce().MergeSpace(forest_stock);            
            // The origin text joins forest notice, previous owner, contract and date with the
            // seller's waybill number.
            var origin = FullOriginText(l.forest_notice, l.previous_owner_name, l.forest_contract, l.forest_date, Language.culture).MergeSpace(wb.number_seller);
            var article_w_description = rl.round_range.name.MergeLnbr(l.description);
            var cert_name = CertHelper.Name(l.cert_id, l.pefc_percent, Culture);
            // When printing by certificate, the certificate name is appended to the article text
            // of each row.
            if(ByCert) article_w_description = article_w_description.MergeSpace(cert_name);

            // Each row repeats the full header, so the report can read header fields from any row.
            // The rounding correction has already been set by ApplyRoundingCorrection at this
            // point.
            Rows.Add(new
            {
                //header data
                number = number_full,
                instrument_date = wb.purchase_invoice.sentdate,
                buyer_name = our.name_print,
                buyer_reg_code = our.reg_nr,
                buyer_address = our.address_full,
                seller_name = wb.purchase_invoice.account.name_print,
                seller_reg_code = wb.purchase_invoice.account.reg_nr,
                seller_address = wb.purchase_invoice.account.address_full,
                our_contact_person = our.contact,
                our_representor = wb.purchase_invoice.wr_user?.name_system.Merge(wb.purchase_invoice.wr_user?.person_code, ", ").Merge(wb.purchase_invoice.wr_user?.represention_basis, ", "),
                seller_contact_person = seller.contact,
                destinations = destinations_str,
                signature_our,
                total = instr.total,
                rounding_correction = rounding_correction,
                rounding_correction_visible,
                vat = vat,
                vat_percent = vat_percent,
                total_w_vat = total_w_vat,
                total_words = total_words,
                credit_term = instr.credit_term,

                //row data
                cadastre_code = l.cadastre_code,
                cadastre_data = cadastre_data,
                forest_notice = l.forest_notice,
                forest_contract = l.forest_contract,
                forest_date = l.forest_date,
                forest_stock = forest_stock,
                previous_owner = l.previous_owner_code.Coalesce().MergeSpace(l.previous_owner_name),
                origin = origin,
                origin_full = origin.MergeSpace(cadastre_data),
                length_meters = l.length / 1000M,
                article_id = l.article_id,
                article = rl.round_range.name,
                article_w_description = article_w_description,
                volume = rl.volume,
                price = rl.price,
                total_price = rl.volume * rl.price,
                total_with_vat = (rl.volume * rl.price).Round2(),//round2() because autogenerated columns cannot have much precision

                waybill_nr_base = wb.number_seller,
                waybill_nr = same_as_previous ? "" : wb.number_seller,
                waybill_date = same_as_previous ? (DateTime?)null : wb.sentdate,
                truck_number = same_as_previous ? "" : wb.transport_car_number,
                truck_model = same_as_previous ? "" : wb.transport_car_model,
                driver_name = same_as_previous ? "" : wb.transport_driver_name,
                volume_waybill = same_as_previous ? (decimal?)null : volume_waybill,
                hide_load_data = Global.AppSetting("woody_roundwood_instrument_hide_loads"),
                cert_labels
            });
        }        

        /// <summary>
        /// Adds one element to its assortment total in wood_stat and returns the unrounded value of
        /// that element.
        /// </summary>
        private decimal CountElement(int article_id, string range_code, string range_name, int? cert_id, decimal? pefc_percent, decimal? volume, decimal? price)
        {
            var cert_info = CertInfo(cert_id, pefc_percent);

            // Example: article 5, range "12" and price 45.5 give the key "5_12_45.5". The same
            // range at another price becomes a separate sub-row.
            var unique_key = article_id.ToString() + "_" + range_code + "_" + price;
            
            var name = range_name;
            if (ByCert)
            {
                // Loads without a certificate get the code "0", so they group together under a
                // shared key.
                unique_key = unique_key + "_" + cert_info.code;
                name = name.MergeSpace(cert_info.name);
            }
            
            ByWoodCount row;
            // On a missing key TryGetValue leaves row null, which triggers creation of the entry
            // with zero volume and zero total.
            wood_stat.TryGetValue(unique_key, out row);
            if (row==null) {
                row = new ByWoodCount { article_id = article_id, volume = 0, total_counted = 0, name = name, price = price };
                wood_stat.Add(unique_key, row);
            }
            // Nullable addition: a null volume turns the stored volume into null, and that
            // assortment is then dropped from SubRows.
            row.volume = row.volume + volume;
            // A null volume or price counts as 0 value.
            decimal value = volume * price ?? 0;
            // Each element is rounded before it is summed, so total_counted can differ from
            // total_rounded by cents. Two values of 1.004 add up to 2.00 here, while their summed
            // product of 2.008 rounds to 2.01.
            row.total_counted = row.total_counted + value.Round2();//round2 or autogenerated column cannot have this much precision
            return value;
        }

        private CertDisplayInfo CertInfo(int? cert_id, decimal? percent)
        {
            var info = new CertDisplayInfo();
            if (cert_id.HasValue)
            {
                // The certificate id becomes the grouping code, and the localized name is built
                // from the id and the PEFC percent.
                info.code = cert_id.Value.DisplayJS();
                info.name = CertHelper.Name(cert_id, percent, Culture);
            }else
            {
                info.code = "0";
                info.name = "";
            }
            return info;
        }

        private string ForestStockText(load_move l)
        {
            // A null or empty stock gives "". Otherwise each double space becomes ", ".
            var forest_stock = l.forest_stock.Coalesce() == "" ? "" : l.forest_stock.Replace("  ", ", ");
            return forest_stock;
        }

        private static string FullOriginText(string forest_notice, string previous_owner, string forest_contract, DateTime? forest_date, System.Globalization.CultureInfo ci)
        {
            // The date is appended in the culture's short date format ("d"), after notice, owner
            // and contract.
            var origin = forest_notice.Merge(previous_owner).Merge(forest_contract);
            if (forest_date.HasValue)
            {
                origin = origin.MergeSpace(forest_date.Value.ToString("d", ci));
            }
            return origin;
        }

        static bool ByCert
        {
            get
            {
                // The setting is read on every access, not cached, so both paths and CountElement
                // use its current value.
                return Global.AppSetting("woody_roundwood_instrument_by_cert");
            }
        }

        /// <summary>
        /// One aggregated assortment line. total_pure is the unrounded volume times price,
        /// total_rounded is that product rounded, and total_counted is the sum of per-element
        /// rounded values.
        /// </summary>
        public class ByWoodCount
        {
            public int article_id { get; set; }
            public string name { get; set; }
            public decimal? volume { get; set; }
            public decimal? price { get; set; }
            public decimal? total_counted { get; set; }
            public decimal? total_rounded { get { return (volume * price).Round2(); } }
            public decimal? total_pure { get { return volume * price; } }
        }

        private class CertDisplayInfo
        {
            public string code { get; set; }
            public string name { get; set; }
        }

        /// <summary>
        /// This is a value type, so `var rowd2 = row` makes an independent copy. ByWoodElement and
        /// CleanRow take it by ref so that their changes reach the caller's copy.
        /// </summary>
        private struct PurchaseInstrumentRow
        {
            public string number { get; set; }
            public DateTime instrument_date { get; set; }
            public string buyer_name { get; set; }
            public string buyer_reg_code { get; set; }
            public string buyer_address { get; set; }
            public string seller_name { get; set; }
            public string seller_reg_code { get; set; }
            public string seller_address { get; set; }
            public string total_words { get; set; }
            public string our_contact_person { get; set; }
            public string our_representor { get; set; }
            public string seller_contact_person { get; set; }
            public string destinations { get; set; }
            public string signature_our { get; set; }
            public string origin { get; set; }
            /// <summary>
            /// Simply returns origin, which is filled by CacheOrigin.
            /// </summary>
            public string origin_full { get { return origin; } }
            public string cadastre_code { get; set; }
            public string cadastre_data { get; set; }
            public string forest_stock { get; set; }
            public string forest_notice { get; set; }
            public string forest_contract { get; set; }
            public DateTime? forest_date { get; set; }
            public string previous_owner { get; set; }
            public string waybill_nr { get; set; }
            public string waybill_nr_base { get; set; }
            public DateTime? waybill_date { get; set; }
            public string truck_number { get; set; }
            public string truck_model { get; set; }
            public string driver_name { get; set; }
            public decimal? volume_waybill { get; set; }
            public int article_id { get; set; }
            public string article { get; set; }
            public string article_w_description { get; set; }
            public decimal? volume { get; set; }
            public decimal? length_meters { get; set; }
            public decimal? price { get; set; }
            public decimal? total { get; set; }
            public decimal? vat { get; set; }
            public decimal? vat_percent { get; set; }
            public decimal? total_w_vat { get; set; }
            public int credit_term { get; set; }
            public decimal doc_total { get; set; }
            public decimal rounding_correction { get; set; }
            public bool rounding_correction_visible { get; set; }
            public bool hide_load_data { get; set; }

            /// <summary>
            /// A null volume counts as having no volume.
            /// </summary>
            public bool HasVolume { get { return volume > 0; } }

            /// <summary>
            /// Must be called after the forest and owner fields are set, because it reads them to
            /// build origin.
            /// </summary>
            public void CacheOrigin(System.Globalization.CultureInfo ci)
            {
                origin = FullOriginText(forest_notice, previous_owner, forest_contract, forest_date, ci);
            }
        }

        private decimal ProcessLoadRowWithoutRanges(load_move l, decimal? volume_waybill_, string cert_labels)
        {
            //values of assortments are cached in the load and the waybill object, but it is not that reliable that we COULD base calculations of them. Load itself is cached too but the volume is using manual if not given, so this has to rely on that too.

            decimal value = 0;
            string article;
            // A set first class boundary is shown after the article name divided by 10. For
            // example, 180 gives " -18".
            if (l.round_diameter12 != null)
            {
                article = l.article.name + " -" + (l.round_diameter12 / 10);
            } else
            {
                article = l.article.name;
            }
            
            var forest_stock = ForestStockText(l);

            QuantityBased.CheckLoad(l); //will throw exception if assortment is not set or has differencies with the quantitys

            var wb = l.purchase_waybill;
            // The first-class row: coefficient-based loads use the manual volume minus rejects and
            // the original price, while other loads use the first diameter-class volume and price.
            var row = new PurchaseInstrumentRow
            {
                number = number_full,
                instrument_date = wb.purchase_invoice.sentdate,
                buyer_name = our.name_print,
                buyer_reg_code = our.reg_nr,
                buyer_address = our.address_full,
                seller_name = wb.purchase_invoice.account.name_print,
                seller_reg_code = wb.purchase_invoice.account.reg_nr,
                seller_address = wb.purchase_invoice.account.address_full,
                our_contact_person = our.contact,
                our_representor = wb.purchase_invoice.wr_user?.name_system.MergeSpace(wb.purchase_invoice.wr_user?.person_code).MergeSpace(wb.purchase_invoice.wr_user?.represention_basis),
                seller_contact_person = seller.contact,
                destinations = destinations_str,
                signature_our = signature_our,
                total = instr.total,
                doc_total = instr.total,
                vat = vat,
                vat_percent = vat_percent,
                total_w_vat = total_w_vat,
                total_words = total_words,
                credit_term = instr.credit_term,
                cadastre_code = l.cadastre_code,
                cadastre_data = l.cadastre_code.MergeSpace(forest_stock),
                forest_notice = l.forest_notice,
                forest_contract = l.forest_contract,
                forest_date = l.forest_date,
                forest_stock = forest_stock,
                previous_owner = l.previous_owner_code.MergeSpace(l.previous_owner_name),
                length_meters = l.length / 1000M,
                article_id = l.article_id,
                article = article,
                article_w_description = article.MergeLnbr(l.description),
                volume = l.CoefBased() ? l.VolumeManual() - l.round_volume_reject : l.round_volume_d1,
                price = l.CoefBased() ? l.price_orig : l.round_price_d1,
                waybill_nr_base = wb.number_seller
            };

            bool visible = false;
            // If the waybill volume came out null, this row's volume is used.
            if (!volume_waybill_.HasValue) volume_waybill_ = row.volume;
            if (previous_waybill_id != wb.id) //only show waybill * car fields for the first row of that waybill
            {
                row.waybill_nr = wb.number_seller;
                row.waybill_date = wb.sentdate;
                row.truck_number = wb.transport_car_number;
                row.truck_model = wb.transport_car_model;
                row.driver_name = wb.transport_driver_name;
                row.volume_waybill = volume_waybill_;
            }
            previous_waybill_id = wb.id;
            // The origin is built with the seller-language culture set in LoadHeadData.
            row.CacheOrigin(Language.culture);

            // Rows after the first one in this load are cleaned, so the waybill and contract
            // details appear only on the first emitted row.
            if (row.HasVolume)
            {
                value += ByWoodElement(ref row, "1");
                visible = true;
            }

            //fill in the second diameters rown, if applicable
            if (l.CoefBased() == false && l.round_diameter12 != null && l.round_volume_d2 > 0)
            {
                var rowd2 = row;
                // The copy keeps the load's origin and cadastre fields. Only the waybill-related
                // fields are blanked when an earlier row was already emitted.
                if (visible) CleanRow(ref rowd2);
                rowd2.article_w_description = rowd2.article = l.article.name + " " + ((int)(l.round_diameter12 / 10 + 1)) + (l.round_diameter23==null?"+": " - " + (int)(l.round_diameter23/10));
                rowd2.volume = l.round_volume_d2;
                rowd2.price = l.round_price_d2;
                value += ByWoodElement(ref rowd2, "2");
                visible = true;
            }
            //fill in the third diameters rown, if applicable
            if (l.CoefBased() == false && l.round_diameter23 != null && l.round_volume_d3 > 0)
            {
                var rowd3 = row;
                if (visible) CleanRow(ref rowd3);
                rowd3.article_w_description = rowd3.article = l.article.name + " " + ((int)(l.round_diameter23 / 10 + 1)) + (l.round_diameter34==null?"+":" - " + (int)(l.round_diameter34 / 10));
                rowd3.volume = l.round_volume_d3;
                rowd3.price = l.round_price_d3;
                value += ByWoodElement(ref rowd3, "3");
                visible = true;
            }
            //fill in the fourth diameters rown, if applicable
            if (l.CoefBased() == false && l.round_diameter34 != null && l.round_volume_d4 > 0)
            {
                var rowd4 = row;
                if (visible) CleanRow(ref rowd4);
                rowd4.article_w_description = rowd4.article = l.article.name + " " + ((int)(l.round_diameter34 / 10 + 1)) + "+";
                rowd4.volume = l.round_volume_d4;
                rowd4.price = l.round_price_d4;
                value += ByWoodElement(ref rowd4, "4");
                visible = true;
            }
            //fill in the rejected logs row, if applicable
            if (l.round_volume_reject > 0)
            {
                // The description lists the reject volume per reject reason with three decimals,
                // for example "Reject: <reason> 0.125m³", with reasons separated by line breaks.
                const string reject = "Reject";
                var rejectrow = row;
                if (visible) CleanRow(ref rejectrow);
                rejectrow.article = Lb(reject);
                rejectrow.article_w_description = Lb(reject) +
                        Base.Unite(": ", string.Join(" \r\n",
                            l.round_diameter.Where(m => m.reject_id.HasValue).GroupBy(m => m.reject_id.Value).ToDictionary(m => m.Key, n => n.Sum(o => o.volume))
                                .Select(m => Lb(EnumDecore.GetValue(m.Key).name) + " " + m.Value.Display(3, Language.culture) + "m³")));
                rejectrow.volume = l.round_volume_reject;
                // The load's own reject price is used when set, otherwise the article's purchase
                // reject price.
                rejectrow.price = l.price_reject ?? l.article.price_purchase_reject; //1. reject price, 2. leaf sap reject price
                value += ByWoodElement(ref rejectrow, "R");
                visible = true;
            }

            return value;
        }

        private decimal ByWoodElement(ref PurchaseInstrumentRow row, string suffix)
        {
            // A null or zero price stops printing, even for a class whose volume later rounds to
            // zero.
            if (row.price.Coalesce() == 0) throw new Exception("Woodpecker: Can't print the instrument. Waybill " + row.waybill_nr_base + " row " + row.article + " has no price set");
            // Volume is rounded to 3 decimals and price and total to 2 before the row is stored
            // and counted, so the values returned to Create are built from these rounded figures.
            row.volume = row.volume.Round3();
            row.price = row.price.Round2();
            row.total = (row.volume * row.price).Round2();
            // A row is printed only if its rounded volume is positive, but it is still counted
            // into wood_stat.
            if (row.HasVolume)
            {
                Rows.Add(row);
            }
            // The suffix ("1" to "4" or "R") serves as the range code, so the classes of one
            // article stay separate. No certificate is passed, so grouping by certificate adds
            // "_0" to the key.
            return CountElement(row.article_id, suffix, row.article, null, null, row.volume, row.price);
        }

        /// <summary>
        /// Blanks the waybill number, date, truck number, driver, forest contract, forest date and
        /// waybill volume on a follow-up row of the same load.
        /// </summary>
        private void CleanRow(ref PurchaseInstrumentRow row2)
        {
            row2.waybill_nr = "";
            row2.waybill_date = null;
            row2.truck_number = "";
            row2.driver_name = "";
            row2.forest_contract = "";
            row2.forest_date = null;
            row2.volume_waybill = null;
        }

        private void StoreRoundingCorrectionWithoutRanges()
        {
            if (rounding_correction_visible) //one value for all the first waybill rows. If there is at least one load, there should be a first waybill row too
            {
                // Rows[0] is the first diameter-class row added. Unboxing gives a copy of the
                // struct, so it must be written back into the list below for the change to reach
                // the report.
                var rows_1 = (PurchaseInstrumentRow)Rows[0];

                rows_1.rounding_correction = rounding_correction;
                rows_1.rounding_correction_visible = true;
                Rows[0] = rows_1;
            }
        }
    }
}
