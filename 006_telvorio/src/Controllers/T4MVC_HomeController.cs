#pragma warning disable 1591

namespace telvorio.Controllers
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class T4MVC_HomeController : telvorio.Controllers.HomeController
    {
        public T4MVC_HomeController() : base(T4MVC.Dummy.Instance) { }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Multi()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Multi);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.JsonResult Translations()
        {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.Translations);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Index(int? desktop)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Index);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "desktop", desktop);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult MobileCheck()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.MobileCheck);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult RoundwoodRounding()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RoundwoodRounding);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Test(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Test);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Test2()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Test2);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult RemoteDrop(int?[] ids)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RemoteDrop);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "ids", ids);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Blank(bool last_grid)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Blank);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "last_grid", last_grid);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Success()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Success);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult ReCheckPacksOnSpec()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ReCheckPacksOnSpec);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult UserOptionsForm(int id, bool copy)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UserOptionsForm);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult UserOptionsSave(telvorio.Models.UserOptionFormModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UserOptionsSave);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult UseViewModeMobile()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UseViewModeMobile);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult UseViewModeDefault()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UseViewModeDefault);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult LogOut()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LogOut);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Mobile()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Mobile);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Current()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Current);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult ChartCountry()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChartCountry);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult ChartBench()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChartBench);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult ChartContracts()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChartContracts);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult ChartShipmentsThisMonth()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChartShipmentsThisMonth);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult ChartRoundwoodContractStatus()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChartRoundwoodContractStatus);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult ChartStockVolume()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChartStockVolume);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult ChartStockValue()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChartStockValue);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult ChartStockTimberVolume()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChartStockTimberVolume);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult ChartStockTimberValue()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChartStockTimberValue);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult ProductStock(int id, int start, bool all, int work_id, bool check_only, string since)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProductStock);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "start", start);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "all", all);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "check_only", check_only);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "since", since);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult ProductStockTreatment(bool check_only)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProductStockTreatment);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "check_only", check_only);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult PdfTemplates()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PdfTemplates);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult GetPdfTemplates()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPdfTemplates);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult DownloadTemplate(string templateName, bool custom, bool isArticle)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DownloadTemplate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "templateName", templateName);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "custom", custom);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "isArticle", isArticle);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult DownloadReportJpg(string type)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DownloadReportJpg);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "type", type);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult UploadPdfFiles(string type)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UploadPdfFiles);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "type", type);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult UploadTemplate(string templateName, bool isArticle)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UploadTemplate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "templateName", templateName);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "isArticle", isArticle);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult RemoveTemplate(string templateName, bool isArticle)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RemoveTemplate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "templateName", templateName);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "isArticle", isArticle);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult CalculateAllPrices()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CalculateAllPrices);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Cache()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Cache);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult DevelopmentIssueAccept(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DevelopmentIssueAccept);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult SendGenericEmail(telvorio.Models.BuyerSellerEmailModel bsEmailModel)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SendGenericEmail);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "bsEmailModel", bsEmailModel);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult SendDevelopmentIssueEmail(telvorio.Models.BuyerSellerEmailModel bsEmailModel)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SendDevelopmentIssueEmail);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "bsEmailModel", bsEmailModel);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult MeritTest()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.MeritTest);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult MeritTest2(int id, int? to_id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.MeritTest2);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "to_id", to_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult MeritPurch(int? single_id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.MeritPurch);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "single_id", single_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult DelayTest()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DelayTest);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult FixAllLoads()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FixAllLoads);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult RoundedPurchaseWaybillTotals()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RoundedPurchaseWaybillTotals);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.JsonResult ViewCacheInfo()
        {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.ViewCacheInfo);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult TestWbEnd(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.TestWbEnd);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult Log()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Log);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult LogTaxReport()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LogTaxReport);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute()]
        public override System.Web.Mvc.ActionResult LogTaxReportDownload(int year, int quarter)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LogTaxReportDownload);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "year", year);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "quarter", quarter);
            return callInfo;
        }
    }
}

#pragma warning restore 1591
