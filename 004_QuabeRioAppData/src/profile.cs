/*
 * Represents a profile row with its name, sizes, eased-edge details and group link. It also holds
 * navigation collections to articles, rules, contract goods, planning, processing output and
 * products. Sizes wraps the nullable height and width in a SizesData value. FileDrawing and
 * FileProfile are read-only aliases for the two wr_file navigation properties, and the constructor
 * fills each collection with an empty HashSet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class profile
    {
        /// <summary>
        /// The getter builds a new SizesData from height and width on every read, so changing the
        /// returned object leaves this profile untouched. Only assigning Sizes writes back, and the
        /// setter copies value.h and value.w into height and width.
        /// </summary>
        public SizesData Sizes
        {
            get
            {
                return new SizesData() {  h = height, w = width };
            }
            set
            {
                height = value.h;
                width = value.w;
            }
        }
        /// <summary>
        /// FileDrawing returns wr_file and FileProfile returns wr_file1. Both aliases are get-only,
        /// so a file is linked by setting wr_file or wr_file1 themselves.
        /// </summary>
        public wr_file FileDrawing
        {
            get
            {
                return wr_file;
            }
        }
        public wr_file FileProfile
        {
            get
            {
                return wr_file1;
            }
        }
        /// <summary>
        /// Empty sets let related rows be added right after construction without a null check.
        /// </summary>
        public profile()
        {
            this.article = new HashSet<article>();
            this.booking_rule = new HashSet<booking_rule>();
            this.contract_goods = new HashSet<contract_goods>();
            this.general_rule = new HashSet<general_rule>();
            this.period_closure_product = new HashSet<period_closure_product>();
            this.planning_material = new HashSet<planning_material>();
            this.planning_output = new HashSet<planning_output>();
            this.planning_phase_profile = new HashSet<planning_phase_profile>();
            this.processing_output = new HashSet<processing_output>();
            this.product = new HashSet<product>();
        }

        [Required]
        public int id { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }

        [StringLength(100)]
        public string title { get; set; }

        [StringLength(10)]
        public string special { get; set; }
        public Nullable<int> sides { get; set; }
        public Nullable<int> file_id_profile { get; set; }
        public Nullable<int> eased_edges_count { get; set; }
        public Nullable<int> eased_edges_radius { get; set; }

        [StringLength(100)]
        public string eased_edges_profile { get; set; }

        [StringLength(100)]
        public string eased_edges_spec { get; set; }

        [Required]
        public bool archived { get; set; }
        public string description { get; set; }
        public string comment { get; set; }

        [Required]
        public int profile_group_id { get; set; }
        /// <summary>
        /// height and width are nullable, so Sizes can carry null dimensions in both directions.
        /// </summary>
        public Nullable<decimal> height { get; set; }
        public Nullable<decimal> width { get; set; }
        public Nullable<int> file_id_drawing { get; set; }

        [StringLength(10)]
        public string usage_spec { get; set; }

        [StringLength(100)]
        public string article_part { get; set; }

        public virtual ICollection<article> article { get; set; }
        public virtual ICollection<booking_rule> booking_rule { get; set; }
        public virtual ICollection<contract_goods> contract_goods { get; set; }
        public virtual ICollection<general_rule> general_rule { get; set; }
        public virtual ICollection<period_closure_product> period_closure_product { get; set; }
        public virtual ICollection<planning_material> planning_material { get; set; }
        public virtual ICollection<planning_output> planning_output { get; set; }
        public virtual ICollection<planning_phase_profile> planning_phase_profile { get; set; }
        public virtual ICollection<processing_output> processing_output { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual profile_group profile_group { get; set; }
        public virtual wr_file wr_file { get; set; }
        public virtual wr_file wr_file1 { get; set; }
    }
}
