/*
 * Carries the state of an edit form: its combo lists, flags for the disabled, saved, copied and
 * locked states, period and client data, and a concurrent map of attached files keyed by string.
 * FileLink turns a file id into a relative download link by searching those files.
 */
using System;
using System.Collections.Concurrent;
using QuabeRio.AppData;

namespace QuabeRio
{
    public class FormModel : IFormModel
    {
        private HtmlComboLists _list;

        public FormModel()
        {
            _list = new HtmlComboLists();
            Files = new ConcurrentDictionary<string, wr_file>();
        }

        public HtmlComboLists ComboLists
        {
            get { return _list; }
            set { _list = value; }
        }

        public bool AllDisabled { get; set; }

        public string ItemMeta
        {
            // Computed by Global.GetEntityMeta from this instance on every read, not stored.
            get { return Global.GetEntityMeta(this); }
        }

        public long RowsToReturn { get; set; }
        public bool close_on_exit { get; set; }
        public bool model_saved { get; set; }
        public bool copy { get; set; }
        public bool locked { get; set; }
        public bool IsLockingFeatureEnabled { get; set; }
        public DateTime PeriodClosedBeforeDate { get; set; }
        public string CurrentClientId { get; set; }

        public ConcurrentDictionary<string, wr_file> Files { get; set; }

        /// <summary>
        /// Walks the map's keys, skips null entries and stops at the first file whose id matches.
        /// Returns "" for a null id or when nothing matches. Example: id 7 with guid g gives
        /// "Files/Download/7?open=false&amp;guid=g", with no path prefix.
        /// </summary>
        public string FileLink(int? file_id)
        {
            if (file_id == null) return "";

            wr_file file = null;

            foreach (string res in Files.Keys)
            {
                if (Files[res] != null && Files[res].id == file_id)
                {
                    file = Files[res];
                    break;
                }
            }

            if (file != null)
                return "Files/Download/" + file.id + "?open=false&guid=" + file.file_guid;

            return "";
        }
    }
}
