using System.Web;
using QuabeRio;
using System.Transactions;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Data.SqlClient;

using System.CodeDom.Compiler;
using System.Diagnostics;
namespace telvorio.Controllers
{
    public partial class GeneratedController : System.Web.Mvc.Controller
    {
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Email_channelForm Email_channelFormParams { get { return s_params_Email_channelForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Email_channelSave Email_channelSaveParams { get { return s_params_Email_channelSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Email_channel Archive_Email_channelParams { get { return s_params_Archive_Email_channel; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetEmail_channelList GetEmail_channelListParams { get { return s_params_GetEmail_channelList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_External_connectionForm External_connectionFormParams { get { return s_params_External_connectionForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_External_connectionSave External_connectionSaveParams { get { return s_params_External_connectionSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_External_connection Archive_External_connectionParams { get { return s_params_Archive_External_connection; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetExternal_connectionList GetExternal_connectionListParams { get { return s_params_GetExternal_connectionList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetFixed_costList GetFixed_costListParams { get { return s_params_GetFixed_costList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_SaveFixed_costList SaveFixed_costListParams { get { return s_params_SaveFixed_costList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_General_ruleForm General_ruleFormParams { get { return s_params_General_ruleForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_General_ruleSave General_ruleSaveParams { get { return s_params_General_ruleSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_General_rule Archive_General_ruleParams { get { return s_params_Archive_General_rule; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetGeneral_ruleList GetGeneral_ruleListParams { get { return s_params_GetGeneral_ruleList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GradeForm GradeFormParams { get { return s_params_GradeForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GradeSave GradeSaveParams { get { return s_params_GradeSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Grade Archive_GradeParams { get { return s_params_Archive_Grade; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetGradeList GetGradeListParams { get { return s_params_GetGradeList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetInvoice_commList GetInvoice_commListParams { get { return s_params_GetInvoice_commList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetInvoice_expenses_listList GetInvoice_expenses_listListParams { get { return s_params_GetInvoice_expenses_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Invoice_list Archive_Invoice_listParams { get { return s_params_Archive_Invoice_list; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetInvoice_listList GetInvoice_listListParams { get { return s_params_GetInvoice_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetInvoice_marginal_reportList GetInvoice_marginal_reportListParams { get { return s_params_GetInvoice_marginal_reportList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetInvoice_row_cost_listList GetInvoice_row_cost_listListParams { get { return s_params_GetInvoice_row_cost_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetInvoice_row_listList GetInvoice_row_listListParams { get { return s_params_GetInvoice_row_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Invoice_typeForm Invoice_typeFormParams { get { return s_params_Invoice_typeForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Invoice_typeSave Invoice_typeSaveParams { get { return s_params_Invoice_typeSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Invoice_type Archive_Invoice_typeParams { get { return s_params_Archive_Invoice_type; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetInvoice_typeList GetInvoice_typeListParams { get { return s_params_GetInvoice_typeList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Load_moveForm Load_moveFormParams { get { return s_params_Load_moveForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Load_moveSave Load_moveSaveParams { get { return s_params_Load_moveSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetLoad_move_listList GetLoad_move_listListParams { get { return s_params_GetLoad_move_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_SaveLoad_move_listList SaveLoad_move_listListParams { get { return s_params_SaveLoad_move_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_LocationForm LocationFormParams { get { return s_params_LocationForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_LocationSave LocationSaveParams { get { return s_params_LocationSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Location Archive_LocationParams { get { return s_params_Archive_Location; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetLocationList GetLocationListParams { get { return s_params_GetLocationList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Location_article_typeForm Location_article_typeFormParams { get { return s_params_Location_article_typeForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Location_article_typeSave Location_article_typeSaveParams { get { return s_params_Location_article_typeSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Location_article_type Archive_Location_article_typeParams { get { return s_params_Archive_Location_article_type; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetLocation_article_typeList GetLocation_article_typeListParams { get { return s_params_GetLocation_article_typeList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetMarking_tableList GetMarking_tableListParams { get { return s_params_GetMarking_tableList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_SaveMarking_tableList SaveMarking_tableListParams { get { return s_params_SaveMarking_tableList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Measurement_batchForm Measurement_batchFormParams { get { return s_params_Measurement_batchForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Measurement_batchSave Measurement_batchSaveParams { get { return s_params_Measurement_batchSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Measurement_batch Archive_Measurement_batchParams { get { return s_params_Archive_Measurement_batch; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetMeasurement_batchList GetMeasurement_batchListParams { get { return s_params_GetMeasurement_batchList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Measurement_value_list Archive_Measurement_value_listParams { get { return s_params_Archive_Measurement_value_list; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetMeasurement_value_listList GetMeasurement_value_listListParams { get { return s_params_GetMeasurement_value_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_SaveMeasurement_value_listList SaveMeasurement_value_listListParams { get { return s_params_SaveMeasurement_value_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetOlap_salesList GetOlap_salesListParams { get { return s_params_GetOlap_salesList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetOlap_stockList GetOlap_stockListParams { get { return s_params_GetOlap_stockList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetOlap_stock_movementList GetOlap_stock_movementListParams { get { return s_params_GetOlap_stock_movementList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Olap_stock_thicknessForm Olap_stock_thicknessFormParams { get { return s_params_Olap_stock_thicknessForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Olap_stock_thicknessSave Olap_stock_thicknessSaveParams { get { return s_params_Olap_stock_thicknessSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetOlap_stock_thicknessList GetOlap_stock_thicknessListParams { get { return s_params_GetOlap_stock_thicknessList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetOlap_workList GetOlap_workListParams { get { return s_params_GetOlap_workList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetOlap_work_packList GetOlap_work_packListParams { get { return s_params_GetOlap_work_packList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetOrders_by_articleList GetOrders_by_articleListParams { get { return s_params_GetOrders_by_articleList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_PackagingForm PackagingFormParams { get { return s_params_PackagingForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_PackagingSave PackagingSaveParams { get { return s_params_PackagingSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Packaging Archive_PackagingParams { get { return s_params_Archive_Packaging; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetPackagingList GetPackagingListParams { get { return s_params_GetPackagingList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Payment_conditionForm Payment_conditionFormParams { get { return s_params_Payment_conditionForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Payment_conditionSave Payment_conditionSaveParams { get { return s_params_Payment_conditionSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Payment_condition Archive_Payment_conditionParams { get { return s_params_Archive_Payment_condition; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetPayment_conditionList GetPayment_conditionListParams { get { return s_params_GetPayment_conditionList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Payment_list Archive_Payment_listParams { get { return s_params_Archive_Payment_list; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetPayment_listList GetPayment_listListParams { get { return s_params_GetPayment_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetPeriod_closure_action_usernamesList GetPeriod_closure_action_usernamesListParams { get { return s_params_GetPeriod_closure_action_usernamesList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetPeriod_closure_listList GetPeriod_closure_listListParams { get { return s_params_GetPeriod_closure_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetPeriod_closure_load_viewList GetPeriod_closure_load_viewListParams { get { return s_params_GetPeriod_closure_load_viewList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetPeriod_closure_product_viewList GetPeriod_closure_product_viewListParams { get { return s_params_GetPeriod_closure_product_viewList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_PlanForm PlanFormParams { get { return s_params_PlanForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_PlanSave PlanSaveParams { get { return s_params_PlanSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetPlan_listList GetPlan_listListParams { get { return s_params_GetPlan_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetPlanning_material_listList GetPlanning_material_listListParams { get { return s_params_GetPlanning_material_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Planning_phaseForm Planning_phaseFormParams { get { return s_params_Planning_phaseForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Planning_phaseSave Planning_phaseSaveParams { get { return s_params_Planning_phaseSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Planning_phase Archive_Planning_phaseParams { get { return s_params_Archive_Planning_phase; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetPlanning_phaseList GetPlanning_phaseListParams { get { return s_params_GetPlanning_phaseList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Processing_benchForm Processing_benchFormParams { get { return s_params_Processing_benchForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Processing_benchSave Processing_benchSaveParams { get { return s_params_Processing_benchSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Processing_bench Archive_Processing_benchParams { get { return s_params_Archive_Processing_bench; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetProcessing_benchList GetProcessing_benchListParams { get { return s_params_GetProcessing_benchList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Processing_bench_groupForm Processing_bench_groupFormParams { get { return s_params_Processing_bench_groupForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Processing_bench_groupSave Processing_bench_groupSaveParams { get { return s_params_Processing_bench_groupSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Processing_bench_group Archive_Processing_bench_groupParams { get { return s_params_Archive_Processing_bench_group; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetProcessing_bench_groupList GetProcessing_bench_groupListParams { get { return s_params_GetProcessing_bench_groupList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Processing_costForm Processing_costFormParams { get { return s_params_Processing_costForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Processing_costSave Processing_costSaveParams { get { return s_params_Processing_costSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Processing_cost Archive_Processing_costParams { get { return s_params_Archive_Processing_cost; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetProcessing_costList GetProcessing_costListParams { get { return s_params_GetProcessing_costList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Processing_labelForm Processing_labelFormParams { get { return s_params_Processing_labelForm; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Processing_labelSave Processing_labelSaveParams { get { return s_params_Processing_labelSave; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Archive_Processing_label Archive_Processing_labelParams { get { return s_params_Archive_Processing_label; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetProcessing_labelList GetProcessing_labelListParams { get { return s_params_GetProcessing_labelList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetProcessing_output_listList GetProcessing_output_listListParams { get { return s_params_GetProcessing_output_listList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetProcessing_product_inList GetProcessing_product_inListParams { get { return s_params_GetProcessing_product_inList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetProcessing_productionList GetProcessing_productionListParams { get { return s_params_GetProcessing_productionList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetProcessing_revenue_bench_day_userList GetProcessing_revenue_bench_day_userListParams { get { return s_params_GetProcessing_revenue_bench_day_userList; } }
        
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Processing_roleForm Processing_roleFormParams { get { return s_params_Processing_roleForm; } }
    }
}
