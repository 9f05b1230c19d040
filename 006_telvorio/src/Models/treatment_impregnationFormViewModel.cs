/*
 * Form model wrapping a single treatment_impregnation entity.
 */
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class treatment_impregnationFormViewModel : FormModel
    {
        public treatment_impregnation item { get; set; }
    }
}
