/*
 * Loads a user profile for its form, holding a new empty profile when the id has no row, and
 * supplies the save URL.
 */
using System.Linq;

namespace QuabeRio
{
    public class wr_user_profileFormViewModel : FormModel
    {
        string _save_url;
        public AppData.wr_user_profile item { get; set; }

        public void Init(AppData.EntitiesB db, int id, string save_url)
        {
            item = db.wr_user_profile.SingleOrDefault(m => m.id == id);
            // Not null once Init has run, even for an unknown id.
            if (item == null) item = new AppData.wr_user_profile();

            _save_url = save_url;
        }
        /// <summary>
        /// A null or empty _save_url falls back to the Wr_user_profileSave action of the User
        /// controller.
        /// </summary>
        public string save_url { get { if (string.IsNullOrEmpty(_save_url)) return Global.Url.Action("Wr_user_profileSave", "User"); else return _save_url; } }
    }
}
