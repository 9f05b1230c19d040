/*
 * Carries a stock id and name with a pack count, a volume and a total. The last three are nullable
 * and carry NumberRounding 0, 3 and 2 respectively.
 */
using System.Data.SqlTypes; 
using System.Web; 
using QuabeRio; 
using QuabeRio.AppData; 
 
namespace telvorio.Models { 
    // *** 
    // *** Generated - do not touch! 
    // *** 
 
 
    public class product_time_stockGridViewModel { 
 
        public int stock_id { get; set; }  
 
        public string stock { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int? packs { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal? volume { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? total { get; set; }  

    }
} 
