/*
 * Builds the rows for a waybill PDF. The constructor loads the waybill, sets the language from its
 * receiving account and computes header strings into private fields. It then adds one row per
 * printable pack list entry for the waybill's products, followed by one per load move on the
 * waybill in id order. GetRow pairs each row's data with those fields, so they must be filled
 * before any row is added, as the constructor does.
 */
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;
using telvorio.Enums;

namespace telvorio.Models
{
    public class WaybillPdfData : PdfDataHelper
    {
        /// <summary>
        /// Kept after the constructor so GetRow can read waybill numbers, dates and weights for
        /// every row.
        /// </summary>
        private waybill waybill;
        private string our_company_full;
        private string our_company_title;
        private string account_supplier_full;
        private string account_from_full;
        private string account_to_full;
        private string consignee_full;
        private string transportation;
        private string additional_html;
        private string weights;
        private string order_numbers;

        public WaybillPdfData(int id)
        {
            /*
             * Fill header
             */

            using (EntitiesB db = new EntitiesB())
            {

                // First throws InvalidOperationException for an unknown id, before anything is
                // built.
                waybill = db.waybill.First(g => g.id == id);
                QuabeRio.AppData.account account_to = waybill.account_to;
                QuabeRio.AppData.account account_issuer = waybill.account_issuer;
                SetLanguage(account_to.LanguageAuto());

                number = waybill.number_full;
                our_company_full = GetAccountAddressFull(account_issuer);
                our_company_title = account_issuer.name;

                account_from_full = GetAccountAddressFull(waybill.account_from);

                // The supplier shows the sender's address when print_account_from is set,
                // otherwise the issuer's.
                account_supplier_full = waybill.print_account_from ? account_from_full : our_company_full;

                account_to_full = GetAccountAddressFull(account_to);
                consignee_full = GetAccountAddressFull(waybill.account_consignee);
                // An empty consignee address falls back to the issuer's, so the consignee line is
                // filled whenever the issuer has an address.
                if (string.IsNullOrEmpty(consignee_full))
                {
                    consignee_full = our_company_full;
                }

                // Without a transporter this part is empty; the truck number text is then joined
                // to it with " | ".
                this.transportation = (waybill.account_id_transporter != null ? Lb("Transporter") + ": " + waybill.account_transporter.name_print : "");
                transportation = Base.Merge(transportation, TruckNumberText(waybill.transporter_car_number), " | ");
                this.weights = Weights(waybill.weight_netto, waybill.weight_brutto);
                this.order_numbers = GetOrderNrs(id);
                // Notes, order numbers and weights are merged in that order; the last two are
                // empty unless their app settings are on.
                this.additional_html = Base.MergeLnbr(Base.MergeLnbr(waybill.notes, this.order_numbers), this.weights);

                List<int> product_ids = db.waybill_row
                     .Where(m => m.waybill_id == id)
                     .Select(m => m.product_id).ToList();
                // Unlike specifications, waybills always use Contract1 sizes and take grouping and
                // row options from the waybill.
                PackListData packListData = new PackListData(db, product_ids, SizesSelectionE.Contract1, (GroupInvoiceBy?)waybill.print_group_id, waybill.print_row_per_product, waybill.print_count_no_suffix, false, true, this, false);
                foreach (object pdata in packListData.Printable)
                {
                    Rows.Add(GetRow(pdata));
                }

                LoadData loadData = new LoadData();
                List<load_move> productStuff = db.load_move.Where(m => m.waybill_id == id).OrderBy(m => m.id).ToList();
                foreach (load_move move in productStuff)
                {
                    // Load move rows get empty PEFC and FSC numbers and the helper's Culture.
                    Rows.Add(GetRow(loadData.LoadItem(move, Culture, "", "")));
                }   
            }
        }

        /// <summary>
        /// Every row repeats the same header values, with customer, agent, destination, ship,
        /// reference and description always empty. The addititonal name is kept as spelled, since
        /// readers of the anonymous object go by names.
        /// </summary>
        private object GetRow(object pdata)
        {
            return new
            {
                r = pdata,
                title = Lb("WAYBILL") + " " + waybill.number_full,
                waybill_number = waybill.number_full,
                delivery_date = waybill.sentdate,
                contract_information = "",
                our_company_title,
                our_company_full,
                account_supplier_full,
                consignee_full,
                account_from_full,
                account_to_full,
                customer_full = "",
                agent_full = "",
                destination = "",
                shipment_discharging_port = "",
                ship = "",
                transportation,
                addititonal = additional_html,
                reference = "",
                recipient = waybill.recipient,
                sent_by = QuabeRio.Access.User.fullname,
                container_numbers = waybill.container_number,
                weight_netto = waybill.weight_netto,
                weight_netto_disp = DisplayWeight(waybill.weight_netto),
                weight_brutto = waybill.weight_brutto,
                weight_brutto_disp = DisplayWeight(waybill.weight_brutto),
                weights,
                order_numbers,
                description = "",
                transporter_car_number = waybill.transporter_car_number ?? "",
                container_number = waybill.container_number ?? "",
                invoice_terms = false
            };
        }

        /// <summary>
        /// Opens a second context while the constructor's is still open, and returns an empty
        /// string unless the setting is on.
        /// </summary>
        private string GetOrderNrs(int id)
        {
            string result = "";
            if(Global.AppSetting("woody_waybill_print_production_contract_numbers_to_text"))
            {
                using(EntitiesB db = new EntitiesB())
                {
                    List<int> product_ids = db.waybill_row
                    .Where(m => m.waybill_id == id)
                    .Select(m => m.product_id).ToList();
                    result =  OrderNumbers(db, product_ids);
                }
            }
            return result;
        }

        /// <summary>
        /// Example: net 10 and gross 12 give "Net Weight: " plus DisplayWeight(10), then " Gross
        /// Weight: " plus DisplayWeight(12). Gross alone starts with a space, and an off setting
        /// gives an empty string.
        /// </summary>
        private string Weights(decimal? netto, decimal? brutto)
        {
            string result = "";
            if(Global.AppSetting("woody_waybill_print_weights_to_text"))
            {
                if(netto != null)
                {
                    result += $"{Lb("Net Weight")}: {DisplayWeight(netto)}";
                }
                if(brutto != null)
                {
                    result += $" {Lb("Gross Weight")}: {DisplayWeight(brutto)}";
                }
            }
            return result;
        }
    }
}
