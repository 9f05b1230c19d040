/*
 * Models one expense line attached to an invoice through invoice_id and the invoice navigation,
 * with its amounts, flags, audit fields, two enum-value links and two user links. It has two
 * non-column-looking members: a delete flag that the constructor sets to false, and a free-text
 * meta_data field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class invoice_expenses : IhaveId
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int invoice_id { get; set; }
        [Required]
        public int expenses_type_id { get; set; }
        /// <summary>
        /// With AllowEmptyStrings, an empty name passes Required validation and only null fails.
        /// The text is limited to 50 characters.
        /// </summary>
        [StringLength(50), Required(AllowEmptyStrings = true)]
        public string name { get; set; }
        public int? expenses_basis_id { get; set; }
        [Required]
        public decimal price { get; set; }
        [Required]
        public decimal total { get; set; }
        [Required]
        public bool add_to_invoice_total { get; set; }
        [Required]
        public bool invoice_received { get; set; }
        [Required]
        public bool paid_by_seller { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        [Required]
        public DateTime wr_modified { get; set; }
        [Required]
        public DateTime wr_created { get; set; }

        public virtual invoice invoice { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual wr_enum_value wr_enum_value1 { get; set; }

        public virtual wr_user wr_user { get; set; }
        public virtual wr_user wr_user1 { get; set; }
        /// <summary>
        /// Starts false in the constructor for each new instance. It has no attribute and carries
        /// no validation.
        /// </summary>
        public bool delete { get; set; }

        public invoice_expenses()
        {
            this.delete = false;
        }

        public string meta_data { get; set; }

    }
}
