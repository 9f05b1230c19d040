/*
 * Builds the rows for an inbound waybill specification PDF. It loads the purchase waybill, sets
 * the language from the current user, formats the document label and the parties' addresses, and
 * gathers the order numbers of the products on the waybill. PackListData turns those product ids
 * into printable items. Each item becomes one row that also carries the waybill header fields.
 */
using System;
using System.Linq;
using EVR;
using QuabeRio.AppData;
using QuabeRio;
using telvorio.Classes;
using telvorio.Enums;

namespace telvorio.Models
{
    public class InboundPdfData : PdfDataHelper
    {
        public string grouping { get; private set; }
       
        /// <summary>
        /// id is the purchase waybill id; sales_sizes switches the pack list from the default
        /// customer sizes to the sales invoiced sizes.
        /// </summary>
        public InboundPdfData(int id, bool sales_sizes)
        {
            using (EntitiesB db = new EntitiesB())
            {
                var sed = db.purchase_waybill.Find(id);

                // The language comes from the logged-in user, not from any account on the waybill.
                var lang = Access.User.language;

                SetLanguage(lang);

                number = sed.number_full;

                // The seller number is appended in parentheses only when present; for example,
                // number_full A12 with seller number S5 gives the label followed by "A12 (S5)".
                var label1 = Global.Label("Specification", lang.id) + " " + sed.number_full + (string.IsNullOrEmpty(sed.number_seller) ? "" : " (" + sed.number_seller + ")");

                var fromaddress = GetAccountAddressFull(Shared.Settings.account);
                // The from account's address is built twice and used for both the buyer and the
                // deliver-from fields.
                var supaddress = GetAccountAddressFull(sed.account_from);
                var priraVeladdress = GetAccountAddressFull(sed.account_from);
                var toaddress = GetAccountAddressFull(sed.account_to);
                var consigeeaddress = GetAccountAddressFull(sed.account_buyer);

                // This stays a query, so it runs separately for the id list and for the order
                // numbers. Order numbers are de-duplicated and blanks dropped, so P1, P1, an empty
                // one and P2 give "P1, P2".
                var list = db.product.Where(m => m.purchase_waybill_id == id);

                var ids = list.Select(m => m.id).ToList();

                //Get all contract numbers on this load separated by commas
                var orderno = string.Join(", ", list.Select(m => m.contract.order_number).Distinct().Where(m => !string.IsNullOrEmpty(m)).ToList());

                // The print grouping, row-per-product and count-suffix settings come from the
                // waybill, and the helper also receives this object.
                var helper = new PackListData(
                    db,
                    ids,
                    sales_sizes ? SizesSelectionE.Sales_Invoiced_Print : SizesSelectionE.Default_Customer
                    , (GroupInvoiceBy?)sed.print_group_id
                    , sed.print_row_per_product 
                    ,sed.print_count_no_suffix 
                    , false 
                    , false
                    , this
                    ,false
                );

                var truckNumber = TruckNumberText(sed.transport_car_number);

                // There is one row per printable item, and the header values are the same in every
                // row. sent_to gets "PO ", the order numbers and a line break in front of the
                // notes only when there are order numbers.
                foreach (var item in helper.Printable)
                {
                    Rows.Add(new
                    {
                        dynamic_item = item,

                        reg_no = "",
                        org_no = "",

                        delivery_number = sed.number,
                        document_number = label1,
                        supplier_name = Shared.Settings.account.official_name,
                        supplier_address = fromaddress,
                        consignee = consigeeaddress,
                        buyer = supaddress,
                        deliver_from = priraVeladdress,
                        deliver_to = toaddress,
                        delivery_date = sed.sentdate,
                        document_date = sed.sentdate,
                        end_user = sed.notes,
                        sent_to = (!string.IsNullOrEmpty(orderno) ? "PO " + orderno + Environment.NewLine : "") + sed.notes,
                        export_code = "",
                        exporter_name = "",
                        exporter_address = "",
                        importer_name = "",
                        import_address = "",
                        exporter_country = "",
                        country_of_dispatch = "",
                        country_of_origin = "",
                        country_of_destination = "",
                        transport_om_departure = truckNumber,
                        entre_country = "",
                        exit_country = ""
                    });
                }

            }
        }
    }
}
