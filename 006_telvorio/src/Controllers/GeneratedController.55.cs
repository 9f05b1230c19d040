/*
 * Supplies fixed request-key names for controller actions. Each nested class is named for one
 * action and exposes that action's parameter names as public readonly string fields, and each
 * field's text equals its own identifier. Callers create an instance and read a field, such as
 * pageSize on GetCountryList, instead of writing the literal, so each name is written in one
 * place. Five shapes repeat through the file: id, copy and saved for Form actions; model and
 * action for Save actions; a lone id for Archive actions; the same ten names from skip to
 * cache_include_history for Get...List actions; and items for Save...List actions. The classes
 * hold no other state and need no particular order of calls.
 */
using System.Web;
using System.Web.Mvc;
using QuabeRio;




namespace telvorio.Controllers
{
    public partial class GeneratedController : System.Web.Mvc.Controller
    {
        /// <summary>
        /// Bundles items, the only key for the SaveContract_row_containerList action.
        /// DebuggerNonUserCode tells the debugger to treat the class as non-user code, so stepping
        /// under Just My Code passes over it. GeneratedCode records T4MVC as the producer, so edits
        /// made by hand here are lost when the template writes the file again.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_SaveContract_row_containerList
        {
            /// <summary>
            /// Its initializer sets it when an instance is built, and it cannot be assigned
            /// afterwards. Because C# interns string literals, every instance's items refers to the
            /// one shared "items" string, so creating instances costs only the object itself.
            /// </summary>
            public readonly string items = "items";

        }

        /// <summary>
        /// Holds the three keys of the Contract_typeForm action. These are instance fields rather
        /// than const, so callers read the text from this class at run time and do not carry a copy
        /// of it compiled into their own code.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Contract_typeForm
        {
            /// <summary>
            /// Reads back "id". Every Form class in the file, down to Measurement_batchForm, has
            /// this same trio in this same order: id, copy, saved.
            /// </summary>
            public readonly string id = "id";
            /// <summary>
            /// copy carries no type. Model binding converts whatever value a caller pairs with this
            /// key into the type the action declares for that parameter.
            /// </summary>
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Holds the two keys of the Contract_typeSave action. If a posted field or route key built
        /// from model or action drifts from the action's real parameter name, the value sent under
        /// it no longer reaches that parameter, and nothing here catches the drift at compile time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Contract_typeSave
        {
            /// <summary>
            /// Only the key text "model". The type of the bound object is fixed by the action's
            /// signature, not by anything in this class.
            /// </summary>
            public readonly string model = "model";
            /// <summary>
            /// Holds only the text "action"; it neither selects nor invokes anything by itself.
            /// </summary>
            public readonly string action = "action";

        }

        /// <summary>
        /// Single-key holder for Archive_Contract_type. Every Archive class in the file has exactly
        /// this shape: one id field.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Contract_type
        {
            /// <summary>
            /// Its text equals the id fields of the Form classes, but it is reached through a
            /// different type, so code written against one of these classes does not accept an
            /// instance of another.
            /// </summary>
            public readonly string id = "id";

        }

        /// <summary>
        /// Holds ten keys for the GetContract_typeList action. The same ten names in the same order
        /// recur in each Get...List class down to GetMarking_tableList, so a name that changes for
        /// one list action must also be changed in every class meant to stay in step with it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetContract_typeList
        {
            /// <summary>
            /// skip and take form one pair of keys, and page and pageSize form another. The class
            /// does not tie the pairs together or check which pair a caller sends.
            /// </summary>
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            /// <summary>
            /// The only camel-cased name in the set: new
            /// ActionParamsClass_GetContract_typeList().pageSize returns "pageSize" with a capital
            /// S, not "page_size" or "pagesize".
            /// </summary>
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            /// <summary>
            /// use_object_handling, base_filter and cache_include_history keep their underscores in
            /// the text, so a key spelled by hand without them would not match these values.
            /// </summary>
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";

        }

        /// <summary>
        /// Has the same ten keys as GetContract_typeList but is a separate type. Instances of the
        /// two classes give equal strings for every field, yet neither type converts to the other.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetContract_update_logList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            /// <summary>
            /// aggregate sits between filter and use_object_handling. The order of fields in a
            /// class has no bearing on what a key means or how it binds.
            /// </summary>
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";

        }

        /// <summary>
        /// Form keys for the Country actions. Each of id, copy and saved yields the same string as
        /// the matching field of Contract_typeForm.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_CountryForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for the Country actions. For example, a form input whose name is taken from
        /// the action field here posts its value under "action", which reaches an action parameter
        /// with that name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_CountrySave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// Archive key for Country. For example, used as a route value key with the value 7, it
        /// puts id=7 into the route values built for the Archive_Country action.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Country
        {
            public readonly string id = "id";

        }

        /// <summary>
        /// List keys for Country. For example, a query string such as skip=20&amp;take=10 can be
        /// built from the skip and take fields here, with the numbers supplied by the caller.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetCountryList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            /// <summary>
            /// filter and base_filter are separate keys with different text, so a value sent under
            /// one never reaches a parameter bound under the other.
            /// </summary>
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";

        }

        /// <summary>
        /// Form keys for Currency, with the same shape as the Country and Contract_type Form
        /// holders above.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_CurrencyForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for Currency: model first, then action, the same order as every Save holder in
        /// the file.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_CurrencySave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// Archive key for Currency, again a single id field.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Currency
        {
            public readonly string id = "id";

        }

        /// <summary>
        /// List keys for Currency. DebuggerNonUserCode on this class, as on the others, lets a Just
        /// My Code session step over the constructor, which only runs the field initializers.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetCurrencyList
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
            /// <summary>
            /// The last of the ten keys. Like the others, it is only a name; its meaning is fixed
            /// by the action that binds it, not here.
            /// </summary>
            public readonly string cache_include_history = "cache_include_history";

        }

        /// <summary>
        /// Form keys for Development_issue. One instance can be created and reused, since nothing
        /// in it can change after construction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Development_issueForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for Development_issue. The model and action strings here are the same as in
        /// every other Save holder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Development_issueSave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// List keys for Development_issue. SaveDevelopment_issueList just below carries the items
        /// key for the same name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetDevelopment_issueList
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

        /// <summary>
        /// items is the only key for SaveDevelopment_issueList. Each Save...List holder in the file
        /// has just this one field: Contract_row_container, Development_issue,
        /// Development_issue_admin, Discount, Fixed_cost, Load_move_list and Marking_table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_SaveDevelopment_issueList
        {
            public readonly string items = "items";

        }

        /// <summary>
        /// List keys for Development_issue_admin. Its text matches GetDevelopment_issueList field
        /// for field, so only the action each is used with tells the two apart.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetDevelopment_issue_adminList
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

        /// <summary>
        /// The items key for the Development_issue_admin list save, the same text as in the other
        /// Save...List holders.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_SaveDevelopment_issue_adminList
        {
            public readonly string items = "items";

        }

        /// <summary>
        /// Form keys for Discount. Reading copy from here rather than typing "copy" leaves one
        /// place to change if the Form action's parameter is renamed.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_DiscountForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for Discount: model, then action.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_DiscountSave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// Archive key for Discount. The lone id has the same text as Discount's Form id but sits
        /// in a separate class for the Archive action.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Discount
        {
            public readonly string id = "id";

        }

        /// <summary>
        /// List keys for Discount, the same ten as every Get...List holder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetDiscountList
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

        /// <summary>
        /// Save...List key for Discount. With the default MVC binder, indexed keys such as items[0]
        /// and items[1] built from this name fill a collection parameter called items.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_SaveDiscountList
        {
            public readonly string items = "items";

        }

        /// <summary>
        /// Form keys for Discount_code, kept apart from Discount's because each action has its own
        /// holder, even when the names agree.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Discount_codeForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for Discount_code.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Discount_codeSave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// Archive key for Discount_code.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Discount_code
        {
            public readonly string id = "id";

        }

        /// <summary>
        /// List keys for Discount_code, unchanged from the list holders above.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetDiscount_codeList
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

        /// <summary>
        /// Form keys for Email_channel. Like copy, saved is a plain key name with no value or
        /// default held here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Email_channelForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for Email_channel.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Email_channelSave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// Archive key for Email_channel.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Email_channel
        {
            public readonly string id = "id";

        }

        /// <summary>
        /// List keys for Email_channel.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetEmail_channelList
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

        /// <summary>
        /// Form keys for External_connection. Field names and values agree here as elsewhere, so
        /// the field name shows the exact request text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_External_connectionForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for External_connection.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_External_connectionSave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// Archive key for External_connection.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_External_connection
        {
            public readonly string id = "id";

        }

        /// <summary>
        /// List keys for External_connection.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetExternal_connectionList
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

        /// <summary>
        /// List keys for Fixed_cost, used alongside SaveFixed_costList just below, which takes
        /// items.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetFixed_costList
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

        /// <summary>
        /// Save...List key for Fixed_cost, the single items field.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_SaveFixed_costList
        {
            public readonly string items = "items";

        }

        /// <summary>
        /// Form keys for General_rule.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_General_ruleForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for General_rule.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_General_ruleSave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// Archive key for General_rule.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_General_rule
        {
            public readonly string id = "id";

        }

        /// <summary>
        /// List keys for General_rule.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetGeneral_ruleList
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

        /// <summary>
        /// Form keys for Grade, the same id, copy and saved text as every Form holder.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GradeForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for Grade.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GradeSave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// Archive key for Grade.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Grade
        {
            public readonly string id = "id";

        }

        /// <summary>
        /// List keys for Grade.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetGradeList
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

        /// <summary>
        /// The first of the Invoice_ list holders. comm, expenses_list, list, marginal_report,
        /// row_cost_list, row_list and type each get their own ten-key class, and all seven carry
        /// identical text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetInvoice_commList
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

        /// <summary>
        /// The class name is not sent anywhere; only the field values are request keys, so the
        /// doubled List in the name has no effect on what a request carries.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetInvoice_expenses_listList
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

        /// <summary>
        /// Archive key for Invoice_list. It sits between two Invoice_ list holders but has the
        /// single-id Archive shape.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Invoice_list
        {
            public readonly string id = "id";

        }

        /// <summary>
        /// List keys for Invoice_list.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetInvoice_listList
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

        /// <summary>
        /// List keys for Invoice_marginal_report.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetInvoice_marginal_reportList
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

        /// <summary>
        /// List keys for Invoice_row_cost_list.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetInvoice_row_cost_listList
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

        /// <summary>
        /// List keys for Invoice_row_list.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetInvoice_row_listList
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

        /// <summary>
        /// Form keys for Invoice_type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Invoice_typeForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for Invoice_type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Invoice_typeSave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// Archive key for Invoice_type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Invoice_type
        {
            public readonly string id = "id";

        }

        /// <summary>
        /// List keys for Invoice_type, the last of the seven Invoice_ list holders.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetInvoice_typeList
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

        /// <summary>
        /// Form keys for Load_move. Its list holder is named Load_move_list, so the Form and list
        /// holders do not share a stem.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Load_moveForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for Load_move.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Load_moveSave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// List keys for Load_move_list.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetLoad_move_listList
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

        /// <summary>
        /// Save...List key for Load_move_list.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_SaveLoad_move_listList
        {
            public readonly string items = "items";

        }

        /// <summary>
        /// Form keys for Location.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_LocationForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for Location.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_LocationSave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// Archive key for Location.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Location
        {
            public readonly string id = "id";

        }

        /// <summary>
        /// List keys for Location. Location_article_type has its own set of holders below, separate
        /// from these.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetLocationList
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

        /// <summary>
        /// Form keys for Location_article_type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Location_article_typeForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }

        /// <summary>
        /// Save keys for Location_article_type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Location_article_typeSave
        {
            public readonly string model = "model";
            public readonly string action = "action";

        }

        /// <summary>
        /// Archive key for Location_article_type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Archive_Location_article_type
        {
            public readonly string id = "id";

        }

        /// <summary>
        /// List keys for Location_article_type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetLocation_article_typeList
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

        /// <summary>
        /// List keys for Marking_table, the last Get...List holder in the file.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetMarking_tableList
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

        /// <summary>
        /// Save...List key for Marking_table.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_SaveMarking_tableList
        {
            public readonly string items = "items";

        }

        /// <summary>
        /// Form keys for Measurement_batch, the last class in this part of the partial controller.
        /// It has the same id, copy and saved trio as the other Form holders.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [global::System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Measurement_batchForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";

        }
    }
}
#pragma warning restore 1591
