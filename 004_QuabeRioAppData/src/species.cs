/*
 * Species record holding a name, title, Latin name, intrastat text, article part, conifer and mdf
 * flags, an optional bole shape id and dry density, and audit fields for creation and last change.
 * The constructor gives each of its 21 collection navigation properties an empty HashSet. A new
 * object can therefore collect related articles, bookings, contract goods, planning rows, products
 * and more without null checks. The single wr_enum_value reference is not initialized and stays
 * null until it is set.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public partial class species
    {
        public species()
        {
            this.article = new HashSet<article>();
            this.booking = new HashSet<booking>();
            this.booking_rule = new HashSet<booking_rule>();
            this.cert_credit = new HashSet<cert_credit>();
            this.contract_goods = new HashSet<contract_goods>();
            this.discount = new HashSet<discount>();
            this.discount_code = new HashSet<discount_code>();
            this.fixed_cost = new HashSet<fixed_cost>();
            this.general_rule = new HashSet<general_rule>();
            this.period_closure_product = new HashSet<period_closure_product>();
            this.planning_material = new HashSet<planning_material>();
            this.planning_output = new HashSet<planning_output>();
            this.planning_phase_profile = new HashSet<planning_phase_profile>();
            this.planning_purchase_alternative = new HashSet<planning_purchase_alternative>();
            this.planning_purchase_material = new HashSet<planning_purchase_material>();
            this.processing_output = new HashSet<processing_output>();
            this.product = new HashSet<product>();
            this.species_base_c = new HashSet<species_base_c>();
            // species_base_c and species_base_c1 are two separate sets of the same element type,
            // so an item added to one does not appear in the other.
            this.species_base_c1 = new HashSet<species_base_c>();
            this.species_base_r = new HashSet<species_base_r>();
            this.wood = new HashSet<wood>();
        }
    
        [Required]
        public int id { get; set; }
        /// <summary>
        /// name must be non-null but may be empty, and is capped at 50 characters, half the limit
        /// on title and latin_name.
        /// </summary>
        [Required(AllowEmptyStrings=true)]
        [StringLength(50)]
        public string name { get; set; }
        [Required]
        public bool archived { get; set; }
        public string comment { get; set; }
        [Required]
        public bool conifer { get; set; }
        /// <summary>
        /// article_part allows at most 10 characters, and null passes.
        /// </summary>
        [StringLength(10)]
        public string article_part { get; set; }
        [Required]
        public bool mdf { get; set; }
        public Nullable<int> bole_shape_id { get; set; }
        [StringLength(100)]
        public string title { get; set; }
        [StringLength(100)]
        public string intrastat { get; set; }
        /// <summary>
        /// The wr_* audit fields are non-nullable, so [Required] cannot fail on them. An object
        /// built without setting them carries DateTime.MinValue and 0.
        /// </summary>
        [Required]
        public System.DateTime wr_modified { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [StringLength(100)]
        public string latin_name { get; set; }
        /// <summary>
        /// density_dry is an optional decimal with no range check, so null is allowed and zero or
        /// negative values still validate.
        /// </summary>
        public Nullable<decimal> density_dry { get; set; }
    
        public virtual ICollection<article> article { get; set; }
        public virtual ICollection<booking> booking { get; set; }
        public virtual ICollection<booking_rule> booking_rule { get; set; }
        public virtual ICollection<cert_credit> cert_credit { get; set; }
        public virtual ICollection<contract_goods> contract_goods { get; set; }
        public virtual ICollection<discount> discount { get; set; }
        public virtual ICollection<discount_code> discount_code { get; set; }
        public virtual ICollection<fixed_cost> fixed_cost { get; set; }
        public virtual ICollection<general_rule> general_rule { get; set; }
        public virtual ICollection<period_closure_product> period_closure_product { get; set; }
        public virtual ICollection<planning_material> planning_material { get; set; }
        public virtual ICollection<planning_output> planning_output { get; set; }
        public virtual ICollection<planning_phase_profile> planning_phase_profile { get; set; }
        public virtual ICollection<planning_purchase_alternative> planning_purchase_alternative { get; set; }
        public virtual ICollection<planning_purchase_material> planning_purchase_material { get; set; }
        public virtual ICollection<processing_output> processing_output { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual ICollection<species_base_c> species_base_c { get; set; }
        public virtual ICollection<species_base_c> species_base_c1 { get; set; }
        public virtual ICollection<species_base_r> species_base_r { get; set; }
        /// <summary>
        /// wr_enum_value is the only single-object navigation property here, and the constructor
        /// leaves it null.
        /// </summary>
        public virtual wr_enum_value wr_enum_value { get; set; }
        public virtual ICollection<wood> wood { get; set; }
    }
}
