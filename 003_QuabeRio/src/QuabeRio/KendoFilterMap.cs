/*
 * Maps field names to type strings. Map refuses a field that is already mapped and throws a plain
 * Exception naming it. HasType returns false for unknown fields instead of throwing. ToString
 * writes one "field -> type" line per entry.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace QuabeRio
{
    public class KendoFilterMap : Dictionary<string, string>
    {
        public void Map(string field, string type)
        {
            if (ContainsKey(field))
                throw new Exception(string.Format("Mapping already present for [{0}]!", field));

            Add(field, type);
        }

        public bool HasType(string field, string type)
        {
            if (!ContainsKey(field))
                return false;

            return this[field] == type;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> map in this)
            {
                sb.AppendFormat("{0} -> {1}\n", map.Key, map.Value);
            }
            return sb.ToString();
        }
    }
}
