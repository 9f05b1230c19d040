/*
 * Form model that carries one processing_role record through item, on top of FormModel.
 */
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_roleFormViewModel : FormModel
    {
        public processing_role item { get; set; }
    }
}
