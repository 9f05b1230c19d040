/*
 * Holds, for one controller, sets of request-parameter names as plain string fields, one nested
 * class per action, so that code can refer to a parameter name through a member instead of typing
 * the literal. Every field's value is exactly its own identifier: the field pageSize holds
 * "pageSize" and base_filter holds "base_filter". The classes have no methods and share no state.
 * Each instance carries its own read-only fields, so a caller creates an instance and reads from
 * it. Four shapes repeat: list queries with ten names, forms with id, copy and saved, saves with
 * model and action, and archive or batch-save classes with a single name.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Mvc;
namespace telvorio.Controllers
{
	public partial class GeneratedController : Controller
	{
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over these members when only user code is
        /// shown. GeneratedCode records a tool name and a version string that code-analysis tools
        /// read. Every nested class below carries this same pair of attributes.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Archive_Processing_work_list_simple
        {
            /// <summary>
            /// This is the only name this class holds. For example, new
            /// ActionParamsClass_Archive_Processing_work_list_simple().id returns "id".
            /// </summary>
            public readonly string id = "id";
        }
        /// <summary>
        /// This class holds the ten names that every Get...List class in this file repeats, in the
        /// same order. Each list is a separate copy, so adding or renaming a name here leaves the
        /// other list classes unchanged.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProcessing_work_list_simpleList
        {
            /// <summary>
            /// Traced: new ActionParamsClass_GetProcessing_work_list_simpleList().skip gives
            /// "skip", the same text as the field's identifier.
            /// </summary>
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            /// <summary>
            /// The strings keep their mixed spelling styles: camel case for pageSize, and
            /// underscores for use_object_handling and the two names after it. Any code comparing
            /// against them must match that exact text.
            /// </summary>
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            /// <summary>
            /// These are readonly instance fields, not const. Their values are set when an instance
            /// is built and read at run time, so callers see a changed string without having it
            /// copied into their own code.
            /// </summary>
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
            public readonly string cache_include_history = "cache_include_history";
        }
        /// <summary>
        /// This batch-save shape carries a single name, items, unlike the ten-name list classes it
        /// sits beside.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_SaveProcessing_work_list_simpleList
        {
            /// <summary>
            /// The field is assigned only by its initializer, so every instance returns the same
            /// "items" text.
            /// </summary>
            public readonly string items = "items";
        }
        /// <summary>
        /// This is the form shape, with three names in a fixed order: id, copy, saved. The same
        /// trio appears for Product_group, Profile, Profile_group, Round_grade, Settings, Shipment
        /// and Species.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Product_groupForm
        {
            public readonly string id = "id";
            /// <summary>
            /// Each name is an independent string, so reading copy does not involve id or saved.
            /// </summary>
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }
        /// <summary>
        /// This is the save shape, holding two names, model and action. It always comes right after
        /// the matching Form class in this file.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Product_groupSave
        {
            public readonly string model = "model";
            /// <summary>
            /// The value is the plain text "action". It is a string, not a reference to any method
            /// or delegate.
            /// </summary>
            public readonly string action = "action";
        }
        /// <summary>
        /// This archive class mirrors the one for Processing_work_list_simple. It holds one field
        /// whose value is "id".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Archive_Product_group
        {
            public readonly string id = "id";
        }
        /// <summary>
        /// Product_group appears as a full set here: a Form, a Save, an Archive and this ten-name
        /// list class. Profile, Profile_group and Round_grade follow the same four-class pattern.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_groupList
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
            /// This is the last of the ten names in every list class. Its value,
            /// "cache_include_history", matches its identifier letter for letter.
            /// </summary>
            public readonly string cache_include_history = "cache_include_history";
        }
        /// <summary>
        /// These ten strings match GetProduct_groupList field for field. An instance of either
        /// class therefore yields identical keys, even though the two types are unrelated.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_on_bookingList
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
        /// Same ten-name layout. For example, new ActionParamsClass_GetProduct_on_specList().filter
        /// gives "filter".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_on_specList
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
        /// This list class has no companion Form, Save or Archive class in this file. It only
        /// supplies the ten query names.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_on_waybillList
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
        /// The same ten readonly fields again. Because each is an instance field, an object of this
        /// class is needed before any name can be read.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_stockList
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
        /// The names are identical to those of GetProduct_stockList just above. The two classes
        /// differ only in their type name.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_stock_bookingList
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
        /// A change to one of these strings affects only code that reads it through this class. The
        /// other nineteen-plus list classes keep their own values.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_stock_no_bookingList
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
        /// Traced: new ActionParamsClass_GetProduct_stock_no_treatmentList().aggregate returns
        /// "aggregate".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_stock_no_treatmentList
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
        /// Same shape as the other stock list classes, with the ten names in the same order, ending
        /// with cache_include_history.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_stock_no_waybillList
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
        /// The field order here follows the others. No field depends on another, so order matters
        /// only to readers comparing the classes side by side.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_stock_pieceList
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
        /// This class holds the same ten strings. Its type name is the only part specific to
        /// purchase waybills.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_stock_purchase_waybillList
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
        /// As with every list class, pageSize keeps camel case while base_filter keeps its
        /// underscore. Both values equal their identifiers.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_stock_waybillList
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
        /// Traced: new ActionParamsClass_GetProduct_stock_workList().take yields "take".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_stock_workList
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
        /// This starts the run of Product_time list classes. Each of them holds the same ten names.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_timeList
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
        /// Identical field set to GetProduct_timeList. Editing one class's values does not change
        /// the other's.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_time_proList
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
        /// These ten names match those of the surrounding time lists. For example, reading sort
        /// gives "sort".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_time_pro_stepList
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
        /// This is the last Product_time list class. Its field layout matches the rest.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_time_stockList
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
        /// Same ten names. Traced: new ActionParamsClass_GetProduct_unsold_groupedList().page
        /// returns "page".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_unsold_groupedList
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
        /// Ten names as in every list class. The long type name leaves the field values unchanged.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProduct_unsold_stock_with_customersList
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
        /// Profile uses the form trio. Traced: new ActionParamsClass_ProfileForm().saved gives
        /// "saved".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_ProfileForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }
        /// <summary>
        /// The save pair for Profile has the same two names and order as Product_groupSave.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_ProfileSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }
        /// <summary>
        /// This is Profile's archive class, holding "id" only.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Archive_Profile
        {
            public readonly string id = "id";
        }
        /// <summary>
        /// This Profile list class carries the shared ten names.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProfileList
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
        /// Form trio for Profile_group. It is separate from ProfileForm, although their values are
        /// equal.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Profile_groupForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }
        /// <summary>
        /// Save pair for Profile_group. Reading model gives "model".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Profile_groupSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }
        /// <summary>
        /// This archive class for Profile_group has one id field.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Archive_Profile_group
        {
            public readonly string id = "id";
        }
        /// <summary>
        /// Ten-name list class for Profile_group, matching the Profile list class field for field.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetProfile_groupList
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
        /// Purchase_invoice_list has an archive class and a list class here, with no form or save
        /// class. Its archive class holds "id".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Archive_Purchase_invoice_list
        {
            public readonly string id = "id";
        }
        /// <summary>
        /// This list class for purchase invoices has the usual ten fields in the usual order.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetPurchase_invoice_listList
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
        /// Round_grade form trio. new ActionParamsClass_Round_gradeForm().id returns "id".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Round_gradeForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }
        /// <summary>
        /// Round_grade save pair: model, then action.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Round_gradeSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }
        /// <summary>
        /// Round_grade archive class, with a single id name.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Archive_Round_grade
        {
            public readonly string id = "id";
        }
        /// <summary>
        /// Round_grade list class, holding the ten shared names.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetRound_gradeList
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
        /// This begins the Round_ list classes that stand alone in this file, with only the ten
        /// query names.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetRound_load_listList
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
        /// Same ten names. The word "changes" appears only in the type name, not in any value.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetRound_range_changes_listList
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
        /// Identical layout to GetRound_range_changes_listList. Traced: filter reads as "filter".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetRound_range_log_listList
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
        /// This list class repeats the ten names. Each value is fixed when the instance is built.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetRound_range_movementList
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
        /// Round_range_system has an archive class and a list class here. This archive class holds
        /// "id".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Archive_Round_range_system
        {
            public readonly string id = "id";
        }
        /// <summary>
        /// Round_range_system list class, ten names in the usual order.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetRound_range_systemList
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
        /// First of four Round_stock_by_range list classes. All four carry the same ten strings.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetRound_stock_by_rangeList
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
        /// Same fields as GetRound_stock_by_rangeList. For example, use_object_handling gives
        /// "use_object_handling".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetRound_stock_by_range_certList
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
        /// The ten names match its neighbours. Only the type name tells this class apart.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetRound_stock_by_range_currentList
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
        /// This is the last of the Round_stock_by_range list classes, with the same ten names.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetRound_stock_by_range_groupList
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
        /// Settings has a form trio and a save pair in this file. This form class holds id, copy
        /// and saved.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_SettingsForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }
        /// <summary>
        /// Settings save pair. Its action field holds "action" like every save class here.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_SettingsSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }
        /// <summary>
        /// Shipment form trio, laid out as for the other forms.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_ShipmentForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }
        /// <summary>
        /// Shipment save pair: model and action.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_ShipmentSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }
        /// <summary>
        /// This archive class is keyed by the list name Shipment_list rather than Shipment. It
        /// still holds only "id".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_Archive_Shipment_list
        {
            public readonly string id = "id";
        }
        /// <summary>
        /// Shipment_list list class, with the ten shared names.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetShipment_listList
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
        /// Shipment_plan_list has a ten-name list class here and a batch-save class right after it,
        /// as Processing_work_list_simple does.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_GetShipment_plan_listList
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
        /// This batch-save class holds one field whose value is "items", the same as
        /// SaveProcessing_work_list_simpleList.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_SaveShipment_plan_listList
        {
            public readonly string items = "items";
        }
        /// <summary>
        /// Species form trio. Traced: new ActionParamsClass_SpeciesForm().copy returns "copy".
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_SpeciesForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }
        /// <summary>
        /// This is the final class, the Species save pair. Its model and action values equal their
        /// identifiers.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("T4MVC", "2.0")]
        public class ActionParamsClass_SpeciesSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }
    }
}
#pragma warning restore 1591
