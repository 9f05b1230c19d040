using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace telvorio
{
    /// <summary>
    /// The web site's start: registers the parts that are in the build.
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            QuabeRio.Ignition.Start();
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            QuabeRio.Exceptions.LogError(Server.GetLastError());
            QuabeRio.Exceptions.HandleGeneralError(Context);
        }
    }
}
