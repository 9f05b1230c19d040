/*
 * Extension methods that turn data-model entities into display text, computed quantities and
 * lookups. Language is resolved from the account, then its country, then a default. Timber and
 * invoice quantities are formatted by unit, and a load's volume is derived either from three
 * `*`-separated pack measures or from summed diameter-class volumes. Contract rows and deliveries
 * get composite labels, and invoice totals are converted using a rate fallback chain. Some methods
 * use application settings (`QuabeRio.Global.AppSetting`, `Shared.Settings`). Those taking an
 * `EntitiesB` may load missing navigation properties from the database and assign them back to the
 * entity.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Data;
using System.Linq.Expressions;
using Woodpecker.APInterface;
using telvorio.Controllers;
using telvorio.Enums;
using QuabeRio.AppData;
using QuabeRio;
using Telerik.Reporting.Processing;
using System.ComponentModel;
using wr = QuabeRio.Base;
using System.ComponentModel.DataAnnotations;

namespace telvorio.Classes
{
    public static class DataExtensionMethods
    {
        #region Account

        /// <summary>
        /// If it's not set it will use the Country.Language.ID
        /// If that's not set it will use the default language id
        /// </summary>
        public static int LanguageAutoID(this QuabeRio.AppData.account a)
        {
            // The first source that is set wins: the account's own language, then its country's
            // language, then the default language.
            if (a.language_id.HasValue) return a.language_id.Value;
            else if (a.country != null) return a.country.language_id;
            else return QuabeRio.Translate.DefaultLanguage.id;
        }

        /// <summary>
        /// How the Language is previously been set
        /// </summary>
        public static wr_language LanguageAuto(this QuabeRio.AppData.account a)
        {
            // Opens its own short-lived context, so the returned row is loaded independently of
            // any context the caller holds.
            using (EntitiesB db = new EntitiesB())
            {
                int id = LanguageAutoID(a);
                // `Single` throws if no language row has the resolved id.
                return db.wr_language.Single(m => m.id == id);
            }
        }



        #endregion Account

        #region TimberData

        /// <summary>
        /// Volume or Pieces
        /// </summary>
        public static string Display(this TimberData td)
        {
            string s; decimal? q = td.MainQuantity;
            // Both the quantity and the unit are required. If either is missing, the text is "-".
            if (q != null && td.UnitID != null)
                s = DisplayQuantity(q.Value, (PriceBasis)td.UnitID);
            else
                s = "-";

            return s;
        }

        /// <summary>
        /// Volume or Pieces
        /// </summary>
        public static string DisplayQuantity(decimal q, PriceBasis unit)
        {
            string s;

            // Piece, meter and board-feet counts are cast to int, which truncates (12.9 shows as
            // 12). `m3f` volumes show 3 decimals and `m3fub` volumes show 1. Any other unit
            // throws.
            switch (unit)
            {
                case PriceBasis.shd_pcs: s = ((int)q).Display(); break;

                case PriceBasis.meters: s = ((int)q).Display(); break;

                case PriceBasis.boards_feet: s = ((int)q).Display(); break;

                case PriceBasis.m3f: s = q.Display(3); break;

                case PriceBasis.m3fub: s = q.Display(1); break;

                default: throw new Exception("Woodpecker: Unexpected timber unit");
            }

            return s;
        }

        #endregion

        #region LoadMove

        public static bool CoefBased(this load_move l)
        {
            // Every condition must hold: the application setting is on, the article's fixed type
            // is 5101, and the description contains a `*` after its first character (`IndexOf` >
            // 0). A description starting with `*` or holding none is not coefficient-based.
            return QuabeRio.Global.AppSetting("woody_roundwood_coef_based_measurement")
                && l.article != null
                && l.article.type_id_fixed == 5101
                && l.description != null
                && l.description.IndexOf("*") > 0;
        }

        public static decimal? VolumeManual(this load_move l)
        {
            decimal? volume;

            // Coefficient-based loads take their volume from the description's pack measures. All
            // other loads take it by summing stored volume fields.
            if (l.CoefBased())
            {
                string[] p = l.description.Split('*');

                // Exactly two `*` are required. For example, "10*20" or "1*2*3*4" throws.
                // `Convert.ToDecimal` parses each part with the current culture and throws on
                // non-numeric text.
                if (p.Length == 3)
                {
                    decimal area = Convert.ToDecimal(p[0]) * Convert.ToDecimal(p[1]) * Convert.ToDecimal(p[2]);
                    decimal? qty = l.length;
                    decimal? qtyM = (qty == null) ? (decimal?)null : (decimal)qty;
                    // Worked example: "10*20*3" gives 600; with `length` 5 this is 600 * 5 / 1000
                    // = 3, rounded to 3 decimals. If `length` is null the volume is null.
                    decimal? cm2 = (qtyM == null) ? (decimal?)null : (area * (decimal)qtyM / 1000m);
                    volume = ((cm2 == null) ? (decimal?)null : ((decimal)cm2)).Round3();
                }
                else
                {
                    throw new Exception("Woodpecker: Don't use * in load description unless you want to enter pack measures");
                }
            }
            else
            {
                decimal? l1 = l.round_volume_d1;
                decimal? l2 = l.round_volume_d2;
                // Chained null-propagating sum of `d1` through `d4` plus the reject volume. If any
                // of the five is null the whole volume is null, not a partial sum.
                decimal? s1 = (l1 == null || l2 == null) ? (decimal?)null : ((decimal)l1 + (decimal)l2);
                decimal? l3 = l.round_volume_d3;

                decimal? s2 = (s1 == null || l3 == null) ? (decimal?)null : ((decimal)s1 + (decimal)l3);

                decimal? l4 = l.round_volume_d4;

                decimal? s3 = (s2 == null || l4 == null) ? (decimal?)null : ((decimal)s2 + (decimal)l4);

                decimal? l5 = l.round_volume_reject;

                volume = (s3 == null || l5 == null) ? (decimal?)null : ((decimal)s3 + (decimal)l5);
            }

            return volume;
        }
        #endregion LoadMove


        #region Contract

        public static bool ReadOnly(this contract item)
        {
            // A contract is editable when the user option `sales_prices` is on or the contract
            // belongs to our own company. Otherwise it is read-only.
            return !(Shared.UserOptions.sales_prices || item.account_id == Common.Settings.account_id_our_company);
        }
        #endregion

        #region Invoice

        public static decimal? Volume(this invoice_row ir, int number)
        {
            // Selects one of three volume columns by sizes-set number. Only 1, 2 and 3 are
            // accepted; anything else throws.
            switch (number)
            {
                case 1: return ir.volume;
                case 2: return ir.volume2_fixed;
                case 3: return ir.volume3_fixed;
                default: throw new Exception("Woodpecker: Sizes set number must be between 1 and 3");
            }
        }
        #endregion Invoice
        #region Product

        public static string NumberAndData(this product p, CultureInfo locale)
        {
            return p.number + ": " + p.SizesQuantity(locale);
        }

        public static string SizesQuantity(this product p, CultureInfo locale)
        {
            // Combines purchase height, width and length with pieces per pack (suffix "p") and
            // purchase volume shown to 3 decimals in `locale`, followed by "m³".
            return Common.GetProductSizes(locale, p.height_purchase, p.width_purchase, p.length, null)
                + " - "
                + p.ppp + "p "
                + ((decimal?)p.volume_purchase).Display(3, locale) + "m³";
        }

        public static string DisplaySizesSales(this product p)
        {
            return Shared.DisplaySizes(p.height_sales, p.width_sales);
        }

        public static string DisplaySizesUnderSize(this product p)
        {
            return Shared.DisplaySizes(p.height_undersize, p.width_undersize);
        }

        public static string DisplaySizesPurchase(this product p)
        {
            return Shared.DisplaySizes(p.height_purchase, p.width_purchase);
        }

        public static string DisplaySizesTablet(this product p)
        {
            // The setting decides whether tablet views show sales sizes or purchase sizes.
            if (QuabeRio.Global.AppSetting("woody_production_show_sales_sizes"))
                return p.DisplaySizesSales();
            else
                return p.DisplaySizesPurchase();
        }

        public static string DisplaySize(this decimal h_or_w)
        {
            return Common.DisplaySize(h_or_w, QuabeRio.Global.Culture);
        }
        #endregion Product
        #region ProductBuffer

        public static void UpdateBufferType(this product p)
        {
            // Does nothing when the production buffer is disabled or the product is marked
            // `Redundant`.
            if (Shared.Settings.work_enable_production_buffer)
            {
                var typeId = (ProductBufferType?)p.buffer_type_id;
                if (typeId != ProductBufferType.Redundant)
                {
                    // The linked processing step's work id takes precedence over the product's own
                    // out/in work columns.
                    var process_out_id = p.processing_step?.processing_work_id ?? p.processing_work_id_out;
                    var process_in_id = p.processing_step1?.processing_work_id ?? p.processing_work_id_in;

                    // Same work on both sides turns plain input/output remains into their "between
                    // works" variants. Different works turn them back. Other buffer types are left
                    // unchanged.
                    if (process_out_id == process_in_id)
                    {
                        if (typeId == ProductBufferType.InputRemains) { p.buffer_type_id = (int)ProductBufferType.InputRemainsBetweenWorks; }
                        else if (typeId == ProductBufferType.OutputRemains) { p.buffer_type_id = (int)ProductBufferType.OutputRemainsBetweenWorks; }
                    }
                    else
                    {
                        if (typeId == ProductBufferType.InputRemainsBetweenWorks) { p.buffer_type_id = (int)ProductBufferType.InputRemains; }
                        else if (typeId == ProductBufferType.OutputRemainsBetweenWorks) { p.buffer_type_id = (int)ProductBufferType.OutputRemains; }
                    }
                }
            }
        }
        #endregion
        #region ContractGoods

        public static bool IsMeterBased(this contract_goods g)
        {
            // Only the two cubic-meter bases decide explicitly: `m3fub` is meter-based and `m3f`
            // is not. A missing or any other basis falls back to `Shared.Meters`.
            if (g.price_basis_id == null)
                return Shared.Meters;

            if (g.price_basis_id == (int)PriceBasis.m3fub)
                return true;

            if (g.price_basis_id == (int)PriceBasis.m3f)
                return false;

            return Shared.Meters;
        }

        /// <summary>
        /// Converts row measurements to decimal or null
        /// </summary>
        public static SizesSet PurchaseSizes(this contract_goods g)
        {
            // Which sizes set is read comes from `Shared.ContractPurchaseSizesNumber`.
            // `SalesSizes` below uses the sales setting instead.
            return Common.Sizes(g, Shared.ContractPurchaseSizesNumber);
        }

        /// <summary>
        /// Converts row measurements to decimal or null
        /// </summary>
        public static SizesSet SalesSizes(this contract_goods g)
        {
            return Common.Sizes(g, Shared.ContractSalesSizesNumber);
        }

        /// <summary>
        /// Converts row measurements to decimal or null
        /// </summary>
        public static SizesSet SelectSizes(this ImportContractGoodsModel g, ImportSizeSelection size)
        {
            // Only the three contract sizes sets exist on this model. Choosing a product purchase
            // or sales size throws an `ImportException` that points to the import connection
            // settings.
            switch (size)
            {
                case ImportSizeSelection.ContractSizesSet1: return new SizesSet { height = g.height, width = g.width };
                case ImportSizeSelection.ContractSizesSet2: return new SizesSet { height = g.height2, width = g.width2 };
                case ImportSizeSelection.ContractSizesSet3: return new SizesSet { height = g.height3, width = g.width3 };
                default: throw new ImportException("Woodpecker: Check Import Connection settings! Purchase/Sales size can't be set in Contract sizes.");
            }
        }
        #endregion
        #region ImportProductModel

        /// <summary>
        /// Converts row measurements to decimal or null
        /// </summary>
        public static SizesSet SelectSizes(this ImportProductModel p, ImportSizeSelection size)
        {
            // Unlike the contract-goods overload, the product purchase and sales sizes are also
            // available here. Any other selection throws.
            switch (size)
            {
                case ImportSizeSelection.ContractSizesSet1: return new SizesSet { height = p.height_contract, width = p.width_contract };
                case ImportSizeSelection.ContractSizesSet2: return new SizesSet { height = p.height_contract2, width = p.width_contract2 };
                case ImportSizeSelection.ContractSizesSet3: return new SizesSet { height = p.height_contract3, width = p.width_contract3 };
                case ImportSizeSelection.ProductPurchaseSize: return new SizesSet { height = p.height_purchase, width = p.width_purchase };
                case ImportSizeSelection.ProductSalesSize: return new SizesSet { height = p.height_sales, width = p.width_sales };
                default: throw new Exception("Woodpecker: Sizes set number must be between 1 and 5");
            }
        }
        #endregion


        #region ContractDelivery

        /// <summary>
        /// Shows code as eg.":05"
        /// </summary>
        public static string RowText(this contract_delivery d, bool includeClient = false, bool includeArticle = false, bool includeSizes = false)
        {
            // Builds the row address with delivery number, the order number quoted with "()", the
            // due date, optional client/article/sizes and the buyer's reference. The result and
            // `d.mark` are then passed to `wr.Merge` with " / ".
            return wr.Merge(ContractRowAddress(d.contract_goods, d.delivery_number)
                .MergeSpace(d.contract_goods.contract.order_number.Quote("()"))
                .MergeSpace(QuabeRio.Global.Display(d.due))
                .OptionalIncludeClientAndArticleAndSizes(d.contract_goods, includeClient, includeArticle, includeSizes)
                .MergeSpace(d.buyers_ref), d.mark, " / ");
        }

        /// <summary>
        /// Shows code as eg. 300#23
        /// </summary>
        public static string RowText(this contract_goods goods, bool includeClient = false, bool includeArticle = false, bool includeSizes = false)
        {
            // Like the delivery overload but without delivery number, due date, buyer's reference
            // or mark.
            return ContractRowAddress(goods)
                .MergeSpace(goods.contract.order_number.Quote("()"))
                .OptionalIncludeClientAndArticleAndSizes(goods, includeClient, includeArticle, includeSizes);
        }

        /// <summary>
        /// Shows code as eg. 300#23 or 300#23:05
        /// </summary>
        private static string ContractRowAddress(contract_goods goods, int? deliveryNumber = null)
        {
            // For example, `number_full` "300", row 23 and delivery 12 give "300#23:12". Without a
            // delivery number the result is "300#23".
            return goods.contract.number_full + "#" + goods.row_number + (deliveryNumber == null ? "" : ":" + deliveryNumber);
        }

        private static string OptionalIncludeClientAndArticleAndSizes(this string text, contract_goods goods, bool includeClient = false, bool includeArticle = false, bool includeSizes = false)
        {
            if (includeClient == true)
            {
                // Reads the customer through `goods.contract`, so the contract and its customer
                // account must be reachable from `goods`.
                text = text.MergeSpace(goods.contract.account_customer.name);
            }
            if (includeArticle == true && !string.IsNullOrEmpty(goods.article?.name_fixed))
            {
                text = text.MergeSpace(goods.article?.name_fixed);
            }
            // Sizes are appended only when both height and width are set. Each is formatted with
            // at most two decimals, for example 50.5 and 100 give "50.5x100".
            if (includeSizes == true && goods.height != null && goods.width != null)
            {
                text = text.MergeSpace(string.Format("{0:0.##}", goods.height)
                    + "x" 
                    + string.Format("{0:0.##}", goods.width));
                if (goods.length != null)
                {
                    // Length is appended directly with no space, as "x" plus an optional "min-"
                    // prefix. For example, `length_min` 3 and `length` 4.5 give "50.5x100x3-4.5".
                    text = text + "x" + (goods.length_min != null ? goods.length_min.Value.ToString() + "-" : "") + goods.length.ToString();
                }
            }
            return text;
        }
        #endregion ContractDelivery
        #region ProcessingWork

        public static int StockAccountID(this processing_work w, EntitiesB db)
        {
            // If the bench or its location is not loaded, the bench is fetched with location and
            // account and assigned back to `w`, so later calls reuse it. `Single` throws if the
            // bench id has no row.
            if (w.processing_bench == null || w.processing_bench.location == null)
                w.processing_bench = db.processing_bench.Include(m => m.location.account).Single(m => m.id == w.processing_bench_id);

            return w.processing_bench.location.account_id;
        }
        #endregion ProcessingWork


        #region SalesContract
        /// <summary>
        /// Get from buyers  contract -> invoice -> seller contract (to be used to show sales prices).
        /// </summary>
        public static int? SalesContractID(this processing_work w, EntitiesB db)
        {
            // Loads the contract into `w.contract` when it is absent, so the ownership check below
            // can read it.
            if (w.contract == null)
            {
                w.contract = db.contract.Single(m => m.id == w.contract_id);
            }
            var our_id = Shared.Settings.account_id_our_company;
            // A contract belonging to another account is already the seller-side contract and is
            // returned as is.
            if (w.contract.account_id != our_id)
            {
                return w.contract_id; //return seller contract id
            }
            else
            {
                // For our own company's contract, a linked contract is looked up through
                // `EntityLink`. The first non-archived one owned by another account is taken, with
                // no ordering applied. If none matches, `FirstOrDefault` over ints yields 0, which
                // is what is returned.
                int[] relatedIds = EntityLink.List(db, QuabeRio.AppData.Entity.contract, w.contract_id, QuabeRio.AppData.Entity.contract).Select(m => m.ItemId)
                    .ToArray();
                return db.contract.Where(m => relatedIds.Contains(m.id) && m.archived == false && m.account_id != our_id).Select(m => m.id)
                    .FirstOrDefault();
            }

        }


        #endregion SalesContract


        #region Invoice
        public static decimal VAT(this invoice_row ir)
        {
            decimal a = ir.total_price;
            decimal? b = ir.invoice.vat?.tax_percent_value;
            // If the invoice has no VAT record, the product is null and the VAT becomes 0 after
            // rounding.
            decimal? answer = a * b;
            return wr.Round2(answer ?? 0);
        }

        /// <summary>
        /// Calculation IS NOT affected by Processing cost
        /// </summary>
        public static decimal InvoiceTotalDirVat(this invoice i)
        {
            decimal total_conv;
            // The rate comes from the invoice, then its contract, then its currency, then 1. Each
            // candidate passes through `ZeroIsNull` before its null check.
            decimal? rate = i.rate.ZeroIsNull();
            decimal rate_used;
            if (rate == null)
            {
                var contrate = i.contract?.rate.ZeroIsNull();
                if (contrate == null)
                {
                    var currencyrate = i.currency?.rate.ZeroIsNull();
                    rate_used = currencyrate ?? 1;
                }
                else
                {
                    rate_used = contrate ?? 1;
                }
            }
            else
            {
                rate_used = rate ?? 1;
            }

            // Worked example: `total_dir` 100 with `tax_percent_value` 0.2 gives 120.00. With
            // `rate_used` 1.5 the result is 80.00.
            total_conv = wr.Round2(Convert.ToDecimal(i.total_dir * (1 + (i.vat.tax_percent_value))));
            return wr.Round2(total_conv / rate_used);


        }


        #endregion Invoice

        #region GoodsRecordOrigin

        public static QuabeRio.AppData.Entity MapToEntity(this GoodsRecordOrigin goodsRecordOrigin)
        {
            // Processing input and output both map to `processing_work`, so the mapping cannot be
            // reversed for those two. Unmapped origins throw a business exception naming the
            // value.
            switch (goodsRecordOrigin)
            {
                case GoodsRecordOrigin.Load: return QuabeRio.AppData.Entity.load;
                case GoodsRecordOrigin.ProcessingInput: return QuabeRio.AppData.Entity.processing_work;
                case GoodsRecordOrigin.ProcessingOutput: return QuabeRio.AppData.Entity.processing_work;
                case GoodsRecordOrigin.StockCorrection: return QuabeRio.AppData.Entity.stock_correction;
                case GoodsRecordOrigin.Invoice: return QuabeRio.AppData.Entity.invoice;
                case GoodsRecordOrigin.StockTransfer: return QuabeRio.AppData.Entity.stock_transfer;
                default: throw new WoodpeckerBusinessException(string.Format("{0} does not match any Entity.", goodsRecordOrigin));
            }
        }

        #endregion GoodsRecordOrigin

    }
}
