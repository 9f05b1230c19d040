/*
 * An issue record with a tracking number, a title of up to 150 characters, a done flag and
 * optional priority, points and acceptance fields. It holds two wr_user references, and this class
 * does not pair either one with wr_creator or user_id_accepted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class development_issue
	{
		[Required]
		public int id { get; set; }
		[Required]
		public int tracking_number { get; set; }
		[Required(AllowEmptyStrings = true)]
		[StringLength(150)]
		public string title { get; set; }
		[Required]
		public int wr_creator { get; set; }
		[Required]
		public System.DateTime wr_created { get; set; }
		[Required]
		public bool done { get; set; }
		public Nullable<int> priority_number { get; set; }
		public Nullable<decimal> priority_fee { get; set; }
		public Nullable<int> points { get; set; }
		public Nullable<System.DateTime> implemented { get; set; }
		public Nullable<int> user_id_accepted { get; set; }
		public Nullable<System.DateTime> accepted_date { get; set; }

		public virtual wr_user wr_user { get; set; }
		public virtual wr_user wr_user1 { get; set; }
	}
}
