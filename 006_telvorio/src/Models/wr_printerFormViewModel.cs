/*
 * Form model wrapping a single wr_printer entity.
 */
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class wr_printerFormViewModel : FormModel
    {
        public wr_printer item { get; set; }
    }
}
