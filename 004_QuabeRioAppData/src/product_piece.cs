/*
 * Adds figures to the product piece entity that are computed from its length and piece count:
 * running meters, and volumes that Common.CalculateVolume works out from the parent product's
 * purchase, sales or contract dimensions and its profile_formula_id. The three contract volumes
 * fall back to the stored volumes when the product has no contract_delivery1. CalculateCache
 * copies the two computed volumes into the stored volume_purchase and volume_sales columns. Until
 * it runs again after a change to length, pieces or the product's dimensions, the stored columns
 * keep their earlier figures. The constructor creates both child collections empty, so code can
 * add to them without a null check.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    // product_piece.cs
    public partial class product_piece
    {
        /// <summary>
        /// jooksvad meetrid (tükid korda pikkus)
        /// </summary>
        public decimal Meters => (decimal)(pieces * length) / 1000;
        /// <summary>
        /// kontrakti mahuarvutuse kõrgus ja laius
        /// </summary>
        public decimal VolumeContract1 => product == null ? 0 : (product.contract_delivery1 == null) ? volume_sales : Common.CalculateVolume(product.contract_delivery1.contract_goods.height.Value, product.contract_delivery1.contract_goods.width.Value, length, pieces, product.profile_formula_id);
        /// <summary>
        /// vaata VolumeContract1
        /// </summary>
        public decimal VolumeContract2 => product == null ? 0 : (product.contract_delivery1 == null) ? volume_sales : Common.CalculateVolume(product.contract_delivery1.contract_goods.height2_fixed.Value, product.contract_delivery1.contract_goods.width2_fixed.Value, length, pieces, product.profile_formula_id);
        /// <summary>
        /// vaata VolumeContract1
        /// </summary>
        public decimal VolumeContract3 => product == null ? 0 : (product.contract_delivery1 == null) ? volume_purchase : Common.CalculateVolume(product.contract_delivery1.contract_goods.height3_fixed.Value, product.contract_delivery1.contract_goods.width3_fixed.Value, length, pieces, product.profile_formula_id);
        /// <summary>
        /// ostumaht toote ostumõõtude järgi arvutatuna
        /// </summary>
        public decimal VolumePurchaseCalculated => product == null ? 0 : Common.CalculateVolume(product.height_purchase, product.width_purchase, length, pieces, product.profile_formula_id);
        /// <summary>
        /// müügimaht toote müügimõõtude järgi arvutatuna
        /// </summary>
        public decimal VolumeSalesCalculated => product == null ? 0 : Common.CalculateVolume(product.height_sales, product.width_sales, length, pieces, product.profile_formula_id);
        /// <summary>
        /// cached andmed, mida selles objektis ei hoita
        /// </summary>
        public dynamic custom_data { get; set; }
        /// <summary>
        /// klassifikaator linke küljes vaatamiseks
        /// </summary>
        public string intrastat_m { get; set; } // product classification
        /// <summary>
        /// klassifikaator linke küljes vaatamiseks
        /// </summary>
        public string pefc_classification_m { get; set; } // product classification
        /// <summary>
        /// klassifikaator linke küljes vaatamiseks
        /// </summary>
        public string fsc_classification_m { get; set; } // product classification

        /// <summary>
        /// Needs product to be loaded: when product is null, both computed volumes are 0, and the
        /// stored volumes are overwritten with 0.
        /// </summary>
        public void CalculateCache()
        {
            volume_purchase = VolumePurchaseCalculated;
            volume_sales = VolumeSalesCalculated;
        }
        public product_piece()
		{
            period_closure_product_piece = new HashSet<period_closure_product_piece>();
            processing_result_made = new HashSet<processing_result_made>();
        }
        [Required]
        public int id { get; set; }
        [Required]
        public int product_id { get; set; }
        /// <summary>
        /// Meters multiplies this by pieces as int before converting to decimal and dividing by
        /// 1000, e.g. 12 pieces of length 4500 give 54000 / 1000 = 54.
        /// </summary>
        [Required]
        public int length { get; set; }
        [Required]
        public int pieces { get; set; }
        /// <summary>
        /// Stored copy written by CalculateCache; VolumeContract3 returns it, and VolumeContract1
        /// and VolumeContract2 return volume_sales, when product.contract_delivery1 is null.
        /// </summary>
        [Required]
        public decimal volume_purchase { get; set; }
        [Required]
        public decimal volume_sales { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }
        [Required]
        public System.DateTime wr_modified { get; set; }
        [Required]
        public int wr_modifier { get; set; }
        public virtual ICollection<period_closure_product_piece> period_closure_product_piece { get; set; }
        public virtual ICollection<processing_result_made> processing_result_made { get; set; }
        /// <summary>
        /// Every computed volume reads its dimensions and profile_formula_id from this navigation,
        /// and each returns 0 while it is null.
        /// </summary>
        public virtual product product { get; set; }
    }
    // product_piece.cs
}
