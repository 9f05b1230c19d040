/*
 * Copies enum and entity definitions between the code and the quaberio database tables, in both
 * directions. SyncEnums and SyncEntities first mark database rows archived in bulk and then
 * rewrite each definition found in code, so rows with no match in code stay archived. Writing an
 * enum goes through SyncEnumWrite, which pairs code values with stored values through
 * Global.TwinLoop. The Read extension merges one value in both directions: the code owns names and
 * comments, while archived state, sort order, custom data and description come from the database.
 * SyncEnumRead applies that merge to load stored data into the in-memory enum attributes.
 */
using QuabeRio.AppData;
using System.Linq;
using System.Linq.Expressions;
using System;
using Microsoft.Win32;
using static QuabeRio.Base;

namespace QuabeRio
{
    public static class DbSync
    {
        /// <summary>
        /// Kopeeri enum andmed koodist andmebaasi
        /// </summary>
        public static void SyncEnums()
        {
            using (var db = new EntitiesB())
            {
                // All enums except those with enum_type_id 3 are archived here, before any are
                // rewritten, so an enum that no longer exists in code keeps archived=1.
                // SyncEnumWrite then sets archived from the code attribute for each enum it
                // writes.
                db.Database.ExecuteSqlCommand("update quaberio.wr_enum set archived=1 where enum_type_id<>3");
            }

            // Each enum is written with its own context and save, so one that throws, such as on
            // an ID conflict, leaves the enums written before it saved.
            foreach (var t in EnumDecore.All.Values)
            {
                var e = EnumDecore.Get(t);
                SyncEnumWrite(e);
            }
        }

        public static void SyncEntities()
        {
            using (var db = new EntitiesB())
            {
                // Every entity row is archived first, and the loop below sets archived back to
                // false only for entities that also exist in code.
                db.Database.ExecuteSqlCommand("update quaberio.wr_entity set archived=1");

                var codeEntities = EntityHelper.Map();
                var dbEntities = db.wr_entity.ToList();

                // The callback handles a null on either side: entities that exist only in the
                // database are left archived, and code-only entities are inserted with the id from
                // code.
                Global.TwinLoop(codeEntities, dbEntities, (codeEntity, dbEntity) =>
                {
                    if (codeEntity == null)
                    {
                        // db table removed, skip
                        return;
                    }

                    if (dbEntity == null)
                    {
                        // new table
                        dbEntity = db.wr_entity.Add(new wr_entity { id = codeEntity.id });
                    }

                    dbEntity.name = codeEntity.name;
                    dbEntity.code_name = codeEntity.code_name;
                    dbEntity.archived = false;
                    dbEntity.description = codeEntity.description;
                    dbEntity.comment = codeEntity.comment;
                });

                Global.EFSave(db, true, true);
            }

        }

        private static void SyncEnumWrite(QuabeRioEnumAttribute e)
        {
            using (var db = new EntitiesB())
            {
                // An enum is looked up by its code id. A new row is added when none exists, and
                // its id is set on the next line.
                var _e = db.wr_enum.FirstOrDefault(g => g.id == e.id) ?? db.wr_enum.Add(new wr_enum { });
                _e.id = e.id;
                _e.name = e.name;
                _e.code_name = e.code_name;
                _e.archived = e.archived;
                _e.enum_type_id = (int)e.enum_category;
                _e.custom_data_meaning = string.IsNullOrEmpty(e.custom_data_meaning) ? null : e.custom_data_meaning;
                _e.custom_data_meaning2 = string.IsNullOrEmpty(e.custom_data_meaning2) ? null : e.custom_data_meaning2;
                _e.custom_data_meaning3 = string.IsNullOrEmpty(e.custom_data_meaning3) ? null : e.custom_data_meaning3;
                _e.comment = string.IsNullOrEmpty(e.comment) ? null : e.comment;

                var values = e.ValuesUnsorted.ToList();
                // Only stored values of this enum are loaded. Values stored under another enum id
                // never pair with a code value here.
                var dbvalues = db.wr_enum_value.Where(m => m.enum_id == e.id).ToList();
                Global.TwinLoop(values, dbvalues,
                    (codei, dbi) =>
                    {
                        if (codei == null)
                        {
                            // wr_enum_value removed, mark archived
                            dbi.archived = true;
                            // An archived value is not deleted, so its row and id remain available
                            // for data that refers to it.
                            return;
                        }

                        if (dbi == null)
                        {
                            // new wr_enum_value
                            dbi = db.wr_enum_value.Add(new wr_enum_value { });
                            dbi.enum_id = codei.enum_id;
                        }


                        // The stored values were filtered by e.id, so this throws when a matched
                        // code value carries a different enum_id. The message names both code
                        // names.
                        if (codei.enum_id != dbi.enum_id)
                            throw new Exception($"QuabeRio product enums have conflicting ID-s! The value {codei.id} ({e.code_name}:{codei.code_name}) is also defined as {dbi.wr_enum1.code_name}:{dbi.code_name}");


                        // user values preferred over code values

                        codei.Read(dbi);
                        dbi.id = codei.id;
                        dbi.code_name = codei.code_name;
                        dbi.name = codei.name;
                        dbi.name_short = string.IsNullOrEmpty(codei.name_short) ? null : codei.name_short;
                        dbi.comment = string.IsNullOrEmpty(codei.comment) ? null : codei.comment;
                    });
                Global.EFSave(db, false, true);
            }
        }


        /// <summary>
        /// Kopeeri androd data andmebaasist kooti
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.DebuggerHidden]
        public static void SyncEnumRead()
        {
            using (var db = new EntitiesB())
            {
                // Only values whose parent enum is not archived are loaded.
                var values = db.wr_enum_value.Where(m => !m.wr_enum1.archived).ToList();
                foreach (var i in values)
                {
                    QuabeRioEnumValueAttribute value = null;
                    try
                    {
                        var e = EnumDecore.Get(i.enum_id);
                        value = e.Value(i.id);
                    }
                    catch (Exception ex)
                    {
                        // ei ole vaja koodi sünkroniseerida andmebaasi, jääb alles ainult andmebaasis.
                    }
                    // A value whose enum or id cannot be found in code is skipped. Only the
                    // code-side attribute is updated, and the context is disposed without saving.
                    if (value != null) value.Read(i);
                }
            }
        }

        public static void Read(this QuabeRioEnumValueAttribute value, wr_enum_value dbValue)
        {
            // An obsolete code value forces archived on both sides. Otherwise the code value takes
            // its archived flag from the database.
            if (value.obsolete)
            {
                // ignore archived values in code but have them archived in db
                value.archived = true;
                dbValue.archived = true;
            }
            else
            {
                value.archived = dbValue.archived;
            }

            // sort nr (only read if not user set)
            // otherwise user has user-entity connection which has sort nr, while enums have default nr, extra long lists possible
            // value may be warned as is never used but is read from db in below part

            if (!dbValue.sort_nr_user_set)
                dbValue.sort_nr = value.sort_nr;
            else
                value.sort_nr = dbValue.sort_nr;


            // custom data (all user set)
            value.custom_data = dbValue.custom_data;
            value.custom_data2 = dbValue.custom_data2;
            value.custom_data3 = dbValue.custom_data3;


            value.description = dbValue.description;
        }
    }
}
