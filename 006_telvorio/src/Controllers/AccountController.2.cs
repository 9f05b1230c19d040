using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Security;
using telvorio.Classes;
using Newtonsoft.Json;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    public partial class AccountController : Controller
    {
        [OutputCache(Duration = 0, NoStore = true, Location = OutputCacheLocation.Client)]
        [HttpGet]
        public virtual ActionResult Logout()
        {
            Access.LogOut();
            Session.Remove("impersonating");

            return RedirectToAction("Login");
        }

        [OutputCache(Duration = 600, VaryByParam = "None", VaryByHeader = "User-Agent", Location = OutputCacheLocation.Client)]
        [AllowAnonymous]
        public virtual ActionResult Login()
        {
            return View();
        }

        [AllowAnonymous, HttpPost]
        public virtual ActionResult LoginJson(vm_Login model)
        {
            if (!ModelState.IsValid)
                return Json(new { ok = false, message = "All fields must be filled in." }, JsonRequestBehavior.AllowGet);

            var user = Access.ValidateUser(model.Username, model.Password);

            if (user == null)
                return Json(new { ok = false, message = "Username or password does not match." }, JsonRequestBehavior.AllowGet);

            if (user.archived)
                return Json(new { ok = false, message = "User not Active." }, JsonRequestBehavior.AllowGet);

            Access.LogIn(user, model.RememberMe); // the login is logged in wr_user_log

            if (model.ReturnUrl != null)
                return Json(new { ok = true, loginurl = model.ReturnUrl, message = "On your way!" }, JsonRequestBehavior.AllowGet);

            return Json(new { ok = true, loginurl = Global.Path, message = "On your way!" }, JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult CreateAdminUser(string service, string guid)
        {
            if (!Access.HasPrivilege("user/saveform"))
                return RedirectToAction(MVC.Account.Login());

            var u = new wr_user();
            var password = Guid.NewGuid().ToString().Substring(0, 8);

            u.name = Guid.NewGuid().ToString().Substring(0, 8);
            u.password = Access.MD5hex(password);

            u.user_profile_id = Access.User.user_profile_id; // the same rights as the user who creates it
            u.fullname = "Support";
            u.email = "support@company.example";
            u.archived = false;
            using (var db = new EntitiesB()) { db.wr_user.Add(u); Global.EFSave(db); }

            if (service == "help_scout")
            {
                return Redirect($"https://secure.helpscout.net/conversation/{guid}?folderId=2065503&appId=YOUR_HELPSCOUT_APP_ID&error_description=success&impersonate%5Buser%5D=" + u.name + "&impersonate%5Bpass%5D=" + password + "&impersonate%5Bgo_to%5D=https://crm.company.example/");
            }

            return RedirectToAction(MVC.Account.Login());
        }

        public bool IsValidRole(string role)
        {
            try
            {
                var method = GetType().Assembly.GetType(typeof(AccountController).Namespace + "." + role + "Controller", false, true)?.GetMethods().FirstOrDefault(m => typeof(ActionResult).IsAssignableFrom(m.ReturnType));
                //Check if method specified exists
                return (method != null);
            }
            catch
            {
                return false;
            }
        }
        #region Reset Password
        [HttpGet, AllowAnonymous]
        public virtual ActionResult ResetPassword()
        {
            return View();
        }

        [HttpPost, AllowAnonymous]
        public virtual ActionResult ResetPassword(vm_Email model)
        {
            using (var db = new EntitiesB())
            {
            if (string.IsNullOrEmpty(model.Email) || !db.wr_user.Any(m => m.email == model.Email && !m.archived))
            {
                ModelState.AddModelError("Validation", "Email Not Found");
                return View(model);
            }

            var loginlink = QuabeRio.Global.AppSettingStr("url_" + QuabeRio.Global.AppSettingStr("app_customer_id")) + "account/login";
            var changepasslink = QuabeRio.Global.AppSettingStr("url_" + QuabeRio.Global.AppSettingStr("app_customer_id")) + "account/resetpasswordconfirm/?key=";

            var passwordresetkey = Guid.NewGuid().ToString("N"); // wr_user.key holds 32 characters

            var u = db.wr_user.First(m => m.email == model.Email && !m.archived);

            u.key = passwordresetkey;
            Global.EFSave(db);

            EmailHandler.Send(model.Email, Global.Label("Password Reset"), "<a href=\"" + changepasslink + passwordresetkey + "\">" + Global.Label("Choose a new password") + "</a><br /><a href=\"" + loginlink + "\">" + Global.Label("Log in") + "</a>");

            return RedirectToAction(MVC.Account.Login());
            }
        }

        [HttpGet, AllowAnonymous]
        public virtual ActionResult ResetPasswordConfirm(string key)
        {
            using (var db = new EntitiesB())

            if (!string.IsNullOrEmpty(key) && db.wr_user.Any(m => m.key == key && !m.archived))
            {
                TempData["key"] = key;
                return View("confirmpassword");
            }

            return RedirectToAction(MVC.Account.Login());
        }

        [HttpPost, AllowAnonymous]
        public virtual ActionResult ResetPasswordConfirm(vm_PasswordReset model)
        {
            using (var db = new EntitiesB())
            {
            if (model.Password != model.ConfirmPassword)
            {
                ModelState.AddModelError("Validation", "Passwords do not match");
                return View(model);
            }


            if (!string.IsNullOrEmpty(model.Token) && db.wr_user.Any(m => m.key == model.Token && !m.archived))
            {
                var u = db.wr_user.First(m => m.key == model.Token && !m.archived);

                u.password = Access.MD5hex(model.Password);
                u.key = Guid.NewGuid().ToString("N");
                Global.EFSave(db);
            }

            return RedirectToAction(MVC.Account.Login());
            }
        }
        #endregion

        [AllowAnonymous]
        public virtual ActionResult Impersonate(long id)
        {
            if (!User.Identity.IsAuthenticated || !Access.HasPrivilege("user/saveform"))
                return RedirectToAction(MVC.Account.Login());
            Access.LogOut();

            using (var db = new EntitiesB())
                Access.LogIn(db.wr_user.Single(m => m.id == id && !m.archived), false);
            Session["impersonating"] = "true";

            if (Request.UrlReferrer != null)
                return Redirect(Request.UrlReferrer.PathAndQuery);

            return Redirect(Global.Path);
        }



    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class T4MVC_AccountController: telvorio.Controllers.AccountController
    {
        public T4MVC_AccountController() : base(T4MVC.Dummy.Instance) { }

        [NonAction]
        public override System.Web.Mvc.ActionResult Logout()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Logout);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult Login()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Login);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult LoginJson(telvorio.Classes.vm_Login model)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LoginJson);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult CreateAdminUser(string service, string guid)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CreateAdminUser);
            callInfo.RouteValueDictionary.Add("service", service);
            callInfo.RouteValueDictionary.Add("guid", guid);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ResetPassword()
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ResetPassword);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ResetPassword(telvorio.Classes.vm_Email model)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ResetPassword);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ResetPasswordConfirm(string key)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ResetPasswordConfirm);
            callInfo.RouteValueDictionary.Add("key", key);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ResetPasswordConfirm(telvorio.Classes.vm_PasswordReset model)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ResetPasswordConfirm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult Impersonate(long id)
        {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Impersonate);
            callInfo.RouteValueDictionary.Add("id", id);
            return callInfo;
        }

    }
}
