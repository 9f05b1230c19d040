/*
 * Carries one row of sales and purchase sizes, length, volume, pack count, average price and
 * value, together with the stock id, name and mark. It has no logic and is read and written
 * through its public auto-properties.
 */
using System.Data.SqlTypes; 
using System.Web; 
using QuabeRio; 
using QuabeRio.AppData; 
 
namespace telvorio.Models { 
    // *** 
    // *** Generated - do not touch! 
    // *** 
 
 
    public class product_unsold_groupedGridViewModel { 
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal height_sales { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal width_sales { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal height_purchase { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal width_purchase { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int length { get; set; }  
 
        /// <summary>
        /// volume, packs, avg_price and value are nullable, while the four sizes and length are
        /// plain and default to 0.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal? volume { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int? packs { get; set; }  
 
        /// <summary>
        /// avg_price and value both use NumberRounding = 2; nothing here computes either one from
        /// the other columns.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? avg_price { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? value { get; set; }  
 
        public int stock_id { get; set; }  
 
        public string stock { get; set; }  
 
        public string mark { get; set; }  

    }
} 
