using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Mvc;

namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetAccount_listList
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
        public class ActionParamsClass_Account_tagForm
        {
            public readonly string id = "id";

            public readonly string copy = "copy";

            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Account_tagSave
        {
            public readonly string model = "model";

            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Account_tag
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetAccount_tagList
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
        public class ActionParamsClass_GetAct_listList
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
        public class ActionParamsClass_Archive_Article
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetArticleList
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
        public class ActionParamsClass_SaveArticleList
        {
            public readonly string items = "items";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetArticle_balanceList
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
        public class ActionParamsClass_GetArticle_balance_accountList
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
        public class ActionParamsClass_GetArticle_balance_bothList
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
        public class ActionParamsClass_GetArticle_balance_locationList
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
        public class ActionParamsClass_Archive_Article_customer
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetArticle_customerList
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
        public class ActionParamsClass_SaveArticle_customerList
        {
            public readonly string items = "items";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Article_groupForm
        {
            public readonly string id = "id";

            public readonly string copy = "copy";

            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Article_groupSave
        {
            public readonly string model = "model";

            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Article_group
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetArticle_groupList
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
        public class ActionParamsClass_GetArticle_minimum_quantityList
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
        public class ActionParamsClass_SaveArticle_minimum_quantityList
        {
            public readonly string items = "items";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetArticle_price_change_log_listList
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
        public class ActionParamsClass_GetArticle_round_diameterList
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
        public class ActionParamsClass_GetArticle_stock_balance_lengthList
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
        public class ActionParamsClass_Bank_accountForm
        {
            public readonly string id = "id";

            public readonly string copy = "copy";

            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Bank_accountSave
        {
            public readonly string model = "model";

            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Bank_account
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetBank_accountList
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
        public class ActionParamsClass_BomForm
        {
            public readonly string id = "id";

            public readonly string copy = "copy";

            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_BomSave
        {
            public readonly string model = "model";

            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Bom
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetBomList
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
        public class ActionParamsClass_GetBooking_coverageList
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
        public class ActionParamsClass_Archive_Booking_list
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetBooking_listList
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
        public class ActionParamsClass_GetBooking_ruleList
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
        public class ActionParamsClass_SaveBooking_ruleList
        {
            public readonly string items = "items";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Bookkeeping_numberForm
        {
            public readonly string id = "id";

            public readonly string copy = "copy";

            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Bookkeeping_numberSave
        {
            public readonly string model = "model";

            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Bookkeeping_number
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetBookkeeping_numberList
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
        public class ActionParamsClass_GetCert_creditList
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
        public class ActionParamsClass_SaveCert_creditList
        {
            public readonly string items = "items";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetCert_inList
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
        public class ActionParamsClass_GetCert_outList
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
        public class ActionParamsClass_Archive_Contract_delivery_filled_roundwood
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetContract_delivery_filled_roundwoodList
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
        public class ActionParamsClass_GetContract_delivery_listList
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
        public class ActionParamsClass_GetContract_delivery_list_filledList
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
        public class ActionParamsClass_Archive_Contract_delivery_list_filled_purchase
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetContract_delivery_list_filled_purchaseList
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
        public class ActionParamsClass_Archive_Contract_goods_list
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetContract_goods_listList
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
        public class ActionParamsClass_GetContract_goods_reportList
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
        public class ActionParamsClass_SaveContract_goods_reportList
        {
            public readonly string items = "items";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Contract_goods_report_purchase
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetContract_goods_report_purchaseList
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
        public class ActionParamsClass_Archive_Contract_list
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetContract_listList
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
        public class ActionParamsClass_Archive_Contract_list_rel
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetContract_list_relList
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
        public class ActionParamsClass_GetContract_row_containerList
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
    }
}
