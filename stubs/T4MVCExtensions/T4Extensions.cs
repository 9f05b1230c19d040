// Stand-in for T4MVC's runtime library T4MVCExtensions (not served here): only the members the project calls.
using System.Web.Routing;

namespace System.Web.Mvc
{
    public static class T4Extensions
    {
        /// <summary>Fills a T4MVC result: area, controller and action go into its route values.</summary>
        public static void InitMVCT4Result(this IT4MVCActionResult result, string area, string controller, string action, string protocol = null)
        {
            result.Controller = controller;
            result.Action = action;
            result.Protocol = protocol;
            result.RouteValueDictionary = new RouteValueDictionary();
            result.RouteValueDictionary.Add("Area", area ?? "");
            result.RouteValueDictionary.Add("Controller", controller);
            result.RouteValueDictionary.Add("Action", action);
        }

        /// <summary>The T4MVC call information of a result made by MVC.X.Y(...).</summary>
        public static IT4MVCActionResult GetT4MVCResult(this ActionResult result)
        {
            var t4MVCResult = result as IT4MVCActionResult;
            if (t4MVCResult == null)
                throw new InvalidOperationException("T4MVC was called incorrectly: the result does not come from an MVC.Controller.Action() call.");
            return t4MVCResult;
        }

        /// <summary>The URL of the action a T4MVC result stands for, e.g. Url.Action(MVC.Home.Index()).</summary>
        public static string Action(this UrlHelper urlHelper, ActionResult result)
        {
            var t4MVCResult = result.GetT4MVCResult();
            return urlHelper.RouteUrl(null, new RouteValueDictionary(t4MVCResult.RouteValueDictionary), t4MVCResult.Protocol, null);
        }
    }
}
