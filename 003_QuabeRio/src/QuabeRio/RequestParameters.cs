/*
 * Request data for a grid call: paging (skip, take, page, pageSize), sort list, filter tree,
 * aggregates, an extra base filter, an output format and a callback name.
 */
using System.Collections.Generic;

namespace QuabeRio
{
    public class RequestParameters
    {
        public string callback { get; set; }
        public int skip { get; set; }
        public int take { get; set; }
        public int page { get; set; }
        public int pageSize { get; set; }
        public List<GridSort> sort { get; set; }
        public GridFilter filter { get; set; }
        public List<GridAggregate> aggregate { get; set; }
        public bool use_objet_handling { get; set; }
        public GridFilter base_filter { get; set; }
        public string format { get; set; }
    }
}
