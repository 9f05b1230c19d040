/*
 * Defines the processing bench record: its stored columns with their validation attributes, its
 * links to related records, and two computed members. The constructor fills every collection link
 * with an empty HashSet, so a new bench can take added items before anything is loaded.
 * select_custom_data packs a fixed subset of the bench's flags and ids into an anonymous object.
 * IncludeLocation decides whether that object carries a location value, which is read through the
 * location link. users holds no state and returns a constant.
 */
namespace QuabeRio.AppData
{
    using System;
    using System.Collections.Generic;
    
    public partial class processing_bench
    {
        /// <summary>
        /// Read only by select_custom_data. When false, that object's location_id is null and the
        /// location link is never touched, so it need not be loaded.
        /// </summary>
        public bool IncludeLocation { get; set; }
        /// <summary>
        /// Always returns "edit". No field or setting of the bench affects it.
        /// </summary>
        public string users
        { get
            { return "edit"; }
        }
        /// <summary>
        /// Builds a new anonymous object on every read. It is typed as object, so callers can reach
        /// its members only through reflection or a serializer. Member names are taken from the
        /// property names, except location_id. That member holds location.account_id, not this
        /// bench's own location_id column. For example, with IncludeLocation true and a location
        /// whose account_id is 5, location_id is 5. With IncludeLocation false it is null. When
        /// IncludeLocation is true, location must be non-null, or the read throws
        /// NullReferenceException.
        /// </summary>
        public object select_custom_data
        { get
            {
                return new
                {   keep_pack
                    , keep_number_base
                    , keep_number_base_default
                    , keep_pack_default
                    , location_id = IncludeLocation ? location.account_id : (int?)null
                    , packaging_id
                    , measurement_batch_id
                    , treatment_id
                };
            }
        }
        /// <summary>
        /// Every collection link starts as an empty set rather than null, so Add, Count and foreach
        /// work on a new instance. product_movement and product_movement1 are two separate sets
        /// that hold the same element type.
        /// </summary>
        public processing_bench()
        {
            this.bom = new HashSet<bom>();
            this.fixed_cost = new HashSet<fixed_cost>();
            this.planning_availability = new HashSet<planning_availability>();
            this.planning_output = new HashSet<planning_output>();
            this.planning_phase_profile = new HashSet<planning_phase_profile>();
            this.processing_bench_product_processing_partition = new HashSet<processing_bench_product_processing_partition>();
            this.processing_bench_role = new HashSet<processing_bench_role>();
            this.processing_bench_user = new HashSet<processing_bench_user>();
            this.processing_cost = new HashSet<processing_cost>();
            this.processing_label = new HashSet<processing_label>();
            this.processing_output = new HashSet<processing_output>();
            this.processing_work = new HashSet<processing_work>();
            this.product_movement = new HashSet<product_movement>();
            this.product_movement1 = new HashSet<product_movement>();
            this.product = new HashSet<product>();
            this.situation = new HashSet<situation>();
        }
    
        /// <summary>
        /// Required on a non-nullable int or bool can never fail, because the value is never null.
        /// This holds for every such column here: 0 and false both pass.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public int id { get; set; }
        /// <summary>
        /// AllowEmptyStrings=true rejects only null. An empty string is valid, and any value is
        /// limited to 100 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string name { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool archived { get; set; }
        public Nullable<int> treatment_id { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool keep_pack_default { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool no_processing_outputs_needed { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool keep_pack { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool abc_packs { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool keep_number_base { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool keep_number_base_default { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool ignore_booked_nrs { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool virtual_stock_only { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool saw_form { get; set; }
        public string comment { get; set; }
        public Nullable<int> grade_id_rejected { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool generate_reject_after { get; set; }
        public Nullable<int> printer_id { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool volume_based_stock { get; set; }
        /// <summary>
        /// Required and non-nullable, unlike most other ids on the bench. select_custom_data does
        /// not read this column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public int location_id { get; set; }
        public Nullable<decimal> speed { get; set; }
        public Nullable<decimal> setup_minutes { get; set; }
        public Nullable<int> processing_bench_group_id { get; set; }
        /// <summary>
        /// Optional, because it has no Required attribute. When set, it may hold at most 10
        /// characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string rfid_antenna { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool fork_lift { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool function_profile { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool function_paint { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool function_impregnation { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool function_shape { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool function_kd { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string function_other { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string api_key { get; set; }
        public Nullable<int> planning_phase_id { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool function_sorting { get; set; }
        public Nullable<int> kiln_floor_x { get; set; }
        public Nullable<int> kiln_floor_y { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool open_movements_on_pack_creation { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool enable_split { get; set; }
        public Nullable<int> measurement_batch_id { get; set; }
        public Nullable<int> packaging_id { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        public bool planning_only { get; set; }
    
        public virtual ICollection<bom> bom { get; set; }
        public virtual ICollection<fixed_cost> fixed_cost { get; set; }
        public virtual grade grade { get; set; }
        public virtual location location { get; set; }
        public virtual measurement_batch measurement_batch { get; set; }
        public virtual packaging packaging { get; set; }
        public virtual ICollection<planning_availability> planning_availability { get; set; }
        public virtual ICollection<planning_output> planning_output { get; set; }
        public virtual planning_phase planning_phase { get; set; }
        public virtual ICollection<planning_phase_profile> planning_phase_profile { get; set; }
        public virtual processing_bench_group processing_bench_group { get; set; }
        public virtual ICollection<processing_bench_product_processing_partition> processing_bench_product_processing_partition { get; set; }
        public virtual ICollection<processing_bench_role> processing_bench_role { get; set; }
        public virtual treatment treatment { get; set; }
        public virtual ICollection<processing_bench_user> processing_bench_user { get; set; }
        public virtual wr_printer wr_printer { get; set; }
        public virtual ICollection<processing_cost> processing_cost { get; set; }
        public virtual ICollection<processing_label> processing_label { get; set; }
        public virtual ICollection<processing_output> processing_output { get; set; }
        public virtual ICollection<processing_work> processing_work { get; set; }
        public virtual ICollection<product_movement> product_movement { get; set; }
        /// <summary>
        /// A second relation to product_movement, kept separate from product_movement. Items in one
        /// set are not reflected in the other.
        /// </summary>
        public virtual ICollection<product_movement> product_movement1 { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual ICollection<situation> situation { get; set; }
    }
}
