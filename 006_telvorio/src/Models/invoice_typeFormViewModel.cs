/*
 * Wraps a QuabeRio.AppData.invoice_type entity as item, added to whatever QuabeRio.FormModel
 * supplies.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class invoice_typeFormViewModel : QuabeRio.FormModel
    {
        public QuabeRio.AppData.invoice_type item { get; set; }
    }
}
