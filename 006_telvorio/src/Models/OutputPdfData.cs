/*
 * Builds print data for one processing output, either as sheet rows or as pack-label data
 * depending on the labels flag. The constructor loads the matching non-archived outputs with their
 * group, work, contract and account, takes the work from the first one, and adds one row per
 * number in each group's range. SheetRow shapes a row plus mostly empty header fields. LabelRow
 * maps the output into a new product, hands it to PackLabelData, and records the contract's label
 * template in CustomTemplate.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using telvorio.Enums;
using telvorio.Classes;
using QuabeRio.AppData;
using static QuabeRio.Access;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using QuabeRio;
using static QuabeRio.AppData.Common;
using static QuabeRio.Base;

namespace telvorio.Models
{
	public class OutputPdfData : PdfDataHelper
	{
		/// <summary>
		/// Filled by the id constructor, while the parameterless constructor leaves these null.
		/// </summary>
		List<processing_output> outputs { get; set; }
		processing_work work { get; set; }

		/// <summary>
		/// Set only by LabelRow, where each label row overwrites it with its contract's label file;
		/// it stays null for sheet output.
		/// </summary>
		public string CustomTemplate { get; private set; }

		public OutputPdfData()
		{

		}

		public OutputPdfData(int outputID, bool labels = false) : base()
		{
			using (var db = new EntitiesB())
			{
				// The language is set before any row is built.
				SetLanguage(User.language);
				outputs =
					db.processing_output.Include(m => m.processing_output_group.processing_work.contract.account1)
						.Where(m => m.id == outputID && m.archived == false)
						.OrderBy(m => m.processing_output_group.number_first)
						.ThenBy(m => m.processing_output_group.number_last)
						.ToList();

				// With no matching output, work stays null and the loop adds nothing, so Rows ends
				// up empty.
				work = null;
				if (outputs.Count != 0)
					work = outputs.First().processing_output_group.processing_work;
				var count = 0;
				var sort_nr = 0;
				Rows = new List<object>();
				foreach (var o in outputs)
				{
					// Groups without a first number produce no rows.
					if (o.processing_output_group.number_first == null)
						continue;
					// A missing last number makes the range a single number, and this assignment
					// writes onto the loaded entity.
					o.processing_output_group.number_last = o.processing_output_group.number_last ?? o.processing_output_group.number_first;
					// The loop counts from first-1 while below last and passes count+1, so first 5
					// and last 7 run count 4, 5, 6 and emit numbers 5, 6, 7.
					for (count = (o.processing_output_group.number_first.Value - 1); count < o.processing_output_group.number_last; count++)
					{
						// sort_nr keeps running across all outputs, unlike the per-group numbers.
						sort_nr++;
						var output_number = GetFullNumber(o.processing_output_group.number_prefix, count + 1);
						if (labels) Rows.Add(LabelRow(db, o, count + 1));
						else Rows.Add(SheetRow(o, output_number, count + 1, sort_nr));
					}
				}
			}
		}

		object SheetRow(processing_output o, string number_s, int nr, int sort_nr)
		{
			var sort = o.mark;
			var mark = o.mark;
			var number = number_s;
			var count_b = 1;
			// The certificate type name comes from the CertificationProviders entry for cert_id,
			// and no certificate gives an empty string.
			var type = o.cert_id == null ? "" : EnumDecore.GetValue((CertificationProviders)o.cert_id.Value).name;
			var grade = GetClassName(o.species_id, o.grade_id);
			var height = o.height_nominal;
			var width = o.width_nominal;
			var sizes = GetProductSizes(Culture, o.height_nominal, o.width_nominal);
			var length = o.length;
			var ppp = o.ppp;
			var save_sort_nr = sort_nr;
			var wood_class_full = "";
			var grade_label = "";
			var species_label = "";
			var pefc_nr = "";
			var shkant = "";
			int? pcs = null;

			// The header is the WORK NR label plus the work's full number, or the label with a
			// trailing space when no work was loaded.
			var head = Lb("WORK NR") + " " + (work != null ? work.number_full : "");
			var articles = work != null ? work.number_full : "";
			var article_price = "";
			var merged_article_name = "";
			var merged_main_article_title_desc = "";

			// Row values sit under row, and the other properties repeat header fields on every
			// row, most of them empty here.
			return new
			{
				row = new { sort, mark, number, count_b, type, grade, height, width, sizes, length, ppp, sort_nr = save_sort_nr, wood_class_full, grade_label, species_label, pefc_nr, shkant, pcs },
				head,
				articles,
				article_price,
				date = QuabeRio.Global.NowLocal,
				article_start_1 = "",
				work_number = "",
				article_end_20 = "",
				license_number = "",
				manufacturer = "",
				mark_info = "",
				project_number = "",
				delivery_id = "",
				description = "",
				sawmill_id = "",
				reference = "",
				comment = "",
				location = "",
				nr = nr.ToString(),
				use_sorted_value = true,
				check_in = User.fullname,
				check_out = "",
				display_order = false,
				merged_article_name,
				merged_main_article_title_desc,
				merged_article_title = "",
				merged_article_desc = "",
				merged_main_article_name = "",
				merged_secondary_article_name = ""
			};
		}
		object LabelRow(EntitiesB db, processing_output o, int nr)
		{
			var p = new product();
			DbTableMapper.MapAProductFromOutput(db, p, o);
			// One piece holding the single-piece count and length is added before CalculateCache
			// runs.
			p.product_piece.Add(new product_piece() { product = p, pieces = p.ppp_single, length = p.length_single });
			p.CalculateCache(db);
			// SingleOrDefault leaves species, grade or treatment null when no record matches the
			// id.
			p.species = db.species.SingleOrDefault(m => m.id == p.species_id);
			p.grade = db.grade.SingleOrDefault(m => m.id == p.grade_id);
			p.treatment = db.treatment.SingleOrDefault(m => m.id == o.treatment_id);
			// The label number is the group prefix plus this row's number.
			p.number1 = o.processing_output_group.number_prefix;
			p.number2 = nr;
			PackLabelData data = new PackLabelData(Shared.Settings.account.LanguageAuto());
			CustomTemplate = o.processing_output_group.processing_work.contract.label_filename;
			return data.LabelData(db, p);
		}
	}
}
