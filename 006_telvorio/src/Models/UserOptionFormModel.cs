/*
 * Extends the user profile form model with the user_options row for that profile.
 */
using System.Linq;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;


namespace telvorio.Models
{
    public class UserOptionFormModel: wr_user_profileFormViewModel
    {
        public void Init(EntitiesB db, int id)
        {
            // Init needs a live HTTP request to build the save URL. Two options rows for one
            // profile make SingleOrDefault throw, and none gives a new empty row.
            var url = new System.Web.Mvc.UrlHelper(System.Web.HttpContext.Current.Request.RequestContext);
            base.Init(db, id, url.Action(MVC.Home.UserOptionsSave()));

            item_options = ((Entities)db).user_options.SingleOrDefault(u => u.user_profile_id == id) ?? new user_options();

        }

        public user_options item_options { get; set; }
    }
}
