using System.Collections.Concurrent;

namespace QuabeRio
{
    /// <summary>
    /// Thread-safe store of translated strings keyed by string, where each entry also records
    /// whether it is custom. Add stores or replaces an entry. Value returns the stored text only
    /// when the requested custom flag matches; otherwise it returns the key itself, and the
    /// existing flag tells the two outcomes apart.
    /// </summary>
    public sealed class TranslateDictionary
   {
        private ConcurrentDictionary<string, ValuePair> SystemDictionary;

        public TranslateDictionary( )
        {
            this.SystemDictionary = new ConcurrentDictionary<string, ValuePair>();
        }

        public int LanguageId { get; set; }
        public string Page { get; set; }

        /// <summary>
        /// For example, after Add("k", "v", false), Value("k", true, out e) returns "k" with e
        /// false, while Value("k", false, out e) returns "v" with e true.
        /// </summary>
        public string Value(string key, bool custom, out bool existing)
        {
            existing = false;
            if (this.SystemDictionary.TryGetValue(key, out ValuePair result))
            {
                if (result.Custom == custom)
                {
                    existing = true;
                    return result.Value;
                }
                else
                    return key;
            }
            else
                return key;
        }

        private class ValuePair
        {
            public ValuePair() { }

            public ValuePair(string value, bool custom)
            {
                 this.Value = value;
                this.Custom = custom;
            }
            public string Value { get; set; }
            public bool Custom { get; set; }

        }

        public string Add(string key, string value, bool custom)
        {
            // The last Add for a key wins, custom flag included, so a custom value and a
            // non-custom value cannot both be held for one key.
            this.SystemDictionary.AddOrUpdate(key, new ValuePair(value, custom),(newKey,oldValue)=> new ValuePair(value, custom));

            return key;
        }
    }
}
