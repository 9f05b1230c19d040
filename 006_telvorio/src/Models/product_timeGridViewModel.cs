/*
 * Carries one flat row of per-pack data: treatment, transport, freight and other amounts, purchase
 * and sales sizes, length, age, volume and pack prices. It has no logic, and every member is a
 * public auto-property. The QuabeRio attribute sets NumberRounding on the numeric columns: 2 for
 * amounts and sizes, 0 for length, ppp and age, and 3 for volume.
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
 
 
    public class product_timeGridViewModel { 
 
        public int id { get; set; }  
 
        public string number { get; set; }  
 
        public string stock { get; set; }  
 
        /// <summary>
        /// The amount columns from treatm to treatment_previous are decimal?, so a missing amount
        /// is null, not 0.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? treatm { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? treatm_work { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? transport { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? freight { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? treatment_previous { get; set; }  
 
        public int species_id { get; set; }  
 
        public int? grade_id { get; set; }  
 
        public bool finger_jointed { get; set; }  
 
        public bool edge_glued { get; set; }  
 
        public bool clear { get; set; }  
 
        /// <summary>
        /// processing_partition_id is a plain int here, so it reads 0 when unset.
        /// </summary>
        public int processing_partition_id { get; set; }  
 
        /// <summary>
        /// Sizes come as sales and purchase pairs. The four plain values default to 0, while the
        /// two undersize values are nullable.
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
        public int length { get; set; }  
 
        public int? processing_bench_id { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int ppp { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int? age { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal volume { get; set; }  
 
        public string supplier { get; set; }  
 
        public string comment { get; set; }  
 
        /// <summary>
        /// other is a decimal? amount in this class, whereas in the stock grid rows the same name
        /// is a string.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? other { get; set; }  
 
        /// <summary>
        /// treatment_id and treatment_id_active are two separate nullable ids.
        /// </summary>
        public int? treatment_id { get; set; }  
 
        public int? treatment_id_active { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? pack_base_price { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? pack_price { get; set; }  
 
        /// <summary>
        /// in_date_pack and creation_pack are DateTime? and stay null until set.
        /// </summary>
        public DateTime? in_date_pack { get; set; }  
 
        public DateTime? creation_pack { get; set; }  
 
        public int? profile_id { get; set; }  
 
        public bool planed { get; set; }  

    }
} 
