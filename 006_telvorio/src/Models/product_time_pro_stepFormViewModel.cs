/*
 * Form model that wraps a single product_time_pro_step in item; it inherits QuabeRio.FormModel and
 * adds nothing else.
 */
using System.Data.SqlTypes; 
using System.Web; 
using QuabeRio; 
using QuabeRio.AppData; 

namespace telvorio.Models {
    public class product_time_pro_stepFormViewModel : QuabeRio.FormModel {

        #region Fields

        public product_time_pro_step item { get; set; }

        #endregion

        #region Lifecycle
        
        /// <summary>
        /// The empty constructor leaves item null until it is assigned.
        /// </summary>
        public product_time_pro_stepFormViewModel() {
            
        } // End

        #endregion
        
    }
}
