// Stand-in for T4MVC's runtime library T4MVCExtensions (not served here): only the members the project calls.
using System.Web.Routing;

namespace System.Web.Mvc
{
    /// <summary>
    /// What a T4MVC result carries: the action it stands for and the route values to reach it.
    /// </summary>
    public interface IT4MVCActionResult
    {
        string Controller { get; set; }
        string Action { get; set; }
        string Protocol { get; set; }
        RouteValueDictionary RouteValueDictionary { get; set; }
    }
}
