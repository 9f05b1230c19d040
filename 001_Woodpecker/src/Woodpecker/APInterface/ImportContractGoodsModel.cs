/*
 * Carries one goods row of an imported contract: species, profile, dimensions, lengths, grade,
 * article, treatment and packaging, with its deliveries and expenses nested below. Several
 * properties are alternate names that store nothing themselves: the _ship and _cut dimensions map
 * to the 2 and 3 fields, length_spec maps to description, and rows, columns and mini_bundle map to
 * the minibundle_ fields. The constructor creates empty delivery, expense and length lists.
 */
using System.Collections.Generic;

namespace Woodpecker.APInterface
{
    public class ImportContractGoodsModel
    {
        public int external_id { get; set; }
        public int? species_id { get; set; }
        public string species_name { get; set; }
        public int? profile_id { get; set; }
        public string profile_name { get; set; }
        public int row_number { get; set; }
        public int? cert_id { get; set; }
        public decimal? height { get; set; }
        public decimal? width { get; set; }
        /// <summary>
        /// Writing height_ship sets height2 and reading returns it, so both names are one value:
        /// height_ship = 22 leaves height2 at 22.
        /// </summary>
        public decimal? height_ship { get { return height2; } set { height2 = value; } }
        public decimal? width_ship { get { return width2; } set { width2 = value; } }
        public decimal? height_cut { get { return height3; } set { height3 = value; } }
        public decimal? width_cut { get { return width3; } set { width3 = value; } }

        public decimal? height2 { get; set; }
        public decimal? width2 { get; set; }
        public decimal? height3 { get; set; }
        public decimal? width3 { get; set; }

        public int? length { get; set; }
        public int? length_min { get; set; }
        public List<int> lengths { get; set; }
        
        /// <summary>
        /// length_spec and description share one value, so setting either overwrites the other.
        /// </summary>
        public string length_spec { get { return description; } set { description = value; } }
        public string description { get; set; }
        /// <summary>
        /// Because length_spec reads the same field, this always returns description, and null when
        /// description is null.
        /// </summary>
        public string description_dyn { get { return description??length_spec; } }

        /// <summary>
        /// The setter is public but the getter internal, so code outside this assembly can write
        /// through rows yet must read minibundle_rows; columns and mini_bundle follow the same
        /// pattern.
        /// </summary>
        public int? rows { internal get { return minibundle_rows; } set { minibundle_rows = value; } }
        public int? minibundle_rows { get; set; }
        public int? columns { internal get { return minibundle_columns; } set { minibundle_columns = value; } }
        public int? minibundle_columns { get; set; }
        public string mini_bundle { internal get { return minibundle_spec; } set { minibundle_spec = value; } }
        public string minibundle_spec { get; set; }
        public string material_spec { get; set; }
        public string quality { get; set; }
        public string tolerances { get; set; }
        public string grade_id { get; set; }
        public int? grade_id_local { get; set; }
        public string grade_name { get; set; }
        public int? pefc_s1 { get; set; }
        public decimal? pefc_percent { get; set; }
        public string article_ext { get; set; }
        public string article_our { get; set; }
        public string article_cust { get; set; }
        public string article_ean { get; set; }
        public int? article_id { get; set; }
        public int? article_id_local { get; set; }
        public int? price_basis_id { get; set; }
        public int? ppp { get; set; }
        public int? treatment_id { get; set; }
        public string treatment_name { get; set; }
        
        /// <summary>
        /// Structured treatment carried alongside the flat treatment_id and treatment_name; this
        /// class does not reconcile them.
        /// </summary>
        public ImportTreatmentModel treatment { get; set; }
        public string treatment_refinement { get; set; }
        public int? packaging_id { get; set; }
        public string packaging_name { get; set; }
        public string packaging_spec { get; set; }

        public List<ImportContractDeliveryModel> contract_delivery { get; set; }
        public List<ImportContractExpensesModel> contract_expenses { get; set; }

        public ImportContractGoodsModel()
        {
            contract_delivery = new List<ImportContractDeliveryModel>();
            contract_expenses = new List<ImportContractExpensesModel>();
            lengths = new List<int>();
        }
    }
}
