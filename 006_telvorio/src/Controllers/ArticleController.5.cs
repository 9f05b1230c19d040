/*
 * Answers AJAX calls from article forms and pickers. It returns an article's stock balance text,
 * the field defaults and price for a chosen article, and capped name-prefix lists of articles,
 * profiles and treatments, and it redirects to stock-length or movement lists. All three combo
 * searches work the same way: read the typed prefix from the filter query string, then either
 * fetch one record by original_id or filter unarchived names by that prefix, put reset_id first,
 * sort by name and cap the count. BestDiscount and ApplyDiscount turn a discount percentage into a
 * usable price.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using CsvHelper;
using CsvHelper.Configuration;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;
using telvorio.Enums;
using telvorio.Models;
using Telerik.Reporting.Processing;

namespace telvorio.Controllers
{
    public partial class ArticleController : QuabeRio.DbController
    {
        /// <summary>
        /// Returns JSON with a balance line and a stock placement line. The balance row is looked
        /// up by the article's main_id, not by its own id.
        /// </summary>
        public virtual ActionResult ArticleBalance(int id)
        {
            string stockLengthRtn = "";
            string returnText = "";

            var mainArticle = Db.article.FirstOrDefault(m => m.id == id);

            // A missing article or a null main_id makes this lifted comparison false, so both
            // strings stay empty in the JSON.
            if (mainArticle?.main_id > 0)
            {
                var stockBalanceMain = Db.article_balance.FirstOrDefault(m =>
                    m.id == mainArticle.main_id);

                // Text is built only when a balance row exists and its quantity passes ZeroIsNull
                // as non-null; otherwise only the labels are added below.
                if (stockBalanceMain != null && stockBalanceMain.quantity.ZeroIsNull() != null)
                {
                    // Rows of type 5100 are expanded through TimberData, using the article's fixed
                    // profile, dimensions, minibundle count and length, into pieces, meters,
                    // square meters and volume. Other types show the raw quantity with its unit.
                    if (stockBalanceMain?.type_id == 5100)
                    {
                        //standard kolli
                        var tD = new TimberDataStore()
                        {
                            profile_formula_id = mainArticle.profile_formula_id_fixed,
                            height = mainArticle.height_fixed,
                            width = mainArticle.width_fixed,
                            minibundle_total = mainArticle.minibundle_total_fixed,
                            length_data = mainArticle.length_fixed
                        };
                        TimberData timberData =
                            new TimberData(tD, stockBalanceMain.quantity, PriceBasis.Static);

                        // The piece count is left out when the article has a minimum length, and
                        // each part after it is appended with " | " as the separator.
                        if (mainArticle.length_min_fixed == null)
                            returnText = returnText.Merge(Base.Unite(timberData.pieces.ToString(), "pcs"), " | ");

                        returnText = returnText.Merge(Base.Unite("", "pcs2"), " | ");
                        // "0.0##" keeps one to three decimals, e.g. 3 becomes "3.0", 12.5 stays
                        // "12.5" and 1.23456 becomes "1.235". Volume below always shows three,
                        // e.g. 0.5 becomes "0.500".
                        returnText = returnText.Merge(Base.Unite(timberData.meters.GetValueOrDefault().ToString("0.0##"), "m"),
                            " | ");
                        returnText = returnText.Merge(
                            Base.Unite(timberData.square_meters.GetValueOrDefault().ToString("0.0##"), "m²"), " | ");
                        returnText = returnText.Merge(Base.Unite(timberData.volume.GetValueOrDefault().ToString("0.000"), "m³"),
                            " | ");
                    }
                    else
                    {
                        // "#.###" drops trailing zeros and a leading zero, e.g. 12.5 becomes
                        // "12.5" and 0.25 becomes ".25".
                        returnText = stockBalanceMain?.quantity.GetValueOrDefault().ToString("#.###").Merge(
                            stockBalanceMain.uom);
                    }
                }

                // The labels are applied even when no balance text was built, so a found article
                // always gets both labelled strings.
                returnText = Global.Label("Balance: ").Unite(returnText);
                stockLengthRtn = Global.Label("Stock Placement: ")
                    .Unite(mainArticle?.stock_placement_fixed?.ToString());
            }

            return Json(new { returnText, stockLengthRtn });
        }

        /// <summary>
        /// Returns percent_off when it is non-zero, or when the woody_invoice_discount setting is
        /// on. Otherwise it returns null, so a zero discount reads as no discount.
        /// </summary>
        public static decimal? BestDiscount(EntitiesB db, int? account_id, article a)
        {
            var discount = Utils.BestCertAndDiscount(db, account_id, a);
            return (discount.percent_off != 0 || Global.AppSetting("woody_invoice_discount"))
                ? discount.percent_off
                : (decimal?)null;
        }

        /// <summary>
        /// Builds every default a form needs once an article is picked. Single throws if the id
        /// does not exist.
        /// </summary>
        public virtual ActionResult ComboAjaxData(int id, int? account_id, int? account_id_supplier, LoadMoveType? move_type)
        {
            var article = Db.article.Include(m => m.species).Include(m => m.article2).Single(m => m.id == id);

            var priceBasisId = article.price_basis_id_fixed;
            // An article without its own price basis falls back to the shared default, so
            // price_fixed_basis below can use .Value.
            if (priceBasisId == null)
                priceBasisId = Shared.DefaultPriceBasis;

            var discount = Utils.BestCertAndDiscount(Db, account_id, account_id_supplier, article);

            decimal price;

            // For type 5101 purchases from a given supplier, the price comes from an open,
            // unarchived delivery on a contract between that supplier and our company, preferring
            // price_seller. With no such delivery, the article's purchase price is used. Every
            // other case takes the fixed sale price with the best discount applied.
            if (article.type_id_fixed == 5101 && move_type == LoadMoveType.Purchase &&
                account_id != null)
            {
                var contract_delivery = Db.contract_delivery.Where(m =>
                        m.contract_goods.contract.account_id_supplier == account_id &&
                        m.contract_goods.contract.account_id == Shared.Settings.account_id_our_company &&
                        m.contract_goods.article_id == id && m.contract_goods.archived == false && m.archived == false &&
                        m.finished == false)
                    .FirstOrDefault();

                price = contract_delivery == null ? article.price_purchase.Coalesce() : (contract_delivery.price_seller ?? contract_delivery.price).Coalesce();
            }

            else
                price = ApplyDiscount(article.price_fixed, discount.percent_off);

            List<int> round_diameters = null;
            // Builds sorted diameter boundaries, with 50 and 990 filling a missing min or max and
            // null middle values dropped. E.g. min null, 12=150, 23 null, 34=300, max 600 gives
            // [50, 150, 300, 600].
            if (article.type_id_fixed == 5101)
            {
                List<int?> all = new List<int?>();
                all.Add(article.round_diameter_min ?? 50);
                all.Add(article.round_diameter12);
                all.Add(article.round_diameter23);
                all.Add(article.round_diameter34);
                all.Add(article.round_diameter_max ?? 990);
                round_diameters = all.Where(m => m.HasValue).Select(m => m.Value).OrderBy(m => m).ToList();
            }

            int? profile_formula_id = null;
            // profile_formula_id is sent only when the temp_profile_formula setting is on;
            // otherwise it stays null.
            if (Global.AppSetting("temp_profile_formula"))
                profile_formula_id = article.profile_formula_id_fixed;

            // is_wet is true only when the treatment's paint requires refinement; any missing link
            // in that chain gives false.
            bool is_wet = article.treatment_fixed?.treatment_paint?.treatment_refinement_mandatory ?? false;

            // price_fixed is null when the article allows an empty price and the computed price is
            // 0. price_settings_fixed carries the undiscounted fixed price.
            var rtn = new // my JSON object
            {
                id = id,
                display_size_fixed = Shared.DisplaySizes(article.height_fixed, article.width_fixed),
                display_size_min = Shared.DisplaySizes(article.height_min, article.width_min),
                height_fixed = article.height_fixed,
                width_fixed = article.width_fixed,
                height_min = article.height_min,
                width_min = article.width_min,
                species_id_fixed = article.species_id_fixed,
                grade_id_fixed = article.grade_id_fixed,
                glue_id = article.glue_id,
                sawing_pattern_id = article.sawing_pattern_id,
                cert_id = discount.cert_id,
                cert_percent = discount.cert_percent,
                treatment_id_fixed = article.treatment_id_fixed,
                profile_id = article.profile_fixed?.id,
                processing_partition_id_fixed = article.processing_partition_id_fixed,
                ppp_fixed = article.ppp_fixed,
                packaging_id_fixed = article.packaging_id_fixed,
                price_fixed = article.empty_price && price == 0 ? null : (decimal?) price,
                price_settings_fixed = article.price_fixed,
                price_fixed_basis = priceBasisId.Value,
                price_purchase = article.price_purchase,
                name_fixed = article.name_fixed,
                type_id_fixed = article.type_id_fixed,
                minibundle_columns_fixed = article.minibundle_columns_fixed,
                minibundle_rows_fixed = article.minibundle_rows_fixed,
                minibundle_total_fixed = article.minibundle_total_fixed,
                minibundle = article.minibundle,
                minibundle_spec = article.minibundle_spec,
                packaging_spec = article.packaging_spec,
                custom_unit_id_fixed = article.custom_unit_id_fixed,
                custom_unit_id_2_fixed = article.custom_unit_id_2_fixed,
                refinement_fixed = article.refinement_fixed,
                round_diameters = round_diameters,
                profile_formula_id = profile_formula_id,
                length_set = ArticleLengthSet.Load(article),
                is_wet = is_wet
        };

        return Content(rtn.Serialize());
    }

        public virtual ActionResult ComboAjaxSearch(int account_id = 0, int original_id = 0, bool show_more = false, int? reset_id = null, bool hideBaseIfDerivativeExists = false)
        {
            var src = Base.Coalesce(Request.QueryString["filter[filters][0][value]"]);

            // Text search finds the heads and the derivatives made for this account; original_id
            // finds its one record even if it is archived, so a saved value can still be shown.
            var data = Db.article.AsQueryable();
            if (original_id != 0)
            {
                data = data.Where(m => m.id == original_id);
            }
            else
            {
                // With the default account_id of 0, only articles whose account_id is null or 0
                // match.
                data = data.Where(m => !m.archived && (m.account_id == null || m.account_id == account_id) && m.name.StartsWith(src));
                // Drops a head article when this account has its own unarchived article pointing
                // to it through head_id, so only that derivative is listed.
                if (hideBaseIfDerivativeExists)
                    data = data.Where(m => !Db.article.Any(d => d.head_id == m.id && d.account_id == account_id && !d.archived));
            }

            // OrderByDescending on a bool puts the reset_id record first, since true sorts after
            // false. The rest follow by name, capped by ComboLimit(show_more).
            var var = (from m in data
                        select new
                        {
                            id = m.id,
                            name = m.name,
                            title = m.title,
                            head_id = m.head_id,
                            account_id = m.account_id
                        }).OrderByDescending(m => m.id == reset_id).ThenBy(m => m.name).Take(Global.ComboLimit(show_more)).ToList();

            return Content(new { data = var }.Serialize(), "application/json");
        }

        /// <summary>
        /// Same search pattern as ComboAjaxSearch, without account filtering, over profiles.
        /// </summary>
        public virtual ActionResult ComboAjaxSearchProfile(int original_id = 0, bool show_more = false, int? reset_id = null)
        {
            var src = Base.Coalesce(Request.QueryString["filter[filters][0][value]"]);

            var data = Db.profile.AsQueryable();
            if (original_id != 0)
            {
                data = data.Where(m => m.id == original_id);
            }
            else
            {
                data = data.Where(m => !m.archived && m.name.StartsWith(src));
            }

            var var = (from m in data
                        select new
                        {
                            id = m.id,
                            name = m.name,
                            title = m.title,
                            height = m.height,
                            width = m.width,
                            profile_group_id = m.profile_group_id,
                            profile_formula_id = m.profile_group != null ? m.profile_group.profile_formula_id : null,
                            special = m.special,
                            article_part = m.article_part
                    }).OrderByDescending(m => m.id == reset_id).ThenBy(m => m.name).Take(Global.ComboLimit(show_more)).ToList();

            return Content(new { data = var }.Serialize(), "application/json");
        }

        /// <summary>
        /// Same search pattern over treatments, returning their component ids and kd_percent,
        /// ht5630 and other.
        /// </summary>
        public virtual ActionResult ComboAjaxSearchTreatment(int original_id = 0, bool show_more = false, int? reset_id = null)
        {
            var src = Base.Coalesce(Request.QueryString["filter[filters][0][value]"]);

            var data = Db.treatment.Include(m => m.treatment_paint).AsQueryable();
            if (original_id != 0)
            {
                data = data.Where(m => m.id == original_id);
            }
            else
            {
                data = data.Where(m => !m.archived && m.name.StartsWith(src));
            }

            var var = (from m in data
                select new
                {
                    id = m.id,
                    name = m.name,
                    treatment_paint_id = m.treatment_paint_id,
                    treatment_impregnation_id = m.treatment_impregnation_id,
                    treatment_shape_id = m.treatment_shape_id,
                    kd_percent = m.kd_percent,
                    ht5630 = m.ht5630,
                    other = m.other
                }).OrderByDescending(m => m.id == reset_id).ThenBy(m => m.name).Take(Global.ComboLimit(show_more)).ToList();

            return Content(new { data = var }.Serialize(), "application/json");
        }

        /// <summary>
        /// Removes a percentage from a price, e.g. price 200 with discount 15 gives 200 * 85 / 100
        /// = 170. A discount of 100 gives 0 and anything above it gives a negative price.
        /// </summary>
        public static decimal ApplyDiscount(decimal? price, decimal? discount)
        {
            return price.Coalesce() * (100 - discount.Coalesce()) / 100.0M;
        }

        public virtual ActionResult BalanceLengthLink(int id)
        {
            // The id is used both as a stock-length row id here and as an article id in
            // LoadMovesLink.
            var ustl = Db.article_stock_balance_length.Where(m => m.id == id).ToList();

            // When more than one row exists and the first is type 5101, the user goes to the
            // stock-length list filtered by this id; every other case goes to the article's
            // movements.
            if (ustl.Count > 1 && ustl[0].type_id == 5101) //> 1 bocause there is an empty value added in fr
                return Redirect(Shared.ArticleBalanceStockLengthUrl + $"&wt_f_id={id}");

            return LoadMovesLink(id, null, null);
        }

        /// <summary>
        /// Redirects to the movement list filtered by the article's name_main in quotes, plus a
        /// length filter when a length is given.
        /// </summary>
        public virtual ActionResult LoadMovesLink(int id, int? length, int? cert_id)
        {
            var name_main = Db.article.Include(m => m.article2).Single(m => m.id == id).name_main;

            var rtn = Shared.ArticleMovementsUrl + $"&wt_f_article_base=\"{name_main}\"";

            if (length != null)
                rtn += $"&wt_f_length={length}";

            return Redirect(rtn);
        }

        /// <summary>
        /// Shows the article import page.
        /// </summary>
        public virtual ActionResult ImportArticles()
        {
            return View(MVC.Article.Views.ImportArticles);
        }
    }
}
