namespace telvorio.Controllers {

public partial class T4MVC_AccountController : telvorio.Controllers.AccountController
{

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult Form(long id, bool copy, bool saved)
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form, null);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
    }

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult Save(telvorio.Models.AccountFormModel model, int action)
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save, null);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
    }

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult Delete(int id)
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Delete, null);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
    }

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult GetAccountDestinationID(int account_id, string account_name)
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetAccountDestinationID, null);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_name", account_name);
            return callInfo;
    }

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult Index()
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Index, null);
        return callInfo;
    }

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult GetAccountTags(bool common)
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetAccountTags, null);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "common", common);
            return callInfo;
    }

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult GetCreditBalance(int? id)
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCreditBalance, null);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
    }

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult GetCountryList()
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCountryList, null);
        return callInfo;
    }

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult UnpaidInvoicesLink(int id)
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UnpaidInvoicesLink, null);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
    }

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult UnpaidInvoicesReport(int id)
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UnpaidInvoicesReport, null);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
    }

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult ComboAjaxSearch(int original_id, string role, int account_id, bool show_more, int? reset_id)
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearch, null);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "role", role);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            return callInfo;
    }

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult ComboAjaxData(int id)
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxData, null);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
    }

    [System.Web.Mvc.NonActionAttribute]
    public override System.Web.Mvc.ActionResult ComboAjaxSearchLocation(int original_id, int? account_id, int? article_type_id, int? reset_id)
    {
        var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearchLocation, null);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "article_type_id", article_type_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            return callInfo;
    }
}

}
