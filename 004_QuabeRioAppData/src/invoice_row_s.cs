/*
 * Holds one stored invoice row: its id, a required invoice_id, goods fields, price and quantity
 * values, classification text, and creator and modifier stamps. It has no logic and links to an
 * invoice only through the Int32 invoice_id, not through an object reference. Its rules come
 * solely from DataAnnotations attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class invoice_row_s
	{
        [Required]
        public Int32 id { get; set; }

        [Required]
        public Int32 invoice_id { get; set; }

        [StringLength(1000)]
        public string name { get; set; }

        [StringLength(12)]
        public string intrastat { get; set; }

        public Decimal? height { get; set; }

        public Decimal? width { get; set; }

        public Decimal? height3 { get; set; }

        public Decimal? width3 { get; set; }

        [StringLength(100)]
        public string lengths { get; set; }

        public Int32? packs { get; set; }

        public Decimal? volume { get; set; }

        [Required]
        public Decimal price { get; set; }

        public Int32? expenses_type_id { get; set; }

        public Decimal? vat { get; set; }

        [StringLength(203)]
        public string reference { get; set; }

        public Int32? cert_id { get; set; }

        public Int32? ppp { get; set; }

        [StringLength(10)]
        public string mark { get; set; }

        public Decimal? pefc_percent { get; set; }

        public Decimal? volume3 { get; set; }

        public Int32? article_id { get; set; }

        public Decimal? meters { get; set; }

        public Decimal? discount { get; set; }

        public Int32? price_basis_id { get; set; }

        /// <summary>
        /// generated is a plain Boolean, so an unset row reads false and [Required] cannot fail on
        /// it.
        /// </summary>
        [Required]
        public Boolean generated { get; set; }

        /// <summary>
        /// price_bruto, discount and vat_value are nullable and kept apart from the required price;
        /// this class does not derive one from another.
        /// </summary>
        public Decimal? price_bruto { get; set; }

        [Required]
        public Decimal quantity { get; set; }

        public Decimal? height2 { get; set; }

        public Decimal? width2 { get; set; }

        public Decimal? volume2 { get; set; }

        public Int32? department_id { get; set; }

        public Int32? custom_unit_id { get; set; }

        public Int32? sort_nr { get; set; }

        public Decimal? square_meters { get; set; }

        [StringLength(60)]
        public string pefc_classification { get; set; }

        [StringLength(60)]
        public string fsc_classification { get; set; }

        /// <summary>
        /// The four wr_ fields are non-nullable, so an unset row carries 0 for both user ids and
        /// DateTime.MinValue for both times, and all of these pass [Required].
        /// </summary>
        [Required]
        public Int32 wr_creator { get; set; }

        [Required]
        public Int32 wr_modifier { get; set; }

        [Required]
        public DateTime wr_modified { get; set; }

        [Required]
        public DateTime wr_created { get; set; }

        public Decimal? vat_value { get; set; }
    }
}
