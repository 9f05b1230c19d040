/*
 * Form model that carries one processing_cost record through item, on top of FormModel.
 */
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_costFormViewModel : FormModel
    {
        public processing_cost item { get; set; }
    }
}
