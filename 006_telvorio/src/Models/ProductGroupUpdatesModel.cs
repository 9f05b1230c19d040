/*
 * Pairs an optional account id with a string-keyed dictionary of arbitrary values.
 */
using System.Collections.Generic;

namespace telvorio.Models {
    public class ProductGroupUpdatesModel {
        public int? AccountID { get; set; }
        public Dictionary<string, object> Data { get; set; }
    }
}
