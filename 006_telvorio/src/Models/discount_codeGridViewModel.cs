using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида nomenclature.Discount_code
    /// </summary>
    public class discount_codeGridViewModel
    {
        /// <summary>
        /// Key of the discount code.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Standard International C&F contract rate code
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// Short description for C&F contract
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Флаг архива
        /// </summary>
        public Boolean archived { get; set; }

        /// <summary>
        /// The nullable keys from here to mdf_inclusion_id link the code to a profile, paint,
        /// species and MDF inclusion; each may be null.
        /// </summary>
        public System.Nullable<int> profile_id { get; set; }

        public System.Nullable<int> paint_id { get; set; }

        public System.Nullable<int> species_id { get; set; }

        public System.Nullable<int> mdf_inclusion_id { get; set; }
    }
}
