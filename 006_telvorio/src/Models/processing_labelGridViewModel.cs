/*
 * Holds one grid row for a processing label range on a bench: a number prefix, first and last
 * numbers, an optional wr_created time, a comment and an archived flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_labelGridViewModel
    {
        public int id { get; set; }
        public int processing_bench_id { get; set; }
        public string number_prefix { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int number_first { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int number_last { get; set; }
        public DateTime? wr_created { get; set; }
        public string comment { get; set; }
        public bool archived { get; set; }
    }
}
