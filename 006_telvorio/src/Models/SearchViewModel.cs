/*
 * Search form model that holds the matching pack list, an optional hall id and string filters for
 * prefix, status and treatment.
 */
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class SearchViewModel : FormModel
    {
        public ProcessingPackList items { get; set; }

        public int? hall_id { get; set; }
        public string prefix_filter { get; set; }
        public string status_filter { get; set; }
        public string treatment_filter { get; set; }
    }
}
