/*
 * Form model wrapping a single wr_log entity.
 */
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class wr_logFormViewModel : FormModel
    {
        public wr_log item { get; set; }
    }
}
