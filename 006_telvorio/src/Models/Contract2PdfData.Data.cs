/*
 * Builds contract print data on its own EntitiesB context. It loads the contract and decides
 * whether the seller or the buyer reads it, and that side picks the language, dates, order number,
 * contact, terms and which optional texts print. Each non-archived goods line then becomes one row
 * repeating the contract head, and the production print also gets comments and profile images.
 */
using System.Data.Entity;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;

namespace telvorio.Models;

public partial class Contract2PdfData
{
    /// <summary>
    /// The contract as its buyer or, when account_id is the contract's supplier, its seller reads it:
    /// one row per goods line with the contract's head on each row. production adds comments and profile images.
    /// </summary>
    public Contract2PdfData(int id, int? account_id, bool production)
    {
        // Only the production print has sub rows (its profile images); the plain print has no sub-report.
        if (production) SubRows = new System.Collections.Generic.List<object>();
        using (var db = new EntitiesB())
        {
            // Single throws when no contract has this id.
            var item = db.contract.Include(m => m.account1).Include(m => m.account4).Include(m => m.currency).Single(m => m.id == id);
            // Seller only when account_id equals the supplier. With supplier 7, account_id 7 gives
            // the seller view, while 9 or null gives the buyer view.
            bool seller = account_id.HasValue && account_id == item.account_id_supplier;
            var account = seller ? item.account_supplier : item.account_customer;
            // Setting the language first makes the Lb labels and the Culture-formatted dates below
            // follow the reader's account.
            SetLanguage(account.LanguageAuto());
            // Set before the loop, since every row repeats the number.
            number = item.number_full;
            TemplateName = production ? "Contract_Production.trdx" : "Contract.trdx";

            // Archived goods lines are left out; rows run by sort_nr, then by row_number.
            var goods = db.contract_goods.Include(m => m.species).Include(m => m.grade).Include(m => m.profile)
                .Where(m => m.contract_id == id && !m.archived).OrderBy(m => m.sort_nr).ThenBy(m => m.row_number).ToList();
            // The combined tolerances text is built once from all goods lines and only when the
            // reader's side prints tolerances; otherwise every row gets an empty string.
            string tolerances = (seller ? item.print_tolerances_seller : item.print_tolerances_buyer) ? GetTolerancesString(goods, item) : "";
            // A contract without goods lines adds no rows at all.
            foreach (var g in goods)
                Rows.Add(new
                {
                    number,
                    date = (seller ? item.sentdate_seller ?? item.sentdate : item.sentdate).ToString("d", Culture),
                    buyer = item.account_customer?.name,
                    supplier = item.account_supplier?.name,
                    order_number = seller ? item.order_number_seller : item.order_number,
                    contact_person = seller ? item.contact_person_seller : item.contact_person,
                    currency = item.currency?.name,
                    payment_condition = GetStringWithLabel(Lb("Payment condition") + ":", seller ? item.payment_condition_seller_spec : item.payment_condition_spec, ""),
                    destination = GetStringWithLabel(Lb("Destination") + ":", seller ? item.destination_spec_seller : item.destination_spec, ""),
                    header_clause = GetForTextBox(item.header_clause),
                    top_clause = GetForTextBox(item.top_clause),
                    bottom_clause = GetForTextBox(item.bottom_clause),
                    tolerances_all = tolerances,
                    g.row_number,
                    contract_description = GetForTextBox(seller ? item.description_seller : item.description_buyer),
                    description = GetForTextBox(g.description),
                    species = g.species?.name,
                    grade = g.grade?.name,
                    g.height, g.width, g.length, g.length_min, g.ppp,
                    cert = GetCertNameContract(g.cert_id, g.pefc_percent, Culture),
                    treatment = g.treatment_title,
                    quality = (seller ? item.print_quality_seller : item.print_quality_buyer) ? GetForTextBox(g.quality) : "",
                    tolerances = (seller ? item.print_tolerances_seller : item.print_tolerances_buyer) ? GetForTextBox(g.tolerances) : "",
                    packaging = (seller ? item.print_packaging_seller : item.print_packaging_buyer) ? GetForTextBox(g.packaging_spec) : "",
                    comment = production ? GetForTextBox(g.comment) : "",
                    profile = g.profile?.name,
                });
            // Only the production print adds profile images, into the SubRows list created at the
            // top.
            if (production) AddProfileImages(goods);
        }
    }
}
