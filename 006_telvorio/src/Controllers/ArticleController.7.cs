using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web.Mvc;
using QuabeRio;
using telvorio.Models;
using QuabeRio.AppData;
using telvorio.Classes;

namespace telvorio.Controllers
{
    /// <summary>
    ///     All logic for the Article detail page.
    /// </summary>
    public partial class ArticleController : DbController
    {
        [GeneratedCode("T4MVC", "2.0")]
        private static readonly ActionNamesClass s_actions = new ActionNamesClass();
        private static readonly ActionParamsClass_Form s_params_Form = new ActionParamsClass_Form();
        private static readonly ActionParamsClass_ExcelSpecData s_params_ExcelSpecData = new ActionParamsClass_ExcelSpecData();
        private static readonly ActionParamsClass_ExcelSpec s_params_ExcelSpec = new ActionParamsClass_ExcelSpec();
        private static readonly ActionParamsClass_Print s_params_Print = new ActionParamsClass_Print();
        private static readonly ActionParamsClass_PrintData s_params_PrintData = new ActionParamsClass_PrintData();
        private static readonly ActionParamsClass_SaveLoadComment s_params_SaveLoadComment = new ActionParamsClass_SaveLoadComment();
        private static readonly ActionParamsClass_Save s_params_Save = new ActionParamsClass_Save();
        private static readonly ActionParamsClass_ProfileForm s_params_ProfileForm = new ActionParamsClass_ProfileForm();
        private static readonly ActionParamsClass_ProfileSave s_params_ProfileSave = new ActionParamsClass_ProfileSave();
        private static readonly ActionParamsClass_ComboAjaxSearch s_params_ComboAjaxSearch = new ActionParamsClass_ComboAjaxSearch();
        private static readonly ActionParamsClass_ArticleBalance s_params_ArticleBalance = new ActionParamsClass_ArticleBalance();
        private static readonly ActionParamsClass_ComboAjaxData s_params_ComboAjaxData = new ActionParamsClass_ComboAjaxData();
        private static readonly ActionParamsClass_ComboAjaxSearchProfile s_params_ComboAjaxSearchProfile = new ActionParamsClass_ComboAjaxSearchProfile();
        private static readonly ActionParamsClass_ComboAjaxSearchTreatment s_params_ComboAjaxSearchTreatment = new ActionParamsClass_ComboAjaxSearchTreatment();
        private static readonly ActionParamsClass_BalanceLengthLink s_params_BalanceLengthLink = new ActionParamsClass_BalanceLengthLink();
        private static readonly ActionParamsClass_LoadMovesLink s_params_LoadMovesLink = new ActionParamsClass_LoadMovesLink();
        private static readonly ActionParamsClass_PreloadArticles s_params_PreloadArticles = new ActionParamsClass_PreloadArticles();
        private static readonly ActionParamsClass_SaveArticles s_params_SaveArticles = new ActionParamsClass_SaveArticles();
        private static readonly ActionParamsClass_GetArticle_balanceList s_params_GetArticle_balanceList = new ActionParamsClass_GetArticle_balanceList();
        private static readonly ViewsClass s_views = new ViewsClass();

        /// <summary>
        ///     Stores articles after importation.
        /// </summary>
        public virtual ActionResult SaveArticles(List<ArticleImport> data)
        {
            StringBuilder sb = new StringBuilder();

            // lägg artikelhuvud
            data.Where(m => m.system_id < 1).GroupBy(m => m.name_main).ForEach(m =>
            {
                article article = Db.article.FirstOrDefault(n => n.name == m.Key && n.account_id == null && n.head_id == null) ?? new article();
                if (article.id < 1)
                {
                    var item = m.FirstOrDefault(n => n.main.GetValueOrDefault());

                    CopyChangedProperties(article, item, new[] { "name", "type_id", "article_group_id", "profile_id", "species_id", "grade_id", "height", "width", "length", "ppp", "currency_id", "sawing_pattern_id", "price" }, false);

                    article.treatment = ProductPriceTreatment.ActiveTreatment(Db, item.treatment_paint_id, item.treatment_shape_id, item.treatment_impregnation_id, item.kd_percent, item.ht5630 ?? false, item.other);
                    if (article.treatment?.id < 1)
                    {
                        Db.treatment.Add(article.treatment);
                    }

                    Db.article.Add(article);

                    Global.EFSave(Db);
                }

                m.Where(n => !n.main.GetValueOrDefault()).ForEach(n => n.head_id = article.id);
            });

            // spara underliggande artiklar
            data.Where(m => m.system_id > 0 || !m.main.GetValueOrDefault()).ForEach(m =>
            {
                article article = Db.article.FirstOrDefault(n => n.id == m.system_id) ?? new article();
                if (m.system_id < 1)
                {
                    article.head_id = m.head_id;
                    article.article_head = Db.article.FirstOrDefault(n => n.id == article.head_id); // temp fix for foreign key check in other services
                }

                CopyChangedProperties(article, m, new[] { "name", "account_id", "price", "currency_id", "surfaces_treated", "stock_placement", "ppp", "packaging_spec", "minibundle_columns", "minibundle_rows", "minibundle_spec", "glue_id", "length", "packaging_id" }, true);
                CopyChangedProperties(article, m, new[] { "title", "ean_piece", "pdf_template_file", "ean_bundle", "ean_pack", "archived", "treatment_refinement", "description", "comment" }, false);

                if (article.head_id == null) // Vi uppdaterar inte dessa fält på artikelhuvud.
                {
                    CopyChangedProperties(article, m, new[] { "type_id", "article_group_id", "species_id", "species_id", "grade_id", "sawing_pattern_id", "height", "width", "profile_id", "round_grade_id" }, false);

                    article.treatment = ProductPriceTreatment.ActiveTreatment(Db, m.treatment_paint_id, m.treatment_shape_id, m.treatment_impregnation_id, m.kd_percent, m.ht5630 ?? false, m.other);
                    if (article.treatment?.id < 1)
                    {
                        Db.treatment.Add(article.treatment);
                    }
                }

                // Kontrollera priser ska vi spara.
                if (article.main.IsTimber)
                    article.price_basis_id = article.price_basis_id_fixed == m.price_basis_id ? article.price_basis_id : m.price_basis_id;
                else
                    article.custom_unit_id = article.custom_unit_id_fixed == m.custom_unit_id ? article.custom_unit_id : m.custom_unit_id;

                if (article.id > 0)
                {
                    Db.ChangeTracker.DetectChanges();
                    var modifiedValues = Db.Entry(article).OriginalValues;
                    var currentValues = Db.Entry(article).CurrentValues;
                    foreach (var prop in modifiedValues.PropertyNames)
                    {
                        var original = modifiedValues[prop];
                        var updated = currentValues[prop];
                        if (!object.Equals(original, updated))
                        {
                            sb.AppendLine(string.Format(" {0}[ID {1}]: [{2}] = [{3}] > [{4}]", article.name_full, article.id, prop, original, updated));
                        }
                    }
                }
                else
                {
                    Db.article.Add(article);
                    sb.AppendLine(string.Format("NEW >> {0}[ID {1}]", article.name_full, article.id));
                }
            });

            Global.EFSave(Db);

            return Content(sb.ToString());
        }

        internal static void CopyChangedProperties(article dbItem, ArticleImport mItem, string[] propNames, bool isFixed = false)
        {
            propNames.ForEach(row =>
            {
                System.Reflection.PropertyInfo pv1 = typeof(article).GetProperty(row);
                System.Reflection.PropertyInfo pvFixed = isFixed ? typeof(article).GetProperty(row + "_fixed") : null;
                System.Reflection.PropertyInfo pv2 = typeof(ArticleImport).GetProperty(row);

                if (pv1 != null && pv2 != null && (!isFixed || pvFixed != null))
                {
                    var aVal = isFixed ? pvFixed.GetValue(dbItem) : pv1.GetValue(dbItem);
                    var bVal = pv2.GetValue(mItem);

                    if ((aVal ?? "").ToString() != (bVal ?? "").ToString())
                    {
                        pv1.SetValue(dbItem, bVal);
                    }
                }
            });
        }

        /// <summary>
        ///     Get article_balance for grid.
        /// </summary>
        /// <param name="history_date">Kan ej skickas tillsammans med use_object_handling. Det går att använda med Skip och Take men performance blir inte lika bra</param>
        /// <param name="with_refinement">Anger om balanserna ska vara grupperade per förädlingssort eller inte.</param>
        [HttpPost]
        public virtual ActionResult GetArticle_balanceList(DateTime? history_date, bool? with_refinement, int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null)
        {
            using (var db = new EntitiesB())
            {
                if (history_date != null)
                {
                    db.temporary_query_values.Single().article_balance_date = history_date.Value.EndDateTimeTranslate();
                    Global.EFSave(db);
                }

                string result;
                if (with_refinement.Coalesce())
                {
                    result = ArticleBalanceDataRefinement(db, skip, take, page, pageSize, sort, filter, aggregate, use_object_handling);
                }
                else
                {
                    result = ArticleBalanceData(db, skip, take, page, pageSize, sort, filter, aggregate, use_object_handling);
                }

                if (history_date != null)
                {
                    db.temporary_query_values.Single().article_balance_date = new DateTime(2050, 12, 31);
                    Global.EFSave(db);
                }

                return Content(result, "application/json");
            }
        }

        private string ArticleBalanceData(EntitiesB db, int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null)
        {
            db.Database.CommandTimeout = 180;
            string jsonData = KendoGridHelper.GetFilteredJsonData(
                db,
                db.article_balance.AsQueryable(),
                skip,
                take,
                page,
                pageSize,
                "id",
                sort,
                filter,
                base_filter,
                aggregate,
                (p) => new telvorio.Models.article_balanceGridViewModel
                {
                    id = p.id,
                    name = p.name,
                    title = p.title,
                    quantity = p.quantity,
                    uom = p.uom,
                    treatment_refinement = p.treatment_refinement,
                    length = p.length,
                    pieces = p.pieces,
                    article_group_id = p.article_group_id,
                    type_id = p.type_id,
                    total = p.total,
                    cost_avg = p.cost_avg,
                    sales_price = p.sales_price,
                    round_volume_measured = p.round_volume_measured,
                    round_measured_total = p.round_measured_total,
                    round_volume_reject = p.round_volume_reject,
                    round_total_reject = p.round_total_reject,
                    round_volume_not_measured = p.round_volume_not_measured,
                },
                useObjectHandling: use_object_handling);
            return jsonData;
        }

        private string ArticleBalanceDataRefinement(EntitiesB db, int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null)
        {
            db.Database.CommandTimeout = 180;
            string jsonData = KendoGridHelper.GetFilteredJsonData(
                db,
                db.article_balance_base.AsQueryable(),
                skip,
                take,
                page,
                pageSize,
                "id",
                sort,
                filter,
                base_filter,
                aggregate,
                (p) => new telvorio.Models.article_balanceGridViewModel
                {
                    id = p.id,
                    name = p.name,
                    title = p.title,
                    quantity = p.quantity,
                    uom = p.uom,
                    treatment_refinement = p.treatment_refinement,
                    length = p.length,
                    pieces = p.pieces,
                    article_group_id = p.article_group_id,
                    type_id = p.type_id,
                    total = p.total == null ? (decimal?)null : (decimal)p.total,
                    cost_avg = p.cost_avg == null ? (decimal?)null : (decimal)p.cost_avg,
                    sales_price = p.sales_price == null ? (decimal?)null : (decimal)p.sales_price,
                    round_volume_measured = p.round_volume_measured == null ? (decimal?)null : (decimal)p.round_volume_measured,
                    round_measured_total = p.round_measured_total == null ? (decimal?)null : (decimal)p.round_measured_total,
                    round_volume_reject = p.round_volume_reject == null ? (decimal?)null : (decimal)p.round_volume_reject,
                    round_total_reject = p.round_total_reject == null ? (decimal?)null : (decimal)p.round_total_reject,
                    round_volume_not_measured = p.round_volume_not_measured == null ? (decimal?)null : (decimal)p.round_volume_not_measured
                },
                useObjectHandling: use_object_handling);
            return jsonData;
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Form = "Form";
            public readonly string ExcelSpecData = "ExcelSpecData";
            public readonly string ExcelSpecList = "ExcelSpecList";
            public readonly string ExcelSpec = "ExcelSpec";
            public readonly string Print = "Print";
            public readonly string PrintData = "PrintData";
            public readonly string SaveLoadComment = "SaveLoadComment";
            public readonly string Save = "Save";
            public readonly string ProfileForm = "ProfileForm";
            public readonly string ProfileSave = "ProfileSave";
            public readonly string ComboAjaxSearch = "ComboAjaxSearch";
            public readonly string ArticleBalance = "ArticleBalance";
            public readonly string ComboAjaxData = "ComboAjaxData";
            public readonly string ComboAjaxSearchProfile = "ComboAjaxSearchProfile";
            public readonly string ComboAjaxSearchTreatment = "ComboAjaxSearchTreatment";
            public readonly string BalanceLengthLink = "BalanceLengthLink";
            public readonly string LoadMovesLink = "LoadMovesLink";
            public readonly string ImportArticles = "ImportArticles";
            public readonly string PreloadArticles = "PreloadArticles";
            public readonly string SaveArticles = "SaveArticles";
            public readonly string GetArticle_balanceList = "GetArticle_balanceList";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string Form = "Form";
            public const string ExcelSpecData = "ExcelSpecData";
            public const string ExcelSpecList = "ExcelSpecList";
            public const string ExcelSpec = "ExcelSpec";
            public const string Print = "Print";
            public const string PrintData = "PrintData";
            public const string SaveLoadComment = "SaveLoadComment";
            public const string Save = "Save";
            public const string ProfileForm = "ProfileForm";
            public const string ProfileSave = "ProfileSave";
            public const string ComboAjaxSearch = "ComboAjaxSearch";
            public const string ArticleBalance = "ArticleBalance";
            public const string ComboAjaxData = "ComboAjaxData";
            public const string ComboAjaxSearchProfile = "ComboAjaxSearchProfile";
            public const string ComboAjaxSearchTreatment = "ComboAjaxSearchTreatment";
            public const string BalanceLengthLink = "BalanceLengthLink";
            public const string LoadMovesLink = "LoadMovesLink";
            public const string ImportArticles = "ImportArticles";
            public const string PreloadArticles = "PreloadArticles";
            public const string SaveArticles = "SaveArticles";
            public const string GetArticle_balanceList = "GetArticle_balanceList";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Form
        {
            public readonly string id = "id";
            public readonly string form = "form";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ExcelSpecData
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ExcelSpec
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Print
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PrintData
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_SaveLoadComment
        {
            public readonly string loadId = "loadId";
            public readonly string comment = "comment";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Save
        {
            public readonly string data = "data";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ProfileForm
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ProfileSave
        {
            public readonly string data = "data";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxSearch
        {
            public readonly string account_id = "account_id";
            public readonly string original_id = "original_id";
            public readonly string show_more = "show_more";
            public readonly string reset_id = "reset_id";
            public readonly string hideBaseIfDerivativeExists = "hideBaseIfDerivativeExists";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ArticleBalance
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxData
        {
            public readonly string id = "id";
            public readonly string account_id = "account_id";
            public readonly string account_id_supplier = "account_id_supplier";
            public readonly string move_type = "move_type";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxSearchProfile
        {
            public readonly string original_id = "original_id";
            public readonly string show_more = "show_more";
            public readonly string reset_id = "reset_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxSearchTreatment
        {
            public readonly string original_id = "original_id";
            public readonly string show_more = "show_more";
            public readonly string reset_id = "reset_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_BalanceLengthLink
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_LoadMovesLink
        {
            public readonly string id = "id";
            public readonly string length = "length";
            public readonly string cert_id = "cert_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PreloadArticles
        {
            public readonly string price_precision = "price_precision";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_SaveArticles
        {
            public readonly string data = "data";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetArticle_balanceList
        {
            public readonly string history_date = "history_date";
            public readonly string with_refinement = "with_refinement";
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public partial class ViewsClass
        {
            private static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();

            public _ViewNamesClass ViewNames
            {
                get { return s_ViewNames; }
            }

            public readonly string Derivate_component = "~/Views/Article/Derivate.component.cshtml";
            public readonly string Derivate_template = "~/Views/Article/Derivate.template.cshtml";
            public readonly string ExcelSpec = "~/Views/Article/ExcelSpec.cshtml";
            public readonly string ExcelSpecList = "~/Views/Article/ExcelSpecList.cshtml";
            public readonly string Form = "~/Views/Article/Form.cshtml";
            public readonly string Form_template = "~/Views/Article/Form.template.cshtml";
            public readonly string ImportArticles = "~/Views/Article/ImportArticles.cshtml";
            public readonly string ProfileForm = "~/Views/Article/ProfileForm.cshtml";
            public readonly string ProfileForm_template = "~/Views/Article/ProfileForm.template.cshtml";
        }
    }
}
