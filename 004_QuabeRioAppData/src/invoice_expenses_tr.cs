/*
 * Holds one expense row with a separate required decimal for each cost column, from freight to
 * other, and for each responsibility column, from our_paid to for_fas. Only the four columns
 * timber, non_timber, timber_from_stock and every_cost may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class invoice_expenses_tr
    {
        [Required]
        public int id { get; set; }

        [Required]
        public int invoice_id { get; set; }

        [Required]
        public int expenses_type_id { get; set; }

        [Required]
        public decimal freight { get; set; }

        [Required]
        public decimal insurance { get; set; }

        [Required]
        public decimal baf { get; set; }

        [Required]
        public decimal inland { get; set; }

        [Required]
        public decimal ret { get; set; }

        [Required]
        public decimal comm { get; set; }

        [Required]
        public decimal reman { get; set; }

        [Required]
        public decimal rebate { get; set; }

        [Required]
        public decimal rent { get; set; }

        [Required]
        public decimal rhd { get; set; }

        [Required]
        public decimal customs { get; set; }

        [Required]
        public decimal other { get; set; }

        /// <summary>
        /// These four are the only nullable amounts in the class; each other amount must have a
        /// value.
        /// </summary>
        public decimal? timber { get; set; }
        public decimal? non_timber { get; set; }
        public decimal? timber_from_stock { get; set; }
        public decimal? every_cost { get; set; }

        [Required]
        public decimal our_paid { get; set; }
        [Required]
        public decimal buyer { get; set; }
        [Required]
        public decimal seller { get; set; }
        [Required]
        public decimal our_responsibility { get; set; }
        [Required]
        public decimal for_fas { get; set; }

    }
}
