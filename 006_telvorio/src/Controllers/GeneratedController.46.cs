#pragma warning disable 1591
using System.Web.Mvc;

namespace telvorio.Controllers
{
    public partial class GeneratedController : System.Web.Mvc.Controller
    {
        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetInvoice_typeList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetInvoice_typeList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Load_moveSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Load_moveSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetLoad_move_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetLoad_move_listList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult SaveLoad_move_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveLoad_move_listList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult LocationSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LocationSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Location()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Location);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetLocationList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetLocationList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Location_article_typeSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Location_article_typeSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Location_article_type()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Location_article_type);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetLocation_article_typeList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetLocation_article_typeList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetMarking_tableList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMarking_tableList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult SaveMarking_tableList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveMarking_tableList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Measurement_batchSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Measurement_batchSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Measurement_batch()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Measurement_batch);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetMeasurement_batchList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMeasurement_batchList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Measurement_value_list()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Measurement_value_list);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetMeasurement_value_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMeasurement_value_listList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult SaveMeasurement_value_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveMeasurement_value_listList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetOlap_salesList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOlap_salesList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetOlap_stockList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOlap_stockList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetOlap_stock_movementList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOlap_stock_movementList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Olap_stock_thicknessSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Olap_stock_thicknessSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetOlap_stock_thicknessList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOlap_stock_thicknessList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetOlap_workList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOlap_workList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetOlap_work_packList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOlap_work_packList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetOrders_by_articleList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetOrders_by_articleList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult PackagingSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PackagingSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Packaging()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Packaging);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetPackagingList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPackagingList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Payment_conditionSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Payment_conditionSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Payment_condition()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Payment_condition);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetPayment_conditionList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPayment_conditionList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Payment_list()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Payment_list);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetPayment_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPayment_listList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetPeriod_closure_action_usernamesList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPeriod_closure_action_usernamesList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetPeriod_closure_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPeriod_closure_listList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetPeriod_closure_load_viewList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPeriod_closure_load_viewList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetPeriod_closure_product_viewList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPeriod_closure_product_viewList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult PlanSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PlanSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetPlan_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPlan_listList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetPlanning_material_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPlanning_material_listList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Planning_phaseSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Planning_phaseSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Planning_phase()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Planning_phase);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetPlanning_phaseList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPlanning_phaseList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Processing_benchSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_benchSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Processing_bench()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_bench);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProcessing_benchList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_benchList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Processing_bench_groupSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_bench_groupSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Processing_bench_group()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_bench_group);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProcessing_bench_groupList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_bench_groupList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Processing_costSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_costSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Processing_cost()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_cost);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProcessing_costList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_costList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Processing_labelSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_labelSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Processing_label()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_label);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProcessing_labelList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_labelList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProcessing_output_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_output_listList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProcessing_product_inList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_product_inList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProcessing_productionList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_productionList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProcessing_revenue_bench_day_userList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_revenue_bench_day_userList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Processing_roleSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Processing_roleSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Processing_role()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_role);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProcessing_roleList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_roleList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProcessing_step_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_step_listList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Processing_work_list()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_work_list);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProcessing_work_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_work_listList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult SaveProcessing_work_listList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveProcessing_work_listList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Processing_work_list_simple()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Processing_work_list_simple);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProcessing_work_list_simpleList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProcessing_work_list_simpleList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult SaveProcessing_work_list_simpleList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveProcessing_work_list_simpleList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Product_groupSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Product_groupSave);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult Archive_Product_group()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Archive_Product_group);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_groupList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_groupList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_on_bookingList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_on_bookingList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_on_specList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_on_specList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_on_waybillList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_on_waybillList);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Web.Mvc.ActionResult GetProduct_stockList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetProduct_stockList);
        }
    }
}

#pragma warning restore 1591
