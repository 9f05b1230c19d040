/*
 * Extends the Entities context with optional dirty reads, a save wrapper and SQL logging, and
 * derives two variants that switch EF features off. EntitiesBulker saves many entities in batches
 * through the stripped-down EntitiesDiligent. After each flush it disposes its context and builds
 * a new one, so every batch starts with an empty change tracker. NoLocks sets READ UNCOMMITTED on
 * a context when it is created and sets READ COMMITTED when it is disposed, whatever level was in
 * effect before.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static QuabeRio.AppData.Common;

namespace QuabeRio.AppData
{
    public class EntitiesB : Entities
    {
        /// <summary>
        /// Free slot for callers to attach an object to this context; SaveSafe clears it before
        /// saving.
        /// </summary>
        public Object Bag { get; set; }

        public EntitiesB()
        {
            // The isolation level is sent on every construction, so the app setting is re-read for
            // each new context.
            if (Global.AppSetting("wr_sql_read_uncommitted"))
            {
                this.Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED;");
            }
        }

        public void SaveSafe(bool enableLogging = true)
        {
            Bag = null; // Remove any references to the context
            Global.EFSave(this, enableLogging);
        }

        public NoLocks NoLocksQuery()
        {
            return new NoLocks(this);
        }

        public void LogQueries()
        {
            // Routes EF's generated SQL to the debug output until LogStop sets the hook back to
            // null.
            this.Database.Log = s => System.Diagnostics.Debug.WriteLine(s);
        }

        public void LogStop()
        {
            this.Database.Log = null;
        }
    }

    public class Ent : EntitiesB
    {
        public Ent() : base()
        {
            // With automatic detection off, property edits on tracked entities are only seen if
            // DetectChanges runs or the entity state is set by hand.
            this.Configuration.AutoDetectChangesEnabled = false;
        }
    }

    public class EntitiesDiligent : EntitiesB
    {
        public EntitiesDiligent() : base()
        {
            // Every convenience is off here, which is why EntitiesBulker.SaveDo calls
            // DetectChanges itself unless the caller tracks changes manually.
            this.Configuration.LazyLoadingEnabled = false;
            this.Configuration.ProxyCreationEnabled = false;
            this.Configuration.AutoDetectChangesEnabled = false;
            this.Configuration.ValidateOnSaveEnabled = false;
        }
    }

    public class EntitiesBulker : IDisposable
    {
        /// <summary>
        /// Replaced after every batch flush, so callers must read Db again after each Save instead
        /// of keeping an old reference.
        /// </summary>
        public EntitiesDiligent Db { get; private set; }
        private int _size;
        /// <summary>
        /// Starts at 1 and counts only changed entities; a flush happens when it reaches a multiple
        /// of 200, e.g. after 199 calls to Save(), then after 200 more.
        /// </summary>
        private int _counter;
        /// <summary>
        /// Counts every Save call, changed or not, and forces a flush when it equals the size given
        /// to the constructor.
        /// </summary>
        private int _fullcounter;
        private bool _manual_tracking;

        public EntitiesBulker(int size, bool manual_tracking)
        {
            _size = size;
            _manual_tracking = manual_tracking;
            _counter = 1;
            _fullcounter = 0;
            Db = new EntitiesDiligent();
        }

        public void Save(bool entity_changed)
        {
            // An unchanged entity still advances _fullcounter in SaveAndCheck, so the size limit
            // is reached even when many items were skipped.
            if (entity_changed) _counter++;
            SaveAndCheck();
        }

        public void Save()
        {
            _counter++;
            SaveAndCheck();
        }

        public void SaveFinal()
        {
            // Saves whatever is pending since the last batch without creating a new context; call
            // it before Dispose, or the tail of the data is lost.
            SaveDo();
        }

        public void Dispose()
        {
            Db.Dispose();
        }

        private void SaveAndCheck()
        {
            _fullcounter++;
            if (_counter % 200 == 0 || _fullcounter == _size)
            {
                SaveDo();
                // Disposing and recreating the context drops all tracked entities from the
                // finished batch.
                Db.Dispose();
                Db = new EntitiesDiligent();
            }
        }

        private void SaveDo()
        {
            // EntitiesDiligent turns automatic detection off, so without this call edits to loaded
            // entities would not be written; with manual tracking the caller must set entity
            // states itself.
            if (!_manual_tracking) Db.ChangeTracker.DetectChanges();
            Db.SaveSafe();
        }
    }

    public class NoLocks : IDisposable
    {
        private Entities _db;

        public NoLocks(Entities db)
        {
            _db = db;
            // Runs at once in the constructor, so the new level holds from the start of the using
            // block.
            _db.Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED;");
        }

        public void Dispose()
        {
            _db.Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ COMMITTED;");
        }
    }
}
