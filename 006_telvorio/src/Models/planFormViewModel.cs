/*
 * Form model that carries a single plan record through item, on top of FormModel.
 */
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class planFormViewModel : FormModel
    {
        public plan item { get; set; }
    }
}
