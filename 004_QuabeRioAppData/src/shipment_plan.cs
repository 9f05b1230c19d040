/*
 * Links one contract_goods row to one shipment through two required id ints and their virtual
 * navigation properties, and adds an optional planned volume and pack count, two comments and a
 * done flag.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class shipment_plan
    {
        [Required]
        public int id { get; set; }
        [Required]
        public int shipment_id { get; set; }
        [Required]
        public int contract_goods_id { get; set; }
        public Nullable<decimal> volume { get; set; }
        public string comment { get; set; }
        public string comment_supply { get; set; }
        [Required]
        public bool done { get; set; }
        public Nullable<int> packs { get; set; }
    
        public virtual contract_goods contract_goods { get; set; }
        public virtual shipment shipment { get; set; }
    }
}
