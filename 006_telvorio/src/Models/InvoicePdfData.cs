/*
 * Gathers invoice, shipment and customer data from the database and flattens it into the row lists
 * a report template reads to print an invoice PDF. One constructor builds a combined document from
 * every invoice of a shipment that belongs to a given agent or customer. The other builds a
 * document for a single invoice. Each constructor fills the private fields and then calls
 * SetInvoiceRows while its database context is still open. SetInvoiceRows computes totals, VAT,
 * due date and descriptive texts, adds one Rows entry per invoice row, each repeating every header
 * and total field, and adds one SubRows entry per expense.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using telvorio.Classes;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    /// <summary>
    /// Report data for an invoice PDF; the template names, Rows, SubRows, language and label
    /// helpers it fills come from PdfDataHelper.
    /// </summary>
    public class InvoicePdfData : PdfDataHelper
    {
        /// <summary>
        /// Invoices whose rows are printed; holds only inv in single-invoice mode, or each distinct
        /// invoice of the shipment in shipment mode, in first-seen row order.
        /// </summary>
        List<invoice> sum_invoices;
        /// <summary>
        /// Invoice rows in print order; SetInvoiceRows sets price_display on each of them and may
        /// append a rounding-correction row.
        /// </summary>
        List<invoice_row> iRows;
        /// <summary>
        /// Expense lines of the invoices in sum_invoices, used for expense totals, the FAS value
        /// and SubRows.
        /// </summary>
        List<invoice_expenses> eRows;

        /// <summary>
        /// Single invoice number, or the numbers of all summed invoices joined by "/".
        /// </summary>
        public string invoice_number_full { get; private set; }
        string additional, description;
        /// <summary>
        /// Nullable sums: in shipment mode, one invoice with a null weight makes the sum null under
        /// lifted decimal arithmetic.
        /// </summary>
        decimal? invoice_weight_netto, invoice_weight_brutto;
        /// <summary>
        /// Copied from the invoice's email_attach_spec; only the single-invoice constructor sets
        /// it.
        /// </summary>
        public bool attach_spec { get; private set; }
        bool no_vat, customer_print_no_vat;
        account customer;
        /// <summary>
        /// Payment condition; only the single-invoice constructor loads it, so in shipment mode the
        /// due date can't be derived from net months.
        /// </summary>
        payment_condition pc;
        string thc, bl_nr, destination_port, trader_name;
        SpecificationWaybills waybills;
        shipment shipment;
        /// <summary>
        /// Print switches; in shipment mode they come from the shipment, and print_pefc_class and
        /// print_fsc_class stay false there.
        /// </summary>
        bool print_intrastat, print_pefc_class, print_fsc_class, print_agent, print_customer, print_fas_value, print_expenses;
        /// <summary>
        /// Basis in which quantities and totals are printed; row prices in another volume basis are
        /// recalculated to it in SetInvoiceRows.
        /// </summary>
        PriceBasis quantity_basis;
        /// <summary>
        /// The single invoice being printed; null in shipment mode, which makes every inv?.vat
        /// lookup fall back to a VAT rate of zero.
        /// </summary>
        public invoice inv { get; private set; }
        /// <summary>
        /// When false, the total quantity line is printed empty.
        /// </summary>
        bool show_total;
        string total_unit;
        bool vat_in_our_currency;
        bool print_truck_number;
        string print_container_number;
        bool print_export, print_terms, print_due, print_goods, print_supplier;
        bool print_seller_name;

        public InvoicePdfData() { }
        /// <summary>
        /// Shipment mode: account_type "agent" matches invoices by account_id_agent, "customer" by
        /// account_id. Rows are ordered by invoice sent date, invoice id, sort number and row id,
        /// so invoices and their rows print in date order.
        /// </summary>
        public InvoicePdfData(int shipment_id, int account_id, string account_type = "agent")
        {
            inv = null;

            using (var db = new EntitiesB())
            {
                // Single throws if the shipment id does not exist.
                shipment = db.shipment.Single(m => m.id == shipment_id);

                if (account_type == "agent")
                {
                    iRows = db.invoice_row.AsNoTracking()
                        .Include(m => m.invoice)
                        .Where(m => m.invoice.shipment_id == shipment_id && m.invoice.account_id_agent == account_id)
                        .OrderBy(m => m.invoice.sentdate).ThenBy(m => m.invoice_id).ThenBy(m => m.sort_nr).ThenBy(m => m.id)
                        .ToList();
                }
                else if (account_type == "customer")
                {
                    iRows = db.invoice_row.AsNoTracking()
                        .Include(m => m.invoice)
                        .Where(m => m.invoice.shipment_id == shipment_id && m.invoice.account_id == account_id)
                        .OrderBy(m => m.invoice.sentdate).ThenBy(m => m.invoice_id).ThenBy(m => m.sort_nr).ThenBy(m => m.id)
                        .ToList();
                }

                // Country is loaded with the account because SetInvoiceRows reads customer.country
                // for the EU checks and the address block.
                customer = db.account.Include(m => m.country).Single(m => m.id == account_id);

                // The set keeps each invoice once even though many rows point at it; nums keeps
                // the invoice numbers in the same order.
                var invoice_ids = new HashSet<int>();
                var nums = new List<string>();

                if (iRows.Count > 0)
                {
                    sum_invoices = new List<invoice>();
                    foreach (var row in iRows)
                    {
                        if (!invoice_ids.Contains(row.invoice_id))
                        {
                            invoice_ids.Add(row.invoice_id);
                            sum_invoices.Add(row.invoice);
                            nums.Add(row.invoice.number_full);
                        }
                    }

                    // Expenses for every collected invoice in one query.
                    eRows = db.invoice_expenses.Where(m => invoice_ids.Contains(m.invoice_id)).ToList();

                    bl_nr = shipment.bl_nr;
                    print_intrastat = shipment.print_intrastat;
                    print_agent = shipment.print_agent;
                    print_customer = shipment.print_customer;
                    print_fas_value = shipment.print_fas;
                    print_expenses = shipment.print_expenses;
                    // Shipment mode always prints quantities in the Volume2 basis and shows the
                    // total.
                    quantity_basis = PriceBasis.Volume2;
                    show_total = true;
                    vat_in_our_currency = false;
                }

                // Shipment mode prints no description or additional text; weights start at zero
                // and add up the summed invoices below.
                additional = "";
                description = "";
                invoice_weight_netto = 0;
                invoice_weight_brutto = 0;
                foreach (var inv in sum_invoices)
                {
                    invoice_weight_netto = invoice_weight_netto + inv.weight_netto;
                    invoice_weight_brutto = invoice_weight_brutto + inv.weight_brutto;
                }

                no_vat = customer.no_vat;
                customer_print_no_vat = customer.print_no_vat;

                // The export, terms, due and goods sections are hidden for a combined shipment
                // document.
                print_export = false;
                print_terms = false;
                print_due = false;
                print_goods = false;
                print_supplier = QuabeRio.Global.AppSetting("woody_invoice_print_supplier");
                print_seller_name = shipment.print_seller_name;

                // For example, invoices "A1" and "A2" give "A1/A2".
                invoice_number_full = string.Join("/", nums);
                // The discharging port of the first row's shipment becomes the printed destination
                // port; the single-invoice constructor leaves it empty.
                if (iRows.Count > 0 && iRows[0].invoice.shipment != null)
                {
                    var dest = iRows[0].invoice.shipment.account_discharging_port;
                    destination_port = dest.name_print + " " + dest.address_full;
                }
                else
                {
                    destination_port = "";
                }
                trader_name = "";
                waybills = new SpecificationWaybills();

                // Called while db is still open, so data that is not preloaded can still be loaded
                // when SetInvoiceRows reads it.
                SetInvoiceRows();
            }
        }

        /// <summary>
        /// Single-invoice mode: id is the invoice id. from_shipment takes the print switches from
        /// the invoice's shipment, basis overrides the printing basis, and packing selects the
        /// packing-list template.
        /// </summary>
        public InvoicePdfData(int id, bool from_shipment, PriceBasis? basis = null, bool packing = false)
        {
            using (var db = new EntitiesB())
            {
                // The includes preload the related accounts with their countries, the invoice
                // type, the contract's account, the shipment, the delivery term and the VAT row
                // that SetInvoiceRows reads.
                inv = db.invoice.AsNoTracking()
                    .Include(m => m.account.country)
                    .Include(m => m.account1.country)
                    .Include(m => m.account2.country)
                    .Include(m => m.account3.country)
                    .Include(m => m.account4.country)
                    .Include(m => m.invoice_type)
                    .Include(m => m.contract.account4.country)
                    .Include(m => m.shipment)
                    .Include(m => m.wr_enum_value)
                    .Include(m => m.vat)
                    .Single(m => m.id == id);

                sum_invoices = new List<invoice>();
                sum_invoices.Add(inv);

                // shipment stays null when the invoice has no shipment.
                if (inv.shipment_id.HasValue) shipment = db.shipment.First(m => m.id == inv.shipment_id);

                // The invoice's own bill of lading number wins; the shipment's is used only when
                // the invoice value is null or empty.
                if (shipment != null && string.IsNullOrEmpty(inv.BL_nr))
                {
                    bl_nr = shipment.bl_nr;
                }
                else
                {
                    bl_nr = inv.BL_nr;
                }

                customer = inv.account_customer;

                // Loads the container and waybill numbers for this invoice.
                waybills = new SpecificationWaybills(db, id);

                // Rows include the article and its article2 so article names, titles and units can
                // be printed.
                iRows = db.invoice_row.AsNoTracking().Include(m => m.invoice).Include(m => m.article.article2).Where(m => m.invoice_id == id).OrderBy(m => m.sort_nr).ThenBy(m => m.id).ToList();
                eRows = db.invoice_expenses.Where(m => m.invoice_id == id).ToList();

                attach_spec = inv.email_attach_spec;

                // With from_shipment the shipment's fields are read without a null check, so this
                // mode needs an invoice that has a shipment.
                if (from_shipment)
                {
                    thc = shipment.thc;
                    print_intrastat = shipment.print_intrastat;
                    print_agent = shipment.print_agent;
                    print_customer = shipment.print_customer;
                    print_fas_value = shipment.print_fas;
                    print_expenses = shipment.print_expenses;
                }
                else
                {
                    thc = shipment == null ? "" : shipment.thc;
                    print_intrastat = inv.print_intrastat;
                    print_pefc_class = inv.print_pefc_class;
                    print_fsc_class = inv.print_fsc_class;
                    print_agent = inv.print_agent;
                    print_customer = inv.print_customer;
                    print_fas_value = inv.print_fas_value;
                    print_expenses = inv.print_expenses;
                }

                // At least one addressee block is printed: if both agent and customer are off, the
                // customer is switched on.
                if (!print_agent && !print_customer) print_customer = true;

                invoice_number_full = inv.number_full;

                pc = Classes.Stable.PaymentCondition(inv.payment_condition_id);

                // Basis choice: explicit argument, then the invoice's price basis, else Volume
                // with the total quantity line hidden.
                if (basis != null)
                {
                    quantity_basis = basis.Value;
                    show_total = true;
                }
                else
                {
                    if (inv.price_basis_id.HasValue)
                    {
                        quantity_basis = (PriceBasis)inv.price_basis_id.Value;
                        show_total = true;
                    }
                    else
                    {
                        show_total = false;
                        quantity_basis = PriceBasis.Volume;
                    }
                }

                vat_in_our_currency = inv.vat_in_our_currency;

                customer_print_no_vat = customer.print_no_vat;

                print_export = true;
                print_terms = true;
                print_due = true;
                print_goods = true;
                print_supplier = QuabeRio.Global.AppSetting("woody_invoice_print_supplier");

                // iRows all belong to inv here, so the first row's invoice carries the same text
                // and weights as inv.
                additional = iRows.Count > 0 ? iRows[0].invoice.additional : "";
                description = iRows.Count > 0 ? iRows[0].invoice.description : "";
                invoice_weight_netto = iRows.Count > 0 ? iRows[0].invoice.weight_netto : 0;
                invoice_weight_brutto = iRows.Count > 0 ? iRows[0].invoice.weight_brutto : 0;
                print_seller_name = from_shipment ? shipment.print_seller_name : inv.print_seller_name;
                destination_port = "";
                // Loaded before SetInvoiceRows, which prints it in every row.
                trader_name = TraderName(db, inv);
                SetInvoiceRows(packing);
            }
        }

        /// <summary>
        /// Trader fallback chain: the invoice's trader, then the contract's trader, then the
        /// signed-in user; returns null when no such user is found.
        /// </summary>
        string TraderName(EntitiesB db, invoice inv)
        {
            var user_id = inv.user_id_trader ?? inv.contract?.user_id_trader ?? Access.ID;

            return db.wr_user.SingleOrDefault(m => m.id == user_id)?.fullname;
        }

        /// <summary>
        /// Set by SetInvoiceRows from the invoice's print_expenses; controls whether expenses count
        /// in the totals.
        /// </summary>
        public bool show_expenses { get; private set; }

        /// <summary>
        /// Builds the report rows. Totals are computed in a first pass over iRows and then copied
        /// into every row produced in the second pass, so the template can read them from any row.
        /// Throws when there are no invoice rows.
        /// </summary>
        void SetInvoiceRows(bool packing = false)
        {
            // Quantity given to the rounding-correction row's volume and meters.
            int Bl = 1;

            // Article template when both the articles and meters settings are on, otherwise the
            // packing template if requested, otherwise the plain invoice template.
            TemplateName = Classes.Shared.Articles && Classes.Shared.Meters ? "Invoice_Article.trdx" : packing ? "Invoice_Packing.trdx" : "Invoice.trdx";
            SubTemplateName = "Invoice_expenses.trdx";

            SubRows = new List<dynamic>();

            show_expenses = false;

            // subtotal1 sums the printed quantity times printed price, subtotal2 the stored
            // quantity times stored price; their difference becomes the rounding correction.
            // subtotal3 holds expenses.
            var subtotal1 = 0.0M;
            var subtotal2 = 0.0M;
            var total_total = 0.0M;
            var total_vat = 0.0M;
            var subtotal3 = 0.0M;
            var total_vat2 = 0.0M;
            var total_vat_home = 0.0M;

            var total_volume = 0.0M;
            var total_volume2 = 0.0M;
            var total_volume3 = 0.0M;
            var total_square_meters = 0.0M;
            var total_packs = 0;
            var total_ppp = 0;
            var total_weight = 0.0M;
            var total_meters = 0.0M;
            var total_count = 0.0M;

            // Certificate flags collected over all rows: u for PEFC, v for FSC main, w for FSC
            // controlled wood, vw for either FSC kind.
            bool record_u = false, record_v = false, record_w = false, record_vw = false;

            account agent;

            // App setting deciding whether VAT numbers are printed.
            var show_vat = QuabeRio.Global.AppSetting("woody_invoice_print_customer_vat_number");

            // Inverted app setting passed into every currency formatting call.
            bool eur = !QuabeRio.Global.AppSetting("woody_currency_code");

            // Language is set before any label or format provider is used, so all labels below
            // follow the customer's language.
            SetLanguage(customer.LanguageAuto());

            var format_provider = new System.Globalization.CultureInfo(Language.locale);

            if (iRows.Count == 0)
            {
                throw new Exception("Woodpecker: The invoice has no rows. ID: " + (inv != null ? inv.id.ToString() : "Ship"));
            }

            // Header data comes from inv, or in shipment mode from the first summed invoice; the
            // issuer falls back to the account from the shared settings.
            var row1 = inv ?? sum_invoices[0];
            var acc = row1.account_issuer ?? Classes.Shared.Settings.account;
            var account_issuer_id = acc.id;
            var account_issuer_country = acc.country.name;
            var delivery_term = row1.wr_enum_value;
            // The delivery term's id is cast to the Export enum for the destination text.
            var exp_id = (Enums.Export)delivery_term.id;
            var account_to = row1.account_to;
            string delivery_destination_full = "";
            if (account_to != null)
            {
                delivery_destination_full = DestinationText(account_to, row1.destination_spec, exp_id, true);
            }

            // Invoice title falls back to the label "Invoice" when the invoice type has no title.
            string invoice_type = Lb(string.IsNullOrEmpty(row1.invoice_type.title) ? "Invoice" : row1.invoice_type.title);
            show_expenses = row1.print_expenses;

            // Due date order: positive days after sending; else the end of the month that lies
            // net_months months after the sending month; else zero days means due on the sending
            // date; else the sending date is used and the due date is hidden.
            DateTime due_date;
            if (row1.days != null && row1.days > 0)
            {
                due_date = row1.sentdate.AddDays(row1.days.Value);
            }
            else if (pc != null && pc.net_months != null)
            {
                // The extra month plus the day subtraction gives a month end: sent 15 March with
                // net_months 1 gives 1 March plus 2 months, 1 May, minus one day, 30 April.
                var months = pc.net_months.Value + 1;
                due_date = new DateTime(row1.sentdate.Year, row1.sentdate.Month, 1).AddMonths(months).AddDays(-1);
            }
            else if (row1.days != null && row1.days == 0)
            {
                due_date = row1.sentdate;
            }
            else
            {
                due_date = row1.sentdate;
                print_due = false;
            }

            // A due date equal to the sending date prints as the "Prepayment" label instead of a
            // date.
            string payment_condition = due_date != row1.sentdate ? due_date.Display(false, format_provider) : Lb("Prepayment");

            agent = row1.account_agent;

            // Customer VAT number is printed only when the setting allows it.
            var vat_nr = show_vat ? C(customer.vat_nr) : "";

            string payment_net_days = GetPaymentCondition(row1.payment_condition_id, row1.days, row1.payment_condition_spec);

            // Null days turns into an empty string, giving "Net  Days".
            var net_days = Lb("Net ?? Days").Replace("??", row1.days.ToString());

            int which_client = C(row1.number);

            string ship_name, inv_shipment = "";
            DateTime? shipment_startdate = null, shipment_ETA = null;
            if (row1.shipment != null)
            {
                ship_name = row1.shipment.name;
                // Ship week and year are read but not used further below.
                int ship_week = C(row1.shipment.week), ship_year = C(row1.shipment.year);

                shipment_startdate = row1.shipment.startdate;
                shipment_ETA = row1.shipment.ETA;

                // Shipment line joins the ship name with "ETS on" and "ETA on" texts built from
                // its start and arrival dates.
                inv_shipment = inv_shipment.Merge(ship_name);
                inv_shipment = inv_shipment.Merge("ETS on ".Unite(row1.shipment.startdate.Display(Culture)));
                inv_shipment = inv_shipment.Merge("ETA on ".Unite(row1.shipment.ETA.Display(Culture)));
            }
            else
            {
                ship_name = "";
            }

            string inv_bank_account = GetBankInformationHeading(row1.bank_account_id);
            string inv_bank = GetBankInformation(row1.bank_account_id, Language.id);
            // Bank heading and bank details joined with a line break.
            string inv_bank_invoice = inv_bank_account.MergeLnbr(inv_bank);

            var inv_contract_number = "";
            var seller_name = "";
            var notes = new List<string>();
            // With a contract, a "Contract No:" note is added and the supplier's name is kept,
            // added to the notes only when print_seller_name is set.
            if (row1.contract != null)
            {
                inv_contract_number = row1.contract.number_full;
                seller_name = row1.contract.account_supplier.name_print;
                notes.Add(Lb("Contract No:") + " " + row1.contract.number_full + ".");
                if (print_seller_name) notes.Add(seller_name);
            }

            if (!string.IsNullOrEmpty(row1.reference_to_buyer)) notes.Add(Lb("Buyer Ref") + ": " + row1.reference_to_buyer);

            var curr = Classes.Stable.Currency(row1.currency_id);
            // Exchange rate to the issuer's currency; 1 when the invoice has none.
            decimal rate = row1.rate != null ? row1.rate.Value : 1;

            bool different_unit = false;

            // Quantities summed per display unit, largest first, and padded with empty entries so
            // indexes 0 to 2 always exist; units beyond the third are not printed.
            var unit_quantity = iRows.GroupBy(m => DisplayUnit(m)).Select(m => new UnitQuantity() { unit = m.Key, quantity = m.Sum(n => n.quantity) }).OrderByDescending(m => m.quantity).ToList();
            for (int i = unit_quantity.Count; i < 3; i++) unit_quantity.Add(new UnitQuantity());

            // First pass: certificate flags, printed prices and all totals.
            foreach (var r in iRows)
            {
                record_u = record_u || CertHelper.IsPefc(r.cert_id);
                record_v = record_v || CertHelper.IsFscMain(r.cert_id);
                record_w = record_w || CertHelper.IsFscCW(r.cert_id);
                // Recomputed each time from the accumulated flags, so after the loop it tells
                // whether any row is FSC of either kind.
                record_vw = record_w || record_v;

                decimal? qty = r.VolumeByBasis(quantity_basis);

                PriceBasis? column_basis = r.price_basis_id != null ? (PriceBasis?)r.price_basis_id : null;
                decimal price, quantity;
                // A timber row priced per one volume basis but printed in another has its price
                // rescaled so the row value stays the same: 100 per unit on volume 10 is 1000;
                // with a printing volume of 8 the price becomes 125.
                if (r.IsTimber && column_basis.IsVolume() && quantity_basis.IsVolume() && quantity_basis != column_basis)
                {
                    price = Base.Round4(r.price * r.quantity / qty.Value);
                    quantity = qty.Value;
                    different_unit = true;
                }
                else
                {
                    price = r.price;
                    quantity = r.quantity;
                }

                // Currencies without cents get whole-number prices.
                price = (curr != null && curr.no_cents) ? Base.Round(price) : price;
                // Stored on the row so the second pass and the rounding check use the same printed
                // price.
                r.price_display = price;

                // Each row's amount is rounded to cents before summing, so row rounding can drift
                // from subtotal2 when prices were rescaled.
                subtotal1 += Base.Round2(quantity * price);
                // VAT is computed per row from the invoice's VAT rate; in shipment mode inv is
                // null and the rate is zero.
                total_vat += Base.Round2(quantity * price * (inv?.vat?.tax_percent_value ?? 0));
                subtotal2 += Base.Round2(r.quantity * r.price);
                total_weight += Base.Round2(r.weight.Coalesce());
                // Volumes, meters, packs and pieces only count for timber rows.
                if (r.IsTimber)
                {
                    total_meters += r.meters.Coalesce();
                    total_volume += Base.Round3(C(r.volume));
                    total_volume2 += Base.Round3(C(r.volume2));
                    total_volume3 += Base.Round3(C(r.volume3));
                    total_square_meters += Base.Round3(C(r.square_meters));
                    total_packs += C(r.packs);
                    total_ppp += C(r.ppp);
                }
                // Counts quantity only for rows whose article has this fixed type id.
                if (r.article?.type_id_fixed == 5101)
                {
                    total_count += Base.Round3(C(r.quantity));
                }
            }

            // Rescaled prices can make the rounded sum differ from the original: if subtotal2 is
            // 1000.00 and subtotal1 999.99, a row of 0.01 is appended and subtotal1 is raised to
            // match. The row is added after the first pass, so it changes no other totals but is
            // printed in the second pass.
            if (different_unit)
            {
                decimal diff = Base.Round2(subtotal2 - subtotal1);
                if (diff != 0)
                {
                    iRows.Add(new invoice_row { name = Lb("Rounding correction"), price_display = diff, volume = Bl, meters = Bl, packs = null, ppp = null, price_basis_id = 0, invoice = row1 });
                    subtotal1 += diff;
                }
            }

            // Expenses flagged add_to_invoice_total increase the total, others decrease it; VAT
            // follows the same sign.
            if (show_expenses)
            {
                foreach (var r in eRows)
                {
                    var total = r.add_to_invoice_total ? Base.Round2(C(r.total)) : -Base.Round2(C(r.total));

                    subtotal3 += total;
                    total_vat += total * (inv?.vat?.tax_percent_value ?? 0);
                }
            }

            total_total = subtotal1 + subtotal3;
            var format_total_custom = "";

            // With VAT in the issuer's currency, the VAT is converted at the rate for a separate
            // home-currency amount and the due amount excludes it; otherwise the due amount is
            // total plus VAT.
            if (vat_in_our_currency)
            {
                total_vat_home = total_vat * rate;
                total_vat2 = total_total;
                format_total_custom = GetFormattedCurrency(total_vat2, row1.currency_id, eur, false, format_provider);
            }
            else
            {
                total_vat2 = total_vat + total_total;
                format_total_custom = GetFormattedCurrency(total_vat2, row1.currency_id, eur, false, format_provider);
            }

            // Home-currency VAT is formatted in the issuer account's currency, or replaced by a
            // message naming the account when that account has no currency.
            var format_total_custom2 = acc.currency_id == null
                ? "No currency set for account " + acc.name_print
                : GetFormattedCurrency(total_vat_home, acc.currency_id.Value, eur, false, format_provider);

            // eu_c means the customer is in the same country as the settings account; eu means a
            // different country with both countries in the EU; uk tests the issuer country by
            // name.
            bool eu_c = customer.country_id == Classes.Shared.Settings.account.country_id;
            bool eu = !eu_c && customer.country.EU && Classes.Shared.Settings.account.country.EU;
            bool uk = account_issuer_country == "UK" || account_issuer_country == "United Kingdom";

            string total_total_print;

            string trans_value = "";

            // FAS value per invoice: its stored fas, otherwise its total minus its own expenses,
            // leaving out expenses of type 4107.
            if (print_fas_value)
            {
                decimal fas = 0;
                foreach (var inv in sum_invoices)
                {
                    if (inv.fas != null) fas += inv.fas.Value;
                    else fas += inv.total.Coalesce() - eRows.Sum(m => m.invoice_id != inv.id || m.expenses_type_id == 4107 ? 0 : m.total);
                }
                trans_value = GetFormattedCurrency(fas, row1.currency_id, eur, false, format_provider);
            }

            // Bill of lading and THC joined by a space; in shipment mode thc is never set, so only
            // the number and the space remain.
            var BL = bl_nr + " " + thc;

            if (show_total)
            {
                // Total quantity taken from the accumulator matching the printing basis; other
                // bases print an empty total.
                switch (quantity_basis)
                {
                    case PriceBasis.Volume: total_total_print = GetFormattedVolume(total_volume, true, format_provider); break;
                    case PriceBasis.Volume2: total_total_print = GetFormattedVolume(total_volume2, true, format_provider); break;
                    case PriceBasis.Volume3: total_total_print = GetFormattedVolume(total_volume3, true, format_provider); break;
                    case PriceBasis.Square: total_total_print = GetFormattedVolume(total_square_meters, true, Culture); break;
                    case PriceBasis.Pieces: total_total_print = Base.Display(total_ppp, format_provider); break;
                    case PriceBasis.Meter: total_total_print = Classes.Shared.DisplayMeters(total_meters, format_provider); break;
                    default: total_total_print = "";
                        break;
                }

                total_unit = Lb(quantity_basis.GetValue().name_short);
            }
            else
            {
                total_total_print = ""; total_unit = "";
            }

            // Pack and piece totals, on two lines when both are present.
            var total_pieces_print = GetTotalPieces(total_packs, total_ppp);
            var delivery_term_full = DeliveryTermsFull(delivery_term.name, EnumDecore.GetValue(delivery_term.id), row1.account_to, row1.destination_spec);
            // Amount in words uses only the integer part, truncated by the cast; Estonian for the
            // et-ee culture, English otherwise.
            var subtotal1towords = NumberToWord.Get((int)subtotal1, Culture.Name == "et-ee" ? NumberToWord.languageE.est : NumberToWord.languageE.eng);

            // Reverse-charge text for EU customers, nothing for domestic customers, the export
            // text for the rest; it is printed through the fsc_header field.
            var vatText = eu ? QuabeRio.Global.Label("The supply is subject to the reverse charge procedure") : eu_c ? "" : QuabeRio.Global.Label("Export, outside-Community supply of goods");
            var pefcText = QuabeRio.Global.Label("Only products identified as such on the invoice are PEFC™ or FSC® certified");

            // Second pass: one report row per invoice row, including any rounding-correction row.
            foreach (var grp in iRows)
            {
                var dim = Common.Sizes(grp, quantity_basis);

                var article_sizes = Common.GetProductSizes(Culture, dim.height, dim.width, null, null);
                string inv_product, inv_desc_temp, inv_desc_temp_fixed;
                // With an article, unless the app setting hides articles, the description is built
                // from its fixed name and title; otherwise from the sizes joined with the lengths.
                if (grp.article != null && !QuabeRio.Global.AppSetting("woody_contract_invoice_spec_gen_and_print_hide_article"))
                {
                    inv_desc_temp_fixed = grp.article.name_fixed;
                    inv_desc_temp = grp.article.name_fixed.MergeLnbr(grp.article.title_fixed);
                    inv_product = grp.article.title_fixed;
                }
                else
                {
                    inv_desc_temp_fixed = article_sizes.Merge(grp.lengths, "x");
                    inv_desc_temp = inv_desc_temp_fixed;
                    inv_product = "";
                }
                // App setting choosing whether the article title is included in the description.
                var inv_desc = QuabeRio.Global.AppSetting("woody_invoice_print_article_title") ? inv_desc_temp : inv_desc_temp_fixed;
                // Description extended with the row name and, when switched on, the intrastat code
                // and the PEFC and FSC classifications.
                var inv_desc_w_detail = inv_desc.MergeSpace(C(grp.name)).MergeSpace(C(print_intrastat ? grp.intrastat : "")).MergeSpace(C(print_pefc_class ? grp.pefc_classification : "")).MergeSpace(C(print_fsc_class ? grp.fsc_classification : ""));
                var unit = DisplayUnit(grp);
                // Gross unit price: the printed price without a discount, else price_bruto; a zero
                // result is rebuilt from the printed price, e.g. 90 with a 10% discount gives 90 /
                // 0.9 = 100.
                decimal inv_unit_price = grp.discount.Coalesce() == 0 ? grp.price_display : grp.price_bruto.Coalesce();
                if (inv_unit_price == 0)
                {
                    inv_unit_price = grp.price_display / (1 - grp.discount.Coalesce() / 100);
                }

                var cert_value = telvorio.Classes.CertHelper.Name(grp.cert_id, grp.pefc_percent, format_provider);

                string inv_quantity;
                decimal inv_total_pq;
                int? pieces_per_pack = null;
                PriceBasis? basis = grp.price_basis_id != null ? (PriceBasis?)grp.price_basis_id : null;
                // Timber rows print quantity and total by the row's own price basis; volume bases
                // use the volume in the printing basis, matching the rescaled price.
                if (grp.IsTimber)
                {
                    pieces_per_pack = grp.ppp;
                    switch (basis)
                    {
                        case PriceBasis.Volume:
                        case PriceBasis.Volume2:
                        case PriceBasis.Volume3:
                            decimal? volume = grp.VolumeByBasis(quantity_basis);
                            inv_quantity = GetFormattedVolume(volume, true, format_provider);
                            inv_total_pq = C(volume) * C(grp.price_display);
                            break;
                        case PriceBasis.Square:
                            inv_quantity = Classes.Shared.DisplayMeters(grp.square_meters, format_provider);
                            inv_total_pq = C(grp.square_meters) * C(grp.price_display);
                            break;
                        case PriceBasis.Pieces:
                            // The pieces basis shows meters when the meters setting is on,
                            // otherwise the pieces per pack, while the total always uses pieces
                            // per pack.
                            inv_quantity = Classes.Shared.Meters ? Classes.Shared.DisplayMeters(grp.meters, format_provider) : QuabeRio.Global.Display(pieces_per_pack);
                            inv_total_pq = C(pieces_per_pack) * C(grp.price_display);
                            break;
                        case PriceBasis.Meter:
                            var meters = grp.meters.Coalesce();
                            inv_quantity = Classes.Shared.DisplayMeters(meters, format_provider);
                            inv_total_pq = C(meters) * C(grp.price_display);
                            break;
                        default:
                            inv_quantity = "";
                            inv_total_pq = decimal.Zero;
                            break;
                    }
                }
                else
                {
                    inv_quantity = grp.quantity.ToString("0.0##", Culture);
                    inv_total_pq = grp.total_price;
                }
                var inv_unit_price_string = grp.price_display.ToString("0.00##", Culture);
                // Distinct non-empty contract order numbers and marks from the row's products,
                // joined by " | ".
                var inv_reference = string.Join(" | ", grp.product.Select(m => m.contract?.order_number).Where(m => !string.IsNullOrEmpty(m)).Distinct());
                var inv_marks = string.Join(" | ", grp.product.Select(m => m.mark).Where(m => !string.IsNullOrEmpty(m)).Distinct());
                // Every entry repeats the issuer, addressee, shipment, payment and total fields;
                // only the product, quantity, price and certificate fields differ per row.
                Rows.Add(new
                {
                    inv_header = Classes.Shared.Settings.header_name,
                    inv_bank_account = inv_bank_account,
                    inv_bank = inv_bank,
                    inv_bank_invoice = inv_bank_invoice,
                    inv_name = C(acc.name_print),
                    inv_reg = C(acc.reg_nr),
                    inv_vat = C(acc.vat_nr),
                    inv_cert_fsc_number = telvorio.Classes.CertHelper.GetFscNumbers(record_v, record_w),
                    inv_cert_pefc_number = telvorio.Classes.CertHelper.GetPefcNumber(record_u),
                    inv_phone = C(acc.phone),
                    inv_email = C(acc.email),
                    inv_address = C(acc.address_all),
                    inv_address2 = acc.address_full,
                    inv_country = account_issuer_country,
                    inv_trader = trader_name,
                    inv_number = $"{C(invoice_type)} {C(invoice_number_full)}",
                    inv_non_timber = grp.invoice.non_timber,
                    inv_date = grp.invoice.sentdate,
                    inv_basis = bl_nr ?? "",
                    inv_truck = thc ?? "",
                    inv_shp_args = BL,
                    inv_delivery_term = delivery_term.name,
                    inv_delivery_term_full = delivery_term_full,
                    inv_client_name = row1.account_to?.name_print,
                    inv_client_address = row1.account_to?.address_full,
                    inv_client_delivery_address_full = delivery_destination_full,
                    inv_client_address2 = row1.account_to?.address_all,
                    inv_bl_destination = destination_port,
                    inv_print_destination = false,
                    inv_invoice_number = invoice_number_full,
                    inv_term = payment_net_days,
                    inv_term_days = net_days,
                    inv_due = due_date,
                    inv_info = payment_condition,
                    inv_desc = C(description),
                    inv_comment = C(additional),
                    inv_trans = trans_value,
                    inv_vat_percent = (inv?.vat?.tax_percent ?? 0) > 0 && customer_print_no_vat ? 0 : inv?.vat?.tax_percent_value ?? 0,
                    inv_weight = invoice_weight_netto.HasValue ? invoice_weight_netto.Display(0) + " kg" : "",
                    inv_weight_netto = invoice_weight_netto,
                    inv_weight_brutto = invoice_weight_brutto,
                    inv_client = customer.name_print,
                    inv_client_address_block = print_customer ? customer.address_all : "",
                    inv_client_address_zip = print_customer ? customer.address_full : "",
                    inv_client_country = customer.country.name,
                    inv_client_vat = vat_nr,
                    agent_name = agent == null ? "" : agent.name_print,
                    agent_address_block = agent == null ? "" : agent.address_all,
                    agent_address_full = agent == null ? "" : agent.address_full,
                    agent_vat = agent == null ? "" : agent.vat_nr,
                    agent_country = agent == null ? "" : agent.country.name,
                    inv_client2 = agent == null ? customer.name_print : agent.name_print,
                    inv_address_block2 = agent == null ? customer.address_all : agent.address_all,
                    inv_address_zip2 = agent == null ? customer.address_full : agent.address_full,
                    inv_vat2 = agent == null ? customer.vat_nr : agent.vat_nr,
                    inv_country2 = agent == null ? customer.country.name : agent.country.name,
                    inv_ship_name = ship_name,
                    ship_startdate = shipment_startdate,
                    ship_ETA = shipment_ETA,
                    final_destination = C(delivery_destination_full),
                    inv_shipment = inv_shipment,
                    container_numbers = waybills?.container_numbers,
                    waybill_numbers = waybills?.waybill_numbers,

                    inv_product_name = C(grp.name),
                    inv_product_name2 = grp.article == null ? grp.name : inv_desc_temp_fixed,
                    inv_desc_w_detail = inv_desc_w_detail,
                    inv_desc_w_detail2 = inv_desc_w_detail.MergeSpace(cert_value),
                    inv_intrastat = print_intrastat ? grp.intrastat : "",
                    inv_pefc = print_pefc_class ? grp.pefc_classification : "",
                    inv_fsc = print_fsc_class ? grp.fsc_classification : "",
                    inv_intrastat_row = grp.intrastat,
                    inv_pefc_row = grp.pefc_classification,
                    inv_fsc_row = grp.fsc_classification,
                    inv_print_intrastat = print_intrastat,
                    inv_print_pefc = print_pefc_class,
                    inv_print_fsc = print_fsc_class,
                    inv_weight_row = grp.weight,
                    inv_weight_total = total_weight,
                    inv_weight_total2 = total_weight + " kg",
                    inv_size = article_sizes,
                    inv_size_itemized = C(grp.lengths),
                    inv_quantity_pieces = GetPieces(grp.packs, grp.ppp),
                    inv_pack = C(grp.packs),
                    inv_pack_size = pieces_per_pack,
                    inv_volume = grp.volume,
                    inv_unit_price = inv_unit_price_string.Merge(unit, "/"),
                    inv_unit_price2 = grp.price_display,
                    inv_unit_price_discounted = inv_unit_price_string,
                    inv_unit_price_discounted2 = inv_unit_price,
                    inv_reference = C(grp.reference),
                    inv_cert = cert_value,
                    inv_total_price = GetFormattedCurrency(inv_total_pq, row1.currency_id, eur, true, format_provider),
                    inv_total_price2 = inv_total_pq,
                    inv_quantity_volume = inv_quantity,
                    inv_discount = grp.discount,
                    inv_unit = unit,
                    inv_grade_fixed = grp.article == null ? "" : grp.article.name_fixed,
                    inv_title_fixed = grp.article == null ? "" : grp.article.title_fixed,
                    inv_title_fixed_def = !string.IsNullOrEmpty(grp.article?.title_fixed) ? grp.article.title_fixed : article_sizes,
                    inv_grade = grp.article == null ? "" : grp.article.grade?.name ?? grp.article.article_head?.grade?.name,
                    inv_ean_piece_fixed = grp.article == null ? "" : grp.article.ean_piece_fixed,
                    ean_secondary_fixed = grp.article == null ? "" : grp.article.ean_secondary_fixed,
                    inv_other_treat = string.Join(", ", grp.product.Where(x => !string.IsNullOrEmpty(x.treatment_refinement)).Select(x => x.treatment_refinement).Distinct().ToArray()),
                    total_volume = total_volume,
                    total_count = total_count,
                    total_vol_and_co = total_volume + total_count,
                    total_quantity_u1 = unit_quantity[0].unit,
                    total_quantity_q1 = unit_quantity[0].quantity,
                    total_quantity_u2 = unit_quantity[1].unit,
                    total_quantity_q2 = unit_quantity[1].quantity,
                    total_quantity_u3 = unit_quantity[2].unit,
                    total_quantity_q3 = unit_quantity[2].quantity,
                    total_currency = curr?.symbol ?? "",
                    total_subtotal = GetFormattedCurrency(subtotal1, row1.currency_id, eur, false, format_provider),
                    total_subtotal2 = subtotal1,
                    total_packs = total_pieces_print,
                    total_pieces = total_packs,
                    total_pack_size = total_ppp,
                    total_vat = (inv?.vat?.tax_percent ?? 0) == 0 && customer_print_no_vat ? GetFormattedCurrency(total_vat, row1.currency_id, eur, true, false, format_provider) :
                    GetFormattedCurrency(total_vat, row1.currency_id, eur, false, format_provider),
                    total_total = GetFormattedCurrency(total_total, row1.currency_id, eur, false, format_provider),
                    total_due = format_total_custom,
                    total_due_in_home = format_total_custom2,
                    total_volume_in_units = total_total_print + total_unit,
                    total_volume_in_units2 = total_total_print,
                    total_volume_in_units_suffix = total_unit,
                    subtotal1_to_words = subtotal1towords,
                    contract_number = inv_contract_number,
                    order_numbers = inv_reference,
                    marks = inv_marks,
                    notes = string.Join(" ", notes),
                    supplier_name = seller_name,
                    buyer_ref = row1.reference_to_buyer,
                    fsc_both = record_vw,
                    fsc_pefc_valid = record_u,
                    fsc_cbm = record_vw || record_u,
                    print_vat = (inv?.vat?.tax_percent ?? 0) > 0 || customer_print_no_vat,
                    vat_in_our_currency = vat_in_our_currency,
                    print_customer = print_customer,
                    print_fas_value = print_fas_value,
                    print_agent = print_agent,
                    show_agent_vat = print_agent && !print_customer && show_vat && agent != null && !string.IsNullOrEmpty(agent.vat_nr),
                    show_customer_vat = print_customer && show_vat && !string.IsNullOrEmpty(vat_nr),
                    print_eu = eu,
                    print_uk = uk,
                    print_export = print_export,
                    print_terms = print_terms,
                    print_due = print_due,
                    print_goods = print_goods,
                    print_supplier = print_supplier,
                    inv_transport_car_number = inv?.transport_car_number,
                    inv_container_number = inv?.container_number,
                    print_truck_number = inv?.print_truck_number,
                    print_container_number = inv?.print_container_number,
                    inv_print_treatment_refinement = inv?.print_treatment_refinement,
                    customer_title = print_customer ? Lb("Agent:") : Lb("Customer:"),
                    vat_text = Lb("Plus VAT") + " " + (customer_print_no_vat ? 0 : inv?.vat?.tax_percent ?? 0).ToString("0.##", Culture) + "%:",
                    total_text = Lb("Total") + " " + C(invoice_type) + " " + Lb("Value"),
                    fsc_header = vatText,
                    fsc_text = pefcText
                });
            }

            // One expense entry per expense with a signed total and the expense sum; these are
            // added whether or not show_expenses counted them in the totals.
            foreach (var r in eRows)
            {
                SubRows.Add(new { name = r.name, total = GetFormattedCurrency(r.total * (r.add_to_invoice_total ? 1 : -1), row1.currency_id, eur, true, format_provider), due = GetFormattedCurrency(subtotal3, row1.currency_id, eur, false, format_provider) });
            }
        }

        /// <summary>
        /// Per-row piece text: "packs / pieces per pack" when both are positive, else the pack
        /// count with singular or plural label, else the pieces with "pcs", else empty.
        /// </summary>
        string GetPieces(int? packs, int? ppp)
        {
            string result = "";

            int packkk = C(packs);
            int ppppp = C(ppp);
            if (packkk > 0 && ppppp > 0) result = packkk.ToString() + " / " + ppppp.ToString();
            else if (packkk > 0) result = packkk.ToString() + " " + (packkk == 1 ? Lb("pack") : Lb("packs"));
            else if (ppppp > 0) result = ppppp.ToString() + " " + Lb("pcs");

            return result;
        }

        /// <summary>
        /// Like GetPieces, but when both values are positive the packs and pieces are printed as
        /// labelled values on two lines.
        /// </summary>
        string GetTotalPieces(int? packs, int? ppp)
        {
            string result = "";

            int packkk = C(packs);
            int ppppp = C(ppp);
            if (packkk > 0 && ppppp > 0) result = packkk.ToString() + " " + (packkk == 1 ? Lb("pack") : Lb("packs")) + "\n" + ppppp.ToString() + " " + Lb("pcs");
            else if (packkk > 0) result = packkk.ToString() + " " + (packkk == 1 ? Lb("pack") : Lb("packs"));
            else if (ppppp > 0) result = ppppp.ToString() + " " + Lb("pcs");
            return result;
        }

        /// <summary>
        /// Unit label: for timber the first two characters of the price basis short name, empty for
        /// basis 0; for other rows the user-chosen unit name, then the article's unit, then empty.
        /// </summary>
        string DisplayUnit(invoice_row r)
        {
            string uom;
            if (r.IsTimber)
            {
                if (r.price_basis_id == 0) uom = ""; else uom = EnumDecore.GetValue(r.price_basis_id.Value).name_short.Left(2);
            }
            else
            {
                if (!string.IsNullOrEmpty(r.wr_enum_value_user1?.name)) uom = r.wr_enum_value_user1.name;
                else if (r.article != null) uom = r.article.uom_fixed;
                else uom = "";
            }
            return uom;
        }

        /// <summary>
        /// One line of the per-unit quantity summary; padding entries leave both values null.
        /// </summary>
        private class UnitQuantity
        {
            public string unit { get; set; }
            public decimal? quantity { get; set; }
        }
    }
}
