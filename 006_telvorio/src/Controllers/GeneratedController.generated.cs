#pragma warning disable 1591

using System.Web.Mvc;

namespace telvorio.Controllers {
    public partial class GeneratedController
    {
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController() { }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        protected GeneratedController(T4MVC.Dummy d) { }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Account_active()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Account_active);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetAccount_activeList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetAccount_activeList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Account_list()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Account_list);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetAccount_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetAccount_listList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Account_tagSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Account_tagSave);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Account_tag()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Account_tag);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetAccount_tagList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetAccount_tagList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetAct_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetAct_listList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Article()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Article);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetArticleList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticleList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult SaveArticleList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveArticleList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetArticle_balanceList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_balanceList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetArticle_balance_accountList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_balance_accountList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetArticle_balance_bothList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_balance_bothList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetArticle_balance_locationList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_balance_locationList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Article_customer()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Article_customer);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetArticle_customerList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_customerList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult SaveArticle_customerList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveArticle_customerList);
        }

    [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    protected System.Web.Mvc.RedirectToRouteResult RedirectToAction(System.Web.Mvc.ActionResult result) {
        var callInfo = result.GetT4MVCResult();
        return RedirectToRoute(callInfo.RouteValueDictionary);
    }

    [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    protected System.Web.Mvc.RedirectToRouteResult RedirectToAction(System.Threading.Tasks.Task<System.Web.Mvc.ActionResult> taskResult) {
        return RedirectToAction(taskResult.Result);
    }

    [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    protected System.Web.Mvc.RedirectToRouteResult RedirectToActionPermanent(System.Web.Mvc.ActionResult result) {
        var callInfo = result.GetT4MVCResult();
        return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
    }

    [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    protected System.Web.Mvc.RedirectToRouteResult RedirectToActionPermanent(System.Threading.Tasks.Task<System.Web.Mvc.ActionResult> taskResult) {
        return RedirectToActionPermanent(taskResult.Result);
    }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Article_groupSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Article_groupSave);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Article_group()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Article_group);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetArticle_groupList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_groupList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetArticle_minimum_quantityList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_minimum_quantityList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult SaveArticle_minimum_quantityList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveArticle_minimum_quantityList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetArticle_price_change_log_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_price_change_log_listList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetArticle_round_diameterList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_round_diameterList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetArticle_stock_balance_lengthList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArticle_stock_balance_lengthList);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Bank_accountSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Bank_accountSave);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Bank_account()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Bank_account);
        }
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetBank_accountList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetBank_accountList);
        }

    [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
    public readonly string Area = "";
    [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]public readonly string Name = "Generated";
    }
}

#pragma warning restore 1591
