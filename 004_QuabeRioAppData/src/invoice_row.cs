/*
 * Represents one invoice line: its stored dimensions, volumes, price and quantity, plus navigation
 * links to the article, the invoice and related sets. Three height/width/volume sets exist; the
 * _fixed getters fall back to the first set when the second or third is null, and VolumeByBasis
 * chooses among them by price basis. The sizes properties convert height/width pairs to and from
 * culture-formatted text through Common.GetProductSizes. IsTimber, row_text, profile_formula_id,
 * weight and sizes_active read the article or invoice navigation, so their results depend on
 * whether those are loaded.
 */
using telvorio.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace QuabeRio.AppData
{
	public class invoice_row : ITimberData, ITimberDataBase, ITimberDataMain, ICanBeTimber, ITimberDeal
	{
		/// <summary>
		/// Starts each navigation collection as an empty HashSet, so items can be added to a new
		/// row without null checks.
		/// </summary>
		public invoice_row()
		{
			delivery_commission = new HashSet<delivery_commission>();
			load_move = new HashSet<load_move>();
			product = new HashSet<product>();
		}

		[Required]
		public int id { get; set; }

		[Required]
		public int invoice_id { get; set; }

		[StringLength(1000)]
		public string name { get; set; }

		[StringLength(12)]
		public string intrastat { get; set; }

		public Nullable<decimal> height { get; set; }

		public Nullable<decimal> width { get; set; }

		public Nullable<decimal> height3 { get; set; }

		public Nullable<decimal> width3 { get; set; }

		[StringLength(100)]
		public string lengths { get; set; }

		public Nullable<int> packs { get; set; }

		public Nullable<decimal> volume { get; set; }

		[Required]
		public decimal price { get; set; }

		public Nullable<int> expenses_type_id { get; set; }

		public Nullable<decimal> vat { get; set; }

		[StringLength(203)]
		public string reference { get; set; }

		public Nullable<int> cert_id { get; set; }

		public Nullable<int> ppp { get; set; }

		[StringLength(10)]
		public string mark { get; set; }

		public Nullable<decimal> pefc_percent { get; set; }

		public Nullable<decimal> volume3 { get; set; }

		public Nullable<int> article_id { get; set; }

		public Nullable<decimal> meters { get; set; }

		public Nullable<decimal> discount { get; set; }

		public Nullable<int> price_basis_id { get; set; }

		[Required]
		public bool generated { get; set; }

		public Nullable<decimal> price_bruto { get; set; }

		[Required]
		public decimal quantity { get; set; }

		public Nullable<decimal> height2 { get; set; }

		public Nullable<decimal> width2 { get; set; }

		public Nullable<decimal> volume2 { get; set; }

		public Nullable<int> department_id { get; set; }

		public Nullable<int> custom_unit_id { get; set; }

		public Nullable<int> sort_nr { get; set; }

		public Nullable<decimal> square_meters { get; set; }

		[StringLength(60)]
		public string pefc_classification { get; set; }

		[StringLength(60)]
		public string fsc_classification { get; set; }

		[Required]
		public int wr_creator { get; set; }

		[Required]
		public int wr_modifier { get; set; }

		[Required]
		public DateTime wr_modified { get; set; }

		[Required]
		public DateTime wr_created { get; set; }

		public virtual article article { get; set; }

		public virtual ICollection<delivery_commission> delivery_commission { get; set; }

		public virtual invoice invoice { get; set; }

		public virtual wr_enum_value wr_enum_value { get; set; }

		public virtual wr_enum_value wr_enum_value1 { get; set; }

		public virtual wr_enum_value_user wr_enum_value_user { get; set; }

		public virtual wr_enum_value_user wr_enum_value_user1 { get; set; }

		public virtual wr_user wr_user { get; set; }

		public virtual wr_user wr_user1 { get; set; }

		public virtual ICollection<load_move> load_move { get; set; }

		public virtual ICollection<product> product { get; set; }

		/// <summary>
		/// The getter formats height and width with the current culture. The setter parses text the
		/// same way and changes height and width only when the parse reports Exist, so unparsable
		/// text leaves both untouched.
		/// </summary>
		public string sizes
		{
			get
			{
				return Common.GetProductSizes(CultureInfo.CurrentCulture, height, width);
			}
			set
			{
				SizesSet s = Common.GetProductSizes(CultureInfo.CurrentCulture, value);

				if (s.Exist)
				{
					height = s.height.Value;
					width = s.width.Value;
				}
			}
		}

		public string sizes2
		{
			get
			{
				return Common.GetProductSizes(CultureInfo.CurrentCulture, height2, width2);
			}
			set
			{
				SizesSet s = Common.GetProductSizes(CultureInfo.CurrentCulture, value);

				if (s.Exist)
				{
					height2 = s.height;
					width2 = s.width;
				}
			}
		}

		public string sizes3
		{
			get
			{
				return Common.GetProductSizes(CultureInfo.CurrentCulture, height3, width3);
			}
			set
			{
				SizesSet s = Common.GetProductSizes(CultureInfo.CurrentCulture, value);

				if (s.Exist)
				{
					height3 = s.height;
					width3 = s.width;
				}
			}
		}

		/// <summary>
		/// The getter chooses the dimension set through Common.Sizes using the invoice's
		/// price_basis_id, or basis 1 when no invoice is loaded. The setter always writes the
		/// primary sizes, whatever basis the getter used.
		/// </summary>
		public string sizes_active
		{
			get
			{
				SizesSet s =
					invoice == null
						? Common.Sizes((ITimberDeal) this, 1)
						: Common.Sizes((ITimberDeal) this, (PriceBasis?) invoice.price_basis_id);

				return Common.GetProductSizes(
					CultureInfo.CurrentCulture,
					s.height,
					s.width);
			}
			set
			{
				sizes = value;
			}
		}

		/// <summary>
		/// Falls back to the primary dimension when the second is null: height2 null and height 40
		/// gives 40. The other _fixed getters follow the same rule.
		/// </summary>
		public decimal? height2_fixed
		{
			get
			{
				return height2 == null ? height : height2;
			}
		}

		public decimal? width2_fixed
		{
			get
			{
				return width2 == null ? width : width2;
			}
		}

		public decimal? volume2_fixed
		{
			get
			{
				return volume2 == null ? volume : volume2;
			}
		}

		public decimal? height3_fixed
		{
			get
			{
				return height3 == null ? height : height3;
			}
		}

		public decimal? width3_fixed
		{
			get
			{
				return width3 == null ? width : width3;
			}
		}

		public decimal? volume3_fixed
		{
			get
			{
				return volume3 == null ? volume : volume3;
			}
		}

		/// <summary>
		/// Multiplies quantity by price and passes the result to Base.Round2; quantity 3 and price
		/// 12.5 give 37.5 before rounding.
		/// </summary>
		public decimal total_price
		{
			get
			{
				return Base.Round2(quantity * price);
			}
		}

		public List<delivery_commission> del_commission { get; set; }

		public int delete { get; set; }

		public decimal price_display { get; set; }

		/// <summary>
		/// With no article loaded, a row counts as timber only when height and width are both above
		/// 0; a null in either makes the comparison false. With an article loaded, only its
		/// type_id_fixed decides.
		/// </summary>
		public bool IsTimber
		{
			get
			{
				if (article == null)
				{ return height > 0 && width > 0; }

				return article.type_id_fixed == 5100;
			}
		}

		/// <summary>
		/// Always null for an invoice row, as are length_min and ppp_data.
		/// </summary>
		public int? minibundle_total
		{
			get
			{
				return null;
			}
		}

		public int? length_min
		{
			get
			{
				return null;
			}
		}

		public int? length_data
		{
			get
			{
				return Base.IntWarm(lengths);
			}
		}

		public int? ppp_data
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// quantity_base and unit_id expose quantity and price_basis_id under other names.
		/// </summary>
		public decimal? quantity_base
		{
			get
			{
				return quantity;
			}
		}

		public int? unit_id
		{
			get
			{
				return price_basis_id;
			}
		}

		/// <summary>
		/// Uses the row's own name when no article is loaded; otherwise it passes the article's
		/// name_fixed and the row name to Base.Merge.
		/// </summary>
		public string row_text
		{
			get
			{
				return
					article == null
						? name
						: Base.Merge(article.name_fixed, name);
			}
		}

		public string custom_unit_id_input { get; set; }

		/// <summary>
		/// Returns volume2_fixed for Sizes2CubicMeter and volume3_fixed for Sizes3CubicMeter when
		/// IsVolume holds. Any other basis, including null, reads the primary volume. Base.Coalesce
		/// turns the nullable value into the decimal result.
		/// </summary>
		public decimal VolumeByBasis(PriceBasis? basis)
		{
			if (basis.IsVolume())
			{
				if (basis == PriceBasis.Sizes2CubicMeter)
					return Base.Coalesce(volume2_fixed);

				if (basis == PriceBasis.Sizes3CubicMeter)
					return Base.Coalesce(volume3_fixed);
			}

			return Base.Coalesce(volume);
		}

		public int? profile_formula_id
		{
			get
			{
				return article == null ? (int?) null : article.profile_formula_id_fixed;
			}
		}

		/// <summary>
		/// Null when the article, its weight_kg_fixed or volume is missing; otherwise
		/// weight_kg_fixed 500 and volume 2 give 1000.
		/// </summary>
		public decimal? weight
		{
			get
			{
				return article?.weight_kg_fixed == null || volume == null
					? (decimal?) null
					: article?.weight_kg_fixed * volume;
			}
		}

		public string meta_data { get; set; }
	}
}
