/*
 * Records one article quantity that is tied to both a load_move and a period_closure_action. Each
 * row also carries its source document (date, number and type) and optional links to a purchase
 * waybill, waybill or invoice. Most *_id keys have a matching virtual navigation property, but
 * doc_type_id has none.
 */
using System;
using System.ComponentModel.DataAnnotations;
using static QuabeRio.Base;
namespace QuabeRio.AppData
{
    public class period_closure_load
    {
		[Required]
		public int id { get; set; }
		[Required]
		public int load_move_id { get; set; }
		[Required]
		public int period_closure_action_id { get; set; }
		[Required]
		public int article_id { get; set; }
		[Required]
		public decimal quantity { get; set; }
		/// <summary>
		/// price is nullable while quantity is a required decimal, so a row can hold a quantity
		/// with no price.
		/// </summary>
		public Nullable<decimal> price { get; set; }
		public Nullable<int> processing_step_id_used { get; set; }
		public Nullable<int> purchase_waybill_id { get; set; }
		public Nullable<int> waybill_id { get; set; }
		public Nullable<int> invoice_id { get; set; }
		[Required]
		public DateTime doc_date { get; set; }
		[StringLength(100)]
		public string doc_number { get; set; }
		[Required]
		public int doc_type_id { get; set; }
		public Nullable<int> processing_step_id_made { get; set; }
		public virtual article article { get; set; }
		public virtual invoice invoice { get; set; }
		public virtual load_move load_move { get; set; }
		public virtual period_closure_action period_closure_action { get; set; }
		public virtual processing_step processing_step { get; set; }
		/// <summary>
		/// processing_step and processing_step1 share one type, and nothing in this class says
		/// which one pairs with processing_step_id_used and which with processing_step_id_made.
		/// </summary>
		public virtual processing_step processing_step1 { get; set; }
		public virtual purchase_waybill purchase_waybill { get; set; }
		public virtual waybill waybill { get; set; }
    }
}
