/*
 * Form models expose combo lists, an AllDisabled flag and concurrent string-keyed file entries.
 */
using System.Collections.Concurrent;
using QuabeRio.AppData;

namespace QuabeRio
{
    public interface IFormModel
    {
        HtmlComboLists ComboLists { get; set; }
        bool AllDisabled { get; set; }
        ConcurrentDictionary<string, wr_file> Files { get; set; }
    }
}
