/*
 * Converts between a round stock balance key of the form stock_length_sort and its three integer
 * parts: the constructor parses a key, and Reverse builds one, or a load_ key.
 */
using System;

namespace QuabeRio.AppData
{
    public class RoundStockBalanceId
    {
        public int stock_id { get; set; }
        public int length { get; set; }
        public int sort_id { get; set; }
        public RoundStockBalanceId(string balance_id)
        {
            balance_id = balance_id ?? "";
            var id = balance_id.Split('_');
            // A null or empty key, or any count of parts other than three, leaves all three at 0;
            // a part that is not an integer makes int.Parse throw.
            if (id != null && id.Length == 3)
            {
                stock_id = int.Parse(id[0]);
                length = int.Parse(id[1]);
                sort_id = int.Parse(id[2]);
            }
            else
            {
                stock_id = 0;
                length = 0;
                sort_id = 0;
            }
        }
        public static string Reverse(int? stock_id, int? length, int? sort_id, int? load_id)
        {
            // A positive load_id takes precedence over the other parts, e.g. (1, 4000, 2, 7) gives
            // "load_7".
            if (load_id > 0) return "load_" + load_id.ToString();
            if (stock_id.GetValueOrDefault() == 0 && length.GetValueOrDefault() == 0 && sort_id == 0) return null;
            return $"{stock_id.GetValueOrDefault()}_{length.GetValueOrDefault()}_{sort_id.GetValueOrDefault()}";
        }
    }
}
