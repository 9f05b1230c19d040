/*
 * Pairs a VueModel with a snapshots grid model so that a view receives both as one object.
 */
using telvorio.Classes;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class PeriodClosureVueModel
    {
        public VueModel vueModel { get; set; }
        public GridViewModel snapshotsGrid { get; set; }
    }
}
