using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    /// <summary>
    /// There are no comments for product_all_treatment in the schema.
    /// </summary>
    public class product_all_treatment
    {
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [Required]
        public int id { get; set; }
        /// <summary>
        /// There are no comments for kd_product in the schema.
        /// </summary>
        public Nullable<int> kd_product { get; set; }
        /// <summary>
        /// There are no comments for kd_waybills in the schema.
        /// </summary>
        public Nullable<int> kd_waybills { get; set; }
        /// <summary>
        /// There are no comments for H5630_product in the schema.
        /// </summary>
        public Nullable<int> h5630_product { get; set; }
        /// <summary>
        /// There are no comments for H5630_waybills in the schema.
        /// </summary>
        public Nullable<int> h5630_waybills { get; set; }
        /// <summary>
        /// There are no comments for tanalith_product in the schema.
        /// </summary>
        public Nullable<int> tanalith_product { get; set; }
        /// <summary>
        /// There are no comments for tanalith_waybills in the schema.
        /// </summary>
        public Nullable<int> tanalith_waybills { get; set; }
        /// <summary>
        /// There are no comments for creol_product in the schema.
        /// </summary>
        public Nullable<int> creol_product { get; set; }
        /// <summary>
        /// There are no comments for creol_waybills in the schema.
        /// </summary>
        public Nullable<int> creol_waybills { get; set; }
        /// <summary>
        /// There are no comments for s4s_product in the schema.
        /// </summary>
        public Nullable<int> s4s_product { get; set; }
        /// <summary>
        /// There are no comments for s4s_waybills in the schema.
        /// </summary>
        public Nullable<int> s4s_waybills { get; set; }
        /// <summary>
        /// There are no comments for grooved_product in the schema.
        /// </summary>
        public Nullable<int> grooved_product { get; set; }
        /// <summary>
        /// There are no comments for grooved_waybills in the schema.
        /// </summary>
        public Nullable<int> grooved_waybills { get; set; }
        /// <summary>
        /// There are no comments for pointed_product in the schema.
        /// </summary>
        public Nullable<int> pointed_product { get; set; }
        /// <summary>
        /// There are no comments for pointed_waybills in the schema.
        /// </summary>
        public Nullable<int> pointed_waybills { get; set; }
        /// <summary>
        /// There are no comments for brown_product in the schema.
        /// </summary>
        public Nullable<int> brown_product { get; set; }
        /// <summary>
        /// There are no comments for brown_waybills in the schema.
        /// </summary>
        public Nullable<int> brown_waybills { get; set; }
        /// <summary>
        /// There are no comments for arris_product in the schema.
        /// </summary>
        public Nullable<int> arris_product { get; set; }
        /// <summary>
        /// There are no comments for arris_waybills in the schema.
        /// </summary>
        public Nullable<int> arris_waybills { get; set; }
        /// <summary>
        /// There are no comments for fe_product in the schema.
        /// </summary>
        public Nullable<int> fe_product { get; set; }
        /// <summary>
        /// There are no comments for fe_waybills in the schema.
        /// </summary>
        public Nullable<int> fe_waybills { get; set; }
        /// <summary>
        /// There are no comments for painted_product in the schema.
        /// </summary>
        public Nullable<int> painted_product { get; set; }
        /// <summary>
        /// There are no comments for painted_waybills in the schema.
        /// </summary>
        public Nullable<int> painted_waybills { get; set; }
        /// <summary>
        /// There are no comments for clear_product in the schema.
        /// </summary>
        public Nullable<int> clear_product { get; set; }
        /// <summary>
        /// There are no comments for clear_waybills in the schema.
        /// </summary>
        public Nullable<int> clear_waybills { get; set; }
        /// <summary>
        /// There are no comments for other in the schema.
        /// </summary>
        [StringLength(10)]
        public string other { get; set; }
    }

}
