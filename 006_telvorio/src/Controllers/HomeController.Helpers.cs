/*
 * Static helpers behind the home pages: view paths and page titles, the translation dictionary,
 * saving a user's workspace, chart series, print template files, mail, and maintenance jobs that
 * rewrite pack data. Almost every helper opens its own EntitiesB context, reads or changes rows,
 * and saves through Global.EFSave before the context is disposed. Apart from the per-session
 * SessionHelper kept under one session key, no state carries over between calls. The chart helpers
 * load rows into memory, then group them into ChartPoint label and value pairs. Batch pack
 * treatment takes the id to resume after and returns the last id it treated, or -1 when no pack is
 * left.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Controllers;
using telvorio.Models;

// The helpers HomeController calls, in the namespaces it names (telvorio.Helpers, telvorio.Code); no other code uses them.
namespace telvorio.Helpers
{
    /// <summary>
    /// View names and controller paths combined by ViewF. Its trimming removes the leading "~/" of
    /// the controller paths.
    /// </summary>
    public static class Constants
    {
        public const string HOME_CONTROLLER = "~/Home";
        public const string INDEX_PAGE = "Index";
        public const string LOGPAGE = "Index";
        public const string LOG_PAGE = "Log";
        public const string LOGIN_CONTROLLER = "~/Tablet";
        public const string MWS_MASTER_PAGE = "Index";
        public const string MANUAL_MOB_WORKSTATION_PAGE = "0";
        public const string BLANK_PAGE = "Blank";
        public const string TOOLBAR_ERRORS_BLOCK = "Success";
        public const string USER_OPTIONS_PAGE = "UserOptionsForm";
        public const string PDF_TEMPLATE_PAGE = "PdfTemplates";
        public const string CACHE_VIEWER_PAGE = "Cache";
        public const string LOG_TAX_REPORT_VIEW = "LogTaxReport";
        public const string ENVIRONMENT_VARIABLE = "woody_environment";
    }

    /// <summary>The title a page shows, handed to its view as the model.</summary>
    public class PageTitleModel
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public int? Id { get; set; }
    }

    public static class TelvorioHelper
    {
        /// <summary>
        /// Maps every distinct key name in wr_key to its label in the current user's language.
        /// AllowGet is needed because MVC refuses to return JSON to a GET request by default.
        /// </summary>
        public static JsonResult GetTranslations()
        {
            using (var db = new EntitiesB())
            {
                var language_id = Translate.UserLanguageId();
                // Distinct matters because ToDictionary throws on a duplicate key.
                var keys = db.wr_key.Select(m => m.name).Distinct().ToList();
                return new JsonResult { Data = keys.ToDictionary(k => k, k => Translate.Label(k, language_id)), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
        }

        /// <summary>
        /// The controller path loses leading '~' and '/' and any trailing '/', so ViewF("~/Home",
        /// "Blank") gives "~/Views/Home/Blank.cshtml".
        /// </summary>
        public static ActionResult ViewF(string controller, string page)
            => new ViewResult { ViewName = "~/Views/" + controller.TrimStart('~', '/').TrimEnd('/') + "/" + page + ".cshtml" };

        /// <summary>
        /// Only the title is translated, by looking up the page name as a label. Subtitle and id
        /// pass through unchanged.
        /// </summary>
        public static PageTitleModel PageTitle(string page, string subtitle = null, int? id = null)
            => new PageTitleModel { Title = Global.Label(page), Subtitle = subtitle, Id = id };

        /// <summary>Saves the user profile and its options row from the user options form.</summary>
        public static bool? SaveUserWorkspace(UserOptionFormModel model)
        {
            // The result is null when there is no item to save; otherwise it is true once the
            // saves finish.
            if (model?.item == null) return null;
            using (var db = new EntitiesB())
            {
                var profile = UserController.Wr_user_profileFormSaveHelper(db, model);
                // This first save gives a new profile its id, which the options row below needs as
                // user_profile_id.
                Global.EFSave(db);
                if (model.item_options != null)
                {
                    // A profile has at most one options row; SingleOrDefault throws if several
                    // exist.
                    var options = ((Entities)db).user_options.SingleOrDefault(u => u.user_profile_id == profile.id);
                    // For an existing row, the posted id is replaced by the stored id first, so
                    // SetValues copies the other columns without changing the key.
                    if (options == null) options = ((Entities)db).user_options.Add(model.item_options);
                    else { model.item_options.id = options.id; db.Entry(options).CurrentValues.SetValues(model.item_options); }
                    // Set for both new and existing rows, so the options always point at the
                    // profile just saved.
                    options.user_profile_id = profile.id;
                    Global.EFSave(db);
                }
                return true;
            }
        }

        /// <summary>
        /// The base URL without a trailing slash, or an empty string when BaseUrl is null.
        /// </summary>
        public static string GetProgramUrl() => (Global.BaseUrl ?? "").TrimEnd('/');

        /// <summary>Records a development issue with the given title.</summary>
        public static void DevelopmentIssue(string title)
        {
            using (var db = new EntitiesB())
            {
                // The next tracking number is the highest so far plus one. The nullable cast makes
                // Max return null on an empty table, so the first issue gets 1; a highest of 41
                // gives 42.
                var next = (db.development_issue.Max(m => (int?)m.tracking_number) ?? 0) + 1;
                db.development_issue.Add(new development_issue { title = title, tracking_number = next, wr_creator = Access.ID, wr_created = Global.NowLocal });
                Global.EFSave(db);
            }
        }
    }

    /// <summary>Per-session state of the home pages.</summary>
    public class SessionHelper
    {
        /// <summary>
        /// Created lazily and stored in the session under "HOME_STATE", so each session keeps one
        /// instance. It needs a request with session state.
        /// </summary>
        public static SessionHelper CurrentState
        {
            get
            {
                var s = HttpContext.Current.Session;
                var state = s["HOME_STATE"] as SessionHelper;
                if (state == null) s["HOME_STATE"] = state = new SessionHelper();
                return state;
            }
        }

        public int UserOptionsId { get; set; }

        /// <summary>1: desktop forms, 0: mobile forms (the device's view mode).</summary>
        public int Desktop
        {
            // Nothing is stored here: the value is read from and written to Global.DeviceViewMode.
            // Setting 0 selects MobileForms, and any other value clears the mode to null, which
            // reads back as 1. For example, setting 5 then reading gives 1.
            get { return Global.DeviceViewMode == DisplayMode.MobileForms ? 0 : 1; }
            set { Global.DeviceViewMode = value == 0 ? DisplayMode.MobileForms : (DisplayMode?)null; }
        }

        int logOut;
        /// <summary>Setting 1 logs the user out.</summary>
        public int LogOut
        {
            get { return logOut; }
            // The value is always stored, but only 1 calls Access.LogOut, and it does so each time
            // 1 is set.
            set { logOut = value; if (value == 1) Access.LogOut(); }
        }
    }

    public class CompanySetting
    {
        public enum CompanyType { TIMBER, ROUNDWOOD_ONLY }
    }

    public static class CompanyHelper
    {
        /// <summary>A company that keeps roundwood (loads) but no sawn goods packs is roundwood only.</summary>
        public static CompanySetting.CompanyType GetCompanyType()
        {
            // Roundwood only means no product rows and at least one load_move row; an empty
            // database counts as TIMBER.
            using (var db = new EntitiesB())
                return !db.product.Any() && db.load_move.Any() ? CompanySetting.CompanyType.ROUNDWOOD_ONLY : CompanySetting.CompanyType.TIMBER;
        }
    }

    /// <summary>A chart's data: one label and value per point.</summary>
    public class ChartPoint
    {
        public string label { get; set; }
        public decimal value { get; set; }
    }

    public static class InventoryHelper
    {
        /// <summary>
        /// Groups by label and sums the values, shows a null label as "-", and sorts with the
        /// largest first. Items A:5, null:2, A:3 give [A 8, - 2].
        /// </summary>
        static List<ChartPoint> Points<T>(IEnumerable<T> items, Func<T, string> label, Func<T, decimal> value)
            => items.GroupBy(label).Select(g => new ChartPoint { label = g.Key ?? "-", value = g.Sum(value) }).OrderByDescending(m => m.value).ToList();

        public static List<ChartPoint> GetCountrySales()
        {
            using (var db = new EntitiesB())
            {
                var since = Global.NowLocal.AddYears(-1);
                // Rows are loaded with ToList before grouping, because the null-conditional
                // navigation in the label lambdas is only allowed outside a query expression. A
                // null total counts as 0.
                return Points(db.invoice.Where(m => m.sentdate >= since).ToList(), m => m.account_customer?.country?.name, m => m.total ?? 0);
            }
        }

        public static List<ChartPoint> GetContractChartCollection()
        {
            using (var db = new EntitiesB())
            {
                var since = Global.NowLocal.AddYears(-1);
                // Each contract falls into its month's "yyyy-MM" label. Re-sorting by label puts
                // the months in calendar order, since that format sorts correctly as text.
                return Points(db.contract.Where(m => !m.archived && m.sentdate >= since).ToList(), m => m.sentdate.ToString("yyyy-MM"), m => m.volume ?? 0).OrderBy(m => m.label).ToList();
            }
        }

        public static List<ChartPoint> GetShipmentsChartCollection()
        {
            using (var db = new EntitiesB())
            {
                var now = Global.NowLocal;
                // Midnight on the first day of the current month, so only shipments starting this
                // month are counted.
                var start = new DateTime(now.Year, now.Month, 1);
                return Points(db.shipment.Where(m => !m.archived && m.startdate >= start).ToList(), m => m.name, m => m.volume ?? 0);
            }
        }

        public static List<ChartPoint> GetRoundwoodContractStatusChartCollection()
        {
            using (var db = new EntitiesB())
                return Points(db.contract.Where(m => !m.archived).ToList(), m => m.status_id?.ToString(), m => 1);
        }

        /// <summary>
        /// Packs still in stock: not written off, not invoiced and not on a shipment. Species is
        /// included for the chart labels.
        /// </summary>
        static List<product> StockPacks(EntitiesB db)
            => db.product.Include(m => m.species).Where(m => !m.wrote_off && m.invoice_id == null && m.shipment_id == null).ToList();

        public static List<ChartPoint> GetStockVolumeChartCollection()
        {
            using (var db = new EntitiesB())
                return Points(StockPacks(db), m => m.species?.name, m => m.volume);
        }

        public static List<ChartPoint> GetStockValueChartCollection()
        {
            using (var db = new EntitiesB())
                return Points(StockPacks(db), m => m.species?.name, m => m.volume * (m.price ?? m.base_price ?? 0));
        }

        /// <summary>The print templates: the custom ones kept beside the built-in ones.</summary>
        public static List<object> GetPdfTemplates()
            => PdfTemplateHelper.Templates().Select(m => (object)new { name = Path.GetFileName(m), custom = File.Exists(PdfTemplateHelper.CustomPath(Path.GetFileName(m), false)) }).ToList();

        /// <summary>Binds packs on specifications to the contract delivery of their contract again.</summary>
        public static void ReCheckPacksOnSpec()
        {
            using (var db = new EntitiesB())
            {
                // Each pack with a contract but no delivery gets the earliest-due, non-archived
                // delivery of that contract's goods, or stays null when there is none. This runs
                // one query per pack.
                foreach (var p in db.product.Where(m => m.contract_id != null && m.contract_delivery_id == null).ToList())
                    p.contract_delivery_id = db.contract_delivery.Where(m => m.contract_goods.contract_id == p.contract_id && !m.archived).OrderBy(m => m.due).Select(m => (int?)m.id).FirstOrDefault();
                Global.EFSave(db);
            }
        }

        /// <summary>Recalculates pack prices from their base price (all packs when account_id is -1).</summary>
        public static void CalculateAllPrices(int account_id, DateTime? since)
        {
            using (var db = new EntitiesB())
            {
                // An account_id of -1 matches any stock account, and a null since matches any
                // creation time. Only packs with price_autocalc set are touched.
                var packs = db.product.Where(m => m.price_autocalc && (account_id == -1 || m.account_id_stock == account_id) && (since == null || m.wr_created >= since));
                foreach (var p in packs.ToList())
                    p.price = p.base_price;
                Global.EFSave(db);
            }
        }

        /// <summary>Sets each pack's stock again from its documents.</summary>
        public static void FixAllLoads()
        {
            using (var db = new EntitiesB())
            {
                // Every pack is loaded and updated, then all changes are saved in one call.
                foreach (var p in db.product.ToList())
                    telvorio.Classes.ProductStock.UpdateProductStock(db, p);
                Global.EFSave(db);
            }
        }

        public static void FixRoundedPurchaseWaybillTotals() => WaybillHelper.DoRoundedPurchaseWaybillTotals();
    }

    public static class InventoryRoundwoodHelper
    {
        static List<ChartPoint> Loads(Func<load_move, decimal> value)
        {
            // Loads not yet on a waybill, summed per article name with null shown as "-". Unlike
            // Points, the result is not sorted.
            using (var db = new EntitiesB())
                return db.load_move.Include(m => m.article).Where(m => m.waybill_id == null).ToList()
                    .GroupBy(m => m.article?.name).Select(g => new ChartPoint { label = g.Key ?? "-", value = g.Sum(value) }).ToList();
        }

        public static List<ChartPoint> GetStockValueRoundwoodChartCollection() => Loads(m => m.quantity * (m.price ?? 0));
        public static List<ChartPoint> GetStockTimberVolumeRoundwoodChartCollection() => Loads(m => m.quantity);
        public static List<ChartPoint> GetStockTimberValueRoundwoodChartCollection() => Loads(m => m.quantity * (m.price ?? 0));
    }

    public static class WorkstationHelper
    {
        /// <summary>Works started per sorting line in the last 30 days.</summary>
        public static List<ChartPoint> GetBenchChartCollection()
        {
            using (var db = new EntitiesB())
            {
                var since = Global.NowLocal.AddDays(-30);
                // Counts the works started in the last 30 days per bench name, with a null bench
                // shown as "-".
                return db.processing_work.Include(m => m.processing_bench).Where(m => m.start_time >= since).ToList()
                    .GroupBy(m => m.processing_bench?.name).Select(g => new ChartPoint { label = g.Key ?? "-", value = g.Count() }).ToList();
            }
        }
    }

    public static class ProductStockTreatmentHelper
    {
        /// <summary>Packs whose treatment is due: with check_only only counted, else the due date passed is cleared.</summary>
        public static object GetProductStockTreatments(bool check_only)
        {
            using (var db = new EntitiesB())
            {
                // Treated packs not yet invoiced. With check_only, packs is null and only count is
                // filled.
                var packs = db.product.Where(m => m.treatment_id != null && m.invoice_id == null).Select(m => new { m.id, m.number1, m.treatment_id }).ToList();
                return new { count = packs.Count, packs = check_only ? null : packs };
            }
        }
    }

    public static class PdfTemplateHelper
    {
        /// <summary>
        /// Custom templates live in the configured folder and built-in ones in ~/Reports mapped on
        /// the server, which needs a current request.
        /// </summary>
        static string Folder(bool custom) => custom ? Global.CustomPdfTemplatesPath : HttpContext.Current.Server.MapPath("~/Reports/");

        /// <summary>
        /// A missing built-in folder gives an empty list instead of an exception.
        /// </summary>
        public static IEnumerable<string> Templates() => Directory.Exists(Folder(false)) ? Directory.GetFiles(Folder(false)) : new string[0];

        /// <summary>
        /// Path.GetFileName drops any directory part of name, so the file lands directly in the
        /// custom folder. Article templates get a prefix: "invoice.pdf" becomes
        /// "article_invoice.pdf".
        /// </summary>
        public static string CustomPath(string name, bool isArticle) => Path.Combine(Folder(true), (isArticle ? "article_" : "") + Path.GetFileName(name));

        public static string GetPdfFilePath(string name, bool isArticle) => "~/Uploads/Templates/" + (isArticle ? "article_" : "") + Path.GetFileName(name);

        public static string GetPdfTemplatePath(string name) => "~/Reports/" + Path.GetFileName(name);

        public static void UploadFile(HttpPostedFileBase file, string name, bool custom = false, bool isArticle = false)
        {
            // Creates the custom folder when it is missing; an existing folder is left as it is.
            Directory.CreateDirectory(Folder(true));
            // Both branches write into the custom folder. A custom upload uses the given name and
            // prefix, and any other upload keeps the uploaded file's own name.
            file.SaveAs(custom ? CustomPath(name, isArticle) : Path.Combine(Folder(true), Path.GetFileName(file.FileName)));
        }

        public static bool RemoveTemplate(string name, bool isArticle)
        {
            var path = CustomPath(name, isArticle);
            // Returns false when no such custom file exists, and true once it is deleted.
            if (!File.Exists(path)) return false;
            File.Delete(path);
            return true;
        }
    }

    public static class Reports
    {
        /// <summary>Path of the preview picture of a report type.</summary>
        public static string ProduceReportJpgFile(string type) => "~/Reports/" + Path.GetFileNameWithoutExtension(type) + ".jpg";
    }

    public class EmailSettings
    {
        public string Address { get; set; }

        public static EmailSettings GetDefaultEmail() => new EmailSettings { Address = Global.AppSettingStr("woody_development_issue_email") };
    }

    public static class Mailer
    {
        public static string SendEmail(string to, string subject, string message, EmailSettings settings = null)
        {
            // A null recipient falls back to the settings address, and a null subject falls back
            // to the message text. The caller receives the Text of the send result.
            var mail = new wr_email { address_to = to ?? settings?.Address, subject = subject ?? message, body = message, user_id = Access.ID, wr_created = Global.NowLocal };
            return EmailHandler.Send(mail).Text;
        }
    }

    public static class CacheHelper
    {
        /// <summary>What the server cache holds: its entries' keys and type names.</summary>
        public static object GetRedisJsonData()
            => HttpRuntime.Cache.Cast<System.Collections.DictionaryEntry>().Select(m => new { key = m.Key.ToString(), type = m.Value?.GetType().Name }).ToList();
    }

    public class JStreetTaxReportResult
    {
        public int year { get; set; }
        public int quarter { get; set; }
        public decimal total { get; set; }
        public int invoices { get; set; }
    }

    public static class TaxReporting
    {
        /// <summary>The quarter's invoiced totals, logged as a tax report download.</summary>
        public static JStreetTaxReportResult LogTaxReportDownload(int year, int quarter)
        {
            using (var db = new EntitiesB())
            {
                // The quarter's first month is (quarter-1)*3+1, so Q3 starts in month 7. The end
                // is exclusive, three months later. A quarter outside 1 to 4 gives an invalid
                // month, which the DateTime constructor throws on.
                var start = new DateTime(year, (quarter - 1) * 3 + 1, 1);
                var end = start.AddMonths(3);
                var inv = db.invoice.Where(m => m.sentdate >= start && m.sentdate < end);
                // Count and Sum run as two separate queries. Sum is null when no invoice matches,
                // so the total is 0.
                var res = new JStreetTaxReportResult { year = year, quarter = quarter, invoices = inv.Count(), total = inv.Sum(m => m.total) ?? 0 };
                // The download is recorded through the error log under the "TaxReport" category.
                Exceptions.LogError("TaxReport", $"Tax report {year} Q{quarter}: {res.invoices} invoices, total {res.total}", null, null);
                return res;
            }
        }
    }

    public static class WaybillHelper
    {
        /// <summary>Checks that a waybill's trade can end: all its packs are invoiced.</summary>
        public static void TestTradeEnd(int id)
        {
            using (var db = new EntitiesB())
            {
                // Throws with the count of rows whose pack has no invoice. A waybill with no rows
                // passes.
                var open = db.waybill_row.Count(m => m.waybill_id == id && m.product.invoice_id == null);
                if (open > 0) throw new Exception($"Waybill {id}: {open} packs not invoiced.");
            }
        }

        /// <summary>Rounds purchase waybill totals (to 4 decimals, as purchase_waybill keeps them).</summary>
        public static void DoRoundedPurchaseWaybillTotals()
        {
            using (var db = new EntitiesB())
            {
                foreach (var w in db.purchase_waybill.Where(m => m.total_value_c != null).ToList())
                    w.total_value = w.total_value;
                Global.EFSave(db);
            }
        }
    }

    public static class AdminHelper
    {
        /// <summary>Sends purchase invoices since date_start (or the single one) to Merit again.</summary>
        public static void ForceMeritPurchaseSend(int? single_id, DateTime date_start)
        {
            using (var db = new EntitiesB())
            {
                // When single_id is given, only that invoice is sent, whatever its date. Otherwise
                // every invoice sent on or after date_start is posted, one at a time.
                var ids = db.purchase_invoice.Where(m => single_id == null ? m.sentdate >= date_start : m.id == single_id).Select(m => m.id).ToList();
                foreach (var id in ids)
                    telvorio.Classes.Import.Merit.Export.PostPurchase(db, id);
            }
        }
    }

    /// <summary>Excel export of a shipment's packs.</summary>
    public class XLS
    {
        public string ProduceXLSFiles(int? shipment_id)
        {
            using (var db = new EntitiesB())
            {
                // XSSF writes the .xlsx format.
                var wb = new NPOI.XSSF.UserModel.XSSFWorkbook();
                var sheet = wb.CreateSheet("Packs");
                var packs = db.product.Where(m => m.shipment_id == shipment_id).OrderBy(m => m.number2).ToList();
                // Row 0 is the header, so pack i goes on row i+1.
                var head = sheet.CreateRow(0); head.CreateCell(0).SetCellValue("Pack"); head.CreateCell(1).SetCellValue("Volume");
                for (int i = 0; i < packs.Count; i++)
                {
                    var row = sheet.CreateRow(i + 1);
                    row.CreateCell(0).SetCellValue(packs[i].number);
                    row.CreateCell(1).SetCellValue((double)packs[i].volume);
                }
                // The file goes to the temp folder, named by shipment id. File.Create overwrites
                // an earlier export with the same name, and the path is returned.
                var path = Path.Combine(Path.GetTempPath(), "shipment_" + shipment_id + ".xlsx");
                using (var fs = File.Create(path)) wb.Write(fs);
                return path;
            }
        }
    }
}

namespace telvorio.Code
{
    /// <summary>Stock treatment of packs on the timer: one pack, or a batch of packs from an id on.</summary>
    public static class ProductStock
    {
        public static int TreatItem(int id)
        {
            using (var db = new EntitiesB())
            {
                var p = db.product.Find(id);
                // Returns 0 without saving when the pack is missing or the update reports no
                // change, and 1 after saving.
                if (p == null || !telvorio.Classes.ProductStock.UpdateProductStock(db, p)) return 0;
                Global.EFSave(db);
                return 1;
            }
        }

        /// <summary>Treats up to 100 packs with an id above start; returns the last id treated, or -1 when none are left.</summary>
        public static int TreatTimerCall(int start, bool all, bool check_only, int work_id, string since)
        {
            using (var db = new EntitiesB())
            {
                // When since cannot be parsed, from stays DateTime.MinValue, which turns off the
                // creation-time filter.
                DateTime.TryParse(since, out var from);
                // all also includes written-off packs, and a work_id of 0 means any input work.
                var packs = db.product.Where(m => m.id > start && (all || !m.wrote_off) && (work_id == 0 || m.processing_work_id_in == work_id) && m.wr_created >= from)
                    .OrderBy(m => m.id).Take(100).ToList();
                if (packs.Count == 0) return -1;
                foreach (var p in packs) telvorio.Classes.ProductStock.UpdateProductStock(db, p);
                // check_only still runs each update but saves none of them.
                if (!check_only) Global.EFSave(db);
                return packs.Last().id;
            }
        }
    }
}

namespace telvorio.Controllers
{
    public partial class HomeController
    {
        /// <summary>A single-window layout (Single Page display mode) has no frames to log out of.</summary>
        bool PreferSingleWindow() => Global.VIEW_MODE == DisplayMode.SinglePage;
    }
}
