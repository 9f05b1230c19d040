using System.Linq;
using System.Web;
using QuabeRio;

namespace telvorio.Controllers
{
    /// <summary>
    /// Privilege codes that guard actions beyond their own page code; a user profile grants or denies each by its name.
    /// </summary>
    public enum Security
    {
        Stock_Group,
        StockTaking,
        PeriodClosure,
        FingerJointReport,
    }

    /// <summary>
    /// Lets an action run only for a signed-in user whose profile holds its page privilege and every one of the given codes.
    /// </summary>
    public class PageSecurityAttribute : QuabeRioAuthorize
    {
        private readonly Security[] securities;

        public PageSecurityAttribute(params Security[] securities)
        {
            this.securities = securities;
        }

        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            return base.AuthorizeCore(httpContext) && securities.All(s => Access.HasPrivilege(s.ToString().ToLower()));
        }
    }

    /// <summary>
    /// The same check for actions whose privilege codes are offered to every profile.
    /// </summary>
    public class PublicSecurityAttribute : PageSecurityAttribute
    {
        public PublicSecurityAttribute(params Security[] securities) : base(securities)
        {
        }
    }
}
