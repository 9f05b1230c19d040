/*
 * Stores and reads undirected links between two items, each named by an Entity value and an
 * integer id, in the wr_entity_link set. Add, Get and Remove pass the pair through OrderedIds,
 * which puts the lower Entity value first (for equal entities, the lower item id), so either
 * direction maps to one canonical row, and a reverse flag keeps the caller's direction. List and
 * GetEntityLinkItemOther read rows back as EntityLinkItem values seen from one end. Add only
 * stages the row, while AddAndSave and both Remove overloads save through Global.EFSave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using telvorio.Enums;
using QuabeRio.AppData;

namespace QuabeRio
{
    public static class EntityLink
    {
        public static QuabeRio.AppData.wr_entity_link Add(QuabeRio.AppData.EntitiesB db, Entity entity_from, int itemId_from, Entity entity_to, int itemId_to, string description = null, EntityLinkReason? linkReason = null, bool reverse = false)
        {
            // Either id being zero throws before any row is created.
            if (itemId_from == 0 || itemId_to == 0)
            {
                throw new QuabeRioBusinessException("Cannot link to entity with ID 0.");
            }

            // From (entity 5, item 10) to (entity 3, item 7) gives the slots (3, 7, 5, 10) with
            // Reverse true, and passing reverse=true stores false instead.
            OrderedIds IDs = new OrderedIds(entity_from, itemId_from, entity_to, itemId_to);
            QuabeRio.AppData.wr_entity_link l = new QuabeRio.AppData.wr_entity_link
            {
                entity_id = IDs.EntityID,
                entity_id_other = IDs.EntityID_other,
                item_id = IDs.ItemID,
                item_id_other = IDs.ItemID_other,
                reverse = reverse ? !IDs.Reverse : IDs.Reverse,
                reason_id = (int?)linkReason,
                description = description
            };
            // The row is only added to the context, and it is written when the caller saves, as
            // AddAndSave does.
            db.wr_entity_link.Add(l);

            return l;
        }

        public static QuabeRio.AppData.wr_entity_link AddAndSave(QuabeRio.AppData.EntitiesB db, Entity entity_from, int itemId_from, Entity entity_to, int itemId_to, string description = null, EntityLinkReason? linkReason = null, bool reverse = false)
        {
            var link = Add(db, entity_from, itemId_from, entity_to, itemId_to, description, linkReason, reverse);
            Global.EFSave(db, true, true);
            return link;
        }

        public static QuabeRio.AppData.wr_entity_link Get(QuabeRio.AppData.EntitiesB db, Entity entity_first, Int32 itemId_first, Entity entity_second, Int32 itemId_second)
        {
            // Because of the canonical ordering, argument order does not matter here.
            // SingleOrDefault returns null when no row matches and throws when more than one does.
            OrderedIds IDs = new OrderedIds(entity_first, itemId_first, entity_second, itemId_second);
            var item = db.wr_entity_link.SingleOrDefault(m => m.entity_id == IDs.EntityID && m.item_id == IDs.ItemID && m.entity_id_other == IDs.EntityID_other && m.item_id_other == IDs.ItemID_other);
            return item;
        }

        public static List<EntityLinkItem> List(QuabeRio.AppData.EntitiesB db, Entity entity, Int32 itemId, Entity? entityFilter = null, bool? reverseFilter = null)
        {
            List<EntityLinkItem> entities = new List<EntityLinkItem>();
            // A non-positive itemId returns an empty list without querying. Otherwise one query
            // finds rows with the item in the first slot and one finds rows with it in the second,
            // and the second negates Reverse, so each result's Reverse is seen from the queried
            // item.
            if (itemId > 0)
            {
                // first one is represented with (entity_id, item_id) pair
                entities.AddRange(db.wr_entity_link.Where(m => m.entity_id == (int)entity && m.item_id == itemId && (entityFilter == null || m.entity_id_other == (int?)entityFilter)).Select(m => new EntityLinkItem
                {
                    Id = m.id,
                    Entity = (Entity)m.entity_id_other,
                    ItemId = m.item_id_other,
                    Description = m.description,
                    Reason = (EntityLinkReason?)m.reason_id,
                    Reverse = m.reverse
                }).ToList());

                // second one is represented with (entity_id_other, item_id_other) pair
                entities.AddRange(db.wr_entity_link.Where(m => m.entity_id_other == (int)entity && m.item_id_other == itemId && (entityFilter == null || m.entity_id == (int?)entityFilter)).Select(m => new EntityLinkItem
            {
                    Id = m.id,
                    Entity = (Entity)m.entity_id,
                    ItemId = m.item_id,
                    Description = m.description,
                    Reason = (EntityLinkReason?)m.reason_id,
                    Reverse = !m.reverse
                }).ToList());

                // The filter runs in memory after both queries, against the already adjusted
                // Reverse values.
                if (reverseFilter != null)
                {
                    entities = entities.Where(m => m.Reverse == (bool)reverseFilter).ToList();
                }
            }

            return entities;
        }

        public static bool Remove(QuabeRio.AppData.EntitiesB db, Entity entity_first, Int32 itemId_first, Entity entity_second, Int32 itemId_second)
        {
            QuabeRio.AppData.wr_entity_link item = Get(db, entity_first, itemId_first, entity_second, itemId_second);

            // Saves at once, and returns false when no link matches the pair in either order.
            if (item != null)
            {
                db.wr_entity_link.Remove(item);
                Global.EFSave(db, true, true);
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool Remove(QuabeRio.AppData.EntitiesB db, Int32 id)
        {
            var rec = db.wr_entity_link.Find(id);
            // A missing primary key returns false without saving.
            if (rec != null)
            {
                db.wr_entity_link.Remove(rec);
                Global.EFSave(db, true, true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Canonical form of a link's two ends. Reverse is true when the caller's from side landed
        /// in the second slot.
        /// </summary>
        private class OrderedIds
        {
            private Int32 _entityId;
            private Int32 _itemId;
            private Int32 _entityId_other;
            private Int32 _itemId_other;
            private bool _reverse;

            public Int32 EntityID {
                get { return _entityId; }
            }
            public Int32 EntityID_other {
                get { return _entityId_other; }
            }

            public Int32 ItemID {
                get { return _itemId; }
            }
            public Int32 ItemID_other
            {
                get { return _itemId_other; }
            }

            public bool Reverse {
                get { return _reverse; }
            }

            public OrderedIds(Entity entity_from, Int32 itemId_from, Entity entity_to, Int32 itemId_to) {
                _reverse = false;
                if (entity_from < entity_to) {
                    _entityId = (Int32)entity_from;
                    _entityId_other = (Int32)entity_to;
                    _itemId = itemId_from;
                    _itemId_other = itemId_to;
                } else {
                    _entityId = (Int32)entity_to;
                    _entityId_other = (Int32)entity_from;
                    _itemId = itemId_to;
                    _itemId_other = itemId_from;
                    _reverse = true;

                    // For equal entities the smaller item id goes first. With entity 4, from item
                    // 2 to item 9 first becomes (4, 9, 4, 2) reversed, then is reset to (4, 2, 4,
                    // 9) with Reverse false.
                    if(_entityId == _entityId_other && itemId_from < itemId_to)
                    {
                        _itemId = itemId_from;
                        _itemId_other = itemId_to;
                        _reverse = false;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the far end of a stored link: when the stored reverse flag XOR the argument is
        /// true the first slot is used, otherwise the second. For a link added with reverse=false,
        /// the default gives the to side and reverse=true gives the from side. The result's Reverse
        /// is the argument, not the stored flag.
        /// </summary>
        public static EntityLinkItem GetEntityLinkItemOther(this QuabeRio.AppData.wr_entity_link db_item, bool reverse = false)
        {
            EntityLinkItem elm = new EntityLinkItem();
            elm.Id = db_item.id;
            elm.Entity = (Entity)((reverse ? !db_item.reverse : db_item.reverse) ? db_item.entity_id : db_item.entity_id_other);
            elm.ItemId = (reverse ? !db_item.reverse : db_item.reverse) ? db_item.item_id : db_item.item_id_other;
            elm.Description = db_item.description;
            if (db_item.reason_id != null)
            {
                elm.Reason = (EntityLinkReason)db_item.reason_id;
            }
            elm.Reverse = reverse;
            return elm;
        }
    }


    /// <summary>
    /// One far end of a link as seen from a queried item. Reverse is true when that item was the to
    /// side of the stored direction.
    /// </summary>
    public class EntityLinkItem
    {
        public Int32 Id { get; set; }
        public Entity Entity { get; set; }
        public Int32 ItemId { get; set; }
        public string Description { get; set; }

        public EntityLinkReason? Reason { get; set; }

        public bool Reverse { get; set; }
    }
}
