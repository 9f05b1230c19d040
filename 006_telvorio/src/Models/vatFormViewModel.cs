/*
 * Form model wrapping a single vat entity.
 */
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class vatFormViewModel : FormModel
    {
        public vat item { get; set; }
    }
}
