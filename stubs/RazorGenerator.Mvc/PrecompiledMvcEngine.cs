// Stand-in for RazorGenerator.Mvc (not served here): only the members the project calls.
// A view engine over the precompiled Razor views of one assembly, found by their [PageVirtualPath].
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.WebPages;

namespace RazorGenerator.Mvc
{
    public class PrecompiledMvcEngine : VirtualPathProviderViewEngine, IVirtualPathFactory
    {
        private readonly IDictionary<string, Type> _mappings;
        private readonly DateTime _assemblyLastWriteUtc;

        public PrecompiledMvcEngine(Assembly assembly)
        {
            _mappings = (from type in assembly.GetTypes()
                         where typeof(WebPageRenderingBase).IsAssignableFrom(type) && !type.IsAbstract
                         let attribute = type.GetCustomAttribute<PageVirtualPathAttribute>()
                         where attribute != null
                         select new { attribute.VirtualPath, type })
                        .ToDictionary(m => m.VirtualPath, m => m.type, StringComparer.OrdinalIgnoreCase);
            _assemblyLastWriteUtc = string.IsNullOrEmpty(assembly.Location) ? DateTime.MaxValue : File.GetLastWriteTimeUtc(assembly.Location);

            AreaViewLocationFormats = new[] { "~/Areas/{2}/Views/{1}/{0}.cshtml", "~/Areas/{2}/Views/Shared/{0}.cshtml" };
            AreaMasterLocationFormats = AreaViewLocationFormats;
            AreaPartialViewLocationFormats = AreaViewLocationFormats;
            ViewLocationFormats = new[] { "~/Views/{1}/{0}.cshtml", "~/Views/Shared/{0}.cshtml" };
            MasterLocationFormats = ViewLocationFormats;
            PartialViewLocationFormats = ViewLocationFormats;
            FileExtensions = new[] { "cshtml" };
        }

        /// <summary>
        /// When set, a view whose file on disk is newer than the assembly is left to the other engines.
        /// </summary>
        public bool UsePhysicalViewsIfNewer { get; set; }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return Exists(virtualPath);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return new PrecompiledMvcView(controllerContext, partialPath, null, false, FileExtensions, _mappings[partialPath]);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            return new PrecompiledMvcView(controllerContext, viewPath, masterPath, true, FileExtensions, _mappings[viewPath]);
        }

        /// <summary>
        /// A view counts as present when its path is mapped, unless a newer file on disk overrides
        /// it; the real engine also has a PreemptPhysicalFiles option that claims mapped views
        /// outright, which this stub lacks.
        /// </summary>
        public bool Exists(string virtualPath)
        {
            return _mappings.ContainsKey(virtualPath) && !IsPhysicalFileNewer(virtualPath);
        }

        public object CreateInstance(string virtualPath)
        {
            return Exists(virtualPath) ? Activator.CreateInstance(_mappings[virtualPath]) : null;
        }

        private bool IsPhysicalFileNewer(string virtualPath)
        {
            if (!UsePhysicalViewsIfNewer || !HostingEnvironment.IsHosted)
                return false;
            var path = HostingEnvironment.MapPath(virtualPath);
            return File.Exists(path) && File.GetLastWriteTimeUtc(path) > _assemblyLastWriteUtc;
        }
    }

    /// <summary>
    /// A Razor view whose page class is already compiled: MVC's RazorView does the rendering
    /// (layout, _ViewStart, sections), only the page instance comes from the given type.
    /// </summary>
    public class PrecompiledMvcView : RazorView
    {
        private readonly Type _type;

        public PrecompiledMvcView(ControllerContext controllerContext, string viewPath, string layoutPath, bool runViewStartPages, IEnumerable<string> viewStartFileExtensions, Type type)
            : base(controllerContext, viewPath, layoutPath, runViewStartPages, viewStartFileExtensions)
        {
            _type = type;
        }

        public override void Render(ViewContext viewContext, TextWriter writer)
        {
            if (viewContext == null) throw new ArgumentNullException(nameof(viewContext));
            RenderView(viewContext, writer, Activator.CreateInstance(_type));
        }
    }
}
