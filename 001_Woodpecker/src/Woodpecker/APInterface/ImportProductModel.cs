/*
 * Describes one product used or made by a processing work: numbers, species and profile, purchase,
 * sales and contract dimensions, length, volume, prices, grade, certification, contract link,
 * article, treatment, packaging and per-length pieces. local_ref and pack hold in-memory links and
 * are kept out of JSON by JsonIgnore. Per-length pieces use ImportProductPieceModel at the end.
 */
using Newtonsoft.Json;
using PROW;
using System.Collections.Generic;

namespace Woodpecker.APInterface
{
    public class ImportProductModel
    {
        public int external_id { get; set; }
        public string number { get; set; }
        public string number1 { get; set; }//для совместимости со строковым форматом
        public long? number2 { get; set; }//для совместимости
        public string number3 { get; set; }//для совместимости со строковым форматом

        public int? profile_id { get; set; }

        public int species_id { get; set; }
        public string species_name { get; set; }
        /// <summary>
        /// Dimension pairs are non-nullable decimals, so an unset height or width reads 0; only the
        /// ids and prices use nullable types to mark absence.
        /// </summary>
        public decimal height_purchase { get; set; }
        public decimal width_purchase { get; set; }
        public decimal height_sales { get; set; }
        public decimal width_sales { get; set; }
        public decimal height_contract_act { get; set; }
        public decimal width_contract_act { get; set; }
        public decimal height_contract_nom { get; set; }
        public decimal width_contract_nom { get; set; }
        public bool? cont_del { get; set; }
        public decimal height_contract { get; set; }
        public decimal width_contract { get; set; }
        public decimal height_contract2 { get; set; }
        public decimal width_contract2 { get; set; }
        public decimal height_contract3 { get; set; }
        public decimal width_contract3 { get; set; }
        public int length { get; set; }
        public int ppp { get; set; }
        public decimal volume { get; set; }
        public decimal volume_purchase { get; set; }
        public decimal? base_price { get; set; }
        public decimal? price { get; set; }
        public string mark { get; set; }

        public int? cert_id { get; set; }

        public string comment { get; set; }

        public int? account_id_stock { get; set; }

        public string grade_id { get; set; }
        public int? grade_id_local { get; set; }
        public string grade_name { get; set; }

        /// <summary>
        /// The pefc values here are decimals, whereas ImportContractGoodsModel keeps pefc_s1 as an
        /// int.
        /// </summary>
        public decimal? pefc_s1 { get; set; }
        public decimal? pefc_percent_purchase { get; set; }
        public decimal? pefc_percent_sales { get; set; }

        public string contract { get; set; }
        public string order_number { get; set; }
        public int? contract_source_id { get; set; }
        public bool contract_owner { get; set; }

        public string ean_piece { get; set; }

        public string article_name { get; set; }
        public int? article_id { get; set; }

        public bool pack_delivered { get; set; }
        public bool in_out { get; set; }
        [JsonIgnore]
        public object local_ref { get; set; }
        public bool purchase_waybill { get; set; }
        public int? processing_partition_id { get; set; }
        /// <summary>
        /// Alias of processing_partition_id: both names read and write the same stored value.
        /// </summary>
        public int? product_quality_id { get { return processing_partition_id; } set { processing_partition_id = value; } }
        public int? treatment_id { get; set; }
        public ImportTreatmentModel treatment { get; set; }
        public string treatment_name { get; set; }
        public int? packaging_id { get; set; }
        public string packaging_name { get; set; }
        /// <summary>
        /// The class has no constructor, so this stays null unless it is set or filled from JSON.
        /// </summary>
        public List<ImportProductPieceModel> product_piece { get; set; }
        public bool NotFoundUsed { get; set; }
        /// <summary>
        /// A flag here, whereas ImportProcessingWorkModel.WrongStock is a list of strings.
        /// </summary>
        public bool WrongStock { get; set; }
        public int local_id { get; set; }
        public int? mapping_id { get; set; }

        /// <summary>
        /// In-memory link only, excluded from JSON like local_ref.
        /// </summary>
        [JsonIgnore]
        public object pack { get; set; }
    }

    /// <summary>
    /// One per-length row of a product: length, piece count and purchase volume.
    /// </summary>
    public class ImportProductPieceModel
    {
        public int length { get; set; }
        public int pieces { get; set; }
        public decimal volume_purchase { get; set; }
    }
}
