/*
 * Registers this assembly's precompiled Razor views ahead of other engines, like the view setup in
 * Ignition.Start, without routes or bundles.
 */
using System.Web;
using RazorGenerator.Mvc;
using System.Web.WebPages;
using System.Web.Mvc;

namespace QuabeRio
{
    public static class RazorGeneratorMvcStart
    {
        public static void Start()
        {
            // Unlike Ignition.Start, this reads Request.IsLocal without checking Request for null.
            var engine = new PrecompiledMvcEngine(typeof(RazorGeneratorMvcStart).Assembly) { UsePhysicalViewsIfNewer = HttpContext.Current.Request.IsLocal };
            ViewEngines.Engines.Insert(0, engine);

            // StartPage lookups are done by WebPages. 
            VirtualPathFactoryManager.RegisterVirtualPathFactory(engine);
        }
    }
}
