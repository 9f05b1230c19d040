/*
 * A small log row with a required id, an optional number, a name of up to 100 characters and an
 * optional update time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class contract_update_log
	{
		[Required]
		public int id { get; set; }
		public Nullable<int> number { get; set; }
		[StringLength(100)]
		public string fullname { get; set; }
		public Nullable<System.DateTime> updated { get; set; }
	}
}
