/*
 * Holds a list of processing benches together with a redirect URL for one view.
 */
using System.Collections.Generic;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class BenchesListModel
    {
        public List<processing_bench> benches { get; set; }
        public string redirect_url { get; set; }
    }
}
