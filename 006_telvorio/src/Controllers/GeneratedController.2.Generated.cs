#pragma warning disable 1591

namespace telvorio.Controllers
{
    public partial class GeneratedController
    {
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult BomSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BomSave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Bom()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Bom);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetBomList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetBomList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetBooking_coverageList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetBooking_coverageList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Booking_list()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Booking_list);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetBooking_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetBooking_listList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetBooking_ruleList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetBooking_ruleList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult SaveBooking_ruleList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveBooking_ruleList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Bookkeeping_numberSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Bookkeeping_numberSave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Bookkeeping_number()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Bookkeeping_number);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetBookkeeping_numberList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetBookkeeping_numberList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetCert_creditList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCert_creditList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult SaveCert_creditList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveCert_creditList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetCert_inList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCert_inList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetCert_outList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCert_outList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Contract_delivery_filled_roundwood()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_delivery_filled_roundwood);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetContract_delivery_filled_roundwoodList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_delivery_filled_roundwoodList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetContract_delivery_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_delivery_listList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetContract_delivery_list_filledList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_delivery_list_filledList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Contract_delivery_list_filled_purchase()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_delivery_list_filled_purchase);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetContract_delivery_list_filled_purchaseList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_delivery_list_filled_purchaseList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Contract_goods_list()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_goods_list);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetContract_goods_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_goods_listList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetContract_goods_reportList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_goods_reportList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult SaveContract_goods_reportList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveContract_goods_reportList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Contract_goods_report_purchase()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_goods_report_purchase);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetContract_goods_report_purchaseList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_goods_report_purchaseList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Contract_list()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_list);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetContract_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_listList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Contract_list_rel()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_list_rel);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetContract_list_relList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_list_relList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetContract_row_containerList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_row_containerList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult SaveContract_row_containerList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveContract_row_containerList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Contract_typeSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Contract_typeSave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Contract_type()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Contract_type);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetContract_typeList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_typeList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetContract_update_logList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetContract_update_logList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult CountrySave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CountrySave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Country()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Country);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetCountryList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCountryList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult CurrencySave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CurrencySave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Currency()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Currency);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetCurrencyList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetCurrencyList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Development_issueSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Development_issueSave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetDevelopment_issueList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetDevelopment_issueList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult SaveDevelopment_issueList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveDevelopment_issueList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetDevelopment_issue_adminList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetDevelopment_issue_adminList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult SaveDevelopment_issue_adminList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveDevelopment_issue_adminList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult DiscountSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DiscountSave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Discount()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Discount);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetDiscountList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetDiscountList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult SaveDiscountList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveDiscountList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Discount_codeSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Discount_codeSave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Discount_code()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Discount_code);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetDiscount_codeList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetDiscount_codeList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Email_channelSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Email_channelSave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Email_channel()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Email_channel);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetEmail_channelList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetEmail_channelList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult External_connectionSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.External_connectionSave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_External_connection()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_External_connection);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetExternal_connectionList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetExternal_connectionList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetFixed_costList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetFixed_costList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult SaveFixed_costList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveFixed_costList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult General_ruleSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.General_ruleSave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_General_rule()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_General_rule);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetGeneral_ruleList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetGeneral_ruleList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GradeSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GradeSave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Grade()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Grade);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetGradeList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetGradeList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetInvoice_commList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_commList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetInvoice_expenses_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_expenses_listList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Invoice_list()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Invoice_list);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetInvoice_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_listList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetInvoice_marginal_reportList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_marginal_reportList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetInvoice_row_cost_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_row_cost_listList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult GetInvoice_row_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_row_listList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Invoice_typeSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Invoice_typeSave);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode, System.Web.Mvc.NonAction]
        public virtual System.Web.Mvc.ActionResult Archive_Invoice_type()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Invoice_type);
        }
    }
}

#pragma warning restore 1591
