/*
 * Holds a processing partition prefix option with a default marker. It also holds a view model
 * that places one pack product beside tag, bench and location lists for a work, with flags that
 * switch off the tag and hall functions.
 */
using System.Collections.Generic;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class ProcessingPartitionPrefix
    {
        public string name { get; set; }
        public int id { get; set; }
        public bool default_value { get; set; }
    }

    public class PackTagsHallsViewmodel
    {
        public product pack { get; set; }
        public List<tag> tags { get; set; }
        public List<processing_bench> benches { get; set; }
        public List<location> locations { get; set; }
        public int work_id { get; set; }

        public bool disable_function_tags { get; set; }
        public bool disable_function_halls { get; set; }
    }
}
