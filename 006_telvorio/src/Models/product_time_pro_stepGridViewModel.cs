/*
 * Carries one flat row of step data: article codes and id, base price, time cost, meters, volumes,
 * sizes and length. It has no logic, and every member is a public auto-property. The QuabeRio
 * attribute sets NumberRounding on the numeric columns.
 */
using System.Data.SqlTypes; 
using System.Web; 
using QuabeRio; 
using QuabeRio.AppData; 
 
namespace telvorio.Models { 
    // *** 
    // *** Generated - do not touch! 
    // *** 
 
 
    public class product_time_pro_stepGridViewModel { 
 
        public int id { get; set; }  
 
        public string number { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? base_price { get; set; }  
 
        /// <summary>
        /// ppp is int? here, unlike the plain int ppp in the other time grid rows, so it may be
        /// null.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int? ppp { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? pack_cost_time { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? meters { get; set; }  
 
        /// <summary>
        /// Both volumes are decimal? with NumberRounding = 3.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal? volume_purchase { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal? volume { get; set; }  
 
        public int species_id { get; set; }  
 
        public int? grade_id { get; set; }  
 
        public int? treatment_id { get; set; }  
 
        /// <summary>
        /// The four size columns are non-nullable decimals and default to 0.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal height_purchase { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal width_purchase { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal height_sales { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal width_sales { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int length { get; set; }  
 
        public string comment { get; set; }  
 
        /// <summary>
        /// article_id is a nullable id, separate from the article_base and article_der strings.
        /// </summary>
        public int? article_id { get; set; }  
 
        public bool clear { get; set; }  
 
        public string article_base { get; set; }  
 
        public string article_der { get; set; }  
 
        public int? article_type_id { get; set; }  

    }
} 
