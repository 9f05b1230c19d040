/*
 * Turns one load movement record into a flat PrintableLoad row for printed load documents.
 * LoadItem reads the move and its article, fills the quantity fields by article type, and then
 * sets the certificate, article, order and description fields after the initializer. A LoadData
 * instance keeps a count of calls, so rows built through the same instance get sort numbers 1, 2,
 * 3 in call order. Use a new instance to restart the numbering.
 */
using System.Linq;
using System.Data.Entity;
using System.Globalization;
using telvorio.Classes;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.AppData.Common;
using static QuabeRio.Base;

namespace telvorio.Models
{
	public class LoadData
	{
		public LoadData()
		{
			_counter = 0;
		}


		/// <summary>
		/// Number of LoadItem calls made on this instance, which becomes each row's sort_nr.
		/// </summary>
		int _counter;
		public object LoadItem(QuabeRio.AppData.load_move p, CultureInfo ci, string pefc_certificate_no = "", string fsc_certificate_no = "")
		{
			var article = p.article.name_fixed;
			var cert = CertHelper.Name(p.cert_id, p.pefc_percent, ci); // pefc should only be identified by type and percent
			var grade = "";
			if (p.article.round_grade != null)
				grade = p.article.round_grade.name;
			var species = "";
			if (p.article.species != null)
				species = p.article.species.name;
			var wood_class = p.article.title_fixed;
			// Without an article title, the class is built from species and grade, each of which
			// is an empty string when the article has none.
			if (string.IsNullOrEmpty(wood_class))
				wood_class = Base.MergeSpace(species, grade);
			var sizes = "";
			// The move's own length takes precedence over the article's, and a resulting 0 becomes
			// a null length in the row.
			var length = p.length ?? p.article.length;
			var quantity = Coalesce(p.quantity);

			decimal? meters;
			decimal? volume;
			decimal? meters_timber = null;
			int? new_ppp;
			string pm3;
			int round;
			// Type 5100 rows carry both running meters and volume, converted through the article's
			// height times width cross-section, with the piece count taken from quantity2.
			if (p.article.type_id_fixed == 5100)
			{
				if (Shared.Meters)
				{
					// Here quantity is in meters, so 100 with height 50 and width 100 gives
					// 100*50*100/1000000 = 0.5 volume.
					meters = quantity;
					var area = meters * p.article.height_fixed;
					var umtall = p.article.width_fixed;
					volume = area * umtall / 1000000;

				}
				else
				{
					// ska inte ske här
					volume = quantity;
					// This reverses the branch above: quantity 0.5 over a 50*100 cross-section
					// gives 0.5/5000*1000000 = 100 meters.
					var area = p.article.height_fixed * p.article.width_fixed;
					meters = volume / area * 1000000;
				}
				// Types 5100 and 5101 are marked countable (1), and every other type gets 0.
				round = 1;
				pm3 = "Pi-3";
				meters_timber = meters;
				var number = p.quantity2;
				// A null quantity2 leaves the piece count null instead of zero.
				new_ppp = number == null ? null : (int?)number;
			}
			else if (p.article.type_id_fixed == 5101)
			{
				round = 1;
				volume = quantity;
				meters = null;
				pm3 = "pcs";
				// The piece count is the sum of counters over the move's round diameters, so no
				// diameters at all also gives 0.
				new_ppp = p.round_diameter.Sum(n => n.counter);
				if (new_ppp == 0)
					new_ppp = null;
			}
			else
			{
				// Any other type keeps quantity as meters in the article's own unit, with no
				// volume or piece count.
				round = 0;
				volume = null;
				new_ppp = null;
				meters = quantity;
				pm3 = p.article.uom_fixed;
			}

			// The counter is incremented before the row is built, so the first row gets sort_nr 1.
			_counter++;

			var d = new PrintableLoad()
			{
				mark = "",
				mark_or_article = article,
				article_or_wood = article,
				cert = cert,
				grade = grade,
				species = species,
				sizes = sizes,
				length = length == 0 ? (int?)null : length,
				volume = volume,
				meters = meters,
				meters_timber = meters_timber,
				quantity = quantity,
				sort_nr = _counter,
				group_by_expression = "",
				number_countable = round,
				ppp = new_ppp,
				wood_class_full = wood_class,
				group_header = ""
			};

			d.wood_class = wood_class;
			d.fsc_nr = fsc_certificate_no;
			// The account-level FSC number comes from shared settings and sits beside the per-call
			// certificate numbers.
			d.fsc_nr_fixed_main = Shared.Settings.account.fsc_number;
			d.pefc_nr = pefc_certificate_no;
			d.number = "";
			d.article = Base.Merge(p.article.name_fixed, p.article.stock_placement_fixed, "       ");
			d.article_main = p.article.name_main;
			d.article_title = p.article.title_fixed;
			d.secondary_article_title = p.article.secondary_title;
			d.secondary_article_code = p.article.secondary_name;
			d.ean_piece = p.article.ean_piece_fixed;
			d.ean_secondary = p.article.ean_secondary_fixed;
			d.minibundle = p.article.minibundle_fixed;
			d.buyers_ref = p.reference;
			// Null when the move has no contract.
			d.order_nr = p.contract != null ? p.contract.order_number : null;
			// only render contract description if option is set
			d.description = Base.MergeLnbr(p.description, p.invoice?.print_goods_desc == true ? p.contract_delivery?.contract_goods?.description : "");
			// Unit label picked in the type branches: Pi-3, pcs or the article's own unit.
			d.custom_unit = pm3;
			d.article_stock_placement = p.article.stock_placement_fixed;
			d.treatment_refinement = p.article.treatment_refinement;
			return d;
		}
	}

	/// <summary>
	/// Row shape for load prints, added on top of the PackingListData fields, with nullable
	/// quantities so branches without a volume, meters or piece count can leave them null.
	/// </summary>
	public class PrintableLoad : PackingListData
	{
		public string mark { get; set; }
		public string mark_or_article { get; set; }
		public string article_or_wood { get; set; }
		public string cert { get; set; }
		public string grade { get; set; }
		public string species { get; set; }
		public string sizes { get; set; }
		public int? length { get; set; }
		public decimal? volume { get; set; }
		public decimal? meters { get; set; }
		public decimal? meters_timber { get; set; }
		public decimal quantity { get; set; }
		public int sort_nr { get; set; }
		public string group_by_expression { get; set; }
		public int number_countable { get; set; }
		public int? ppp { get; set; }
		public string wood_class_full { get; set; }
		public string group_header { get; set; }

		public string fsc_nr { get; set; }
		public string fsc_nr_fixed_main { get; set; }
		public string pefc_nr { get; set; }
		public string number { get; set; }

		public string article { get; set; }
		public string article_main { get; set; }
		public string ean_piece { get; set; }
		public string ean_secondary { get; set; }
		public string minibundle { get; set; }
		public string buyers_ref { get; set; }
		public string order_nr { get; set; }

		public string description { get; set; }
		public string custom_unit { get; set; }
		public string article_stock_placement { get; set; }

		public string contract_goods_description { get; set; }
		public string treatment_refinement { get; set; }
	}
}
