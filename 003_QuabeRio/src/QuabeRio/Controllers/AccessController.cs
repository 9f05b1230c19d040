/*
 * Handles sign-in and sign-out for anonymous callers. Both LogOn actions serve only when the full
 * request path is exactly the base URL plus /Access/LogOn; any other path is redirected to the
 * base URL. A successful POST goes to a checked local return URL or to Home, and LogOut sends
 * NT-authenticated users to NtReauth instead of Home.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace QuabeRio.Controllers
{
	[AllowAnonymous]
	public class AccessController : Controller
	{

		static bool ImAtHome { // .. as opposed to anything else: LogOn and NtReauth
			get { return Global.PathFull.Equals(Global.BaseUrl + "/Access/LogOn", StringComparison.OrdinalIgnoreCase); }
		}

		public ActionResult LogOn()
		{
			if (!ImAtHome) return Redirect(Global.BaseUrl);

			return View(new LogOnModel());
		}

		[HttpPost]
		public ActionResult LogOn(LogOnModel model, string returnUrl)
		{
			if (!ImAtHome) return Redirect(Global.BaseUrl);

			if (ModelState.IsValid)
			{
				if (Access.TryToLoginMild(model.UserName, model.Password, model.RememberMe, false))
				{
					// The return URL must be local, longer than one slash, and start with a single
					// slash but not with "//" or "/\", which browsers can read as a different
					// host.
					if (Url.IsLocalUrl(returnUrl) && returnUrl.Length > 1 && returnUrl.StartsWith("/")
						&& !returnUrl.StartsWith("//") && !returnUrl.StartsWith("/\\")) {

						if (!returnUrl.StartsWith(Request.ApplicationPath, StringComparison.Ordinal))
							returnUrl = Request.ApplicationPath + returnUrl.Substring(Request.ApplicationPath.Length);

						return Redirect(returnUrl);

					} else {
						return RedirectToAction("Index", "Home");
					}
                }
				else
					ModelState.AddModelError("", "The user name or password provided is incorrect.");
			}

			// If we got this far, something failed, redisplay form
			return View(model);
		}

		public ActionResult LogOut()
		{
			Access.LogOut();

			if (Access.NT) return Redirect(Global.Path + "Access/NtReauth");

			return RedirectToAction("LogOut", "Home");
		}


		public ActionResult Serial(String id)
		{
			return Content(id);
		}

		public ActionResult NtReauth()
		{
			return View();
		}
	}
}
