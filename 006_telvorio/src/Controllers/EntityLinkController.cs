/*
 * Handles requests that remove, add and edit links between two business records, each named by an
 * entity kind and an item id. Add turns a typed document number into the other record's id by
 * choosing the tables for that entity kind. It then saves the link and returns its display data as
 * JSON. Edit changes the description and direction of an existing link and returns the same JSON
 * shape. Misses come back as plain text replies, except unsupported entity kinds, which throw.
 */
using System.Linq;
using telvorio.Enums;
using QuabeRio;
using telvorio.Classes;
using System.Web.Mvc;
using telvorio.Helpers;

namespace telvorio.Controllers
{
    public partial class EntityLinkController : QuabeRio.DbController
    {
        /// <summary>
        /// GET: /EntityLink/Remove/5
        /// </summary>
        public virtual ActionResult Remove(int id)
        {
            // Remove reports whether a link with this id existed, and both outcomes return a plain
            // text body, so callers must check the text.
            if (QuabeRio.EntityLink.Remove(Db, id))
                return Content("ok");

            return Content("Not found");
        }

        /// <summary>
        /// Add a new link
        /// </summary>
        public virtual ActionResult Add(int entity, int itemId, int entity_other, string number, string description, bool reverse = false)
        {
            int otherNumber;
            // A purely numeric entry is matched on the integer number column of the main table,
            // and anything else on the full number text of the matching _s table. For example,
            // "42" looks up contract.number == 42, while "A-42" fails parsing and looks up
            // contract_s.number_full == "A-42".
            var canConvert = int.TryParse(number, out otherNumber);
            int? OtherItemId;
            // The numeric entity_other is cast to the entity enum to pick which tables to search,
            // and SingleOrDefault throws if more than one row shares the number.
            switch ((QuabeRio.AppData.Entity)entity_other)
            {
                case QuabeRio.AppData.Entity.Contract:
                    OtherItemId = canConvert
                        ? Db.contract.Where(m => m.number == otherNumber).Select(m => m.id).SingleOrDefault()
                        : Db.contract_s.Where(m => m.number_full == number).Select(m => m.id).SingleOrDefault();
                    break;

                case QuabeRio.AppData.Entity.Waybill:
                    OtherItemId = canConvert
                        ? Db.waybill.Where(m => m.number == otherNumber).Select(m => m.id).SingleOrDefault()
                        : Db.waybill_s.Where(m => m.number_full == number).Select(m => m.id).SingleOrDefault();
                    break;

                case QuabeRio.AppData.Entity.Invoice:
                // Invoices and credit invoices share the same tables, so either kind resolves
                // through them.
                case QuabeRio.AppData.Entity.CreditInvoice:
                    OtherItemId = canConvert
                        ? Db.invoice.Where(m => m.number == otherNumber).Select(m => m.id).SingleOrDefault()
                        : Db.invoice_s.Where(m => m.number_full == number).Select(m => m.id).SingleOrDefault();
                    break;

                case QuabeRio.AppData.Entity.Booking:
                    OtherItemId = canConvert
                        ? Db.booking.Where(m => m.number == otherNumber).Select(m => m.id).SingleOrDefault()
                        : Db.booking_s.Where(m => m.number_full == number).Select(m => m.id).SingleOrDefault();
                    break;

                case QuabeRio.AppData.Entity.PurchaseWaybill:
                    OtherItemId = canConvert
                        ? Db.purchase_waybill.Where(m => m.number == otherNumber).Select(m => m.id).SingleOrDefault()
                        : Db.purchase_waybill_s.Where(m => m.number_full == number).Select(m => m.id).SingleOrDefault();
                    break;

                case QuabeRio.AppData.Entity.ProcessingWork:
                    OtherItemId = canConvert
                        ? Db.processing_work.Where(m => m.number == otherNumber).Select(m => m.id).SingleOrDefault()
                        : Db.processing_work_s.Where(m => m.number_full == number).Select(m => m.id).SingleOrDefault();
                    break;

                case QuabeRio.AppData.Entity.PurchaseInvoice:
                    // Purchase invoice numbers are always compared as text, with no integer path.
                    OtherItemId = Db.purchase_invoice.Where(m => m.number == number).Select(m => m.id).SingleOrDefault();
                    break;

                default:
                    // Any other entity kind cannot be searched by number, so the request fails
                    // with a business exception instead of a text reply.
                    throw new WoodpeckerBusinessException("Cannot search item id for " + ((QuabeRio.AppData.Entity)entity_other).ToString());
            }
            // A lookup with no match yields the default id, zero or null, which this test rejects,
            // so no link is saved for an unknown number.
            if (OtherItemId.HasValue && OtherItemId.Value > 0)
            {
                // The same reverse flag is passed to the save and to the read-back below, so both
                // use the same orientation.
                var link_b = EntityLink.AddAndSave(Db, (QuabeRio.AppData.Entity)entity, itemId, (QuabeRio.AppData.Entity)entity_other, OtherItemId.Value, description, null, reverse);
                var data = EntityLink.GetEntityLinkItemOther(link_b, reverse);
                return Json(EntityLinkData.ToEntityLinkItemData(data, Db));

            }
            return Content("Cannot find a match for that number.");
        }

        /// <summary>
        /// Edit a link
        /// </summary>
        public virtual ActionResult Edit(int entity, int itemId, int entity_other, int itemId_other, string description, bool reverse = false)
        {
            // The listed links show whether this pair exists and supply its current Reverse value.
            // A missing pair returns text and changes nothing.
            var item = QuabeRio.EntityLink.List(Db, (QuabeRio.AppData.Entity)entity, itemId, (QuabeRio.AppData.Entity)entity_other).FirstOrDefault(m => m.ItemId == itemId_other);
            if (item == null) return Content("Cannot find link.");

            // Get loads the link record itself, and that record is what gets modified and saved.
            var link = QuabeRio.EntityLink.Get(Db, (QuabeRio.AppData.Entity)entity, itemId, (QuabeRio.AppData.Entity)entity_other, itemId_other);
            link.description = description;
            // force reverse to change update new list item
            if (item.Reverse != reverse) link.reverse = !link.reverse;
            QuabeRio.Global.EFSave(Db, true, true); //save and check errors, update validations on save

            // The link is fetched again after saving, so the returned JSON reflects the stored
            // description and direction.
            var data = QuabeRio.EntityLink.GetEntityLinkItemOther(QuabeRio.EntityLink.Get(Db, (QuabeRio.AppData.Entity)entity, itemId, (QuabeRio.AppData.Entity)entity_other, itemId_other), reverse);
            return Json(EntityLinkData.ToEntityLinkItemData(data, Db));
        }

    }
}
