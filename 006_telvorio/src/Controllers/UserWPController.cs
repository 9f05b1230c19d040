using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Controllers;

namespace telvorio.Controllers
{
    /// <summary>
    /// The user form of this application (the users grid adds through UserWP/Form/0): QuabeRio's UserViewModel,
    /// saved with UserController.UserSaveHelper.
    /// </summary>
    [QuabeRioAuthorize, AccessLogging]
    public partial class UserWPController : Controller
    {
        public virtual ActionResult Form(int id = 0)
        {
            using (var db = new EntitiesB())
            {
                var model = new UserViewModel();
                model.Init(db, id, TempData, Global.Path + "UserWP/SaveForm");
                return View(model);
            }
        }

        public virtual ActionResult SaveForm(UserViewModel model)
        {
            using (var db = new EntitiesB())
            {
                var item = UserController.UserSaveHelper(db, model, TempData);
                if (item == null)
                    return Redirect(Global.Path + "UserWP/Form/" + model.id);

                Global.EFSave(db, true, true);
                Access.ReloadUser();
                return Redirect(Global.Path + "UserWP/Form/" + item.id);
            }
        }
    }

    public partial class UserWPController
    {
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "UserWP";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public UserWPController() { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected UserWPController(T4MVC.Dummy d) { }

        [GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Form = "Form";
            public readonly string SaveForm = "SaveForm";
        }
    }
}
