/*
 * Action filter that copies the layout type given to its constructor into ViewBag.PageLayout
 * before the action runs, so the action and its view can read it.
 */
using System.Web.Mvc;

namespace QuabeRio
{
    public class PageLayout : ActionFilterAttribute
    {
        private PageLayoutType layout;

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            ((dynamic)filterContext.Controller.ViewBag).PageLayout = layout;

            base.OnActionExecuting(filterContext);
        }

        public PageLayout(PageLayoutType layout_type)
        {
            layout = layout_type;
        }
    }
}
