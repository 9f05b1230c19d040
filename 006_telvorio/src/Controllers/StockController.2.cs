/*
 * Builds the stock product grid page by turning the view_type number into a StockViewType and
 * configuring one GridViewModel step by step. It hides columns according to app settings, adds
 * default filters and filters driven by the source document, and picks the data URL for the chosen
 * view. It then loads dropdown lookup lists from the database, remembers the request URL in
 * session and renders the view. Every step writes into the same model object, and later steps can
 * override earlier ones, such as the Request flag set by the Not_invoiced branch and by the
 * document-type branch.
 */
using System;
using System.Linq;
using QuabeRio;
using telvorio.Enums;
using telvorio.Classes;
using static telvorio.Classes.Shared;
using QuabeRio.AppData;
using System.Web.Mvc;

namespace telvorio.Controllers
{
    public partial class StockController : DbController
    {
        /// <summary>
        /// Serves the stock grid; each parameter is optional, and with no arguments the grid opens
        /// with view type 4401 and only the default filters.
        /// </summary>
        public virtual ActionResult Products(int view_type = 4401, int? filter_id = null, GoodsRecordOrigin? doc_type = null, int? doc_id = null, bool? exclusive = null, int? customer_id = null)
        {
            // The cast does not check the value, so a number with no named StockViewType member
            // matches none of the data URL branches below and leaves DataUrl as the model sets it.
            var sv = (StockViewType)view_type;

            // Request starts from the woody_stock_show_immediately setting but can be overwritten
            // later by the Not_invoiced view or by a document type.
            var v = new GridViewModel(NameConst, pageSize: 100) {
                AddLink = Global.Path + "Product/Form/0", 
                AddTarget = Global.ViewModeMobile ? "_self" : "main",
                Selectable = "multiple, row",
                Request = Global.AppSetting("woody_stock_show_immediately"),
                ShowAddLink = false,

                CacheEnabled = ViewCacheData.CacheEnabled,
                CacheHistoryDateString = ViewCacheData.ProductStockHistoryDateString
            };

            v.AddSorting(new GridSort { Field = "number", Dir = "asc" });
            // Columns whose footer shows a sum.
            v.AddAggregates("sum", "volume", "ppp", "volume_purchase", "pack_treatment_previous", "pack_price", "pack_base_price", "pack_sales_price", "running_meters", "pack_price_production", "pack_price_change", "square_meters");
            // Columns whose footer shows a count rather than a sum.
            v.AddAggregates("count", "number", "number_legacy");

            v.AddParameter("view_type", sv);
            v.AddParameter("filter_id", filter_id);

            // The price change column is visible only while the work form toggle setting is on.
            if (!Settings.work_form_show_price_change_toggle)
            {
                v.AddHidden("pack_price_change");
            }

            if (!Global.AppSetting("woody_own_and_other_material"))
                v.AddHidden("owner_id", "own");

            if (!Global.AppSetting("woody_stock_sales_prices"))
                v.AddHidden("sales_price", "pack_sales_price", "sales_price_meters", "sales_price_piece");

            // Article columns are shown only when articles are enabled and woody_pack_no_article
            // is off; with both settings on, for example, they are hidden.
            if (!(Global.AppSetting("woody_articles") && !Global.AppSetting("woody_pack_no_article")))
                v.AddHidden("article_base", "article_der");

            if (Global.AppSetting("woody_stock_hide_meters"))
                v.AddHidden("running_meters");

            // The treatment mode decides which of the two column sets stays visible: new
            // selection-based treatments hide the older flag columns, and otherwise the id-based
            // treatment and profile columns are hidden.
            if (Global.AppSetting("woody_new_selection_based_treatments"))
            {
                v.AddHidden("kd");
                v.AddHidden("h5630");
                v.AddHidden("tanalith");
                v.AddHidden("creol");
            }
            else
            {
                v.AddHidden("ht5630");
                v.AddHidden("humidity");
                v.AddHidden("treatment_id");
                v.AddHidden("treatment_paint_id");
                v.AddHidden("profile_id");
                v.AddHidden("profile_group_id");
                v.AddHidden("treatment_impregnation_id");
                v.AddHidden("treatment_shape_id");
            }

            if (Global.AppSetting("woody_pack_one_sizes"))
            {
                v.AddHidden("height", "width", "volume_purchase");
            }

            if (!Global.AppSetting("woody_pack_undersize"))
            {
                v.AddHidden("height_undersize", "width_undersize");
            }

            if (!Global.AppSetting("woody_show_square_meters"))
            {
                v.AddHidden("square_meters");
            }

            // Exactly one pair of date columns is shown: valuing inventory by work date keeps
            // in_date and out_date and hides the pack dates, and otherwise the reverse.
            if (Settings.inventory_value_by_work_date)
            {
                v.AddHidden("in_date_pack", "out_date_pack");
            }
            else
            {
                v.AddHidden("in_date", "out_date");
            }

            if (!Global.AppSetting("woody_pack_original_number"))
            {
                v.AddHidden("number_original");
            }

            // Extra columns to hide come from a semicolon-separated setting, so "a;b" hides a and
            // b; an empty setting yields a single empty name.
            var hideCols = Global.AppSettingStr("woody_stock_hide_columns").Split(';').ToList();

            foreach (var c in hideCols)
            {
                v.AddHidden(c);
            }

            // The painted column is hidden whatever the settings are.
            v.AddHidden("painted");

            ApplyPackNumberSelection(v);

            // Unless exclusive coalesces to true, the grid opens limited to present stock and to
            // the user's stock account.
            if (!exclusive.Coalesce())
            {
                // The present=1 filter is added only when the query string has no wt_f_present
                // entry, so a present filter given in the URL takes its place.
                if (Request.QueryString["wt_f_present"] == null) v.AddFilter("present", "1");
                var sf = Access.User.default_account_id.ToString();

                // When the user's default account gives an empty string, the value is taken from
                // the woody_default_stock_filter_id key in the application configuration; if that
                // is empty too, no stock filter is added.
                if (string.IsNullOrEmpty(sf))
                {
                    sf = System.Configuration.ConfigurationManager.AppSettings["woody_default_stock_filter_id"];
                }

                if (!string.IsNullOrEmpty(sf))
                {
                    v.AddFilter("stock_id", sf);
                }
            }
            // The customer is filtered by account name wrapped in double quotes; Single throws
            // unless exactly one account has this id.
            if (customer_id.HasValue) v.AddFilter("customer_id", $"\"{Db.account.Single(m => m.id == customer_id).name}\"");

            // Both material views also total the per-piece volume, ppp and running meters.
            if (sv == StockViewType.Own_material || sv == StockViewType.Owned_pieces)
            {
                v.AddAggregates("sum", "ppp_piece", "volume_piece", "running_meters_piece");
            }

            // Each view type has its own list endpoint; Own_material and Not_invoiced share the
            // same endpoint, and Not_invoiced narrows it with invoice_id "-" and forces Request
            // on.
            if (sv == StockViewType.Own_material)
            {
                v.DataUrl = Global.Path + "Generated/GetProduct_stockList";
            }
            else if (sv == StockViewType.Owned_pieces)
            {
                v.DataUrl = Global.Path + "Generated/GetProduct_stock_pieceList";
            }
            else if (sv == StockViewType.Archived)
            {
                v.DataUrl = Global.Path + "Generated/GetProduct_stock_no_WaybillList";
            }
            else if (sv == StockViewType.Booking)
            {
                v.DataUrl = Global.Path + "Generated/GetProduct_stock_no_bookingList";
            }
            else if (sv == StockViewType.Not_treated)
            {
                v.DataUrl = Global.Path + "Generated/GetProduct_stock_no_treatmentList";
            }
            else if (sv == StockViewType.Not_invoiced)
            {
                v.DataUrl = Global.Path + "Generated/GetProduct_stockList";
                v.AddFilter("invoice_id", "-");
                v.Request = true;
            }

            if (doc_type.HasValue)
            {
                // Intake and purchase documents filter by document number and force Request on,
                // while a sale passes waybill_id as a parameter and turns Request off. Any other
                // document type throws.
                switch (doc_type)
                {
                    case GoodsRecordOrigin.IntoProces:
                        // Single throws unless exactly one processing work has doc_id, which
                        // covers a missing id and a null doc_id alike.
                        var o = Db.processing_work.Single(m => m.id == doc_id);
                        v.AddFilter("in_doc", $"\"{o.number_full}\"");
                        v.AddFilter("bench_made", ">");
                        v.Request = true;
                        break;
                    case GoodsRecordOrigin.Purchase:
                        var p = Db.purchase_waybill.Single(m => m.id == doc_id);
                        v.AddFilter("in_doc", $"\"{p.number_padded}\"");
                        v.AddFilter("bench_made", "-");
                        v.Request = true;
                        break;
                    case GoodsRecordOrigin.Sale:
                        // doc_id.Value throws when a sale is requested without a document id.
                        v.AddParameter("waybill_id", doc_id.Value);
                        v.Request = false;
                        break;
                    default:
                        throw new Exception("Woodpecker: Unexpected document type.");
                }
            }

            // A null doc_type also passes the first test, because null is not equal to Sale.
            if (doc_type != GoodsRecordOrigin.Sale 
                && (sv == StockViewType.Archived || sv == StockViewType.Booking || sv == StockViewType.Not_treated))
            {
                // For these views filter_id is sent as a filter as well, and a missing id becomes
                // the literal text "null"; for example, filter_id 7 becomes "7".
                v.AddFilter("filter_id", filter_id == null ? "null" : filter_id.ToString());
            }

            // Lazy loading stays off for every later query on this context during the request.
            Db.Configuration.LazyLoadingEnabled = false;
            // One account list feeds four columns (stock, customer, sawmill, owner), and the
            // location list feeds three.
            var accounts = Db.account.Where(m => !m.archived).OrderBy(m => m.name).Select(a => new { text = a.name, value = a.id }).ToList();
            var locations = Db.location.Where(m => !m.archived).OrderBy(m => m.name).Select(a => new { text = a.name, value = a.id }).ToList();
            v.AddRelatedData("stock_id", accounts);
            v.AddRelatedData("article_group_id", Db.article_group.OrderBy(m => m.name).Select(g => new { text = g.name, value = g.id }).ToList());
            // ToList loads the entities before Select, so the projection to text/value pairs runs
            // in memory rather than in the query.
            v.AddRelatedData("treatment_id", Db.treatment.OrderBy(m => m.name).ToList().Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("profile_group_id", Db.profile_group.OrderBy(m => m.name).ToList().Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("treatment_paint_id", Db.treatment_paint.OrderBy(m => m.name).ToList().Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("treatment_paint_group_id", Db.treatment_paint_group.OrderBy(m => m.name).ToList().Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("treatment_shape_id", Db.treatment_shape.OrderBy(m => m.name).ToList().Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("article_group_id", Db.article_group.OrderBy(m => m.name).ToList().Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("packaging_id", ComboFiller.Packaging(Db).Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("location_id", locations);
            v.AddRelatedData("location_made_id", locations);
            v.AddRelatedData("location_used_id", locations);

            // The same bench group list serves both the made and the used bench group columns.
            var processing_bench_groups = Db.processing_bench_group.Where(m => !m.archived).OrderBy(m => m.name).Select(a => new { text = a.name, value = a.id }).ToList();
            v.AddRelatedData("bench_group_id_made", processing_bench_groups);
            v.AddRelatedData("bench_group_id_used", processing_bench_groups);

            v.AddRelatedData("treatment_impregnation_id", Db.treatment_impregnation.OrderBy(m => m.name).ToList().Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("customer_id", accounts);
            v.AddRelatedData("sawmill_id", accounts);
            v.AddRelatedData("owner_id", accounts);

            // Processing benches fill the hall column and both bench columns.
            var processing_halls = Db.processing_bench.Where(m => !m.archived).OrderBy(m => m.name).Select(a => new { text = a.name, value = a.id }).ToList();
            v.AddRelatedData("hall_id", processing_halls);
            v.AddRelatedData("bench_made_id", processing_halls);
            v.AddRelatedData("bench_used_id", processing_halls);

            v.AddRelatedData("species_id", Db.species.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("product_group_id", Db.product_group.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("product_supply_id", Db.product_supply.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("cert_id", Db.wr_enum.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("country_id", Db.country.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("grade_id", Db.grade.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("shipment_id", Db.shipment.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("article_type_id", Db.article.Where(m => !m.archived).ToList().Select(a => new { text = a.name, value = a.id }).ToList());
            v.AddRelatedData("profile_id", Db.profile.Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());

            // Partition and length mix choices come from enum metadata rather than tables, using
            // the short name as the display text and leaving out archived entries.
            v.AddRelatedData("processing_partition_id", EnumDecore
            .Get<ProcessingOutputPartition>()
            .Values
            .Where(m => !m.archived)
            .Select(a => new { text = a.name_short, value = a.id })
            .ToList());

            v.AddRelatedData("length_mix_id", EnumDecore
            .Get<PackLengthMix>()
            .Values
            .Where(m => !m.archived)
            .Select(a => new { text = a.name_short, value = a.id })
            .ToList());
            // Only the glue and sawing pattern lists and their hiding checks are added after this
            // call.
            v.ApplyUrlOptions();
            
            // Glue and sawing pattern choices are user-defined enum values, told apart only by
            // enum_id.
            var glues = Db.wr_enum_value_user.Where(m => m.enum_id == 68 && !m.archived).Select(a => new { text = a.name, value = a.id }).ToList();
            var sawing = Db.wr_enum_value_user.Where(m => m.enum_id == 69 && !m.archived).Select(a => new { text = a.name, value = a.id }).ToList();
            v.AddRelatedData("glue_id", glues);
            v.AddRelatedData("sawing_pattern_id", sawing);

            // A lookup column with no active values is hidden instead of being shown with an empty
            // dropdown.
            if (glues.Count() < 1)
            {
                v.AddHidden("glue_id");
            }

            if (sawing.Count() < 1)
            {
                v.AddHidden("sawing_pattern_id");
            }

            // The absolute URL of this request is kept in session, and each render overwrites the
            // previous entry.
            Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
            return View(v);
        }

    }
}
