using System.Web.Mvc;

namespace telvorio.Controllers {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
  [System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public class T4MVC_ForkController : ForkController
  {
    public T4MVC_ForkController() : base(T4MVC.Dummy.Instance) { }


        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Index()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Index);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Register(System.String name, Point[] polygon)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Register);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "name", name);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "polygon", polygon);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult List()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.List);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Delete(System.String name)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Delete);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "name", name);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Pick(System.String id, System.Decimal latitude, System.Decimal longitude)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Pick);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "latitude", latitude);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "longitude", longitude);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Drop(System.String id, System.Decimal latitude, System.Decimal longitude)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Drop);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "latitude", latitude);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "longitude", longitude);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Auth(System.String username, System.String password)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Auth);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "username", username);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "password", password);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetArea(System.Decimal latitude, System.Decimal longitude)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetArea);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "latitude", latitude);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "longitude", longitude);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Map()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Map);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.JsonResult RegisterListener(System.String signalr_connection_id, System.Boolean show_all_forks, System.Nullable<System.Int32> pack_id)
        {
            T4MVC_System_Web_Mvc_JsonResult callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.RegisterListener);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "signalr_connection_id", signalr_connection_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_all_forks", show_all_forks);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pack_id", pack_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult updateLocation(System.Int32 id, System.Decimal latitude, System.Decimal longitude)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.updateLocation);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "latitude", latitude);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "longitude", longitude);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult RFID(System.String antenna, System.String tag)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RFID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "antenna", antenna);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "tag", tag);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Log()
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Log);
            return callInfo;
        }

  }
}
