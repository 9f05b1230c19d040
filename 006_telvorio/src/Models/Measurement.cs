/*
 * Plain data carriers for measurements. Measurement is the editable input for one dimension on a
 * processing step, with nullable product, worker and value. MeasurementValue is a recorded reading
 * with its work number, unit, time and user, used for display.
 */
using System;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class Measurement 
    {
        public int? id { get; set; }
        public int? product_id { get; set; }
        public int? worker_id { get; set; }
        public int processing_step_id { get; set; }
        public int measurement_dimension_id { get; set; }
        public string name { get; set; }
        public string pack_description { get; set; }
        public decimal? value { get; set; }
        public bool select_worker { get; set; }

        public Measurement()
        {

        }
    }
    /// <summary>
    /// Unlike in Measurement, value and time are non-nullable here.
    /// </summary>
    public class MeasurementValue
    {
        public int id { get; set; }
        public string work_number { get; set; }
        public int? processing_step_id { get; set; }
        public int? processing_work_id { get; set; }
        public string type { get; set; }
        public string name { get; set; }
        public string unit { get; set; }
        public decimal value { get; set; }
        public DateTime time { get; set; }
        public string user { get; set; }
    }
}
