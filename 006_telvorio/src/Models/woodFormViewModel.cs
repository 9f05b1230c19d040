/*
 * Form model wrapping a single wood entity.
 */
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class woodFormViewModel : FormModel
    {
        public wood item { get; set; }
    }
}
