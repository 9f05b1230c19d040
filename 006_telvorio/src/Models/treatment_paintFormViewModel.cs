/*
 * Form model wrapping a single treatment_paint entity.
 */
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class treatment_paintFormViewModel : FormModel
    {
        public treatment_paint item { get; set; }
    }
}
