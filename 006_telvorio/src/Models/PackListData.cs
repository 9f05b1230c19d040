/*
 * Turns a list of product (pack) ids into printable rows for a packing list, and saves report rows
 * to CSV. The constructor loads the products with their related data, stores the print options,
 * reads certificate numbers and totals, then calls BuildData last. BuildData emits one row per
 * product or one row per product piece, and SingleData builds each row. SelectContractSizes
 * chooses which stored height and width pair is used for sizes, volumes and the grouping key. Each
 * row carries copies of the list-wide totals and certificate numbers. A running sort counter on
 * the instance numbers the rows in build order.
 */
using System.Data.Entity;
using System.Linq;
using QuabeRio;
using telvorio.Classes;

namespace telvorio.Models
{
    public class PackListData
    {
        public bool has_fsc_main { get; private set; }
        public bool has_fsc_cw { get; private set; }        
        public bool has_pefc { get; private set; }
        public string pefc_nr_dynamic { get; private set; }
        public string fsc_nr_dynamic { get; private set; }
        public string pefc_nr_fix { get; private set; }
        public string fsc_nr_main_fix { get; private set; }
        public string fsc_nr_cw_fix { get; private set; }
        public string fsc_nr_fix { get; private set; }
        /// <summary>
        /// Sum of CalculateVolume over all loaded products, copied into every row as volume_total.
        /// </summary>
        public decimal volume_total_packs { get; private set; }
        public decimal volume_total_packs_sec { get; private set; }
        /// <summary>
        /// Number of loaded products, not of printed rows; with piece rows the row count can be
        /// higher.
        /// </summary>
        public int count_total_packs { get; private set; }

        private System.Collections.Generic.List<QuabeRio.AppData.product> _packs; //raw data        
        private System.Collections.Generic.List<PrintablePack> _data; // aggregated        
        private bool _line_per_product;
        /// <summary>
        /// Running row counter that SingleData increments before each row; it is never reset, so
        /// rows are numbered 1, 2, 3... across the whole list.
        /// </summary>
        private int sort_nr = 0;
        /// <summary>
        /// Chooses the size pair in SelectContractSizes, and enables the secondary-size defaults
        /// only for Sales_And_Purchase.
        /// </summary>
        private SizesSelectionE _sizes_select;
        /// <summary>
        /// When set, a product whose number_base equals the previous product's gets
        /// number_countable 0.
        /// </summary>
        private bool _abc_as1;
        private telvorio.Enums.GroupInvoiceBy? _grouping;        
        private bool _sort_desc;
        private PdfDataHelper _myhelp;
        private bool _contract_data;
        private bool _sales_cert;

        /// <summary>
        /// Ids with no matching product are dropped, and a duplicated id still yields one product,
        /// since the filter is a Contains test.
        /// </summary>
        public PackListData(QuabeRio.AppData.EntitiesB db, System.Collections.Generic.List<int> ids,
            SizesSelectionE sizes_select,
            telvorio.Enums.GroupInvoiceBy? grouping,
            bool line_per_product,
            bool abc_as1,
            bool use_contract_data,
            bool sales_cert,
            PdfDataHelper hlp,
            bool sort_desc = false)
        {
            // Loaded without change tracking together with the piece, article, contract, waybill
            // and processing relations read later; ordered by number1, then number2, then number3,
            // which fixes the row order.
            _packs = db.product
                .AsNoTracking()
                .Where(m => ids.Contains(m.id))
                .Include(m => m.product_piece)
                .Include(m => m.contract_delivery.contract_goods.article.article2)
                .Include(m => m.article.article2)
                .Include(m => m.wr_enum_value)
                .Include(m => m.purchase_waybill.account)
                .Include(m => m.processing_work1.contract.account)
                .OrderBy(m => m.number1)
                .ThenBy(m => m.number2)
                .ThenBy(m => m.number3)
                .ToList();
            // The options must be stored before CalculateVolume and BuildData run, because
            // SelectContractSizes and SingleData read them.
            _line_per_product = line_per_product;
            _sizes_select = sizes_select;
            _abc_as1 = abc_as1;
            _grouping = grouping;
            _sort_desc = sort_desc;
            _myhelp = hlp;
            _contract_data = use_contract_data;
            _sales_cert = sales_cert;

            // Dynamic certificate numbers come from the loaded products; _sales_cert chooses
            // between sales and purchase certificate data.
            telvorio.Classes.CertHelper.GetRelevantCertNumbers(_packs.Select(m => (QuabeRio.AppData.IHaveCert)m), out string pefc_calc, out string fsc_calc, _sales_cert); 
            pefc_nr_dynamic = pefc_calc;
            fsc_nr_dynamic = fsc_calc;

            // Fixed numbers come from the account in the shared settings, whatever the products
            // are.
            pefc_nr_fix = telvorio.Classes.Shared.Settings.account.pefc_number;
            fsc_nr_main_fix = telvorio.Classes.Shared.Settings.account.fsc_number;
            fsc_nr_cw_fix = telvorio.Classes.Shared.Settings.account.fsc_number_cw;
            fsc_nr_fix = QuabeRio.Base.Merge(fsc_nr_main_fix, fsc_nr_cw_fix);            
            // Totals use each product's own length and ppp, not the piece rows.
            volume_total_packs = CalculateVolume();
            volume_total_packs_sec = CalculateVolume();
            count_total_packs = _packs.Count;

            // Runs last because SingleData copies the totals and certificate numbers above into
            // every row.
            BuildData();
        }
        

        public System.Collections.Generic.List<QuabeRio.AppData.product> Packs { get { return _packs; } }
        public System.Collections.Generic.List<PrintablePack> Printable { get { return _data; } }

        /// <summary>
        /// Builds one printed row. With pp null the row stands for the whole product; otherwise it
        /// stands for that single piece. previous_id equals p.id on every piece row after a
        /// product's first, so the pair (p.id, previous_id) marks repeated rows. Many text fields
        /// go through PdfDataHelper.ShowFirstRow with this pair, while the *_grouping fields keep
        /// the raw value.
        /// </summary>
        public PrintablePack SingleData(QuabeRio.AppData.product p, int previous_id, QuabeRio.AppData.product_piece pp, string previous_number_base)
        {
            sort_nr = sort_nr + 1;

            int length;
            int pieces;
            decimal vol = 0;
            decimal vol2 = 0;
            decimal meters;

            decimal calc_height;
            decimal calc_width;
            decimal calc_height_sec;
            decimal calc_width_sec;

            // .Value throws InvalidOperationException when the chosen height or width is null. The
            // secondary sizes fall back to the primary ones, so outside Sales_And_Purchase the sec
            // values equal the primary values.
            var sizes_set = SelectContractSizes(p);
            calc_height = sizes_set.height.Value;
            calc_width = sizes_set.width.Value;
            calc_height_sec = (sizes_set.height_secondary ?? sizes_set.height).Value;
            calc_width_sec = (sizes_set.width_secondary ?? sizes_set.width).Value;

            string sizes;
            string sizes2;

            sizes = QuabeRio.AppData.Common.GetProductSizes(_myhelp.Culture, calc_height, calc_width);
            sizes2 = QuabeRio.AppData.Common.GetProductSizes(_myhelp.Culture, calc_height_sec, calc_width_sec);

            // Only in this mode does SelectContractSizes fill the secondary pair.
            bool secondary_sizes_avalaible = _sizes_select == SizesSelectionE.Sales_And_Purchase;

            // Product row: the volume is summed over all its pieces, while meters, length and
            // pieces come from the product.
            if (pp == null)
            {//plock
                foreach (var ph in p.product_piece)
                {
                    vol += QuabeRio.AppData.Common.CalculateVolume(calc_height, calc_width, ph.length, ph.pieces, p.profile_formula_id);
                    vol2 += QuabeRio.AppData.Common.CalculateVolume(calc_height_sec, calc_width_sec, ph.length, ph.pieces, p.profile_formula_id);
                }
                meters = p.meters_prec;
                length =  p.length;
                pieces = p.ppp;                
            }
            else
            {//lager                
                // Piece row: meters = round(length × pieces / 1000, 1); e.g. 4500 × 12 gives 54.0,
                // and 3300 × 7 gives 23.1.
                length = pp.length;
                pieces = pp.pieces;
                meters = System.Math.Round((length * pieces) / 1000.0M, 1);
                vol = QuabeRio.AppData.Common.CalculateVolume(calc_height, calc_width, length, pieces, p.profile_formula_id);
                vol2 = QuabeRio.AppData.Common.CalculateVolume(calc_height_sec, calc_width_sec, length, pieces, p.profile_formula_id);
            }

            string class_name, treatment_name;

            class_name = _myhelp.GetClassName(p.species_id, p.grade_id);
            // An app setting decides whether the treatment text is translated from the active
            // treatment or taken from Treatment.NameShort.
            treatment_name = QuabeRio.Global.AppSetting("woody_new_selection_based_treatments") ? PdfDataHelper.TranslateTreatment(p.treatment_active, _myhelp.Language.id)
                : telvorio.Classes.Treatment.NameShort(p);

            class_name = PdfDataHelper.ShowFirstRow(class_name, p.id, previous_id);
            treatment_name = PdfDataHelper.ShowFirstRow(treatment_name, p.id, previous_id);

            var profile = p.profile?.name;
            // Built from class_name after ShowFirstRow: the class name, then the profile and
            // treatment text passed through Quote("()").
            var wood_class = class_name.MergeSpace(profile.MergeSpace(treatment_name).Quote("()"));
            var number = PdfDataHelper.ShowFirstRow(p.number_printable.Coalesce(), p.id, previous_id);

            var part_delivery = p.contract_delivery_sales;
            QuabeRio.AppData.article article = null;

            string mark = p.mark.Coalesce();
            bool has_article;     
            // The contract article is used only when contract data is requested and the sales
            // delivery has an article; otherwise the product's own article is used, if any.
            if (_contract_data && part_delivery != null && part_delivery.contract_goods.article != null)
            {
                article = p.contract_delivery1.contract_goods.article;
            }
            else if (p.article != null)
            {
                article = p.article;                
            }
            if(article != null)
            {
                has_article = true;
                // The article name is added to the mark on a new line only when articles are
                // enabled, the mark differs from the article name, and the hide setting is off.
                if (telvorio.Classes.Shared.Articles && p.mark != article.name_fixed && !QuabeRio.Global.AppSetting("woody_contract_invoice_spec_gen_and_print_hide_article"))
                    mark = mark.MergeLnbr(article.name_fixed);
            }
            else
            {
                has_article = false;
            }

            string article2 = has_article ? article.name_fixed : "";
            string article_full = has_article ? article.name_full : "";
            // Falls back to the built wood class when there is no article or its full name is
            // empty.
            string article_or_wood_class = !string.IsNullOrEmpty(article_full) ? article_full : wood_class;
            int? cert_id = _sales_cert ? p.CertIdSales : p.cert_id;
            decimal? pefc_percent = _sales_cert && p.cert_id_sales != null ? p.pefc_percent_sales : p.pefc_percent_purchase;
            // Supplier name, only when the purchase waybill comes from an account other than our
            // company.
            var RIKAB = p.purchase_waybill_id != null && p.purchase_waybill.account_id_from != telvorio.Classes.Shared.Settings.account_id_our_company
                ? p.purchase_waybill.account_from.name
                : "";
            // The supplier is used as a group header only if the setting is on; it also leads
            // group_by_expression.
            string group_header = QuabeRio.Global.AppSetting("woody_booking_print_group_by_supplier") 
                ? RIKAB 
                : "";
            
            // When this holds, length and ppp are set to null on the row, but their grouping
            // copies keep the numbers.
            bool mixed_length = p.length_mix_id == 7201;

            // e.g. meters 54 with width 150 gives square_meters 54 × 150 / 1000 = 8.1. quantity is
            // meters when Shared.Meters is on, else volume. number_countable is 0 for a repeated
            // row of the same product or, with _abc_as1, for a shared number_base; otherwise it is
            // 1. group_by_expression pads values with zeros so that string order follows the
            // numbers: length 4500 gives 04500, and for PiecesLength a height written as 22.00
            // becomes 0022.00. A null grouping adds only the header.
            PrintablePack pr = new PrintablePack()
            {
                id = p.id,

                sort_nr = sort_nr,

                //certification numbers
                pefc_nr = pefc_nr_dynamic,
                fsc_nr = fsc_nr_dynamic,
                has_pefc = has_pefc,
                has_fsc = has_fsc_main || has_fsc_cw,
                has_fsc_main = has_fsc_main,
                has_fsc_cw = has_fsc_cw,
                //fixed numbers
                pefc_nr_fixed = pefc_nr_fix,
                fsc_nr_fixed = fsc_nr_fix,
                fsc_nr_fixed_main = fsc_nr_main_fix,
                fsc_nr_fixed_cw = fsc_nr_cw_fix,

                //volume
                volume_total = volume_total_packs,
                volume_total_sec = volume_total_packs_sec,

                //count
                count_total = count_total_packs,

                //mark and number
                mark = PdfDataHelper.ShowFirstRow(p.mark, p.id, previous_id),
                mark_pure = p.mark.Coalesce(),
                mark_or_article = PdfDataHelper.ShowFirstRow(mark, p.id, previous_id),
                mark_grouping = mark,
                number = number,
                number_countable = (p.id == previous_id || (_abc_as1 && p.number_base == previous_number_base)) ? 0 : 1,
                cert = PdfDataHelper.ShowFirstRow(telvorio.Classes.CertHelper.Name(cert_id, pefc_percent, null), p.id, previous_id),
                cert_grouping = telvorio.Classes.CertHelper.Name(cert_id, pefc_percent, null),
                cert_id = cert_id,
                pefc_s1 = pefc_percent,

                
                //classification (species, grade, profile, treatment)
                wood_class = class_name,
                wood_class_full = wood_class,
                article_or_wood = article_or_wood_class,


                //size and pieces per package
                sizes = PdfDataHelper.ShowFirstRow(sizes, p.id, previous_id),
                sizes_sec = PdfDataHelper.ShowFirstRow(sizes2, p.id, previous_id),
                sizes_grouping = sizes,
                length = mixed_length ? default(int?) : length,
                length_grouping = length,
                length_sizes_grouping = length.ToString() + "_" + p.height_sales.ToString() + "_" + p.width_sales.ToString(), 
                ppp = mixed_length ? default(int?) : pieces,
                ppp_grouping = pieces,

                //volumes calculated
                volume = vol,
                volume_sec = vol2,

                meters = meters,
                meters_timber = meters,
                square_meters = meters * calc_width / 1000,
                square_meters_sec = meters * calc_width_sec / 1000,
                //B quantity/units
                quantity = telvorio.Classes.Shared.Meters ? meters : vol,
                quantity_sec = telvorio.Classes.Shared.Meters ? meters : vol2,


                //grouping of products
                grade = p.grade_id.Coalesce(),
                profile = p.profile_id.Coalesce(),
                species = p.species_id,

                article = PdfDataHelper.ShowFirstRow(article2, p.id, previous_id),
                article_id = p.article_id.Coalesce(),
                article_full = PdfDataHelper.ShowFirstRow(article_full, p.id, previous_id),
                article_title = PdfDataHelper.ShowFirstRow(has_article ? article.title_fixed : "", p.id, previous_id),
                secondary_article_title = PdfDataHelper.ShowFirstRow(has_article ? article.secondary_title : "", p.id, previous_id),
                secondary_article_code = PdfDataHelper.ShowFirstRow(has_article ? article.secondary_name : "", p.id, previous_id),
                article_main = PdfDataHelper.ShowFirstRow(has_article ? article.name_main : "", p.id, previous_id),
                article_main_title = PdfDataHelper.ShowFirstRow(has_article ? article.title_main : "", p.id, previous_id),
                article_title_specific = PdfDataHelper.ShowFirstRow(has_article ? article.title_specific : "", p.id, previous_id),
                article_weight = p.article?.weight_kg,
                ean_piece = PdfDataHelper.ShowFirstRow(has_article ? article.ean_piece_fixed : "", p.id, previous_id),
                ean_secondary = PdfDataHelper.ShowFirstRow(has_article ? article.ean_secondary_fixed : "", p.id, previous_id),
                minibundle = PdfDataHelper.ShowFirstRow(part_delivery != null ? part_delivery.contract_goods.MiniBundle : "", p.id, previous_id),
                buyers_ref = PdfDataHelper.ShowFirstRow(part_delivery != null ? part_delivery.buyers_ref : "", p.id, previous_id),
                order_nr = PdfDataHelper.ShowFirstRow(part_delivery != null ? part_delivery.contract_goods.contract.order_number : "", p.id, previous_id),
                contract_row_number = PdfDataHelper.ShowFirstRow(part_delivery != null ? part_delivery.RowText() : "", p.id, previous_id),

                description = p.invoice?.print_goods_desc ?? false ? p.contract_delivery_sales?.contract_goods?.description : "",

                custom_unit = "",

                treatment_refinement = p.treatment_refinement,

                kd_percent = p.treatment_active?.kd_percent,

                group_header = group_header,
                group_by_expression =
                    group_header
                    + (_grouping == null
                    ? ""
                    : _grouping == telvorio.Enums.GroupInvoiceBy.Length ? p.length.ToString().PadLeft(5, '0')
                    : _grouping == telvorio.Enums.GroupInvoiceBy.PiecesMark ? p.mark.Coalesce().PadLeft(12, '0')
                    : _grouping == telvorio.Enums.GroupInvoiceBy.PiecesLength ? calc_height.ToString("n2").PadLeft(7, '0') + "_" + calc_width.ToString("n2").PadLeft(7, '0') + "_" + p.length.ToString().PadLeft(5, '0')
                    : _grouping == telvorio.Enums.GroupInvoiceBy.Qlity1 ? calc_height.ToString().PadLeft(5, '0') + "_" + calc_width.ToString().PadLeft(5, '0')
                    : _grouping == telvorio.Enums.GroupInvoiceBy.Qlity2 ? p.species_id.ToString()
                    : _grouping == telvorio.Enums.GroupInvoiceBy.Qlity3 ? p.species_id + "_" + calc_height.ToString("n2").PadLeft(7, '0') + "_" + calc_width.ToString("n2").PadLeft(7, '0') + "_" + p.length.ToString().PadLeft(5, '0')
                    : "")
            };
            // Otherwise sizes_sec_default and volume_sec_default stay null.
            if (secondary_sizes_avalaible)
            {
                pr.sizes_sec_default = pr.sizes_sec;
                pr.volume_sec_default = pr.volume_sec;
            }

            return pr;
        }


        /// <summary>
        /// o must have a property named p; returns that object's property fieldname. A missing p or
        /// fieldname makes GetProperty return null, and the next call throws.
        /// </summary>
        public static object PickValue(object o, string fieldname)
        {
            object p = o.GetType().GetProperty("p").GetValue(o, null);
            return p.GetType().GetProperty(fieldname).GetValue(p, null);
        }

        /// <summary>
        /// Previous-row state lives only in this loop. previous_id starts at 0 for each product and
        /// becomes p.id after its first piece row, and previous_number_base is updated after each
        /// product.
        /// </summary>
        private void BuildData()
        { 
            _data = new System.Collections.Generic.List<PrintablePack>();
            string previous_number_base = "";

            foreach (QuabeRio.AppData.product p in _packs)
            {

                // In line-per-product mode previous_id is always 0, so no row counts as a repeat
                // through the id check.
                if (_line_per_product)
                {
                    _data.Add(SingleData(p, 0, null, previous_number_base));
                }
                else
                {
                    int previous_id = 0;
                    // Pieces are ordered by length through an OrderBy overload that takes a flag,
                    // passed !_sort_desc.
                    foreach (var po in p.product_piece.OrderBy(m => m.length, !_sort_desc))
                    {
                        _data.Add(SingleData(p, previous_id, po, previous_number_base));
                        previous_id = p.id;
                    }
                }            
                previous_number_base = p.number_base;
            }
        }


        /// <summary>
        /// Writes an eight-column header, then one record per entry in data.Rows, reading values
        /// from each entry's p object by reflection.
        /// </summary>
        public static void SaveCSVFile(PdfDataHelper data, string file_full_path)
        {
            using (var csv = new QuabeRio.CsvSaver(file_full_path))
            {
                var writ = csv.Writer;
                writ.WriteField("Mark");
                writ.WriteField("Number");
                writ.WriteField("Cert");
                writ.WriteField("Class");
                writ.WriteField("Sizes (mm)");
                writ.WriteField("Length (mm)");
                writ.WriteField("Pieces");
                writ.WriteField("Volume (m3)");
                writ.NextRecord();

                foreach (object i in data.Rows)
                {
                    var w = i.GetType().GetProperty("p").GetValue(i, null);
                    // Entries whose p object has no id property get no fields, but NextRecord
                    // still runs, so they come out as empty records.
                    if (w.GetType().GetProperty("id") != null)
                    {                        
                        writ.WriteField(CoalesceStr(PickValue(i, "mark")));
                        writ.WriteField(PickValue(i, "number"));
                        // The certificate text is rebuilt from cert_id and pefc_s1 with the
                        // two-argument Name overload.
                        writ.WriteField(telvorio.Classes.CertHelper.Name((int?)PickValue(i, "cert_id"), (decimal?)PickValue(i, "pefc_s1")));
                        writ.WriteField(PickValue(i, "wood_class_full"));
                        writ.WriteField(PickValue(i, "sizes"));
                        writ.WriteField(PickValue(i, "length"));
                        writ.WriteField(PickValue(i, "ppp"));
                        writ.WriteField(PickValue(i, "volume"));
                    }
                    writ.NextRecord();
                }
            }
        }

        /// <summary>
        /// Null becomes an empty string; anything else uses its ToString.
        /// </summary>
        private static string CoalesceStr(object o)
        {
            if (o == null) return "";
            return o.ToString();
        }

        /// <summary>
        /// Sums CalculateVolume for each product at its selected primary sizes, with the product's
        /// length and ppp; an empty list gives 0.
        /// </summary>
        private decimal CalculateVolume()
        {
            //getting the total:
            decimal vol = 0;
            foreach (QuabeRio.AppData.product p in _packs)
            {
                var sizes_set = SelectContractSizes(p);
                decimal tmp_vol = QuabeRio.AppData.Common.CalculateVolume(sizes_set.height.Value, sizes_set.width.Value, p.length, p.ppp, p.profile_formula_id);
                vol += tmp_vol;
            }
            return vol;
        }        
        
        /// <summary>
        /// Maps _sizes_select to one stored height and width pair; only Sales_And_Purchase also
        /// sets the secondary pair (purchase sizes). Any other enum value throws.
        /// </summary>
        private QuabeRio.AppData.SizesSet SelectContractSizes(QuabeRio.AppData.product p)
        {
            QuabeRio.AppData.SizesSet tmp_set = new QuabeRio.AppData.SizesSet();
            switch (_sizes_select)
            {
                case SizesSelectionE.Contract1:
                    {
                        tmp_set.height = p.height_contract;
                        tmp_set.width = p.width_contract;
                        break;
                    }
                case SizesSelectionE.Contract2:
                    {
                        tmp_set.height = p.height_contract2;
                        tmp_set.width = p.width_contract2;
                        break;
                    }
                case SizesSelectionE.Contract3:
                    {
                        tmp_set.height = p.height_contract3;
                        tmp_set.width = p.width_contract3;
                        break;
                    }
                case SizesSelectionE.Purchase_Production:
                    {
                        tmp_set.height = p.height_purchase;
                        tmp_set.width = p.width_purchase;
                        break;
                    }
                case SizesSelectionE.Sales_Sending:
                    {
                        tmp_set.height = p.height_sales;
                        tmp_set.width = p.width_sales;
                        break;
                    }
                case SizesSelectionE.Sales_And_Purchase:
                    {
                        tmp_set.height = p.height_sales;
                        tmp_set.width = p.width_sales;
                        tmp_set.height_secondary = p.height_purchase;
                        tmp_set.width_secondary = p.width_purchase;
                        break;
                    }
                default:
                    throw new System.Exception("Woodpecker: Pack print unexpected sizes selection.");
            }
            return tmp_set;
        }
    }
}
