/*
 * Describes one product on a tablet waybill, with its pieces grouped by length. The sizes property
 * is recomputed on every read from the purchase height and width, so it tracks changes to them.
 * Each TabletWaybillProductPiece copies length and piece count from a product_piece row.
 */
using System.Collections.Generic;
using QuabeRio.AppData;

namespace telvorio.Classes.TabletWaybill{
    public class TabletWaybillProduct {
        public decimal heightPurchase;
        public int id;
        public decimal widthPurchase;
        public int length;
        public List<TabletWaybillProductPiece> pieces;
        public string mark;
        public string number;
        public string sizes {
            get{
                return Shared.DisplaySizes(heightPurchase, widthPurchase);
            }
        }
        public string hallName;
        public bool invoiceAddChecked;
        public int? waybillRowId;
        public bool waybillRowChecked;
        public string gradeName;
        public bool kd;
        public int? humidity;
        public bool newTreatment;
    }

    public class TabletWaybillProductPiece{
        public int length;
        public int pieces;

        public TabletWaybillProductPiece(product_piece piece){
            length = piece.length;
            pieces = piece.pieces;
        }
    }
}
