/*
 * Carries one discount row as get/set properties with no behaviour, so nothing here checks ranges
 * or dates; account_id and percent_off always hold a value, while the other keys may be null.
 */
using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида nomenclature.Discount
    /// </summary>
    public class discountGridViewModel
    {
        public int id { get; set; }

        public int account_id { get; set; }

        public System.Nullable<int> profile_group_id { get; set; }

        public System.Nullable<int> paint_id { get; set; }

        public System.Nullable<int> species_id { get; set; }

        public System.Nullable<int> mdf_inclusion_id { get; set; }

        public System.Nullable<int> article_group_id { get; set; }

        /// <summary>
        /// percent_off and cert_percent both pass NumberRounding = 2 to the QuabeRio model
        /// attribute.
        /// </summary>
        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public decimal percent_off { get; set; }

        public System.Nullable<int> cert_id { get; set; }

        [QuabeRio.QuabeRioModelAttribute(NumberRounding = 2)]
        public System.Nullable<decimal> cert_percent { get; set; }

        /// <summary>
        /// valid_from and valid_to are both nullable, and nothing here requires one to come before
        /// the other.
        /// </summary>
        public Nullable<DateTime> valid_from { get; set; }

        public Nullable<DateTime> valid_to { get; set; }

        public Boolean archived { get; set; }
    }
}
