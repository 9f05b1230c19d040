/*
 * Holds one grid row for a processing bench group: its id, name and archived flag.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_bench_groupGridViewModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public bool archived { get; set; }
    }
}
