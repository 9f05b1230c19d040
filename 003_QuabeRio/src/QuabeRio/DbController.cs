/*
 * Base MVC controller with QuabeRioAuthorize and AccessLogging applied. It gives each derived
 * controller an EntitiesB context that is created and disposed together with the controller
 * instance.
 */
using System.Web.Mvc;
using QuabeRio.AppData;
using System.Web;
using System.Web.UI.WebControls;
using QuabeRio;

namespace QuabeRio
{
    [QuabeRioAuthorize, AccessLogging]
    public abstract class DbController : Controller
    {
        protected EntitiesB Db;

        public DbController()
        {
            this.Db = new EntitiesB();
        }

        protected override void Dispose(bool disposing)
        {
            Db.Dispose();
            base.Dispose(disposing);
        }
    }
}
