/*
 * Holds a reduced flat row with a subset of the fuller work-list model's members: ids, bench and
 * location ids, start and due times, status, names and document numbers, with no computed members.
 */
using System;
using QuabeRio;

namespace telvorio.Models
{
  public class processing_work_list_simpleGridViewModel
  {
    public int id { get; set; }
    public string number_full { get; set; }
    public string order_number_full { get; set; }
    public int processing_bench_id { get; set; }
    public int location_id { get; set; }
    public int? processing_bench_group_id { get; set; }
    public DateTime start_time { get; set; }
    public DateTime due_time { get; set; }
    /// <summary>
    /// duration_hours carries NumberRounding 2 here, against 1 on the matching property in the
    /// fuller row model.
    /// </summary>
    [QuabeRioModel(NumberRounding = 2)]
    public decimal? duration_hours { get; set; }
    public int? work_status_id { get; set; }
    public bool order_finished { get; set; }
    public string orderer_name { get; set; }
    public string executor_name { get; set; }
    public string comment { get; set; }
    public string invoice_nr { get; set; }
    public string waybill_nr { get; set; }
    public bool archived { get; set; }
  }
}
