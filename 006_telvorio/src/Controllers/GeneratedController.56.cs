using System.CodeDom.Compiler;
using System.Diagnostics;



namespace telvorio.Controllers
{
    public partial class GeneratedController: System.Web.Mvc.Controller
    {

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Measurement_batchSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Measurement_batch
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetMeasurement_batchList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Measurement_value_list
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetMeasurement_value_listList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_SaveMeasurement_value_listList
        {
            public readonly string items = "items";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetOlap_salesList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetOlap_stockList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetOlap_stock_movementList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Olap_stock_thicknessForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Olap_stock_thicknessSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetOlap_stock_thicknessList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetOlap_workList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetOlap_work_packList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetOrders_by_articleList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_PackagingForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_PackagingSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Packaging
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetPackagingList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Payment_conditionForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Payment_conditionSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Payment_condition
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetPayment_conditionList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Payment_list
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetPayment_listList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetPeriod_closure_action_usernamesList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetPeriod_closure_listList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetPeriod_closure_load_viewList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetPeriod_closure_product_viewList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_PlanForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_PlanSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetPlan_listList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetPlanning_material_listList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Planning_phaseForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Planning_phaseSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Planning_phase
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetPlanning_phaseList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Processing_benchForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Processing_benchSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Processing_bench
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetProcessing_benchList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Processing_bench_groupForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Processing_bench_groupSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Processing_bench_group
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetProcessing_bench_groupList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Processing_costForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Processing_costSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Processing_cost
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetProcessing_costList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Processing_labelForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Processing_labelSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Processing_label
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetProcessing_labelList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetProcessing_output_listList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetProcessing_product_inList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetProcessing_productionList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetProcessing_revenue_bench_day_userList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Processing_roleForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Processing_roleSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Processing_role
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetProcessing_roleList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetProcessing_step_listList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Processing_work_list
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetProcessing_work_listList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_SaveProcessing_work_listList
        {
            public readonly string items = "items";
        }
    }
}

#pragma warning restore 1591
