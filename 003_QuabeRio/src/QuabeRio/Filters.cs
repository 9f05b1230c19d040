/*
 * Connects Access to MVC and Web API authorization. QuabeRioAuthorize admits a request only when
 * cookie authentication and the Windows re-auth check pass, or when inline credentials with an
 * X-Key log the user in. In every case the request must also hold the privilege for its
 * controller/action and pass MultiTenantAccess.IsAllowed. MultiTenantAccess runs earlier by filter
 * order and only marks the request in HttpContext.Items, which IsAllowed requires for users with a
 * tenant. The Web API filters log in from header or query credentials and add the build version
 * header to responses.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Security.Principal;

using System.Web.Mvc;
using System.Web.Security;
using QuabeRio;
using QuabeRio.AppData;

using System.Data.Entity;
using System.Web;
using System.Net.Http.Headers;

namespace QuabeRio
{
    public class QuabeRioAuthorize : System.Web.Mvc.AuthorizeAttribute
    {
        /// <summary>
        /// When true, credentials sent with the request can log the user in, and cookie
        /// authorization is then skipped.
        /// </summary>
        public bool AllowInline { get; set; }

        public QuabeRioAuthorize()
        {
            this.Order = (int)Access.ForceMultitenantFirstFilterOrder.AuthorizeCheck;
        }

        /// <summary>
        /// A successful inline login skips base authentication and TestNT. Every path still needs a
        /// non-empty controller/action string, the privilege and tenant permission.
        /// </summary>
        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            Access.IncludeResponseBuildVersion(httpContext);

            bool isAuthorized = false;
            if (!TryInline(httpContext))
            {
                isAuthorized = base.AuthorizeCore(httpContext);
                // TestNT runs before the isAuthorized check, so a refused Windows request still
                // sets nt_auth_out.
                if (!TestNT(isAuthorized))
                {
                    return false;
                }
                if (!isAuthorized)
                {
                    return false;
                }
            }

            string priv = Access.GetPrivilegeString(httpContext);
            if (string.IsNullOrWhiteSpace(priv))
            {
                return false;
            }

            // The privilege is lower-cased to match the keys stored by AddPrivilege.
            bool result = Access.HasPrivilege(priv.ToLower()) && MultiTenantAccess.IsAllowed;
            return result;
        }

        /// <summary>
        /// Ajax requests get a JSON error naming the controller/action, with status 403; all other
        /// requests use the default unauthorized handling.
        /// </summary>
        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            // JSON with error message
            if (Global.IsAjax)
            {
                string priv = Access.GetPrivilegeString(filterContext.HttpContext);
                filterContext.Result = new JsonResult { JsonRequestBehavior = JsonRequestBehavior.AllowGet, Data = new { error = true, message = "Access Restriction Error (" + priv + ")" } };
                filterContext.HttpContext.Response.StatusCode = 403;
            }
            else
            {
                base.HandleUnauthorizedRequest(filterContext);
            }
        }

        /// <summary>
        /// Tries three credential sources in turn. First the Authorization header (any scheme,
        /// Base64 "user:password", with the key taken from Access.CalculateKey), then the X-Key,
        /// UserName and Password request values, then a JSON body with UserName, Password and XKey.
        /// Login happens only when all three values are non-empty and ApiKeyValidator.IsValid
        /// accepts the key.
        /// </summary>
        private bool TryInline(HttpContextBase httpContext)
        {
            bool result = false;
            if (AllowInline)
            {
                string ln = null, lp = null, xk = null;
                AuthenticationHeaderValue bearer;
                if (AuthenticationHeaderValue.TryParse(httpContext.Request.Headers["Authorization"], out bearer))
                {
                    // Splits into at most two parts, so the password may contain ':'; e.g.
                    // "ann:a:b" gives user "ann" and password "a:b".
                    var plain = System.Text.Encoding.Default.GetString(Convert.FromBase64String(bearer.Parameter)).Split(new[] {':'}, 2);
                    xk = Access.CalculateKey().ToString();
                    ln = plain[0];
                    lp = plain[1];
                }
                if(string.IsNullOrEmpty(ln) && string.IsNullOrEmpty(lp))
                {
                    xk = httpContext.Request["X-Key"];
                    ln = httpContext.Request["UserName"];
                    lp = httpContext.Request["Password"];
                }
                if (xk == null && ln == null && lp == null)
                {
                    // Rewinds the input stream so the body is read from the start, even if it was
                    // read earlier.
                    httpContext.Request.InputStream.Seek(0, System.IO.SeekOrigin.Begin);
                    string jsonString = new System.IO.StreamReader(httpContext.Request.InputStream).ReadToEnd();
                    dynamic jvals = Newtonsoft.Json.JsonConvert.DeserializeObject(jsonString);

                    // Member access on the dynamic value can throw when the body lacks these
                    // fields; the error is ignored and the values stay as they were.
                    try
                    {
                        ln = jvals.UserName;
                        lp = jvals.Password;
                        xk = jvals.XKey;
                    }
                    catch (Exception)
                    {
                    }
                }

                if (!string.IsNullOrEmpty(ln) && !string.IsNullOrEmpty(lp) && !string.IsNullOrEmpty(xk))
                {
                    if (ApiKeyValidator.IsValid(xk))
                    {
                        result = Access.TryToLoginMild(ln, lp, false, true);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns false while this session has a re-auth marker from LogOut. The first refused
        /// request changes "1" to "2" and the next one removes the marker, so two requests are
        /// refused before Windows authentication is accepted again.
        /// </summary>
        private bool TestNT(bool isAuthorized)
        {
            if (!isAuthorized && Access.NT)
            {
                ReqSesCache.Store(Access.nt_auth_out, true);
            }

            string stat = Access.NtAuthLoad();

            if (!string.IsNullOrEmpty(stat))
            {
                if (stat == "1")
                {
                    stat = "2";
                    Access.NtAuthStore(stat);
                }
                else
                {
                    Access.NtAuthStore(null);
                }

                return false;
            }

            return true;
        }
    }
}

namespace QuabeRio
{
    public class QuabeRioAuthorizeAPI2 : System.Web.Http.Filters.AuthorizationFilterAttribute
    {
        /// <summary>
        /// Requests with an authenticated principal pass. Otherwise the credentials come from the
        /// Authorization header parameter (Base64 "user:password"), or from the username and
        /// password query values if either part is empty. A successful mild login lets the call
        /// proceed, and anything else gets 401.
        /// </summary>
        public override void OnAuthorization(System.Web.Http.Controllers.HttpActionContext actionContext)
        {
            IPrincipal principal = System.Web.HttpContext.Current.User;
            if (principal.Identity.IsAuthenticated)
            {
                return;
            }

            string ln = "", lp = "";
            System.Net.Http.Headers.AuthenticationHeaderValue bearer = actionContext.Request.Headers.Authorization;

            if (bearer != null)
            {
                var plain  = System.Text.Encoding.Default.GetString(Convert.FromBase64String(bearer.Parameter)).Split(new[] { ':' }, 2);
                ln = plain[0];
                lp = plain[1];
            }
            if (string.IsNullOrEmpty(ln) || string.IsNullOrEmpty(lp))
            {
                // Strips the leading '?' before ParseQueryString; the keys must be exactly
                // username and password.
                string sss = actionContext.Request.RequestUri.Query.Replace("?", "");
                var params0 = System.Web.HttpUtility.ParseQueryString(sss);

                ln = params0["username"];
                lp = params0["password"];
            }

            if (ln != null && lp != null)
            {
                if (Access.TryToLoginMild(ln, lp, false, true))
                {
                    return;
                }
            }
            actionContext.Response = actionContext.Request.CreateResponse(HttpStatusCode.Unauthorized);
        }
    }

    public class QuabeRioAuthorizeAPI2Headers : System.Web.Http.Filters.ActionFilterAttribute
    {
        public override void OnActionExecuted(System.Web.Http.Filters.HttpActionExecutedContext actionExecutedContext)
        {
            // Adds the build version header to the response content headers whenever a response
            // exists.
            if (actionExecutedContext.Response != null) 
                actionExecutedContext.Response.Content.Headers.Add(Access.build_version_header_key, Global.BuildVersion.ToString());
        }
    }

    public class MultiTenantAccess : System.Web.Mvc.AuthorizeAttribute
    {
        public MultiTenantAccess()
        {
            this.Order = (int)Access.ForceMultitenantFirstFilterOrder.MultiTenantRegistered;
        }

        /// <summary>
        /// Always authorizes; its only effect is to record in HttpContext.Items that this action
        /// carries the multi-tenant attribute.
        /// </summary>
        protected override bool AuthorizeCore(System.Web.HttpContextBase httpContext)
        {
            System.Web.HttpContext.Current.Items[Access.multi_tenant_implemented_key] = true;
            return true;
        }
        /// <summary>
        /// Users without a tenant_id are always allowed; users with one are allowed only if
        /// MultiTenantAccess ran earlier in the same request. The tenant is read through
        /// Access.TenantId, so a user must already be cached.
        /// </summary>
        public static bool IsAllowed
        {
            get
            {
                if (!Access.TenantId.HasValue) return true;
                bool implemented = (System.Web.HttpContext.Current.Items[Access.multi_tenant_implemented_key] as bool?) == true;
                return implemented;
            }
        }
    }
}
