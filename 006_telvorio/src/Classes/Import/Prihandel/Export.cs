/*
 * Converts a sales invoice into a Prihandel PRIWEB XML invoice and uploads it over FTP.
 * PostInvoice needs a non-archived external_connection whose url contains "prihandel"; without one
 * it returns an empty string and does nothing. It loads the invoice through the inherited
 * LoadInvoice and builds the XML model in InvoiceData. SendInvoice then serializes the model,
 * strips nil elements and uploads one file per invoice number. Outcomes are returned as text
 * wrapped in "[Prihandel: ...]" rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using telvorio.Classes.API;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;
using merit = telvorio.Classes.Import.Merit;

namespace telvorio.Classes.Import.Prihandel
{
    /// <summary>
    /// Calls from inside this class reach its own InvoiceData and SendInvoice, while LoadInvoice
    /// comes from the Merit export.
    /// </summary>
    public class Export: merit.Export
    {
        /// <summary>
        /// Header totals come from the rows. For rows of 100 and 50 carrying VAT of 24 and 12, the
        /// net is 150, the VAT 36 and H_Att_betala 186. A single VAT bracket uses the invoice's
        /// tax_percent with the whole net as the taxable amount.
        /// </summary>
        public static PRIWEBFAKTURA InvoiceData(EntitiesB db, invoice i)
        {
            // mn stays 1 and is used as the price base of every row.
            int mn = 1;
            PRIWEBFAKTURAFAKTURAHUVUD fh = new PRIWEBFAKTURAFAKTURAHUVUD();
            fh.H_Posttyp = "H";
            fh.H_Typ_av_faktura = "380";
            fh.H_Bet_Villkor_Kod = "1"; // see https://kundtjanst.priwebs.se/Pages/Rubriker.aspx?Guidpage=94e0f647-ec90-42f5-a67b-0852bd1bbd1c#H_Bet_Villkor_Kod
            fh.H_Fakturanr = i.number_full.ToString();
            fh.H_REF_Koparens_referens = i.contract?.order_number ?? "";
            fh.H_Fakturadatum = i.sentdate;
            fh.H_Forfallodatum = i.duedate;
            fh.H_Leveransdatum = i.sentdate;
            // The customer number falls back to external_code only when reg_nr is null, not when
            // it is empty.
            fh.H_K_Kundnr = i.account_customer.reg_nr ?? i.account_customer.external_code;
            fh.H_K_Identitet = "7381020150764";
            fh.H_K_Namn = i.account_customer.name_print.Trim();
            // Man kan lägga in information om faktura ska ut som det skrivs på fakturahandlingen, ändra namn och adress ovan
            fh.H_K_GataBox = i.account_customer.address;
            fh.H_K_Postnr = i.account_customer.zip;
            fh.H_K_Ort = i.account_customer.city;
            fh.H_K_Land = i.account_customer.country.code;
            fh.H_K_Momsregistreringsnr = i.account_customer.vat_nr;
            fh.H_K_KONTAKT_Namn = i.account_customer.contact;
            // Takes the first address from a list separated by ';' or ','. A null account or null
            // email gives an empty string through Coalesce.
            fh.H_K_KONTAKT_Epost = (i.account_customer?.email_billing_auto?.Split(';', ',').FirstOrDefault()).Coalesce();
            fh.H_K_KONTAKT_Telefon = i.account_customer.phone.Coalesce();
            // Man kan lägga in information om faktura ska ut till adress som det framgår på fakturahandlingen
            fh.H_L_Namn = i.account_to.name_print.Trim();
            fh.H_L_GataBox = i.account_to.address;
            fh.H_L_Postnr = i.account_to.zip;
            fh.H_L_Ort = i.account_to.city;
            fh.H_L_Land = i.account_to.country.code;
            fh.H_S_KONTAKT_Namn = i.account_from.contact;
            fh.H_S_KONTAKT_Epost = (i.account_from?.email_billing_auto?.Split(';', ',').FirstOrDefault()).Coalesce();
            fh.H_S_KONTAKT_Telefon = i.account_from.phone.Coalesce();
            fh.H_Bet_Valuta = i.currency.name;
            fh.H_Summa_Detaljrader = i.invoice_row.Sum(m => m.total_price);
            fh.H_MOMS_Typ1 = "VAT";
            fh.H_MOMS_Procent1 = i.vat.tax_percent;
            fh.H_MOMS_Momspliktigt_belopp1 = fh.H_Summa_Detaljrader;
            fh.H_MOMS_Momsbelopp1 = i.invoice_row.Sum(m => m.VAT());
            fh.H_Att_betala = fh.H_Summa_Detaljrader + fh.H_MOMS_Momsbelopp1;
            fh.H_Summa_ExklMoms = fh.H_Summa_Detaljrader;
            // osv för flera fakturaposter

            List<PRIWEBFAKTURAFAKTURARAD> rr = new List<PRIWEBFAKTURAFAKTURARAD>();
            int rn = 0;
            bool hasfsc = false;
            bool hasfsccw = false;
            bool haspefc = false;
            // Row numbers start at 1, and the flags record whether any row carries an FSC main,
            // FSC CW or PEFC certificate.
            foreach (invoice_row r in i.invoice_row)
            {
                rn++;
                PRIWEBFAKTURAFAKTURARAD rh = new PRIWEBFAKTURAFAKTURARAD();
                rh.R_Posttyp = "R";
                rh.R_Radnr = rn.ToString();
                rh.R_Artikelnr_Saljarens = r.article_id.ToString();
                rh.R_Artikelnr_EAN = r.article?.ean_piece_fixed;
                rh.R_Beskrivning1 = r.article?.name_full;
                // Man kan lägga in ett beskrivningsfritextfält om plats medhandlarens artikelspecifikation tar slut i beskrivningsfältet
                // Mängden som ska faktureras
                rh.R_Kvantitet = r.quantity;
                rh.R_Enhet = UnitType(r.price_basis_id);
                rh.R_Prisbas = mn;
                // Priset per styck (för priset per enhet se manualen om H_Pris_fordjupat)
                rh.R_Pris = r.price;
                // Radens nettopris (vanligvis är rad_pris lika med fra_belopp_pris)
                rh.R_Nettopris = r.price;
                // Artikelns totala värde
                rh.R_Summa = r.total_price;
                // Momsprocent för artikeln (Om inte momsen har lagts in i ert system, gör en
                // beräkning som pekas ut med röda pilar och lägg in värdet.)
                rh.R_Momsprocent = r.vat;
                // osv för alla fakturarader
                rh.R_ANM_LA1 = CertHelper.Name(r.cert_id, r.pefc_percent);
                hasfsc = hasfsc || CertHelper.IsFscMain(r.cert_id);
                hasfsccw = hasfsccw || CertHelper.IsFscCW(r.cert_id);
                haspefc = haspefc || CertHelper.IsPefc(r.cert_id);
                rr.Add(rh);
            }

            // The header note lists certificate numbers only for the certificate kinds that were
            // seen in the rows.
            fh.H_ANM_LA1 = Base.MergeSpace(Base.Unite("FSC: ", CertHelper.GetFscNumbers(hasfsc, hasfsccw)), Base.Unite("PEFC: ", CertHelper.GetPefcNumber(haspefc)));
            PRIWEBFAKTURA h = new PRIWEBFAKTURA();
            h.FAKTURAHUVUD = fh;
            h.FAKTURARAD = rr.ToArray();
            return h;
        }

        /// <summary>
        /// Price bases map to Prihandel unit codes, and three bases all become M3. Any other base
        /// uses the decorated short name, which is null when no decoration is found. unit_id.Value
        /// throws when the row has no price basis.
        /// </summary>
        private static string UnitType(int? unit_id)
        {
            // see https://kundtjanst.priwebs.se/Pages/Rubriker.aspx?Guidpage=94e0f647-ec90-42f5-a67b-0852bd1bbd1c#R_Enhet
            switch ((PriceBasis) unit_id.Value)
            {
                case PriceBasis.LM: return "M";
                case PriceBasis.TAHVEL: case PriceBasis._1M3: case PriceBasis._2M3: return "M3";
                case PriceBasis.PIECE: return "ST";
                default: return EnumDecore.GetValue((PriceBasis?) unit_id)?.name_short;
            }
        }

        /// <summary>
        /// With checkAccount set, an invoice whose account differs from the connection's account is
        /// skipped with an empty string and no wrapper.
        /// </summary>
        public static string PostInvoice(EntitiesB db, int id, bool checkAccount = false)
        {
            external_connection cnn = db.external_connection.FirstOrDefault(m => !m.archived && m.url.Contains("prihandel"));
            if (cnn != null)
            {
                string result;
                var i = LoadInvoice(db, id);
                if (i == null) result = "Invoice with ID " + id + " not found.";
                else if (checkAccount && (cnn.account_id != i.account_id))
                {
                    return "";
                }
                else
                {
                    var pri = InvoiceData(db, i);
                    result = SendInvoice(db, pri, cnn);
                    // The context is saved after every send, including when SendInvoice returned
                    // an error message.
                    db.EFSave(true);
                }
                return "[Prihandel: " + result + "]";
            }
            return "";
        }

        /// <summary>
        /// Never throws: any serialization or FTP failure becomes its message, and success returns
        /// "Ok".
        /// </summary>
        public static string SendInvoice(EntitiesB db, PRIWEBFAKTURA e, external_connection cnn)
        {
            try
            {
                PRIWEB p = new PRIWEB();
                p.FAKTURA = new PRIWEBFAKTURA[] {e };
                string xmlstr = p.SerializeXml(p.GetType());
                // Removes self-closing elements marked xsi:nil="true", so null fields are left out
                // of the file instead of being sent as nil.
                xmlstr = System.Text.RegularExpressions.Regex.Replace(xmlstr, @"<\w+\s+xsi:nil=""true"" \/>", string.Empty);
                string remote;
                var session = FtpTools.CreateFtpSession(cnn, out remote);
                using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlstr)))
                {
                    // The file name is the invoice number, so each invoice number maps to a single
                    // path in the invoices folder.
                    session.PutFile(stream, remote + "/TO_PRIWEB/TEMPLATES/INVOICES/" + e.FAKTURAHUVUD.H_Fakturanr + ".xml");
                }
                session.Close();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            return "Ok";
        }
    }
}
