using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Security;
using telvorio.Classes;
using Newtonsoft.Json;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    public partial class AccountController : Controller
    {
        [OutputCache(Duration = 0, NoStore = true, Location = OutputCacheLocation.Client)]
        [HttpGet]
        public virtual ActionResult Logout()
        {
            Classes.Security.Logout();
            AppSession.Remove("impersonating");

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

            var user = QuabeRio.Security.User.GetUserByCredentials(model.Username, model.Password);

            if (user == null)
                return Json(new { ok = false, message = "Username or password does not match." }, JsonRequestBehavior.AllowGet);

            if (user.Active == false)
                return Json(new { ok = false, message = "User not Active." }, JsonRequestBehavior.AllowGet);

            user.LastLogin = DateTime.Now;
            user.Save();

            Classes.Security.Login(user, model.RememberMe);

            if (model.ReturnUrl != null)
                return Json(new { ok = true, loginurl = model.ReturnUrl, message = "On your way!" }, JsonRequestBehavior.AllowGet);

            return Json(new { ok = true, loginurl = ("/" + user.Role).ToLower(), message = "On your way!" }, JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult CreateAdminUser(string service, string guid)
        {
            if (User.Role > QuabeRio.Security.Roles.Administrator)
                return RedirectToAction(MVC.Account.Login());

            var u = QuabeRio.Security.User.Create();

            u.Username = Guid.NewGuid().ToString().Substring(0, 8);
            u.Password = Guid.NewGuid().ToString().Substring(0, 8);

            u.Role = QuabeRio.Security.Roles.Administrator;
            u.Name = "Support";
            u.Email = "support@company.example";
            u.Active = true;
            u.Save();

            if (service == "help_scout")
            {
                return Redirect($"https://secure.helpscout.net/conversation/{guid}?folderId=2065503&appId=YOUR_HELPSCOUT_APP_ID&error_description=success&impersonate%5Buser%5D=" + u.Username + "&impersonate%5Bpass%5D=" + u.Password + "&impersonate%5Bgo_to%5D=https://crm.company.example/" + u.Role.ToString().ToLower() + "/");
            }

            return RedirectToAction(MVC.Account.Login());
        }

        public bool IsValidRole(string role)
        {
            try
            {
                var method = AuthManager.GetMethodFromType<ActionResult>(role);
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
            if (!User.Create().ValidateEmail(model.Email))
            {
                ModelState.AddModelError("Validation", "Email Not Found");
                return View(model);
            }

            var loginlink = QuabeRio.Global.AppSettingStr("url_" + QuabeRio.Global.AppSettingStr("app_customer_id")) + "account/login";
            var changepasslink = QuabeRio.Global.AppSettingStr("url_" + QuabeRio.Global.AppSettingStr("app_customer_id")) + "account/sendresetconfirm/?key=";

            var passwordresetkey = Guid.NewGuid().ToString();

            var u = QuabeRio.Security.User.Create().GetByEmail(model.Email);

            u.PasswordResetKey = passwordresetkey;
            u.PasswordResetTime = DateTime.Now;
            u.Save();

            var e = AppEmail.Message.PasswordReset(model.Email, passwordresetkey, loginlink, changepasslink);
            e.Send();

            return RedirectToAction(MVC.Account.Login());
        }

        [HttpGet, AllowAnonymous]
        public virtual ActionResult ResetPasswordConfirm(string key)
        {
            var User = new QuabeRio.Security.User();

            if (User.CheckResetpasswordkey(key))
            {
                TempData["key"] = key;
                return View("confirmpassword");
            }

            return RedirectToAction(MVC.Account.Login());
        }

        [HttpPost, AllowAnonymous]
        public virtual ActionResult ResetPasswordConfirm(vm_PasswordReset model)
        {
            var User = new QuabeRio.Security.User();

            if (model.Password != model.ConfirmPassword)
            {
                ModelState.AddModelError("Validation", "Passwords do not match");
                return View(model);
            }


            if (User.CheckResetpasswordkey(model.Token))
            {
                var u = User.GetByPasswordResetKey(model.Token);

                u.Password = model.Password;
                u.PasswordResetKey = Guid.NewGuid().ToString();
                u.Save();
            }

            return RedirectToAction(MVC.Account.Login());
        }
        #endregion

        [AllowAnonymous]
        public virtual ActionResult Impersonate(long id)
        {
            Classes.Security.Logout();

            var session = AuthManager.Login(id);
            session.impersonating = true;
            AppSession.Set("impersonating", "true");

            if (Request.UrlReferrer != null)
                return RedirectToAction(session.user.user_type, Request.UrlReferrer.AbsolutePath.Split('/').Last(), new { id = HttpContext.Request.QueryString["id"] });

            return RedirectToAction(session.user.user_type, "");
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
