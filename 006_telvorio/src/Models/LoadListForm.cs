/*
 * A form model holds load list rows for the document named by doc_type and doc_id. Each
 * LoadListItem pairs a contract delivery row with a load move, either of which may be missing. Its
 * properties give display strings and ids that fall back to empty text, 0 or "+" when a side is
 * absent.
 */
using telvorio.Enums;
using System;
using System.Collections.Generic;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models {
	public class LoadListForm : QuabeRio.FormModel {
		public List<LoadListItem> items { get; set; }

		public GoodsRecordOrigin doc_type { get; set; }

		public int doc_id { get; set; }

		public LoadListForm() {
			items = new List<LoadListItem>();
		}
	}

	public class LoadListItem  {
		private bool _timber;

		public load_move load { get; private set; }
		public contract_delivery delivery { get; private set; }
		public article article { get; private set; }

		public LoadListItem(contract_delivery del, load_move orig) {
			// At least one side is needed, because the article comes from the load first and from
			// the delivery otherwise.
			if (del == null && orig == null) {
				throw new Exception("Woodpecker: contract row and load cannot be both null.");
			}
			delivery = del;
			load = orig;
			if (load != null) {
				article = load.article;
			} else {
				article = del.article;
			}
			// A blank article keeps the type check below from failing when neither side carries
			// one.
			if (article == null) {
				article = new article();
			}
			// An article with type_id_fixed 5100 makes the quantity properties use load.quantity2
			// and delivery.PiecesCalc instead of the plain quantity fields.
			_timber = article.type_id_fixed == 5100;
		}

		public string QuantityEditable {
			get {
				return load == null ? "" : Global.Display((_timber ? load.quantity2 : (decimal?)load.quantity));
			}
		}

		public string ContractQuantity {
			get {
				return delivery == null ? "" : Global.Display((_timber ? (decimal?)delivery.PiecesCalc : delivery.quantity));
			}
		}

		public int LoadID {
			get {
				return load == null ? 0 : load.id;
			}
		}

		public int DeliveryID {
			get {
				return delivery == null ? 0 : delivery.id;
			}
		}

		public string RowNumber {
			get {
				// A load with no contract row shows "+" in place of a row number.
				return delivery == null ? "+" : delivery.RowNumber;
			}
		}
	}
}
