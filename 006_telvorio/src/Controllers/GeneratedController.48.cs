#pragma warning disable 1591

using System.Web.Mvc;

namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Wr_user()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Wr_user);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetWr_userList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetWr_userList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Wr_user_profile()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Wr_user_profile);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetWr_user_profileList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetWr_user_profileList);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController Actions { get { return MVC.Generated; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionNamesClass ActionNames { get { return s_actions; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Account_active Archive_Account_activeParams { get { return s_params_Archive_Account_active; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetAccount_activeList GetAccount_activeListParams { get { return s_params_GetAccount_activeList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Account_list Archive_Account_listParams { get { return s_params_Archive_Account_list; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetAccount_listList GetAccount_listListParams { get { return s_params_GetAccount_listList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Account_tagForm Account_tagFormParams { get { return s_params_Account_tagForm; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Account_tagSave Account_tagSaveParams { get { return s_params_Account_tagSave; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Account_tag Archive_Account_tagParams { get { return s_params_Archive_Account_tag; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetAccount_tagList GetAccount_tagListParams { get { return s_params_GetAccount_tagList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetAct_listList GetAct_listListParams { get { return s_params_GetAct_listList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Article Archive_ArticleParams { get { return s_params_Archive_Article; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetArticleList GetArticleListParams { get { return s_params_GetArticleList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_SaveArticleList SaveArticleListParams { get { return s_params_SaveArticleList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetArticle_balanceList GetArticle_balanceListParams { get { return s_params_GetArticle_balanceList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetArticle_balance_accountList GetArticle_balance_accountListParams { get { return s_params_GetArticle_balance_accountList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetArticle_balance_bothList GetArticle_balance_bothListParams { get { return s_params_GetArticle_balance_bothList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetArticle_balance_locationList GetArticle_balance_locationListParams { get { return s_params_GetArticle_balance_locationList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Article_customer Archive_Article_customerParams { get { return s_params_Archive_Article_customer; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetArticle_customerList GetArticle_customerListParams { get { return s_params_GetArticle_customerList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_SaveArticle_customerList SaveArticle_customerListParams { get { return s_params_SaveArticle_customerList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Article_groupForm Article_groupFormParams { get { return s_params_Article_groupForm; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Article_groupSave Article_groupSaveParams { get { return s_params_Article_groupSave; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Article_group Archive_Article_groupParams { get { return s_params_Archive_Article_group; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetArticle_groupList GetArticle_groupListParams { get { return s_params_GetArticle_groupList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetArticle_minimum_quantityList GetArticle_minimum_quantityListParams { get { return s_params_GetArticle_minimum_quantityList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_SaveArticle_minimum_quantityList SaveArticle_minimum_quantityListParams { get { return s_params_SaveArticle_minimum_quantityList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetArticle_price_change_log_listList GetArticle_price_change_log_listListParams { get { return s_params_GetArticle_price_change_log_listList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetArticle_round_diameterList GetArticle_round_diameterListParams { get { return s_params_GetArticle_round_diameterList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetArticle_stock_balance_lengthList GetArticle_stock_balance_lengthListParams { get { return s_params_GetArticle_stock_balance_lengthList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Bank_accountForm Bank_accountFormParams { get { return s_params_Bank_accountForm; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Bank_accountSave Bank_accountSaveParams { get { return s_params_Bank_accountSave; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Bank_account Archive_Bank_accountParams { get { return s_params_Archive_Bank_account; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetBank_accountList GetBank_accountListParams { get { return s_params_GetBank_accountList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_BomForm BomFormParams { get { return s_params_BomForm; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_BomSave BomSaveParams { get { return s_params_BomSave; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Bom Archive_BomParams { get { return s_params_Archive_Bom; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetBomList GetBomListParams { get { return s_params_GetBomList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetBooking_coverageList GetBooking_coverageListParams { get { return s_params_GetBooking_coverageList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Booking_list Archive_Booking_listParams { get { return s_params_Archive_Booking_list; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetBooking_listList GetBooking_listListParams { get { return s_params_GetBooking_listList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetBooking_ruleList GetBooking_ruleListParams { get { return s_params_GetBooking_ruleList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_SaveBooking_ruleList SaveBooking_ruleListParams { get { return s_params_SaveBooking_ruleList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Bookkeeping_numberForm Bookkeeping_numberFormParams { get { return s_params_Bookkeeping_numberForm; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Bookkeeping_numberSave Bookkeeping_numberSaveParams { get { return s_params_Bookkeeping_numberSave; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Bookkeeping_number Archive_Bookkeeping_numberParams { get { return s_params_Archive_Bookkeeping_number; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetBookkeeping_numberList GetBookkeeping_numberListParams { get { return s_params_GetBookkeeping_numberList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetCert_creditList GetCert_creditListParams { get { return s_params_GetCert_creditList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_SaveCert_creditList SaveCert_creditListParams { get { return s_params_SaveCert_creditList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetCert_inList GetCert_inListParams { get { return s_params_GetCert_inList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetCert_outList GetCert_outListParams { get { return s_params_GetCert_outList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Contract_delivery_filled_roundwood Archive_Contract_delivery_filled_roundwoodParams { get { return s_params_Archive_Contract_delivery_filled_roundwood; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetContract_delivery_filled_roundwoodList GetContract_delivery_filled_roundwoodListParams { get { return s_params_GetContract_delivery_filled_roundwoodList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetContract_delivery_listList GetContract_delivery_listListParams { get { return s_params_GetContract_delivery_listList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetContract_delivery_list_filledList GetContract_delivery_list_filledListParams { get { return s_params_GetContract_delivery_list_filledList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Contract_delivery_list_filled_purchase Archive_Contract_delivery_list_filled_purchaseParams { get { return s_params_Archive_Contract_delivery_list_filled_purchase; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetContract_delivery_list_filled_purchaseList GetContract_delivery_list_filled_purchaseListParams { get { return s_params_GetContract_delivery_list_filled_purchaseList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Contract_goods_list Archive_Contract_goods_listParams { get { return s_params_Archive_Contract_goods_list; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetContract_goods_listList GetContract_goods_listListParams { get { return s_params_GetContract_goods_listList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetContract_goods_reportList GetContract_goods_reportListParams { get { return s_params_GetContract_goods_reportList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_SaveContract_goods_reportList SaveContract_goods_reportListParams { get { return s_params_SaveContract_goods_reportList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Contract_goods_report_purchase Archive_Contract_goods_report_purchaseParams { get { return s_params_Archive_Contract_goods_report_purchase; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetContract_goods_report_purchaseList GetContract_goods_report_purchaseListParams { get { return s_params_GetContract_goods_report_purchaseList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Contract_list Archive_Contract_listParams { get { return s_params_Archive_Contract_list; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetContract_listList GetContract_listListParams { get { return s_params_GetContract_listList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Contract_list_rel Archive_Contract_list_relParams { get { return s_params_Archive_Contract_list_rel; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetContract_list_relList GetContract_list_relListParams { get { return s_params_GetContract_list_relList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetContract_row_containerList GetContract_row_containerListParams { get { return s_params_GetContract_row_containerList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_SaveContract_row_containerList SaveContract_row_containerListParams { get { return s_params_SaveContract_row_containerList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Contract_typeForm Contract_typeFormParams { get { return s_params_Contract_typeForm; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Contract_typeSave Contract_typeSaveParams { get { return s_params_Contract_typeSave; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Contract_type Archive_Contract_typeParams { get { return s_params_Archive_Contract_type; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetContract_typeList GetContract_typeListParams { get { return s_params_GetContract_typeList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetContract_update_logList GetContract_update_logListParams { get { return s_params_GetContract_update_logList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_CountryForm CountryFormParams { get { return s_params_CountryForm; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_CountrySave CountrySaveParams { get { return s_params_CountrySave; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Country Archive_CountryParams { get { return s_params_Archive_Country; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetCountryList GetCountryListParams { get { return s_params_GetCountryList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_CurrencyForm CurrencyFormParams { get { return s_params_CurrencyForm; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_CurrencySave CurrencySaveParams { get { return s_params_CurrencySave; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Currency Archive_CurrencyParams { get { return s_params_Archive_Currency; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetCurrencyList GetCurrencyListParams { get { return s_params_GetCurrencyList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Development_issueForm Development_issueFormParams { get { return s_params_Development_issueForm; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Development_issueSave Development_issueSaveParams { get { return s_params_Development_issueSave; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetDevelopment_issueList GetDevelopment_issueListParams { get { return s_params_GetDevelopment_issueList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_SaveDevelopment_issueList SaveDevelopment_issueListParams { get { return s_params_SaveDevelopment_issueList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetDevelopment_issue_adminList GetDevelopment_issue_adminListParams { get { return s_params_GetDevelopment_issue_adminList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_SaveDevelopment_issue_adminList SaveDevelopment_issue_adminListParams { get { return s_params_SaveDevelopment_issue_adminList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_DiscountForm DiscountFormParams { get { return s_params_DiscountForm; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_DiscountSave DiscountSaveParams { get { return s_params_DiscountSave; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Discount Archive_DiscountParams { get { return s_params_Archive_Discount; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetDiscountList GetDiscountListParams { get { return s_params_GetDiscountList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_SaveDiscountList SaveDiscountListParams { get { return s_params_SaveDiscountList; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Discount_codeForm Discount_codeFormParams { get { return s_params_Discount_codeForm; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Discount_codeSave Discount_codeSaveParams { get { return s_params_Discount_codeSave; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_Archive_Discount_code Archive_Discount_codeParams { get { return s_params_Archive_Discount_code; } }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public GeneratedController.ActionParamsClass_GetDiscount_codeList GetDiscount_codeListParams { get { return s_params_GetDiscount_codeList; } }
    }
}

#pragma warning restore 1591
