/*
 * Builds two display strings for one invoice: container numbers from its waybills merged with the
 * invoice's own, and the waybill numbers.
 */
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class SpecificationWaybills
    {
        public string container_numbers { get; }
        public string waybill_numbers { get; }
        
        public SpecificationWaybills()
        {
        }

        public SpecificationWaybills(EntitiesB db, int id)
        {
            var invoice = db.invoice.Single(m => m.id == id);
            var all = db.waybill.Where(m => m.invoice_id == id).ToList();
            container_numbers = Base.Merge(string.Join(", ", all.Where(m => !string.IsNullOrEmpty(m.container_number)).Select(m => m.container_number)), invoice.container_number?.ToString(), ", ");
            // With no waybills the joined string is empty, EmptyIsNull turns it into null, and the
            // invoice number, say 15, is used as "15".
            waybill_numbers = Base.EmptyIsNull(string.Join(", ", all.Select(m => m.number_full))) ?? invoice.number.ToString();
        }
    }
}
