/*
 * Grade row with a name, an optional short name of up to 10 characters, required quality flags
 * (primary, clear, finger_jointed, edge_glued, reject), an optional fixed price and article part,
 * and required modify and create stamps. The constructor sets every collection navigation to an
 * empty HashSet, so a new grade can take related rows without null checks. Two computed properties
 * give a small payload with the default flag and the name to print on invoices.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class grade
    {
        /// <summary>
        /// Each of the sixteen collections starts empty instead of null. planning_output and
        /// planning_output1 are separate sets of the same type, one per relation to
        /// planning_output.
        /// </summary>
        public grade()
        {
            this.article = new HashSet<article>();
            this.booking = new HashSet<booking>();
            this.booking_rule = new HashSet<booking_rule>();
            this.contract_goods = new HashSet<contract_goods>();
            this.fixed_cost = new HashSet<fixed_cost>();
            this.general_rule = new HashSet<general_rule>();
            this.planning_material = new HashSet<planning_material>();
            this.planning_output = new HashSet<planning_output>();
            this.planning_output1 = new HashSet<planning_output>();
            this.planning_purchase_alternative = new HashSet<planning_purchase_alternative>();
            this.planning_purchase_material = new HashSet<planning_purchase_material>();
            this.processing_bench = new HashSet<processing_bench>();
            this.processing_cost = new HashSet<processing_cost>();
            this.processing_output = new HashSet<processing_output>();
            this.product = new HashSet<product>();
            this.wood = new HashSet<wood>();
        }
        
        [Required]
        public int id { get; set; }
        [StringLength(100), Required(AllowEmptyStrings = true)]
        public string name { get; set; }
        [StringLength(10)]
        public string short_name { get; set; }
        [Required]
        public bool archived { get; set; }
        /// <summary>
        /// A required flag with no uniqueness check in this class, so several grades can carry it.
        /// </summary>
        [Required]
        public bool default_value { get; set; }
        public string comment { get; set; }
        public Nullable<decimal> fixed_price { get; set; }
        [StringLength(10)]
        public string article_part { get; set; }
        [Required]
        public bool primary { get; set; }
        [Required]
        public bool clear { get; set; }
        [Required]
        public bool finger_jointed { get; set; }
        [Required]
        public bool edge_glued { get; set; }
        [Required]
        public bool reject { get; set; }
        [Required]
        public System.DateTime wr_modified { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
    
        public virtual ICollection<article> article { get; set; }
        public virtual ICollection<booking> booking { get; set; }
        public virtual ICollection<booking_rule> booking_rule { get; set; }
        public virtual ICollection<contract_goods> contract_goods { get; set; }
        public virtual ICollection<fixed_cost> fixed_cost { get; set; }
        public virtual ICollection<general_rule> general_rule { get; set; }
        public virtual ICollection<planning_material> planning_material { get; set; }
        public virtual ICollection<planning_output> planning_output { get; set; }
        public virtual ICollection<planning_output> planning_output1 { get; set; }
        public virtual ICollection<planning_purchase_alternative> planning_purchase_alternative { get; set; }
        public virtual ICollection<planning_purchase_material> planning_purchase_material { get; set; }
        public virtual ICollection<processing_bench> processing_bench { get; set; }
        public virtual ICollection<processing_cost> processing_cost { get; set; }
        public virtual ICollection<processing_output> processing_output { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual ICollection<wood> wood { get; set; }

        /// <summary>
        /// Returns a new anonymous object holding only default_value on each read, for example {
        /// default_value = true }.
        /// </summary>
        public object select_custom_data => new { default_value };
        /// <summary>
        /// Uses short_name unless it is null or empty, in which case name is used. Example: name
        /// "Sawn A" with short_name "" gives "Sawn A", while short_name "SA" gives "SA".
        /// </summary>
        public string InvoiceName => string.IsNullOrEmpty(short_name) ? name : short_name;
    }
}
