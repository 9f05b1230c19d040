/*
 * Form model that wraps a profile in item. For each of two attached files, profile and drawing, it
 * adds a delete flag, a nullable file id and a name.
 */
using System.Data.SqlTypes; 
using System.Web; 
using QuabeRio; 
using QuabeRio.AppData; 

namespace telvorio.Models {
    public class profileFormViewModel : QuabeRio.FormModel {

        #region Fields

        public profile item { get; set; }

            /// <summary>
            /// delete_file_id_profile starts false, and the id and name beside it stay null until
            /// set.
            /// </summary>
            public bool delete_file_id_profile { get; set; }

            public int? file_id_profile_id { get; set; }

            public string file_id_profile_name { get; set; }

            /// <summary>
            /// The drawing trio mirrors the profile trio and has the same defaults.
            /// </summary>
            public bool delete_file_id_drawing { get; set; }

            public int? file_id_drawing_id { get; set; }

            public string file_id_drawing_name { get; set; }

        #endregion

        #region Lifecycle
        
        public profileFormViewModel() {
            
        } // End

        #endregion
        
    }
}
