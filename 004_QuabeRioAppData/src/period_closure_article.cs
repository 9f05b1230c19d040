/*
 * Entity row linking an article to a period closure with a price and a quantity; every scalar
 * field is Required.
 */
namespace QuabeRio.AppData {
	using System.ComponentModel.DataAnnotations;

	public partial class period_closure_article: IhaveId {
		[Required]
		public int id { get; set; }
		[Required]
		public int article_id { get; set; }
		[Required]
		public int period_closure_id { get; set; }
		[Required]
		public decimal price { get; set; }
		[Required]
		public decimal quantity { get; set; }
		public virtual article article { get; set; }
		public virtual period_closure period_closure { get; set; }
	}
}
