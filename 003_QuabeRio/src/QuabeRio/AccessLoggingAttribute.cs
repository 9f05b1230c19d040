/*
 * After each action of the controller or action it decorates, writes one access-log row through a
 * fresh EntitiesB context and saves it at once, so every logged request costs a database round
 * trip.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using QuabeRio.AppData;

namespace QuabeRio
{
    public class AccessLoggingAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            LogPage(filterContext.HttpContext, filterContext.RouteData);
        }

        private static void LogPage(HttpContextBase http, RouteData data)
        {
            using (var edb = new EntitiesB())
            {
                // Anonymous requests are stored with user id 0, and the query string is kept whole
                // as text.
                edb.wr_access_log.Add(new wr_access_log
                {
                    user_id = Access.In ? Access.ID : 0,
                    time = Global.NowLocal,
                    path = PageData.Page(data),
                    entity_id = PageData.GetRouteData("id", data),
                    parameters = http.Request.QueryString.ToString(),
                    device_id = Access.Device?.id,
                });
                edb.SaveChanges();
            }
        }
    }

}
