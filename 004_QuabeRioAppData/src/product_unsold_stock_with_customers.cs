/*
 * Holds one row per Id with optional thickness, width and volume, a species and customer name, a
 * last purchase time and a Last_12_Months figure; its property names are PascalCase, unlike most
 * of the sibling classes.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class product_unsold_stock_with_customers
    {
        [Required]
        public int Id { get; set; }

        public Nullable<decimal> Thickness { get; set; }

        public Nullable<decimal> Width { get; set; }

        /// <summary>
        /// Species and Customer may be empty but not null under validation, with caps of 50 and 100
        /// characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(50)]
        public string Species { get; set; }

        public Nullable<decimal> Volume { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string Customer { get; set; }

        public Nullable<System.DateTime> Last_Purchase_Time { get; set; }

        public Nullable<decimal> Last_12_Months { get; set; }
    }
}
