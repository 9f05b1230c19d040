using System;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using telvorio.Classes;

namespace telvorio
{
    /// <summary>
    /// The web site's start: the framework (precompiled views, embedded assets, bundles), Web API, MVC's default
    /// route, the application's hooks into the framework, then the framework's init against the database.
    /// </summary>
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            QuabeRio.Ignition.Start();
            GlobalConfiguration.Configure(WebApiConfig.Register);
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
            BundleTable.Bundles.Add(new StyleBundle("~/Css/customFormShared").Include(Links.Bundles.Content.Assets.customFormShared_css));
            BundleTable.Bundles.Add(new ScriptBundle("~/Js/customFormShared").Include(Links.Bundles.Content.Assets.customFormShared_js));
            QuabeRioAccessLoginDelegate.Setup();
            ManualGeneratedHooks.Load();
            QuabeRio.Global.AppInit();
            ViewCache.Start();
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            QuabeRio.Exceptions.LogError(Server.GetLastError());
            QuabeRio.Exceptions.HandleGeneralError(Context);
        }
    }
}
