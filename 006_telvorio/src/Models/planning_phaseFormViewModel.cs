/*
 * Form model that carries a single planning_phase record through item, on top of FormModel.
 */
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class planning_phaseFormViewModel : FormModel
    {
        public planning_phase item { get; set; }
    }
}
