/*
 * Wraps a QuabeRio.AppData.location entity as item, on top of QuabeRio.FormModel.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class locationFormViewModel : QuabeRio.FormModel
    {
        public QuabeRio.AppData.location item { get; set; }
    }
}
