using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Mvc.Filters;

using QuabeRio;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using T4MVCExtensions;

namespace telvorio.Controllers {
    public partial class StockController : QuabeRio.DbController {
        [NonActionAttribute]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.Web.Mvc.ActionResult FilterGoodsPort() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FilterGoodsPort);
        }

        [NonActionAttribute]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.Web.Mvc.ActionResult FilterCustomer() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FilterCustomer);
        }
        [NonActionAttribute]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.Web.Mvc.ActionResult FilterStock() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FilterStock);
        }
        [NonActionAttribute]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.Web.Mvc.ActionResult TakingManual() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.TakingManual);
        }
        [NonActionAttribute]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.Web.Mvc.ActionResult DocLink() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DocLink);
        }
        [NonActionAttribute]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.Web.Mvc.ActionResult PeriodClosureForm() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PeriodClosureForm);
        }
        [NonActionAttribute]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.Web.Mvc.ActionResult PeriodClosureSave() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PeriodClosureSave);
        }
        [NonActionAttribute]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.Web.Mvc.ActionResult CalculateThisPeriod() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CalculateThisPeriod);
        }
        [NonActionAttribute]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.Web.Mvc.ActionResult OpenThisPeriod() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.OpenThisPeriod);
        }
        [NonActionAttribute]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual System.Web.Mvc.ActionResult TimberReport() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.TimberReport);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public StockController Actions {
            get {
                return MVC.Stock;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionNamesClass ActionNames {
            get {
                return s_actions;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_Products ProductsParams {
            get {
                return s_params_Products;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_update_work_out update_work_outParams {
            get {
                return s_params_update_work_out;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_update_mark update_markParams {
            get {
                return s_params_update_mark;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_update_hall update_hallParams {
            get {
                return s_params_update_hall;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_update_contract update_contractParams {
            get {
                return s_params_update_contract;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_update_delivery update_deliveryParams {
            get {
                return s_params_update_delivery;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_update_grade update_gradeParams {
            get {
                return s_params_update_grade;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_update_packaging update_packagingParams {
            get {
                return s_params_update_packaging;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_update_cert update_certParams {
            get {
                return s_params_update_cert;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_update_group update_groupParams {
            get {
                return s_params_update_group;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_update_processing_partition update_processing_partitionParams {
            get {
                return s_params_update_processing_partition;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_update_supply update_supplyParams {
            get {
                return s_params_update_supply;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_update_comment update_commentParams {
            get {
                return s_params_update_comment;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_Reserve ReserveParams {
            get {
                return s_params_Reserve;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_get_hall_list get_hall_listParams {
            get {
                return s_params_get_hall_list;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_EmailBooking EmailBookingParams {
            get {
                return s_params_EmailBooking;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_UpdateHistoryQueryDate UpdateHistoryQueryDateParams {
            get {
                return s_params_UpdateHistoryQueryDate;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_Sizes SizesParams {
            get {
                return s_params_Sizes;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_ChangeProductsIBWB ChangeProductsIBWBParams {
            get {
                return s_params_ChangeProductsIBWB;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_Round_link Round_linkParams {
            get {
                return s_params_Round_link;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_RoundRangeLink RoundRangeLinkParams {
            get {
                return s_params_RoundRangeLink;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_PlanningStockLink PlanningStockLinkParams {
            get {
                return s_params_PlanningStockLink;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_FilterGoods FilterGoodsParams {
            get {
                return s_params_FilterGoods;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_FilterGoodsPort FilterGoodsPortParams {
            get {
                return s_params_FilterGoodsPort;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_FilterCustomer FilterCustomerParams {
            get {
                return s_params_FilterCustomer;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_FilterStock FilterStockParams {
            get {
                return s_params_FilterStock;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_TakingManual TakingManualParams {
            get {
                return s_params_TakingManual;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_DocLink DocLinkParams {
            get {
                return s_params_DocLink;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_PeriodClosureForm PeriodClosureFormParams {
            get {
                return s_params_PeriodClosureForm;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_PeriodClosureSave PeriodClosureSaveParams {
            get {
                return s_params_PeriodClosureSave;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_CalculateThisPeriod CalculateThisPeriodParams {
            get {
                return s_params_CalculateThisPeriod;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_OpenThisPeriod OpenThisPeriodParams {
            get {
                return s_params_OpenThisPeriod;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ActionParamsClass_TimberReport TimberReportParams {
            get {
                return s_params_TimberReport;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public StockController.ViewsClass Views {
            get {
                return s_views;
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        static readonly ActionParamsClass_Products s_params_Products = new ActionParamsClass_Products();
        static readonly ActionParamsClass_update_work_out s_params_update_work_out = new ActionParamsClass_update_work_out();
        static readonly ActionParamsClass_update_mark s_params_update_mark = new ActionParamsClass_update_mark();
        static readonly ActionParamsClass_update_hall s_params_update_hall = new ActionParamsClass_update_hall();
        static readonly ActionParamsClass_update_contract s_params_update_contract = new ActionParamsClass_update_contract();
        static readonly ActionParamsClass_update_delivery s_params_update_delivery = new ActionParamsClass_update_delivery();
        static readonly ActionParamsClass_update_grade s_params_update_grade = new ActionParamsClass_update_grade();
        static readonly ActionParamsClass_update_packaging s_params_update_packaging = new ActionParamsClass_update_packaging();
        static readonly ActionParamsClass_update_cert s_params_update_cert = new ActionParamsClass_update_cert();
        static readonly ActionParamsClass_update_group s_params_update_group = new ActionParamsClass_update_group();
        static readonly ActionParamsClass_update_processing_partition s_params_update_processing_partition = new ActionParamsClass_update_processing_partition();
        static readonly ActionParamsClass_update_supply s_params_update_supply = new ActionParamsClass_update_supply();
        static readonly ActionParamsClass_update_comment s_params_update_comment = new ActionParamsClass_update_comment();
        static readonly ActionParamsClass_Reserve s_params_Reserve = new ActionParamsClass_Reserve();
        static readonly ActionParamsClass_get_hall_list s_params_get_hall_list = new ActionParamsClass_get_hall_list();
        static readonly ActionParamsClass_EmailBooking s_params_EmailBooking = new ActionParamsClass_EmailBooking();
        static readonly ActionParamsClass_UpdateHistoryQueryDate s_params_UpdateHistoryQueryDate = new ActionParamsClass_UpdateHistoryQueryDate();
        static readonly ActionParamsClass_Sizes s_params_Sizes = new ActionParamsClass_Sizes();
        static readonly ActionParamsClass_ChangeProductsIBWB s_params_ChangeProductsIBWB = new ActionParamsClass_ChangeProductsIBWB();
        static readonly ActionParamsClass_Round_link s_params_Round_link = new ActionParamsClass_Round_link();
        static readonly ActionParamsClass_RoundRangeLink s_params_RoundRangeLink = new ActionParamsClass_RoundRangeLink();
        static readonly ActionParamsClass_PlanningStockLink s_params_PlanningStockLink = new ActionParamsClass_PlanningStockLink();
        static readonly ActionParamsClass_FilterGoods s_params_FilterGoods = new ActionParamsClass_FilterGoods();
        static readonly ActionParamsClass_FilterGoodsPort s_params_FilterGoodsPort = new ActionParamsClass_FilterGoodsPort();
        static readonly ActionParamsClass_FilterCustomer s_params_FilterCustomer = new ActionParamsClass_FilterCustomer();
        static readonly ActionParamsClass_FilterStock s_params_FilterStock = new ActionParamsClass_FilterStock();
        static readonly ActionParamsClass_TakingManual s_params_TakingManual = new ActionParamsClass_TakingManual();
        static readonly ActionParamsClass_DocLink s_params_DocLink = new ActionParamsClass_DocLink();
        static readonly ActionParamsClass_PeriodClosureForm s_params_PeriodClosureForm = new ActionParamsClass_PeriodClosureForm();
        static readonly ActionParamsClass_PeriodClosureSave s_params_PeriodClosureSave = new ActionParamsClass_PeriodClosureSave();
        static readonly ActionParamsClass_CalculateThisPeriod s_params_CalculateThisPeriod = new ActionParamsClass_CalculateThisPeriod();
        static readonly ActionParamsClass_OpenThisPeriod s_params_OpenThisPeriod = new ActionParamsClass_OpenThisPeriod();
        static readonly ActionParamsClass_TimberReport s_params_TimberReport = new ActionParamsClass_TimberReport();
        static readonly ViewsClass s_views = new ViewsClass();
        private class StringPair { public string s1 { get; set; } public string s2 { get; set; } }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public class ActionNamesClass {
            public readonly string Products = "Products";
            public readonly string update_work_out = "update_work_out";
            public readonly string update_mark = "update_mark";
            public readonly string update_hall = "update_hall";
            public readonly string update_contract = "update_contract";
            public readonly string update_delivery = "update_delivery";
            public readonly string update_grade = "update_grade";
            public readonly string update_packaging = "update_packaging";
            public readonly string update_cert = "update_cert";
            public readonly string update_group = "update_group";
            public readonly string update_processing_partition = "update_processing_partition";
            public readonly string update_supply = "update_supply";
            public readonly string update_comment = "update_comment";
            public readonly string Reserve = "Reserve";
            public readonly string get_group_list = "get_group_list";
            public readonly string get_work_out_list = "get_work_out_list";
            public readonly string get_processing_partition_list = "get_processing_partition_list";
            public readonly string get_supply_list = "get_supply_list";
            public readonly string get_contract_list = "get_contract_list";
            public readonly string get_delivery_list = "get_delivery_list";
            public readonly string get_grade_list = "get_grade_list";
            public readonly string get_packaging_list = "get_packaging_list";
            public readonly string get_cert_list = "get_cert_list";
            public readonly string get_hall_list = "get_hall_list";
            public readonly string GetBookings = "GetBookings";
            public readonly string GetWaybills = "GetWaybills";
            public readonly string GetEmailWindow = "GetEmailWindow";
            public readonly string EmailBooking = "EmailBooking";
            public readonly string UpdateHistoryQueryDate = "UpdateHistoryQueryDate";
            public readonly string Sizes = "Sizes";
            public readonly string ChangeProductsIBWB = "ChangeProductsIBWB";
            public readonly string Round_link = "Round_link";
            public readonly string RoundRangeLink = "RoundRangeLink";
            public readonly string PlanningStockLink = "PlanningStockLink";
            public readonly string Process_all_CSV = "Process_all_CSV";
            public readonly string FilterGoods = "FilterGoods";
            public readonly string FilterGoodsPort = "FilterGoodsPort";
            public readonly string FilterCustomer = "FilterCustomer";
            public readonly string FilterStock = "FilterStock";
            public readonly string TakingManual = "TakingManual";
            public readonly string TakingManualSelection = "TakingManualSelection";
            public readonly string Taking = "Taking";
            public readonly string TakingData = "TakingData";
            public readonly string DocLink = "DocLink";
            public readonly string PeriodClosureForm = "PeriodClosureForm";
            public readonly string PeriodClosureSave = "PeriodClosureSave";
            public readonly string CalculateThisPeriod = "CalculateThisPeriod";
            public readonly string OpenThisPeriod = "OpenThisPeriod";
            public readonly string TimberReport = "TimberReport";
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionNameConstants {
            public const string Products = "Products";
            public const string update_work_out = "update_work_out";
            public const string update_mark = "update_mark";
            public const string update_hall = "update_hall";
            public const string update_contract = "update_contract";
            public const string update_delivery = "update_delivery";
            public const string update_grade = "update_grade";
            public const string update_packaging = "update_packaging";
            public const string update_cert = "update_cert";
            public const string update_group = "update_group";
            public const string update_processing_partition = "update_processing_partition";
            public const string update_supply = "update_supply";
            public const string update_comment = "update_comment";
            public const string Reserve = "Reserve";
            public const string get_group_list = "get_group_list";
            public const string get_work_out_list = "get_work_out_list";
            public const string get_processing_partition_list = "get_processing_partition_list";
            public const string get_supply_list = "get_supply_list";
            public const string get_contract_list = "get_contract_list";
            public const string get_delivery_list = "get_delivery_list";
            public const string get_grade_list = "get_grade_list";
            public const string get_packaging_list = "get_packaging_list";
            public const string get_cert_list = "get_cert_list";
            public const string get_hall_list = "get_hall_list";
            public const string GetBookings = "GetBookings";
            public const string GetWaybills = "GetWaybills";
            public const string GetEmailWindow = "GetEmailWindow";
            public const string EmailBooking = "EmailBooking";
            public const string UpdateHistoryQueryDate = "UpdateHistoryQueryDate";
            public const string Sizes = "Sizes";
            public const string ChangeProductsIBWB = "ChangeProductsIBWB";
            public const string Round_link = "Round_link";
            public const string RoundRangeLink = "RoundRangeLink";
            public const string PlanningStockLink = "PlanningStockLink";
            public const string Process_all_CSV = "Process_all_CSV";
            public const string FilterGoods = "FilterGoods";
            public const string FilterGoodsPort = "FilterGoodsPort";
            public const string FilterCustomer = "FilterCustomer";
            public const string FilterStock = "FilterStock";
            public const string TakingManual = "TakingManual";
            public const string TakingManualSelection = "TakingManualSelection";
            public const string Taking = "Taking";
            public const string TakingData = "TakingData";
            public const string DocLink = "DocLink";
            public const string PeriodClosureForm = "PeriodClosureForm";
            public const string PeriodClosureSave = "PeriodClosureSave";
            public const string CalculateThisPeriod = "CalculateThisPeriod";
            public const string OpenThisPeriod = "OpenThisPeriod";
            public const string TimberReport = "TimberReport";
        }


        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Products {
            public readonly string view_type = "view_type";
            public readonly string filter_id = "filter_id";
            public readonly string doc_type = "doc_type";
            public readonly string doc_id = "doc_id";
            public readonly string exclusive = "exclusive";
            public readonly string customer_id = "customer_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_update_work_out {
            public readonly string ids = "ids";
            public readonly string new_value = "new_value";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_update_mark {
            public readonly string ids = "ids";
            public readonly string new_value = "new_value";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_update_hall {
            public readonly string ids = "ids";
            public readonly string new_value = "new_value";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_update_contract {
            public readonly string ids = "ids";
            public readonly string new_value = "new_value";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_update_delivery {
            public readonly string ids = "ids";
            public readonly string new_value = "new_value";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_update_grade {
            public readonly string ids = "ids";
            public readonly string new_value = "new_value";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_update_packaging {
            public readonly string ids = "ids";
            public readonly string new_value = "new_value";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_update_cert {
            public readonly string ids = "ids";
            public readonly string new_value = "new_value";
            public readonly string pefc_percent = "pefc_percent";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_update_group {
            public readonly string ids = "ids";
            public readonly string new_value = "new_value";
            public readonly string new_name = "new_name";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_update_processing_partition {
            public readonly string ids = "ids";
            public readonly string new_value = "new_value";
            public readonly string new_name = "new_name";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_update_supply {
            public readonly string ids = "ids";
            public readonly string new_value = "new_value";
            public readonly string new_name = "new_name";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_update_comment {
            public readonly string ids = "ids";
            public readonly string new_value = "new_value";
            public readonly string replace_comment = "replace_comment";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Reserve {
            public readonly string ids = "ids";
            public readonly string reserve = "reserve";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_get_hall_list {
            public readonly string account_id = "account_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_EmailBooking {
            public readonly string bsEmailModel = "bsEmailModel";
            public readonly string booking_id = "booking_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_UpdateHistoryQueryDate {
            public readonly string dt = "dt";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Sizes {
            public readonly string workID = "workID";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ChangeProductsIBWB {
            public readonly string product_ids = "product_ids";
            public readonly string new_wb_id = "new_wb_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Round_link {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_RoundRangeLink {
            public readonly string location_id = "location_id";
            public readonly string round_range_id = "round_range_id";
            public readonly string range_group = "range_group";
            public readonly string cert_id = "cert_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_PlanningStockLink {
            public readonly string id = "id";
            public readonly string type = "type";
        }
    }
}
