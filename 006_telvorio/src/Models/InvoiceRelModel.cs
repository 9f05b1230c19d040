/*
 * Builds the form for linking one invoice with a set of other invoices. The constructor loads
 * every invoice by id inside one database context and tags each with its current role through
 * InvoiceLinkState. It then derives the link type and supplier account from the whole group. It
 * rejects the request with a business exception when the invoice would link to itself or any other
 * invoice already has links. Finally it fills the combo lists that the form's dropdowns read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;
using telvorio.Controllers;
using telvorio.Enums;

namespace telvorio.Models
{
    public class InvoiceRelModel : FormModel
    {
        public invoice invoice { get; set; }
        public List<invoice> invoice_others { get; set; }
        public account account { get; set; }
        public int? link_type_id { get; set; }
        public int? invoice_type_id { get; set; }
        public bool link_type_locked { get; set; }
        public bool isNew { get; set; }

        public InvoiceRelModel()
        {
        }

        public InvoiceRelModel(int invoiceId, List<int> invoice_otherIds, int? link_type_id = null, int? account_id = null, bool? isNew = null)
        {
            using (var db = new EntitiesB())
            {
                this.invoice = db.invoice.FirstOrDefault(m => m.id == invoiceId);
                if (this.invoice != null)
                    this.invoice.linked_as = InvoiceLinkState(db, this.invoice);

                // The main invoice is loaded before this check so that the message can show its
                // number. If that invoice was not found, the number is simply left out of the
                // text.
                if (invoice_otherIds.Contains(invoiceId))
                    throw new WoodpeckerBusinessException("Cannot link invoice to itself (" + this.invoice?.number_full + ")!");

                // An explicit isNew wins. Otherwise the form proposes creating a new invoice
                // exactly when invoiceId matched nothing.
                this.isNew = isNew ?? this.invoice== null;

                this.invoice_others = db.invoice.Where(m => invoice_otherIds.Contains(m.id)).ToList();
                foreach (var item in this.invoice_others)
                {
                    item.linked_as = InvoiceLinkState(db, item);
                }

                //наличието на поне един линк задава типа на сработилия
                var list = new List<invoice>(this.invoice_others);
                if (this.invoice != null)
                    list.Add(this.invoice);

                this.link_type_id = InvoiceSharedTools.InvoiceLinkTypeId(db, list);
                // Locked when the existing links already fix a type. For example, a computed 3
                // keeps 3 and locks the choice, while 0 unlocks it and falls back to the caller's
                // link_type_id. A null result stays null and stays unlocked, since null > 0 is
                // false.
                this.link_type_locked = this.link_type_id > 0;
                this.link_type_id = this.link_type_id == 0 ? link_type_id : this.link_type_id;

                this.account = db.account.FirstOrDefault(m => m.id == account_id);

                //ако няма зададен партньор се избира тоя чиято фактура е най-често
                //ако няма връща първия от списъка
                if (this.account == null)
                {
                    // The first invoice's contract supplier wins; failing that, the most frequent
                    // account_id among the invoices is used. With no invoices at all, First
                    // throws.
                    var account_id_supplier =
                        list.FirstOrDefault()?.contract?.account_id_supplier ??
                        list.GroupBy(m => m.account_id).OrderByDescending(m => m.Count()).Select(m => m.Key).First();
                    this.account = db.account.FirstOrDefault(m => m.id == account_id_supplier);
                }


                //check if any already linked
                var cantLinked = new List<invoice>();
                // Every offender is collected before throwing, so one message names all the
                // already linked invoices.
                foreach (var item in this.invoice_others)
                {
                    var links = EntityLink.List(db, Entity.invoice, item.id, Entity.invoice, true);
                    if (links.Any())
                        cantLinked.Add(item);
                }
                if (cantLinked.Count > 0)
                    throw new WoodpeckerBusinessException("Invoices "+ string.Join(", ", cantLinked.Select(m => m.number_full)) +" are already linked to!");

                //предлаганите типове фактури са със default_type, подредени по име
                var types = db.invoice_type.Where(m => !m.archived).OrderByDescending(m => m.default_type).ThenBy(m => m.name).ToList();
                this.invoice_type_id = types.FirstOrDefault()?.id;

                ComboLists.Add("link_type_id", EnumDecore.Get<EntityLinkReason>().Values);
                ComboLists.Add("isNew", new[] { new IdPair(1, "Create New"), new IdPair(2, "Use Existing") }, true);
                ComboLists.Add("invoice_type_id", types);
            }
        }
        //rules for relation
        //a child can be linked as only one parent
        //a parent can be linked as a childs parent
        public string InvoiceLinkState(EntitiesB db, invoice invoice)
        {
            // Reverse links are tested first, so an invoice that has both kinds of link reports
            // slave.
            var links = EntityLink.List(db, Entity.invoice, invoice.id, Entity.invoice);
            if (links.Any(m => m.Reverse))
                return "slave";
            else if (links.Any(m => !m.Reverse))
                return "master";
            return "free";
        }
    }
}
