/*
 * Two flat records keyed by an int contract_delivery_id. Each holds quantity figures in four
 * measures: packs as nullable int, and meters, square meters and pieces as nullable decimal. Each
 * also holds a required int some_invoiced. Neither class has behaviour or shares state, and a null
 * figure means no value was supplied, which is not the same as zero.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class contract_row_filled_packs
	{
		/// <summary>
		/// Required on a non-nullable int can never fail validation, because the int always has a
		/// value; an unset field passes as 0.
		/// </summary>
		[Required]
		public int contract_delivery_id { get; set; }
		public Nullable<int> packs_done { get; set; }
		public Nullable<decimal> meters_done { get; set; }
		public Nullable<decimal> square_meters_done { get; set; }
		public Nullable<decimal> pieces_done { get; set; }
		public Nullable<int> packs_shipped { get; set; }
		public Nullable<decimal> meters_shipped { get; set; }
		public Nullable<decimal> square_meters_shipped { get; set; }
		public Nullable<decimal> pieces_shipped { get; set; }
		[Required]
		public int some_invoiced { get; set; }
		public Nullable<int> packs_unpacked { get; set; }
		public Nullable<decimal> meters_unpacked { get; set; }
		public Nullable<decimal> square_meters_unpacked { get; set; }
		public Nullable<decimal> pieces_unpacked { get; set; }
		public Nullable<int> packs_finished { get; set; }
		public Nullable<decimal> meters_finished { get; set; }
		public Nullable<decimal> square_meters_finished { get; set; }
		public Nullable<decimal> pieces_finished { get; set; }
	}

    /// <summary>
    /// Same key and some_invoiced as the class above, but the figures are done, shipped and stock
    /// per measure, rather than done, shipped, unpacked and finished.
    /// </summary>
    public class contract_row_filled_packs_purchase
    {
		[Required]
		public int contract_delivery_id { get; set; }
		public Nullable<int> packs_done { get; set; }
		public Nullable<int> packs_shipped { get; set; }
		public Nullable<int> packs_stock { get; set; }
		public Nullable<decimal> meters_done { get; set; }
		public Nullable<decimal> meters_shipped { get; set; }
		public Nullable<decimal> meters_stock { get; set; }
		public Nullable<decimal> square_meters_done { get; set; }
		public Nullable<decimal> square_meters_shipped { get; set; }
		public Nullable<decimal> square_meters_stock { get; set; }
		public Nullable<decimal> pieces_done { get; set; }
		public Nullable<decimal> pieces_shipped { get; set; }
		public Nullable<decimal> pieces_stock { get; set; }
		[Required]
		public int some_invoiced { get; set; }
	 }
  }
