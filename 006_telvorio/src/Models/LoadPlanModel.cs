/*
 * Bundles an account, a list of specification plan rows and a goods id into one view payload.
 */
using System.Collections.Generic;
using QuabeRio.AppData;

namespace telvorio.Models
{

    public class LoadPlanModel
    {
        public account Port { get; set; }
        public List<specification_plan> Rows { get; set; }
        public int GoodsId { get; set; }
    }
}
