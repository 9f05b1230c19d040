/*
 * Builds the data for an article PDF: it loads one article by id together with its article1
 * relation, picks the report template file, sets the language from the current user, and adds one
 * flattened row to the inherited Rows collection. The constructor does all the work, so a new
 * instance is ready to render once it returns.
 */
using static telvorio.Classes.Shared;
using System;
using System.Data.Entity;
using System.Linq;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
	public class ArticlePdfData : PdfDataHelper
	{

        public article article { get; set; }

		/// <summary>
		/// Single throws when no article, or more than one, has this id, so the id must match
		/// exactly one row.
		/// </summary>
		public ArticlePdfData(int id)
		{
            // Everything that reads the article, including its treatment navigations and
            // ArticleLengthSet.Load, runs inside this using block, before the context is disposed.
            using (var db = new EntitiesB())
            {
                    article = db.article.Include(m => m.article1).Single(m => m.id == id);

                    // A blank or whitespace pdf_template_file_fixed gives "Article_Template.trdx".
                    // A value of "oak" gives "article\oak.trdx", a file in the article subfolder.
                    TemplateName = string.IsNullOrWhiteSpace(article.pdf_template_file_fixed) ? "Article_Template.trdx" : "article\\" + article.pdf_template_file_fixed + ".trdx";

                    // The language comes from the user currently signed in, not from the article
                    // or any customer.
                    SetLanguage(QuabeRio.Access.User.language);

                    var row = article;
                    // The anonymous type's member names become the field names of the single row,
                    // so renaming a member changes what the template can bind to. treatment_title
                    // is read from treatment_fixed, while the remaining treatment fields are read
                    // from treatment. When the relevant treatment is null, the ?. operator leaves
                    // these fields null instead of throwing.
                    Rows.Add(new
                    {
                        row.id,
                        row.head_id,
                        row.type_id_fixed,
                        row.group_id_fixed,
                        row.name_fixed,
                        row.name_full,
                        row.title_fixed,
                        row.description,
                        row.price_fixed,
                        row.price_basis_id_fixed,
                        row.currency_id_fixed,
                        row.species_id_fixed,
                        row.grade_id_fixed,
                        row.glue_id_fixed,
                        row.sawing_pattern_id_fixed,
                        row.profile_id_fixed,
                        row.Sizes,
                        row.Sizes_min,
                        row.height_fixed,
                        row.width_fixed,
                        LengthSet = ArticleLengthSet.Load(row),
                        row.stock_min_quantity,
                        row.ean_piece_fixed,
                        row.ean_bundle_fixed,
                        row.ean_pack_fixed,
                        row.ean_secondary_fixed,
                        row.cert_id_fixed,
                        row.external_code,
                        row.external_code_reverse,
                        row.comment,
                        row.archived,
                        row.empty_price,
                        row.ppp_fixed,
                        row.empty_packaging,
                        row.packaging_id_fixed,
                        row.packaging_spec_fixed,
                        row.pack_on_pallet,
                        row.minibundle_fixed,
                        row.custom_unit_id_fixed,
                        row.custom_unit_id_2_fixed,
                        row.weight_kg,
                        row.round_grade_id,
                        row.round_diameter_min,
                        row.round_diameter12,
                        row.round_diameter23,
                        row.round_diameter34,
                        row.round_diameter_max,
                        row.price_purchase,
                        row.price_purchase2,
                        row.price_purchase3,
                        row.price_purchase4,
                        row.price_purchase_reject,
                        row.account_id,
                        row.treatment_id_fixed,
                        row.planning_group_id_fixed,
                        row.refinement_fixed,
                        row.measure_method_id,
                        row.surfaces_treated,
                        row.excel_spec_file_fixed,
                        row.pdf_template_file_fixed,
                        row.stock_placement_fixed,
                        treatment_title = row.treatment_fixed?.title,
                        kd_percent = row.treatment?.kd_percent,
                        ht5630 = row.treatment?.ht5630,
                        treatment_paint_id = row.treatment?.treatment_paint_id,
                        treatment_impregnation_id = row.treatment?.treatment_impregnation_id,
                        treatment_shape_id = row.treatment?.treatment_shape_id,
                        other = row.treatment?.other,
                    });
      
            }
        }
	}
}
