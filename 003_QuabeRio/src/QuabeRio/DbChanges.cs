/*
 * Stamps audit columns on tracked entities and then notifies subscribers. SetWrFields walks the
 * context's change tracker: added entities get wr_created and wr_modified set to Global.NowLocal
 * and get wr_creator and wr_modifier set to Access.ID when those are 0, while modified entities
 * get only wr_modified and wr_modifier refreshed. The stamps only reach the database if the
 * context is saved after this call. The static DbContextSave event is then raised with the same
 * context.
 */
using System;
using System.Linq;
using System.Web;
using QuabeRio.AppData;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace QuabeRio
{
    public class DbChangesArgs : EventArgs
    {
        public DbContext Db { get; set; }
    }
    public class DbChanges
    {
        public static event EventHandler<DbChangesArgs> DbContextSave;

        public static void SetWrFields(DbContext db)
        {
            foreach (var modified_entity in db.ChangeTracker.Entries().Where(x => x.State == EntityState.Added))
            {
                // Names are matched exactly and case-sensitively, so entities without these
                // columns pass through unchanged.
                foreach (var prop_name in modified_entity.CurrentValues.PropertyNames)
                {
                    if (prop_name.Equals("wr_created") || prop_name.Equals("wr_modified"))
                    {
                        modified_entity.CurrentValues[prop_name] = Global.NowLocal;
                    }
                    else if (prop_name.Equals("wr_creator") || prop_name.Equals("wr_modifier"))
                    {
                        // A creator or modifier already set on a new entity is kept; only a value
                        // that coalesces to 0 is replaced with the current user's ID.
                        if (((int?)modified_entity.CurrentValues[prop_name]).Coalesce() == 0) modified_entity.CurrentValues[prop_name] = Access.ID;
                    }
                }
            }
            foreach (var modified_entity in db.ChangeTracker.Entries().Where(x => x.State == EntityState.Modified))
            {
                foreach (var prop_name in modified_entity.CurrentValues.PropertyNames)
                {
                    if (prop_name.Equals("wr_modified"))
                    {
                        modified_entity.CurrentValues[prop_name] = Global.NowLocal;
                    }
                    else if (prop_name.Equals("wr_modifier"))
                    {
                        // Unlike added entities, modified ones always get wr_modifier overwritten,
                        // even if the caller set it.
                        modified_entity.CurrentValues[prop_name] = Access.ID;
                    }
                }
            }
            if (DbContextSave != null)
            {
                // clone the event handler so that it cant be set to null b/w null check and call
                var eventHandler = DbContextSave;
                // The event is static, so the sender is null and handlers must take the context
                // from the args.
                eventHandler?.Invoke(null, new DbChangesArgs { Db = db });
            }

        }
    }
}
