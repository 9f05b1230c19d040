/*
 * Form model for a purchase invoice with its included and candidate purchase waybills, an optional
 * credit term, a total volume and the API connections enabled in settings.
 */
using telvorio.Classes;
using System.Collections.Generic;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class PurchaseInvoiceForm: FormModel
    {
        public purchase_invoice item { get; set; }
        public List<purchase_waybill> included { get; set; }
        public List<purchase_waybill> candidates { get; set; }
        public int? credit_term { get; set; }
        public decimal TotalVolume { get; set; }
        public List<ApiConnections> apiConnections {
            get {
                // Rebuilt on every read, adding the three ApiConnections values in fixed order as
                // their settings allow; with none enabled it returns an empty list.
                var result = new List<ApiConnections>();
                if (Global.AppSetting("woody_merit_api_key"))
                    result.Add(ApiConnections.Merit);
                if (Global.AppSetting("woody_visma_api_key"))
                    result.Add(ApiConnections.Visma);
                if (Global.AppSetting("woody_fortnox_api"))
                    result.Add(ApiConnections.Fortnox);
                return result;
            }
        }
    }
}
