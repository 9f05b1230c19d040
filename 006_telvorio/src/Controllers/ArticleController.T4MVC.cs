using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Web.Mvc;
using T4MVCExtensions;

namespace telvorio.Controllers {
    [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
    public class T4MVC_ArticleController : telvorio.Controllers.ArticleController {
        public T4MVC_ArticleController() : base(T4MVC.Dummy.Instance) { }

        [NonAction]
        public override System.Web.Mvc.ActionResult Form(int id, telvorio.Controllers.ArticleController.ArticleView form)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "form", form);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ExcelSpecData(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ExcelSpecData);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ExcelSpecList()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ExcelSpecList);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ExcelSpec(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ExcelSpec);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult Print(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult PrintData(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintData);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.JsonResult SaveLoadComment(int loadId, string comment)
        {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.SaveLoadComment);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "loadId", loadId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "comment", comment);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult Save(telvorio.Controllers.ArticleController.ArticleView data)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "data", data);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ProfileForm(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProfileForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ProfileSave(telvorio.Controllers.ArticleController.ProfileView data)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProfileSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "data", data);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ComboAjaxSearch(int account_id, int original_id, bool show_more, System.Nullable<int> reset_id, bool hideBaseIfDerivativeExists)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearch);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "hideBaseIfDerivativeExists", hideBaseIfDerivativeExists);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ArticleBalance(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ArticleBalance);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ComboAjaxData(int id, System.Nullable<int> account_id, System.Nullable<int> account_id_supplier, System.Nullable<telvorio.Classes.LoadMoveType> move_type)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxData);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id_supplier", account_id_supplier);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "move_type", move_type);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ComboAjaxSearchProfile(int original_id, bool show_more, System.Nullable<int> reset_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearchProfile);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ComboAjaxSearchTreatment(int original_id, bool show_more, System.Nullable<int> reset_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearchTreatment);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult BalanceLengthLink(int id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BalanceLengthLink);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult LoadMovesLink(int id, System.Nullable<int> length, System.Nullable<int> cert_id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LoadMovesLink);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "length", length);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cert_id", cert_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ImportArticles()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ImportArticles);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult PreloadArticles(int price_precision)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PreloadArticles);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "price_precision", price_precision);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult SaveArticles(System.Collections.Generic.List<telvorio.Classes.ArticleImport> data)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveArticles);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "data", data);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult GetArticle_balanceList(System.Nullable<System.DateTime> history_date, System.Nullable<bool> with_refinement, int skip, System.Nullable<int> take, int page, System.Nullable<int> pageSize, List<QuabeRio.GridSort> sort, QuabeRio.GridFilter filter, List<QuabeRio.GridAggregate> aggregate, bool use_object_handling, QuabeRio.GridFilter base_filter)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_balanceList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "history_date", history_date);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "with_refinement", with_refinement);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip", skip);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "take", take);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "page", page);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pageSize", pageSize);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sort", sort);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter", filter);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "aggregate", aggregate);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "use_object_handling", use_object_handling);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "base_filter", base_filter);
            return callInfo;
        }
    }
}
