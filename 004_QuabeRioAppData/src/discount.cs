using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace QuabeRio.AppData
{
	/// <summary>
	/// Customer discount where each nullable id narrows which goods it covers.
	/// </summary>
	public class discount
	{
		[Required]
		public int id { get; set; }
		/// <summary>
		/// propgrams purchaser
		/// </summary>
		[Required]
		public int account_id { get; set; }
		/// <summary>
		/// specific
		/// </summary>
		public Nullable<int> profile_group_id { get; set; }
		/// <summary>
		/// specific
		/// </summary>
		public Nullable<int> paint_id { get; set; }
		/// <summary>
		/// specific
		/// </summary>
		public Nullable<int> species_id { get; set; }
		/// <summary>
		/// percent_off is required and has no range check here.
		/// </summary>
		[Required]
		public decimal percent_off { get; set; }
		/// <summary>
		/// Either bound of the validity period may be null, which leaves that side open.
		/// </summary>
		public Nullable<System.DateTime> valid_from { get; set; }
		public Nullable<System.DateTime> valid_to { get; set; }
		public Nullable<int> mdf_inclusion_id { get; set; }
		/// <summary>
		/// specific
		/// </summary>
		public Nullable<int> cert_id { get; set; }
		/// <summary>
		/// specific
		/// </summary>
		public Nullable<int> article_group_id { get; set; }
		/// <summary>
		/// one column for both price. Percent off from plus or not
		/// </summary>
		public Nullable<decimal> cert_percent { get; set; }
		[Required]
		public bool archived { get; set; }

		public virtual account account { get; set; }
		public virtual article_group article_group { get; set; }
		public virtual profile_group profile_group { get; set; }
		public virtual species species { get; set; }
		public virtual treatment_paint treatment_paint { get; set; }
		public virtual wr_enum_value wr_enum_value { get; set; }
		public virtual wr_enum_value wr_enum_value1 { get; set; }
	}
}
