/*
 * Lists works for display. Each work is paired with whether it has started and with text about its
 * first article, raw material, instruction and paint, plus a bench paints flag. An optional
 * redirect message comes along.
 */
using System.Collections.Generic;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class WorksListModel
    {
        public WorksListModel()
        {
            // Starts with an empty list, so callers can add works without a null check.
            works = new List<WorkWithFirstProduct>();
        }

        public List<WorkWithFirstProduct> works { get; set; }
        public string redirect_message { get; set; }
    }

    public class WorkWithFirstProduct
    {
        public processing_work Work { get; set; }
        public bool Started { get; set; }
        public string FirstArticle { get; set; }
        public string RawMaterial { get; set; }
        public string RawMaterialInstruction { get; set; }
        public string Paint { get; set; }
        public bool BenchPaints { get; set; }
    }
}
