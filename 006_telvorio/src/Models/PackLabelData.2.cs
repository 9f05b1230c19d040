/*
 * Turns one pack into label data. It sums the pack's pieces per length, picks a certificate number
 * and a contract, and returns an object. The row part of that object matches the sheet rows; the
 * rest fills the label head, with many fields fixed as empty strings or false.
 */
using telvorio.Classes;
using telvorio.Enums;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.AppData.Common;
using static QuabeRio.Access;
using static telvorio.Classes.Shared;

namespace telvorio.Models
{
	public partial class PackLabelData
	{
		/// <summary>
		/// One label row for the pack, in the shape OutputPdfData's sheet rows share: the pack's number,
		/// sizes, grade, pieces and lengths, its certificate number and the contract it goes to.
		/// </summary>
		public object LabelData(EntitiesB db, product p)
		{
			// Pieces of one length are summed, longest first.
			var lengths = p.product_piece.Where(m => m.length > 0 && m.pieces != 0)
				.GroupBy(m => m.length)
				.Select(m => new LabelLengths { length = m.Key, pieces = m.Sum(n => n.pieces) })
				.OrderByDescending(m => m.length).ToList();
			// Only pieces of a positive length count. For example, 10 pieces at 4200 and 5 at 3000
			// give pcs 15 and the lengths text "4200 x 10, 3000 x 5".
			var pcs = lengths.Sum(m => m.pieces);
			string pefc_nr, fsc_nr;
			// The pack is the only item checked. Below, the PEFC number wins, then FSC, and an
			// empty string is used when neither is found.
			CertHelper.GetRelevantCertNumbers(new List<IHaveCert> { p }, out pefc_nr, out fsc_nr);
			// The pack's own contract when contract_id is positive, otherwise the contract of the
			// work that made it; null when neither exists, so project_number and reference print
			// empty.
			var c = p.contract_id > 0 ? p.contract : p.processing_work1?.contract;
			var article = p.article;
			var number = GetFullNumber(p);

			// length is filled only when exactly one distinct length exists, and sort_nr is one
			// more than the rows already held. type is empty for a pack without certificate.
			return new
			{
				row = new
				{
					sort = p.mark,
					p.mark,
					number,
					count_b = 1,
					type = p.cert_id == null ? "" : EnumDecore.GetValue((CertificationProviders)p.cert_id.Value).name,
					grade = GetClassName(p.species_id, p.grade_id),
					height = p.height_sales,
					width = p.width_sales,
					sizes = GetProductSizes(Culture, p.height_sales, p.width_sales),
					length = lengths.Count == 1 ? lengths[0].length : null,
					p.ppp,
					sort_nr = Rows.Count + 1,
					wood_class_full = p.species?.name.MergeSpace(p.grade?.name),
					grade_label = Lb("Grade"),
					species_label = Lb("Species"),
					pefc_nr = pefc_nr ?? fsc_nr ?? "",
					shkant = "",
					pcs
				},
				head = Lb("PACK NR") + " " + number,
				articles = article?.name_fixed ?? "",
				article_price = "",
				date = QuabeRio.Global.NowLocal,
				week = WeekNumberStr(p.wr_created),
				treatment = p.treatment?.name ?? "",
				lengths = string.Join(", ", lengths.Select(m => m.length + " x " + m.pieces)),
				article_start_1 = "",
				work_number = p.processing_work1?.number_full ?? "",
				article_end_20 = "",
				license_number = "",
				manufacturer = Shared.Settings.account.official_name,
				mark_info = p.mark ?? "",
				project_number = c?.number_full ?? "",
				delivery_id = p.contract_delivery1?.id.ToString() ?? "",
				description = p.contract_delivery1?.contract_goods?.description ?? "",
				sawmill_id = "",
				reference = c?.order_number ?? "",
				comment = p.comment ?? "",
				location = "",
				nr = p.number2?.ToString() ?? "",
				use_sorted_value = false,
				check_in = User?.fullname ?? "",
				check_out = "",
				display_order = false,
				merged_article_name = article?.name_full ?? "",
				merged_main_article_title_desc = "",
				merged_article_title = "",
				merged_article_desc = "",
				merged_main_article_name = article?.name_main ?? "",
				merged_secondary_article_name = article?.article2?.name ?? ""
			};
		}
	}
}
