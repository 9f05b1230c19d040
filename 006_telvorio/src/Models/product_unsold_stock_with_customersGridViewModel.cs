/*
 * Carries one row of species, thickness, width and volume with a customer name, a last purchase
 * time and a 12-month figure. Unlike the other grid rows, its members use capitalized names.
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
 
 
    public class product_unsold_stock_with_customersGridViewModel { 
 
        /// <summary>
        /// Id is a plain int marked NumberRounding = 0; every other member in the class is
        /// nullable.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 0)] 
        public int Id { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? Thickness { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 2)] 
        public decimal? Width { get; set; }  
 
        public string Species { get; set; }  
 
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal? Volume { get; set; }  
 
        public string Customer { get; set; }  
 
        public DateTime? Last_Purchase_Time { get; set; }  
 
        /// <summary>
        /// Last_12_Months is decimal? with NumberRounding = 3, the same as Volume.
        /// </summary>
        [QuabeRio.QuabeRioModel(NumberRounding = 3)] 
        public decimal? Last_12_Months { get; set; }  

    }
} 
