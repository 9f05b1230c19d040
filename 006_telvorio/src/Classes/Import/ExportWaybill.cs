/*
 * Maps a waybill into an ImportWaybillModel with spec type "Waybills". It takes number_seller from
 * the full number and adds one product per waybill row through ExportProduct.GetModel.
 */
using Woodpecker.APInterface;
using QuabeRio.AppData;

namespace telvorio.Classes.Import
{
    public class ExportWaybill
    {
        public static ImportWaybillModel GetModel(waybill model)
        {
            // Loads is set to null, so readers of this model must cope with having no load list.
            // Arrival date, buyer, invoice and modified fields are left unset.
            var exported = new ImportWaybillModel
            {
                external_id = model.id,
                number_seller = model.number_full,
                number = model.number,
                sentdate = model.sentdate,
                account_id_to = model.account_id_to,
                account_id_from = model.account_id_from,
                account_name_from = model.account_from != null ? model.account_from.name_print : string.Empty,
                account_name_to = model.account_to != null ? model.account_to.name_print : string.Empty,
                spec_type = "Waybills",
                loads = null
            };
            foreach (waybill_row row in model.waybill_row)
            {
                exported.product.Add(ExportProduct.GetModel(row.product));
            }
            return exported;
        }
    }
}
