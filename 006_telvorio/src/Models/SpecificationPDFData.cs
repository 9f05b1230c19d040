/*
 * Builds the rows for a specification or packing list PDF from one invoice. The main constructor
 * opens one database context and calls Init, which loads the invoice, sets the print language from
 * its customer, builds the header and builds the pack list data. PopulateRows then adds one row
 * per printable pack list entry, followed by one per load move on the invoice. GetRow copies every
 * header field into each row beside the row data, so spec_header must be set before any row is
 * built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;
using static telvorio.Classes.Shared;
using telvorio.Enums;

namespace telvorio.Models
{
    public class SpecificationPdfData : PdfDataHelper
    {
        /// <summary>
        /// Taken from the invoice's full number in the main constructor; with the parameterless
        /// constructor it stays null and filename_base is just "Specification_".
        /// </summary>
        public string spec_number { get; private set; }

        public string filename_base => "Specification_" + spec_number;

        /// <summary>
        /// Set by Init; GetRow reads it for every row, so building rows while it is null throws.
        /// </summary>
        public SpecificationPDFHeaderData spec_header { get; set; }

        /// <summary>
        /// Flat header values, filled by MapHeader and copied field by field into each row by
        /// GetRow.
        /// </summary>
        public class SpecificationPDFHeaderData
        {
            public string title { get; set; }
            public int number { get; set; }
            public string invoice_number_full { get; set; }
            public string documents_attached { get; set; }
            public string our_company_title { get; set; }
            public DateTime? spec_date { get; set; }
            public string contract_number { get; set; }
            public string contract_information { get; set; }
            public string our_company_full { get; set; }
            public string account_supplier_full { get; set; }
            public string customer_full { get; set; }
            public string agent_full { get; set; }
            public string account_to_full { get; set; }
            public string account_to { get; set; }
            public string destination_spec { get; set; }
            public string account_from_full { get; set; }
            public string shipment_discharging_port { get; set; }
            public DateTime? shipment_date { get; set; }
            public string ship { get; set; }
            public string additional { get; set; }
            public string description { get; set; }
            public string sent_by { get; set; }
            public decimal? invoice_weight { get; set; }
            public string transportation { get; set; }
            public string recipient { get; set; }
            public decimal? weight_netto { get; set; }
            public decimal? weight_brutto { get; set; }
            public string container_number { get; set; }
            public string container_numbers { get; set; }
            public string waybill_numbers { get; set; }
            public string reference { get; set; }
            public string truck_number { get; set; }
            public bool print_treatment_refinement { get; set; }
        }

        /// <summary>
        /// Leaves header, number and rows empty, for callers that fill them through Init and the
        /// public methods.
        /// </summary>
        public SpecificationPdfData()
        {
        }

        public SpecificationPdfData(int invoiceID, int? givenShipmentID = null, PriceBasis? basis_set = null, bool isPackingList = false)
        {
            // One context serves the header, the pack list data and the rows, and it is disposed
            // once PopulateRows returns.
            using (EntitiesB db = new EntitiesB())
            {
                Init(db, invoiceID, out PackListData packListData, out invoice invoice, givenShipmentID, basis_set, isPackingList);
                spec_number = C(invoice.number_full);
                PopulateRows(db, packListData, invoiceID, isPackingList); 
            }
        }

        /// <summary>
        /// Order matters: the language is set before CreateHeader builds the header labels, and
        /// packListData is built last. Both out values feed the constructor's later steps.
        /// </summary>
        protected void Init(EntitiesB db,int invoiceID, out PackListData packListData, out invoice invoice, int? givenShipmentID = null, PriceBasis? basis_set = null, bool isPackingList = false)
        {
            // First throws InvalidOperationException when no invoice has this id, so a bad id
            // fails here before anything is built.
            invoice = db.invoice.First(m => m.id == invoiceID);
            SetLanguage(invoice.account_customer.LanguageAuto());
            spec_header = CreateHeader(db, invoice, givenShipmentID, isPackingList);
            packListData = GetPackListData(db, invoice, basis_set);
        }

        public SpecificationPDFHeaderData CreateHeader(EntitiesB db, invoice invoice, int? givenShipmentID, bool isPackingList)
        {
            SpecificationPDFHeaderData spec_header = new SpecificationPDFHeaderData();
            var waybills = new SpecificationWaybills(db, invoice.id);
            // shipment may be null; MapHeader guards it with ?. and null checks for the date and
            // the ship name.
            var shipment = db.shipment.FirstOrDefault(m => m.id == invoice.shipment_id);
            // Only whether givenShipmentID is set matters here: with it, the print flags come from
            // the shipment linked to the invoice, otherwise from the invoice.
            var print_agent = givenShipmentID != null ? shipment.print_agent : invoice.print_agent;
            var print_customer = givenShipmentID != null ? shipment.print_customer : invoice.print_customer;
            // Exactly one recipient ends up chosen: no flags gives agent, both flags give
            // customer, and a single flag stays as it is.
            if (!print_agent && !print_customer)
            {
                print_agent = true; //Default if no specification recipient given
            }

            if (print_agent & print_customer)
            {
                //Only one recipient is printed on the specification
                print_agent = false;
            }

            MapHeader(spec_header, invoice, shipment, waybills, print_agent, print_customer, isPackingList);
            return spec_header;
        }

        /// <summary>
        /// Copies invoice, shipment and waybill values into the header; the print flags decide
        /// which of the customer and agent addresses is filled, and the other is left empty.
        /// </summary>
        private void MapHeader(SpecificationPDFHeaderData spec_header, invoice invoice, QuabeRio.AppData.shipment shipment, SpecificationWaybills waybills, bool print_agent, bool print_customer, bool isPackingList)
        {
            // Example: contract C-1 and buyer reference R9 give "Contract No: C-1. Buyer Ref: R9"
            // with untranslated labels; with neither, contract_information is empty.
            List<string> contract_informationParts = new List<string>();
            if (invoice.contract != null)
            {
                contract_informationParts.Add(Lb("Contract No:") + " " + invoice.contract.number_full + ".");
            }
            if (!string.IsNullOrEmpty(invoice.reference_to_buyer))
            {
                contract_informationParts.Add(Lb("Buyer Ref") + ": " + invoice.reference_to_buyer);
            }

            // A packing list title is just the label, or empty if Lb returns null; otherwise
            // invoice number 15 gives "SPECIFICATION 15".
            spec_header.title = isPackingList ? (Lb("Packing List") ?? "") : $"{Lb("SPECIFICATION")} {invoice.number}";
            spec_header.number = invoice.number;
            spec_header.invoice_number_full = invoice.number_full;
            // This text goes through no Lb lookup, so it stays in English whatever the language.
            spec_header.documents_attached = $@"SPECIFICATION: {invoice.number.ToString()}, INVOICE: {invoice.number_full}";
            spec_header.our_company_title = C(Settings.header_name);
            spec_header.spec_date = invoice.spec_date;
            spec_header.contract_number = invoice.contract == null ? "" : invoice.contract.number_full;
            spec_header.contract_information = string.Join(" ", contract_informationParts);
            // Without an issuer the account from Settings is used, and the supplier address
            // repeats the same value.
            spec_header.our_company_full = GetAccountAddressFull(invoice.account_issuer ?? Settings.account);
            spec_header.account_supplier_full = GetAccountAddressFull(invoice.account_issuer ?? Settings.account);
            spec_header.customer_full = print_customer ? GetAccountAddressFull(invoice.account_customer) : "";
            spec_header.agent_full = print_agent ? GetAccountAddressFull(invoice.account_agent) : "";
            spec_header.account_to_full = DestinationText(invoice.account_to, invoice.destination_spec, (Export?)invoice.export_id, true);
            spec_header.account_to = invoice.account_to?.address_full_easy;
            spec_header.destination_spec = invoice.destination_spec;
            spec_header.account_from_full = GetAccountAddressFull(invoice.account_from);
            // Discharging port, transportation and recipient are always empty here.
            spec_header.shipment_discharging_port = "";
            spec_header.shipment_date = shipment?.startdate;
            spec_header.ship = shipment == null ? "" : C(shipment.name);
            // The order numbers part is empty unless the woody_outbound_spec_order_numbers setting
            // is on.
            spec_header.additional = Base.MergeLnbr(C(invoice.spec_additional), GetOrderNrs(invoice.id));
            spec_header.description = C(invoice.spec_description);
            // When Access.In is false, User is not read and the field stays empty.
            spec_header.sent_by = QuabeRio.Access.In ? QuabeRio.Access.User.fullname : "";
            spec_header.invoice_weight = invoice.weight;

            spec_header.transportation = "";
            spec_header.recipient = "";
            spec_header.reference = invoice.reference_to_buyer;

            // Net weight is the same invoice.weight already stored in invoice_weight.
            spec_header.weight_netto = invoice.weight;
            spec_header.weight_brutto = invoice.weight_brutto;
            // Container and truck numbers print only when the invoice's matching print flag is
            // set.
            spec_header.container_number = invoice.print_container_number ? waybills.container_numbers : "";
            spec_header.waybill_numbers = waybills.waybill_numbers;
            spec_header.truck_number = invoice.print_truck_number ? invoice.transport_car_number : "";
            spec_header.print_treatment_refinement = invoice.print_treatment_refinement;
        }

        /// <summary>
        /// An explicit basis_set overrides the invoice's price basis; the chosen basis picks which
        /// sizes the pack list uses.
        /// </summary>
        public PackListData GetPackListData(EntitiesB db, invoice invoice, PriceBasis? basis_set)
        {
            List<int> product_ids = db.product
                       .Where(m => m.invoice_id == invoice.id)
                       .Select(m => m.id).ToList();
                // Mapping: no basis gives Sales_Sending, Contract1 gives Contract2, Contract2
                // gives Contract3, and any other value gives Contract1.
                var sizesSelection = (basis_set ?? (PriceBasis?)invoice.price_basis_id) switch
                {
                    null => SizesSelectionE.Sales_Sending,
                    PriceBasis.Contract1 => SizesSelectionE.Contract2,
                    PriceBasis.Contract2 => SizesSelectionE.Contract3,
                    _ => SizesSelectionE.Contract1
                };
                // Grouping, one row per product, the count suffix and the group description all
                // come from the invoice's print settings.
                var packListData = new PackListData(
                    db,
                    product_ids,
                    sizesSelection,
                    (GroupInvoiceBy?)invoice.print_group_id,
                    invoice.print_row_per_product,
                    invoice.print_count_no_suffix, true, true, this, invoice.print_group_desc
                    );

                return packListData;
        }

        /// <summary>
        /// Pack list rows come first, then one row per load move in id order; all rows share the
        /// same certificate numbers.
        /// </summary>
        private void PopulateRows(EntitiesB db, PackListData packListData, int id, bool isPackingList = false)
        {
            var loadData = new LoadData();
            List<QuabeRio.AppData.load_move> productStuff = db.load_move.Where(m => m.invoice_id == id).OrderBy(m => m.id).ToList();
            // Default PEFC and FSC numbers come from the invoice's load moves; a non-empty dynamic
            // number from the pack list data overrides each one.
            CertHelper.GetRelevantCertNumbers(productStuff.Select(m => m as IHaveCert), out var def_pefc_nr, out var def_fsc_nr, false);
            var pefc_nr = string.IsNullOrEmpty(packListData.pefc_nr_dynamic) ? def_pefc_nr : packListData.pefc_nr_dynamic;
            var fsc_nr = string.IsNullOrEmpty(packListData.fsc_nr_dynamic) ? def_fsc_nr : packListData.fsc_nr_dynamic;

            // Each printable entry gets the chosen certificate numbers before its row is built.
            foreach (var o in packListData.Printable)
            {
                o.pefc_nr = pefc_nr;
                o.fsc_nr = fsc_nr;
                Rows.Add(GetRow(o, isPackingList));
            }

            foreach (var move in productStuff)
            {
                // The cast throws InvalidCastException if LoadItem returns something that is not
                // PackingListData; the culture comes from Language.locale.
                Rows.Add(GetRow((PackingListData)loadData.LoadItem(move, new System.Globalization.CultureInfo(Language.locale), pefc_nr, fsc_nr), isPackingList));
            }
        }

        /// <summary>
        /// For packing lists this overwrites pdata.wood_class, so the change stays on the passed
        /// object.
        /// </summary>
        public object GetRow(PackingListData pdata, bool isPackingList)
        {
            if (isPackingList)
            {
                // Example: secondary title "Pine" with no code gives "Pine " with a trailing
                // space; with both secondary values null, the article title is used.
                pdata.wood_class = (pdata.secondary_article_title != null || pdata.secondary_article_code != null) ? pdata.secondary_article_title + " " + pdata.secondary_article_code : pdata.article_title;
            }
            
            // Each row repeats every header field next to its data. The property names are all a
            // reader of this anonymous object can go by, so renaming one changes the output.
            // Description and date appear twice, and null truck or container numbers become empty
            // strings.
            return new
            {
                r = pdata,
                spec_title = spec_header.title,
                spec_number = spec_header.number,
                spec_invoice_number_full = spec_header.invoice_number_full,
                spec_documents_attached = spec_header.documents_attached,
                spec_our_company_title = spec_header.our_company_title,
                spec_spec_date = spec_header.spec_date,
                spec_contract_number = spec_header.contract_number,
                spec_contract_information = spec_header.contract_information,
                spec_our_company_full = spec_header.our_company_full,
                spec_account_supplier_full = spec_header.account_supplier_full,
                spec_customer_full = spec_header.customer_full,
                spec_agent_full = spec_header.agent_full,
                spec_account_to_full = spec_header.account_to_full,
                spec_account_to = spec_header.account_to,
                spec_destination_spec = spec_header.destination_spec,
                spec_account_from_full = spec_header.account_from_full,
                spec_shipment_discharging_port = spec_header.shipment_discharging_port,
                spec_shipment_date = spec_header.shipment_date,
                spec_ship = spec_header.ship,
                spec_additional = spec_header.additional,
                spec_description = spec_header.description,
                spec_sent_by = spec_header.sent_by,
                spec_invoice_weight = spec_header.invoice_weight,
                spec_transportation = spec_header.transportation,
                spec_recipient = spec_header.recipient,
                spec_weight_netto = spec_header.weight_netto,
                spec_weight_netto_disp = DisplayWeight(spec_header.weight_netto),
                spec_weight_brutto = spec_header.weight_brutto,
                spec_weight_brutto_disp = DisplayWeight(spec_header.weight_brutto),
                spec_container_numbers = spec_header.container_numbers,
                spec_waybill_numbers = spec_header.waybill_numbers,
                spec_description_2 = spec_header.description,
                spec_spec_date_2 = spec_header.spec_date,
                spec_reference = spec_header.reference,
                spec_truck_number = spec_header.truck_number ?? "",
                spec_container_number = spec_header.container_number ?? "",
                spec_print_treatment_refinement = spec_header.print_treatment_refinement
            };
        }

        /// <summary>
        /// Opens its own context, separate from the constructor's, and returns an empty string
        /// unless the setting is on.
        /// </summary>
        private string GetOrderNrs(int id)
        {
            using (EntitiesB db = new EntitiesB())
            {
                if (Global.AppSetting("woody_outbound_spec_order_numbers"))
                {
                    List<int> product_ids = db.product
                        .Where(m => m.invoice_id == id)
                        .Select(m => m.id).ToList();
                    return OrderNumbers(db, product_ids);
                }

                return "";
            }
        }
    }
}
