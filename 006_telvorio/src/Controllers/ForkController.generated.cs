using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Web.Mvc;
using T4MVC;

namespace telvorio.Controllers
{
    public partial class ForkController
    {
        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "Fork";

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Fork";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ForkController() { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected ForkController(Dummy d) { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(Task<ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Register()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Register, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Delete()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Delete, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Pick()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Pick, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Drop()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Drop, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Auth()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Auth, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult GetArea()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArea, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult RegisterListener()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.RegisterListener, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult updateLocation()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.updateLocation, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult RFID()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RFID, null);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ForkController Actions { get { return MVC.Fork; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Register RegisterParams { get { return s_params_Register; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Delete DeleteParams { get { return s_params_Delete; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Pick PickParams { get { return s_params_Pick; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Drop DropParams { get { return s_params_Drop; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Auth AuthParams { get { return s_params_Auth; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetArea GetAreaParams { get { return s_params_GetArea; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_RegisterListener RegisterListenerParams { get { return s_params_RegisterListener; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_updateLocation updateLocationParams { get { return s_params_updateLocation; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_RFID RFIDParams { get { return s_params_RFID; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        static readonly ActionParamsClass_Register s_params_Register = new ActionParamsClass_Register();
        static readonly ActionParamsClass_Delete s_params_Delete = new ActionParamsClass_Delete();
        static readonly ActionParamsClass_Pick s_params_Pick = new ActionParamsClass_Pick();
        static readonly ActionParamsClass_Drop s_params_Drop = new ActionParamsClass_Drop();
        static readonly ActionParamsClass_Auth s_params_Auth = new ActionParamsClass_Auth();
        static readonly ActionParamsClass_GetArea s_params_GetArea = new ActionParamsClass_GetArea();
        static readonly ActionParamsClass_RegisterListener s_params_RegisterListener = new ActionParamsClass_RegisterListener();
        static readonly ActionParamsClass_updateLocation s_params_updateLocation = new ActionParamsClass_updateLocation();
        static readonly ActionParamsClass_RFID s_params_RFID = new ActionParamsClass_RFID();
        static readonly ViewsClass s_views = new ViewsClass();

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Index = "Index";
            public readonly string Register = "Register";
            public readonly string List = "List";
            public readonly string Delete = "Delete";
            public readonly string Pick = "Pick";
            public readonly string Drop = "Drop";
            public readonly string Auth = "Auth";
            public readonly string GetArea = "GetArea";
            public readonly string Map = "Map";
            public readonly string RegisterListener = "RegisterListener";
            public readonly string updateLocation = "updateLocation";
            public readonly string RFID = "RFID";
            public readonly string Log = "Log";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string Index = "Index";
            public const string Register = "Register";
            public const string List = "List";
            public const string Delete = "Delete";
            public const string Pick = "Pick";
            public const string Drop = "Drop";
            public const string Auth = "Auth";
            public const string GetArea = "GetArea";
            public const string Map = "Map";
            public const string RegisterListener = "RegisterListener";
            public const string updateLocation = "updateLocation";
            public const string RFID = "RFID";
            public const string Log = "Log";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Register
        {
            public readonly string name = "name";
            public readonly string polygon = "polygon";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Delete
        {
            public readonly string name = "name";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Pick
        {
            public readonly string id = "id";
            public readonly string latitude = "latitude";
            public readonly string longitude = "longitude";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Drop
        {
            public readonly string id = "id";
            public readonly string latitude = "latitude";
            public readonly string longitude = "longitude";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Auth
        {
            public readonly string username = "username";
            public readonly string password = "password";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetArea
        {
            public readonly string latitude = "latitude";
            public readonly string longitude = "longitude";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_RegisterListener
        {
            public readonly string signalr_connection_id = "signalr_connection_id";
            public readonly string show_all_forks = "show_all_forks";
            public readonly string pack_id = "pack_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_updateLocation
        {
            public readonly string id = "id";
            public readonly string latitude = "latitude";
            public readonly string longitude = "longitude";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_RFID
        {
            public readonly string antenna = "antenna";
            public readonly string tag = "tag";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ViewsClass
        {
            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
            public class _ViewNamesClass
            {
                public readonly string Index = "Index";
                public readonly string Map = "Map";
            }
            public readonly string Index = "~/Views/Fork/Index.cshtml";
            public readonly string Map = "~/Views/Fork/Map.cshtml";
        }
    }
}
