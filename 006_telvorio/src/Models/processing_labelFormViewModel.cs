/*
 * Form model that carries one processing_label record through item, on top of FormModel.
 */
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_labelFormViewModel : FormModel
    {
        public processing_label item { get; set; }
    }
}
