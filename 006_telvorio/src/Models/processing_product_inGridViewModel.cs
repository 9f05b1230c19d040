/*
 * Holds one grid row for a product fed into processing. It has the product's number and legacy
 * number, mark, article, species and grade names, purchase and current dimensions and volume,
 * running meters, and product and pack prices. It also holds status flags, finish time, humidity,
 * operator and start time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_product_inGridViewModel
    {
        public int id { get; set; }
        public int product_id { get; set; }
        /// <summary>
        /// processing_work_id is nullable while product_id is required, so a row can exist without
        /// a work reference.
        /// </summary>
        public int? processing_work_id { get; set; }
        public string number { get; set; }
        public string number_legacy { get; set; }
        public string mark { get; set; }
        public string article_base { get; set; }
        public string article_der { get; set; }
        public string species { get; set; }
        public string grade { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal height_purchase { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal width_purchase { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int length { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int ppp { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal volume_purchase { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal volume { get; set; }
        [QuabeRioModel(NumberRounding = 3)]
        public decimal? running_meters { get; set; }
        public string processing_name { get; set; }
        public string cert { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? base_price { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? price { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? pack_base_price { get; set; }
        /// <summary>
        /// pack_treatment_all is the only field here with NumberRounding 4; the other price fields
        /// use 2.
        /// </summary>
        [QuabeRioModel(NumberRounding = 4)]
        public decimal? pack_treatment_all { get; set; }
        [QuabeRioModel(NumberRounding = 2)]
        public decimal? pack_price { get; set; }
        public string comment { get; set; }
        public bool through { get; set; }
        public string sawmill { get; set; }
        public int? treatment_paint_group_id { get; set; }
        /// <summary>
        /// actual_finished is a nullable time kept next to a separate finished bool, so the two are
        /// set independently.
        /// </summary>
        public DateTime? actual_finished { get; set; }
        public bool finished { get; set; }
        public bool clear { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? humidity { get; set; }
        public int? user_id_operator { get; set; }
        public DateTime? start_time { get; set; }
    }
}
