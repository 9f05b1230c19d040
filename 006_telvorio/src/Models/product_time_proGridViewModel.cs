/*
 * Carries one flat row of per-pack base price and time cost data with article codes, meters,
 * sizes, age, length, piece count and volumes. It has no logic; every member is a public
 * auto-property. The QuabeRio attribute sets NumberRounding on each numeric column except the ids.
 */
using System; 
using System.Data.SqlTypes; 
using System.Web; 
using QuabeRio; 
using QuabeRio.AppData; 
 
namespace telvorio.Models { 
    // *** 
    // *** Generated - do not touch! 
    // *** 
 
 
    public class product_time_proGridViewModel { 
 
        public int id { get; set; }  
 
        public string number { get; set; }  
 
        /// <summary>
        /// base_price and pack_cost_time are decimal? with NumberRounding = 2, so either may be
        /// null.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? base_price { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? pack_cost_time { get; set; }  
 
        public string article_base { get; set; }  
 
        public string article_der { get; set; }  
 
        public int species_id { get; set; }  
 
        public int? grade_id { get; set; }  
 
        /// <summary>
        /// meters is decimal? with NumberRounding = 3 here, while the step grid row sets 2 on its
        /// meters field.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal? meters { get; set; }  
 
        public bool finger_jointed { get; set; }  
 
        public bool edge_glued { get; set; }  
 
        public bool clear { get; set; }  
 
        /// <summary>
        /// processing_partition_id is a plain int and defaults to 0.
        /// </summary>
        public int processing_partition_id { get; set; }  
 
        /// <summary>
        /// Sales and purchase sizes are plain decimals; only the undersize pair below is nullable.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal width_sales { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal height_purchase { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal height_sales { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal width_purchase { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? height_undersize { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? width_undersize { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int? age { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int length { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int ppp { get; set; }  
 
        /// <summary>
        /// volume and volume_purchase are non-nullable decimals with NumberRounding = 3, unlike the
        /// nullable pair in the step grid row.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal volume { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal volume_purchase { get; set; }  
 
        public string comment { get; set; }  
 
        public int? treatment_id { get; set; }  
 
        public DateTime? in_date_pack { get; set; }  
 
        public DateTime? creation_pack { get; set; }  
 
        public int? article_type_id { get; set; }  
 
        public int? profile_id { get; set; }  
 
        public bool planed { get; set; }  

    }
} 
