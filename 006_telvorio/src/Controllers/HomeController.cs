/*
 * Serves the home pages, the JSON that feeds the dashboard charts, the PDF template upload,
 * download and removal, and several maintenance actions that start inventory, waybill, tax-report
 * and mail jobs. Most actions pass straight through to static helpers and wrap the result in View,
 * Json or Redirect, so the business logic lives in those helpers rather than here.
 * UseViewModeMobile, UseViewModeDefault, UserOptionsForm and LogOut share per-user state through
 * SessionHelper.CurrentState, which later requests then read. Every JSON action passes
 * JsonRequestBehavior.AllowGet, because MVC otherwise refuses to return JSON to a GET request.
 */
using System;
using System.Configuration;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using telvorio.Code;
using telvorio.Helpers;
using telvorio.Models;
using Telerik.Reporting;

namespace telvorio.Controllers
{
    public partial class HomeController : Controller
    {
        public virtual ActionResult Multi() {
            return View();
        }

        public virtual JsonResult Translations() {
            return TelvorioHelper.GetTranslations();
        }

        public virtual ActionResult Index(int? desktop) {
            return TelvorioHelper.ViewF(Constants.HOME_CONTROLLER, Constants.INDEX_PAGE);
        }

        public virtual ActionResult MobileCheck() {
            return Redirect(Constants.LOGIN_CONTROLLER + "/" + Constants.MWS_MASTER_PAGE + "/" + Constants.MANUAL_MOB_WORKSTATION_PAGE);
        }

        public virtual ActionResult RoundwoodRounding()
        {
            return null;
        }

        public virtual ActionResult Test(int id) {
            return null;
        }

        public virtual ActionResult Test2() {

            // Runs the tax-report logging for ten successive year and quarter pairs in order, one
            // call at a time. The results stay in locals, and the null return is rendered by MVC
            // as an empty response.
            var ip1 = TaxReporting.LogTaxReportDownload(2022, 2);
            var ip2 = TaxReporting.LogTaxReportDownload(2022, 3);
            var ip3 = TaxReporting.LogTaxReportDownload(2022, 4);
            var ip4 = TaxReporting.LogTaxReportDownload(2023, 1);
            var ip5 = TaxReporting.LogTaxReportDownload(2023, 2);
            var ip6 = TaxReporting.LogTaxReportDownload(2023, 3);
            var ip7 = TaxReporting.LogTaxReportDownload(2023, 4);
            var ip8 = TaxReporting.LogTaxReportDownload(2024, 1);
            var ip9 = TaxReporting.LogTaxReportDownload(2024, 2);
            var ip10 = TaxReporting.LogTaxReportDownload(2024, 3);
            return null;
        }

        public virtual ActionResult RemoteDrop(int?[] ids) {
            // A null or empty array is answered with a JSON message before any report object is
            // created. Otherwise only the first element is passed on, so ids {5, 9} produce files
            // for 5 alone.
            if(ids == null || ids.Length == 0) return Json("No ids", JsonRequestBehavior.AllowGet);
            XLS report = new XLS();
            string ss = report.ProduceXLSFiles(ids[0]);
            return Json("done", JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult Blank(bool last_grid = false) {
            return View(Constants.BLANK_PAGE, model: TelvorioHelper.PageTitle(Constants.BLANK_PAGE, null, null));
        }

        public virtual ActionResult Success() {
            return View(model: TelvorioHelper.PageTitle(Constants.TOOLBAR_ERRORS_BLOCK, null, null));
        }

        public virtual ActionResult ReCheckPacksOnSpec()
        {
            InventoryHelper.ReCheckPacksOnSpec();
            return View();
        }

        public virtual ActionResult UserOptionsForm(int id, bool copy) {
            // Only a positive id overwrites the session value, so id 0 leaves whatever
            // UserOptionsId an earlier request stored.
            if(id > 0) SessionHelper.CurrentState.UserOptionsId = id;
            TelvorioHelper.PageTitle(Constants.USER_OPTIONS_PAGE);
            // ViewBag.Copy is set only when copy is true, so the view sees no value at all rather
            // than false in the other case.
            if(copy)
                ViewBag.Copy = copy;
            return View();
        }

        public virtual ActionResult UserOptionsSave(UserOptionFormModel model, int action) {
            bool? result = TelvorioHelper.SaveUserWorkspace(model);
            return null;
        }

        public virtual ActionResult UseViewModeMobile() {
            // Desktop 0 selects the mobile layout and UseViewModeDefault sets it back to 1. Both
            // write the session flag before redirecting, so the Index request that follows already
            // sees the new mode.
            SessionHelper.CurrentState.Desktop = 0;
            return Redirect(Constants.HOME_CONTROLLER + "/" + Constants.INDEX_PAGE);
        }

        public virtual ActionResult UseViewModeDefault() {
            SessionHelper.CurrentState.Desktop = 1;
            return Redirect(Constants.HOME_CONTROLLER + "/" + Constants.INDEX_PAGE);
        }

        public virtual ActionResult LogOut() {
            // The session is flagged as logged out before the redirect, so the log page request
            // already sees the flag.
            SessionHelper.CurrentState.LogOut = 1;
            // When PreferSingleWindow() is true, the redirect target is prefixed with the value
            // from TelvorioHelper.GetProgramUrl(); otherwise the bare controller/page path is
            // used.
            if (PreferSingleWindow()) {
                return Redirect(TelvorioHelper.GetProgramUrl() + "/" + Constants.HOME_CONTROLLER + "/" + Constants.LOGPAGE);
            }
            return Redirect(Constants.HOME_CONTROLLER + "/" + Constants.LOGPAGE);
        }

        public virtual ActionResult Mobile() {
            return View();
        }

        public virtual ActionResult Current() {
            return View();
        }

        public virtual ActionResult ChartCountry() {
            return Json(InventoryHelper.GetCountrySales(), JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult ChartBench() {
            return Json(WorkstationHelper.GetBenchChartCollection(), JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult ChartContracts() {
            return Json(InventoryHelper.GetContractChartCollection(), JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult ChartShipmentsThisMonth() {
            return Json(InventoryHelper.GetShipmentsChartCollection(), JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult ChartRoundwoodContractStatus() {
            return Json(InventoryHelper.GetRoundwoodContractStatusChartCollection(), JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult ChartStockVolume() {
            return Json(InventoryHelper.GetStockVolumeChartCollection(), JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult ChartStockValue() {
            // Roundwood-only companies get their stock value from InventoryRoundwoodHelper. Every
            // other company type gets it from InventoryHelper, so both chart sources answer the
            // same endpoint.
            if(CompanyHelper.GetCompanyType() == CompanySetting.CompanyType.ROUNDWOOD_ONLY) {
                return Json(InventoryRoundwoodHelper.GetStockValueRoundwoodChartCollection(), JsonRequestBehavior.AllowGet);
            } else {
                return Json(InventoryHelper.GetStockValueChartCollection(), JsonRequestBehavior.AllowGet);
            }
        }

        public virtual ActionResult ChartStockTimberVolume()
        {
            // Timber volume exists only for roundwood-only companies. Any other type gets an
            // EmptyResult, so the client receives no body instead of JSON.
            if (CompanyHelper.GetCompanyType() == CompanySetting.CompanyType.ROUNDWOOD_ONLY)
            {
                return Json(InventoryRoundwoodHelper.GetStockTimberVolumeRoundwoodChartCollection(), JsonRequestBehavior.AllowGet);
            }
            return new EmptyResult();
        }

        public virtual ActionResult ChartStockTimberValue()
        {
            // Same company-type gate as ChartStockTimberVolume: only roundwood-only companies
            // receive chart data.
            if (CompanyHelper.GetCompanyType() == CompanySetting.CompanyType.ROUNDWOOD_ONLY)
            {
                return Json(InventoryRoundwoodHelper.GetStockTimberValueRoundwoodChartCollection(), JsonRequestBehavior.AllowGet);
            }
            return new EmptyResult(); ;
        }

        public virtual ActionResult ProductStock(int id, int start, bool all, int work_id, bool check_only, string since) {
            // NumberDBItems stays 0 unless a positive id is given. For example, id 0 skips
            // TreatItem and returns {Start: ..., NumberDBItems: 0}.
            int db_item_count = 0;
            // The single item is treated before TreatTimerCall runs, because db_item_count is
            // computed before the anonymous object is built.
            if (id > 0) db_item_count = telvorio.Code.ProductStock.TreatItem(id);
            return Json(new { Start = telvorio.Code.ProductStock.TreatTimerCall(start, all, check_only, work_id, since), NumberDBItems = db_item_count }, JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult ProductStockTreatment(bool check_only) {
            return Json(ProductStockTreatmentHelper.GetProductStockTreatments(check_only), JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult PdfTemplates() {
            return View(TelvorioHelper.PageTitle(Constants.PDF_TEMPLATE_PAGE, null, null));
        }

        public virtual ActionResult GetPdfTemplates() {
            return Json(InventoryHelper.GetPdfTemplates(), JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult DownloadTemplate(string templateName, bool custom, bool isArticle) {
            // custom selects PdfTemplateHelper.GetPdfFilePath, which also takes isArticle.
            // Otherwise the path comes from GetPdfTemplatePath by name alone. Either path is
            // mapped through Server.MapPath before the redirect.
            if(custom) return Redirect(HttpContext.Server.MapPath(PdfTemplateHelper.GetPdfFilePath(templateName, isArticle)));
            return Redirect(HttpContext.Server.MapPath(PdfTemplateHelper.GetPdfTemplatePath(templateName)));
        }

        public virtual ActionResult DownloadReportJpg(string type) {
            // The report image is produced during this request, and its returned path is mapped
            // the same way as in DownloadTemplate.
            string image_path = Reports.ProduceReportJpgFile(type);
            return Redirect(HttpContext.Server.MapPath(image_path));
        }

        public virtual ActionResult UploadPdfFiles(string type) {
            var fileContent = Request.Files[0];
            // An uploaded part of zero length stops here with a plain-text reply, and
            // PdfTemplateHelper is never called.
            if(fileContent.ContentLength == 0)
                return Content("no file uploaded");
            // On success the action redirects to PdfTemplates, so the list page reloads and shows
            // the new file.
            PdfTemplateHelper.UploadFile(fileContent, type);
            return RedirectToAction("PdfTemplates");
        }

        public virtual ActionResult UploadTemplate(string templateName, bool isArticle) {
            var fileContent = Request.Files[0];
            if(fileContent.ContentLength == 0)
                return Content("no file uploaded");
            // Unlike UploadPdfFiles, this passes true together with isArticle to the same
            // UploadFile helper.
            PdfTemplateHelper.UploadFile(fileContent, templateName, true, isArticle);
            return RedirectToAction("PdfTemplates");
        }

        public virtual ActionResult RemoveTemplate(string templateName, bool isArticle) {
            bool result = PdfTemplateHelper.RemoveTemplate(templateName, isArticle);
            // The boolean outcome of the removal is returned to the client as JSON.
            return Json(result, JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult CalculateAllPrices() {
            // The page is rendered only after CalculateAllPrices returns, so the request lasts as
            // long as the full recalculation.
            InventoryHelper.CalculateAllPrices(-1, null);
            return View(model: TelvorioHelper.PageTitle(Constants.TOOLBAR_ERRORS_BLOCK, null, null));
        }

        public virtual ActionResult Cache() {
            return View(model: TelvorioHelper.PageTitle(Constants.CACHE_VIEWER_PAGE, null, null));
        }

        public virtual ActionResult DevelopmentIssueAccept(int id) {
            TelvorioHelper.DevelopmentIssue($"Accepted {id}");
            return View();
        }

        public virtual ActionResult SendGenericEmail(BuyerSellerEmailModel bsEmailModel) {
            string s = Mailer.SendEmail(bsEmailModel.to, bsEmailModel.subject, bsEmailModel.body);
            return null;
        }

        public virtual ActionResult SendDevelopmentIssueEmail(BuyerSellerEmailModel bsEmailModel) {
            EmailSettings settings = EmailSettings.GetDefaultEmail();
            // The mail goes out with null recipient and subject under the default EmailSettings.
            // Its body is built from the environment name read from appSettings under
            // Constants.ENVIRONMENT_VARIABLE.
            string s = Mailer.SendEmail(null, null, "Prod_kg: " + $"{ConfigurationManager.AppSettings[Constants.ENVIRONMENT_VARIABLE]}", settings);
            return null;
        }

        public virtual ActionResult MeritTest() {
            return null;
        }

        public virtual ActionResult MeritTest2(int id, int? to_id)
        {
            return null;
        }

        public virtual ActionResult TestWbEnd(int id)
        {
            WaybillHelper.TestTradeEnd(id);
            return null;
        }

        public virtual ActionResult MeritPurch(int? single_id) {
            DateTime date_start = new DateTime(2021, 1, 1);
            // A fixed start date is passed along with single_id, which may be null.
            AdminHelper.ForceMeritPurchaseSend(single_id, date_start);
            return null;
        }

        public virtual ActionResult DelayTest() {
            // Blocks the request thread for 30000 ms, which is 30 seconds, before returning an
            // empty response.
            Thread.Sleep(30000);
            return null;
        }

        public virtual ActionResult FixAllLoads() {
            // Loads are fixed first, and the rounded purchase waybill totals are corrected only
            // after that call returns.
            InventoryHelper.FixAllLoads();
            InventoryHelper.FixRoundedPurchaseWaybillTotals();
            return null;
        }

        public virtual ActionResult RoundedPurchaseWaybillTotals() {
            WaybillHelper.DoRoundedPurchaseWaybillTotals();
            return null;
        }

        public virtual JsonResult ViewCacheInfo() {
            return Json(CacheHelper.GetRedisJsonData(), JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult Log() {
            return TelvorioHelper.ViewF(Constants.HOME_CONTROLLER, Constants.LOG_PAGE);
        }

        public virtual ActionResult LogTaxReport() {
            return View(Constants.LOG_TAX_REPORT_VIEW);
        }

        public virtual ActionResult LogTaxReportDownload(int year, int quarter) {
            // The result for the requested year and quarter is serialized as JSON for the client.
            JStreetTaxReportResult jres = TaxReporting.LogTaxReportDownload(year, quarter);
            return Json(jres, JsonRequestBehavior.AllowGet);
        }
    }
}
