/*
 * Describes a source document being forwarded to another document. The constructor loads the
 * source by type, sets a display name and its product list, and records a Forwarded entity link to
 * the target. The product ids are exposed as an array and as JavaScript array text for pages.
 */
using telvorio.Enums;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public class ForwardedDocument
    {
        public string name { get; set; }

        public Entity from { get; set; }

        public int fromId { get; set; }

        public Entity target { get; set; }

        public int targetId { get; set; }

        public List<product> products { get; set; }

        public ForwardedDocument(EntitiesB db, Entity from, int fromId, Entity target, int targetId)
        {
            this.from = from;
            this.fromId = fromId;
            this.target = target;
            this.targetId = targetId;
            // Only waybills, processing works, bookings and inbound specifications can be sources;
            // any other type throws a business exception before any link is written.
            switch (from)
            {
                case Entity.waybill:
                    var waybill = db.waybill.Include(m => m.waybill_row).SingleOrDefault(m => m.id == fromId);
                    name = "Waybill " + waybill.number_full;
                    products = waybill.waybill_row.Select(m => m.product).ToList();
                    break;
                case Entity.processing_work:
                    var work = db.processing_work.Include(m => m.processing_treatment).Include(m => m.product1).SingleOrDefault(m => m.id == fromId);
                    name = "Work " + work.number_full;
                    // With keep_pack the products come from the work's treatments, otherwise from
                    // its product1 collection.
                    if (work.keep_pack)
                        products = work.processing_treatment.Select(m => m.product).ToList();
                    else
                        products = work.product1.Select(m => m).ToList();
                    break;
                case Entity.booking:
                    var booking = db.booking.SingleOrDefault(m => m.id == fromId);
                    name = "Booking " + booking.number_name;
                    products = db.booking_product.Where(m => m.booking_id == fromId).Select(m => m.product).ToList();
                    break;
                case Entity.purchase_waybill:
                    var ibs = db.purchase_waybill.Include(m => m.product).SingleOrDefault(m => m.id == fromId);
                    name = "Inbound Specification " + ibs.number_full;
                    products = ibs.product.ToList();
                    break;
                default:
                    throw new QuabeRioBusinessException(string.Format("{0} document cannot be forwarded.", from));
            }
            // A targetId of zero or less skips linking; otherwise a link is added, not reversed
            // and without description, only when none exists yet between this source and target.
            if (targetId > 0)
            {
                var link = EntityLink.Get(db, from, fromId, target, targetId);
                if (link == null)
                    EntityLink.AddAndSave(db, from, fromId, target, targetId, null, EntityLinkReason.Forwarded, false);
            }
        }

        public string productIdsJSArray
        {
            get
            {
                // E.g. products with ids 3 and 7 give "[3,7]"; no products give "[]".
                return "[" + string.Join(",", productIds) + "]";
            }
        }

        public int[] productIds
        {
            get
            {
                // Reads products, which the constructor sets for every supported source type.
                return products.Select(m => m.id).ToArray();
            }
        }
    }
}
