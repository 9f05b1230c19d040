/*
 * Wires the library into an ASP.NET MVC host at application start. Start puts a precompiled Razor
 * view engine for this assembly ahead of the existing engines and then adds the embedded-content
 * routes and the script and style bundles. The routes send QuabeRio/Content and
 * QuabeRio/ClientApp/wr-front/dist file requests to EmbeddedResourceRouteHandler. The bundles read
 * paths under ~/QuabeRio/ through EmbeddedVirtualPathProvider. Type-load failures are rethrown
 * with the list of missing assemblies.
 */
using System;
using System.Web;
using System.Web.Optimization;
using System.Web.Routing;
using RazorGenerator.Mvc;
using System.Web.WebPages;
using System.Web.Mvc;
using QuabeRio.AppData;
using System.IO.Compression;
using CsvHelper;
using Newtonsoft.Json.Linq;
using System.Web.UI.WebControls;
using System.Data.Entity;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Mail;
using System.Web.Hosting;
using System.Reflection;
using Newtonsoft.Json;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace QuabeRio
{
    public static class Ignition
    {
        /// <summary>
        /// Ignition to QuabeRio, must be called for QuabeRio to function (in application_start event, i.e. in Global.cs in WebSite project)
        /// </summary>
        public static void Start()
        {
            try
            {
                // Physical view files replace the compiled views only when they are newer, and
                // only when the request is local.
                var engine = new PrecompiledMvcEngine(typeof(Ignition).Assembly) { UsePhysicalViewsIfNewer = HttpContext.Current.Request != null && HttpContext.Current.Request.IsLocal };
                // Inserting at index 0 makes these compiled views win over host views at the same
                // virtual path.
                ViewEngines.Engines.Insert(0, engine);
                // Registration also covers WebPages lookups such as start pages, which do not go
                // through ViewEngines.
                VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
                ConfigureRoutes();
                ConfigureBundles();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // The loader exception is replaced by a plain Exception whose message is built by
                // Exceptions.MissingAssemblies.
                throw new Exception("Missing Assemblies: " + Exceptions.MissingAssemblies(ex));
            }
        }

        private static void ConfigureBundles()
        {
            // The provider is given the host's existing provider and the ~/QuabeRio/ prefix, and
            // it replaces the provider for every bundle.
            BundleTable.VirtualPathProvider = new EmbeddedVirtualPathProvider(
                HostingEnvironment.VirtualPathProvider, "~/QuabeRio/");

            
            // A plain Bundle has no minifying transform, and files are joined in Include order, so
            // moving an entry changes the order in which the scripts run.
            BundleTable.Bundles.Add(
                new Bundle("~/QuabeRio/Js").
                Include("~/QuabeRio/Content/GridFilterBoolean.js").
                Include("~/QuabeRio/Content/GridFilterDate.js").
                Include("~/QuabeRio/Content/GridFilterForeignKey.js").
                Include("~/QuabeRio/Content/GridFilterNumber.js").
                Include("~/QuabeRio/Content/GridFilterStringList.js").
                Include("~/QuabeRio/Content/GridFilterText.js").
                Include("~/QuabeRio/Content/GridHelper.js").
                Include("~/QuabeRio/Content/GridAggregateSelectedRows.js").
                Include("~/QuabeRio/Content/kendo.FilterRowHelper.js").
                Include("~/QuabeRio/Content/kendo.FilterRow.js").
                Include("~/QuabeRio/Content/emulatetab.joelpurra.js").
                Include("~/QuabeRio/Content/WRNotification.js").
                Include("~/QuabeRio/Content/WRCharts.js").
                Include("~/QuabeRio/Content/WRValidation.js").
                Include("~/QuabeRio/Content/WR.js").
                Include("~/QuabeRio/Content/WRExtensions.js").
                Include("~/QuabeRio/Content/WRJsonDateReviver.js").
                Include("~/QuabeRio/Content/WRRemoteComboBox.js").
                Include("~/QuabeRio/Content/WRRemoteDropDown.js").
                Include("~/QuabeRio/Content/WRGridLayout.js").
                Include("~/QuabeRio/ClientApp/wr-front/dist/index.js")
                );

            BundleTable.Bundles.Add(
                new Bundle("~/QuabeRio/VueJs").
                    Include("~/QuabeRio/Content/WRVueExtensions.js").
                    Include("~/QuabeRio/Content/WRVueSchemaValidation.js").
                    Include("~/QuabeRio/Content/WRVueShowOptional.js")
            );

            // StyleBundle applies CSS minification when bundle optimizations are enabled.
            var css = new StyleBundle("~/QuabeRio/Css").
                Include("~/QuabeRio/Content/Grid.css").
                Include("~/QuabeRio/Content/WR.css");
            BundleTable.Bundles.Add(css);
        }

        private static void ConfigureRoutes()
        {
            // Inserted at index 0 so this route is tried before host routes that could claim the
            // same URL. For example, QuabeRio/Content/kendo.FilterRow.js gives
            // file=kendo.FilterRow and extension=js. A slash cannot fall inside {file}, so
            // subfolders do not match.
            RouteTable.Routes.Insert(0, new Route("QuabeRio/Content/{file}.{extension}",
                new RouteValueDictionary(new { }),
                new RouteValueDictionary(new { controller = "" }),
                new EmbeddedResourceRouteHandler()));

            // This second insert at 0 lands ahead of the Content route. Here dist/index.js becomes
            // file=index, and the handler serves whichever resource ending in .index.js it finds
            // first.
            RouteTable.Routes.Insert(0, new Route("QuabeRio/ClientApp/wr-front/dist/{file}.{extension}",
                new RouteValueDictionary(new { }),
                new RouteValueDictionary(new { controller = "" }),
                new EmbeddedResourceRouteHandler()));
        }
    }
}
