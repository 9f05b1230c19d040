/*
 * Flat row pairing a contract_goods_id with a shipment_id, carrying an optional mark of up to 100
 * characters plus a volume and pack count; it declares no id property.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public partial class shipment_plan_delivery
    {
        [Required]
        public int contract_goods_id { get; set; }
        [Required]
        public int shipment_id { get; set; }
        [StringLength(100)]
        public string mark { get; set; }
        public Nullable<decimal> volume { get; set; }
        public Nullable<int> packs { get; set; }
    }
}
