/*
 * Builds a "controller/action" name for the current web request from its route values. The name is
 * cached through RequestCache under a fixed key, and the stored value is returned whenever Load
 * gives a non-empty string. With no HttpContext, the name is the literal "Backender".
 */
using System.Web;
using System.Web.Routing;

namespace QuabeRio {
    public class PageData {

        const string PageStoreKey = "WR_ROUTE_PAGE_STORE";

        public static string Page() {
            return Page(null);
        }

        public static string Page(RouteData data) {
            var page = RequestCache.Load(PageStoreKey) as string;
            // An empty stored string counts as not cached, so the name is built again and stored.
            if (!string.IsNullOrEmpty(page)) {
                return page;
            }
            else {
                page = PageName(data);
                RequestCache.Store(PageStoreKey, page);
                return page;
            }
        }

        public static string PageName() {
            return PageName(null);
        }

        public static string PageName(RouteData data) {
            if (HttpContext.Current == null) {
                return "Backender";
            }
            data = RouteData;
            // Controller "Orders" and action "Edit" give "Orders/Edit". A missing route key gives
            // null, which string.Format writes as an empty string, as in "Orders/".
            return string.Format("{0}/{1}", GetRouteData("controller", data), GetRouteData("action", data));
        }

        public static string GetRouteData(string key, RouteData data) {
            object values;
            // A missing key returns null rather than throwing.
            if (data.Values.TryGetValue(key, out values)) {
                return values.ToString();
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Throws NullReferenceException when there is no current HttpContext; PageName checks for
        /// this before reading it.
        /// </summary>
        static RouteData RouteData {
            get {
                return HttpContext.Current.Request.RequestContext.RouteData;
            }
        }

    }
}
