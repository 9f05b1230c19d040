/*
 * Turns stored entity links into display items by copying each link's fields and looking up the
 * linked document's number by entity type. EntityLinkItemData then derives a label, a tooltip and
 * a form URL from those fields.
 */
using telvorio.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    /// <summary>
    /// Helper class to add number and name to an entity link (EntityLinkItemData)
    /// </summary>
    public static class EntityLinkData
    {
        /// <summary>
        /// Converts items in input order through the single-item overload, so one number lookup
        /// query runs per link; an empty list gives an empty list.
        /// </summary>
        public static List<EntityLinkItemData> ToEntityLinkItemData(this List<EntityLinkItem> entityLinkItems, EntitiesB db)
        {
            List<EntityLinkItemData> items = new List<EntityLinkItemData>();
            foreach (var item in entityLinkItems)
            {
                items.Add(ToEntityLinkItemData(item, db));
            }
            return items;
        }

        public static EntityLinkItemData ToEntityLinkItemData(this EntityLinkItem item, EntitiesB db)
        {
            return new EntityLinkItemData
            {
                Id = item.Id,
                ItemId = item.ItemId,
                Description = item.Description,
                Entity = item.Entity,
                Reason = item.Reason,
                Reverse = item.Reverse,
                Number = GetEntityItemName(db, item.Entity, item.ItemId),
            };
        }

        /// <summary>
        /// Returns null when no row has the id. Credit notes are read from the invoice table, and
        /// purchase invoices join number_our with number_our_suffix in the query, e.g. 15 and "A"
        /// give "15A". Any other entity throws NotImplementedException, which also stops the list
        /// conversion.
        /// </summary>
        public static string GetEntityItemName(EntitiesB db, Entity entity, int itemId)
        {
            switch (entity)
            {
                case Entity.contract:
                    return db.contract.FirstOrDefault(m => m.id == itemId)?.number_full;
                case Entity.invoice:
                    return db.invoice.FirstOrDefault(m => m.id == itemId)?.number_full;
                case Entity.credit_note:
                    return db.invoice.FirstOrDefault(m => m.id == itemId)?.number_full;
                case Entity.waybill:
                    return db.waybill.FirstOrDefault(m => m.id == itemId)?.number_full;
                case Entity.purchase_waybill:
                    return db.purchase_waybill.FirstOrDefault(m => m.id == itemId)?.number_full;
                case Entity.processing_work:
                    return db.processing_work.FirstOrDefault(m => m.id == itemId)?.number_full;
                case Entity.purchase_invoice:
                    return db.purchase_invoice.Where(m => m.id == itemId).Select(m => m.number_our.ToString() + m.number_our_suffix).FirstOrDefault();
                case Entity.booking:
                    return db.booking.FirstOrDefault(m => m.id == itemId)?.number_full;
                default:
                    throw new NotImplementedException();
            }
        }
    }

    public class EntityLinkItemData : EntityLinkItem
    {
        public string Number { get; set; }

        public string Name
        {
            get
            {
                // Label for the entity's description plus the number; a null Number leaves a
                // trailing space.
                return Global.Label(EntityHelper.GetDescription(Entity)) + " " + Number;
            }
        }

        public string Tooltip
        {
            get
            {
                // Description wins when present; otherwise a Forwarded link reads e.g. "Forwarded
                // from " plus Name when Reverse is true, and any other empty case falls back to
                // "No reason added".
                var t = Description;
                if (string.IsNullOrEmpty(t) && Reason == EntityLinkReason.Forwarded)
                {
                    t = "Forwarded " + (Reverse ? "from " : "to ") + Name;
                }
                if (string.IsNullOrEmpty(t))
                {
                    t = "No reason added";
                }
                return t;
            }
        }

        public string EntityName
        {
            get
            {
                return Entity.ToString();
            }
        }

        public string Url
        {
            get
            {
                // The entity enum name forms the controller segment, e.g. contract with ItemId 42
                // gives Global.Path + "contract/Form/42".
                return Global.Path + EntityName + "/Form/" + ItemId;
            }
        }
    }
}
