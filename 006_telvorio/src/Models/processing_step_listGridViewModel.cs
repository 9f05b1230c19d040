/*
 * Holds one grid row for a processing step: the bench name and id, operator, start time, optional
 * end time and hours, and the work id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_step_listGridViewModel
    {
        public int id { get; set; }
        public string bench { get; set; }
        /// <summary>
        /// The @ prefix lets the property use the C# keyword operator as its name.
        /// </summary>
        public string @operator { get; set; }
        public DateTime start_time { get; set; }
        public DateTime? end_time { get; set; }
        [QuabeRioModel(NumberRounding = 0)]
        public int? hours { get; set; }
        public int bench_id { get; set; }
        public int processing_work_id { get; set; }
    }
}
