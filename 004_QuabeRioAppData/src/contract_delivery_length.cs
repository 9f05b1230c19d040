/*
 * One length line of a delivery: contract_delivery_id links it to the parent delivery, whose
 * contract_delivery_length collection holds such rows. filled is a plain settable flag with no
 * validation attribute.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class contract_delivery_length : IhaveId
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int contract_delivery_id { get; set; }
        public Nullable<int> length { get; set; }
        public Nullable<decimal> meters { get; set; }
        public Nullable<int> packs { get; set; }
        public Nullable<int> ppp { get; set; }
        public Nullable<int> length_min { get; set; }
        [StringLength(100)]
        public string buyers_ref { get; set; }
        [StringLength(100)]
        public string mark { get; set; }
        public Nullable<int> pieces { get; set; }

        public virtual contract_delivery contract_delivery { get; set; }

        public bool filled { get; set; }
    }
}
