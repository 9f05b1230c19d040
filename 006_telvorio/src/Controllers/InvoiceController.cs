using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using telvorio.Models;
using Newtonsoft.Json;
using Telerik.Reporting;
using telvorio.Classes;
using telvorio.Classes.TabletWaybill;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Classes;
using static QuabeRio.Pdf;
using System.IO;
using System.Data.Entity;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using telvorio.Enums;
using telvorio.Classes.Import.Merit;
using telvorio.Classes.Import.Directo;
using telvorio.Classes.Import.Prihandel;
using Merit = telvorio.Classes.Import.Merit;
using Directo = telvorio.Classes.Import.Directo;
using Prihandel = telvorio.Classes.Import.Prihandel;
using Location = QuabeRio.AppData.location;
using static QuabeRio.Global;

namespace telvorio.Controllers
{
	[AccessLogging]
	[QuabeRioAuthorize]
	public class InvoiceController : DbController {

        public virtual ActionResult Index() {
			return  View();
		}

		public virtual ActionResult SaveRefNumber(int invoiceId, string buyerRef) {
			var invoice = Db.invoice.Single(m => m.id == invoiceId);
			invoice.reference_to_buyer = buyerRef;
			Db.SaveSafe();
			return new HttpStatusCodeResult(System.Net.HttpStatusCode.OK);
        }

        public virtual JsonResult ChangeAccountTo(int? invoiceId, int invoiceAccountToId)
        {
            var updates = TabletOutboundWaybillTools.ChangeWaybillAccount(Db, invoiceId, invoiceAccountToId);
            return Json(updates);
        }

        public virtual ActionResult ChangeContract(int? invoiceId, int? contractId)
        {
            var updates = TabletOutboundWaybillTools.ChangeInvoiceContract(Db, invoiceId, contractId);
            return Json(updates);
        }

        public virtual JsonResult ChangeContainerNumber(int invoiceId, string containerNumber)
        {
            try
            {
                TabletOutboundWaybillTools.ChangeInvoiceContainerNumber(Db, invoiceId, containerNumber);
                var Changed = new JsonResponse(Global.Label("Container number changed"));
                return Changed.ToJson();
            }
            catch (  WoodpeckerBusinessException exc) 
            {
                return new JsonResponse(exc).ToJson();
            }
        }

        public virtual ActionResult Form(int id, bool saved = false) {

            ViewBag.AutoWidth = "1000px";
			InvoiceFormModel model = new InvoiceFormModel(Db, id, 0);
			model.model_saved = saved;
            model.doNotLoadArticleData = telvorio.Classes.Shared.Settings.contract_row_do_not_load_article_data;
			model.ComboLists.Add("item.vat_id", Db.vat.Where(m => !m.archived || m.id == model.item.vat_id).OrderBy(m => m.name).ToList());
			model.FormEntity = new FormEntity(Db, Entity.invoice, id);
			return View(model);
        }

        public virtual ActionResult InvoiceVsSpec(int invoice_id)
        {
            if (Db.invoice_row.Count(m => m.invoice_id == invoice_id) == 0)
                return Content("no_invoice");

            if (!Db.invoice.First(m => m.id == invoice_id).spec_date.HasValue)
                return Content("OK");

            var invoice_rows = Db.invoice_row.Where(m => m.invoice_id == invoice_id);   
            var prod_pieces = Db.product_piece.Include(m => m.product.contract_delivery.contract_goods).Where(m => m.product.invoice_id == invoice_id);
            var load_moves = Db.load_move.Include(m => m.article.article2).Where(m => m.invoice_id == invoice_id);            
            var spec_and_invoice_quantities = new Dictionary<int, CompareQuantities>();

            foreach (var invoice_row in invoice_rows.ToList().Where(m => m.IsTimber(Db)))
            {
                var cert_quantities = spec_and_invoice_quantities.Extract(invoice_row.cert_id.Coalesce());
                cert_quantities.InvoiceMeters += invoice_row.meters.Coalesce();
                cert_quantities.InvoiceVolume += invoice_row.volume.Coalesce();
            }

            foreach(var product_piece in prod_pieces.ToList())
            {
                var cert_quantities = spec_and_invoice_quantities.Extract(product_piece.product.CertIdSales.Coalesce());
                cert_quantities.SpecMeters += product_piece.Meters;
                cert_quantities.SpecVolume += product_piece.VolumeContract1;
            }

            foreach(var load_move in load_moves.ToList())
            {
                if(load_move.article.type_id_fixed == (int)ArticleType.Timber)
                {
                    var cert_quantities = spec_and_invoice_quantities.Extract(load_move.cert_id.Coalesce());
                    cert_quantities.SpecMeters += load_move.quantity;
                    cert_quantities.SpecVolume += load_move.quantity;
                }
            }

            string output = "";
            foreach (var cert_id in spec_and_invoice_quantities.Keys)
            {
                var cert_quantities = spec_and_invoice_quantities[cert_id];

                if (Math.Abs(cert_quantities.InvoiceMeters - cert_quantities.SpecMeters) > 0.1m && Math.Abs(cert_quantities.InvoiceVolume - cert_quantities.SpecVolume) > 0.001m)
                {
                    CertificationProviders? cert_enum_id = cert_id == 0 ? (CertificationProviders?)null : (CertificationProviders)cert_id;
                    string cert_enum = (cert_enum_id.HasValue) 
                        ? EnumDecore.GetValue(cert_enum_id).name
                        : Global.Label("No Cert");

                    if(string.IsNullOrEmpty(output))                    
                        output = $"{Global.Label("Specification and invoice quantities are not equal")}<br/>";

                    if (Shared.Meters)
                        output += cert_quantities.SpecMeters.Display() + "m vs " + cert_quantities.InvoiceMeters.Display() + "m";
                    else
                        output += cert_quantities.SpecVolume.Display(3) + "m³ vs " + cert_quantities.InvoiceVolume.Display(3) + "m³";

                    output = output.MergeSpace(cert_enum.Quote("()")) + "<br/>";
                }
            }
                
            if(string.IsNullOrEmpty(output))
                output = "OK";

            return Content(output);
        }

        public virtual ActionResult ComboAjaxSearch(int? original_id, bool show_more= false, int? reset_id = null)
        {
            var q = System.Web.HttpContext.Current.Request.QueryString["filter[filters][0][value]"].Coalesce(); 
            var invoices = Db.invoice.AsQueryable();

            if (original_id.Coalesce() > 0)
            {
                invoices = invoices.Where(m => m.id == original_id);
            }
            else
            {
                invoices = invoices.Where(m => !m.archived);

                if (telvorio.Classes.Shared.NumSrc(q))
                {
                    invoices = invoices.Where(m => m.number.ToString().StartsWith(q) || m.number.ToString().EndsWith(q));
                }

                invoices = invoices.OrderByDescending(m => m.id == reset_id).ThenBy(m => m.number.ToString() == q ? 0 : 1).ThenByDescending(m => m.number).Take(ComboLimit(show_more));
            }

            var results = invoices.ToList().Select(m => new InvoiceComboAjaxSearchResult { id = m.id, number = m.number_full, customer = m.account_customer.name, name = m.number_full }).ToList();

            foreach (var result in results)
            {
                var el = EntityLink.List(Db, Entity.invoice, result.id, Entity.invoice);
               
                if (el.Any(m => m.Reverse))
                {
                    result.linked_as = "slave";
                }
                else if (el.Any(m => !m.Reverse))
                {
                    result.linked_as = "master";
                }
                else
                    result.linked_as = "free";
            }

            return Content(Serialize(new { results }), "application/json");
        }

        [ValidateInput(false)]
		[HttpPost] public virtual ActionResult Save(InvoiceFormModel model) {
            return Redirect(Url.Action("Form", new { id = SaveInvoice(model, Db).id, saved = true }));
		}

        [ValidateInput(false)]
        [HttpPost]
        public virtual ActionResult AjaxSave(InvoiceFormModel model)
        {
            var inv = SaveInvoice(model, Db);

            var x = JsonConvert.SerializeObject(new { id = inv.id, number_prefix = inv.number_prefix, number = inv.number, number_suffix = inv.number_suffix, number_full = inv.number_full });

            return Content(x);
        }

        private void CheckCustomUnits(InvoiceFormModel model, EntitiesB Db)
        {
            foreach (var ir in model.invoiceRows)
            {
                if (ir.article == null && ir.article_id != null)
                {
                    ir.article = Db.article.Single(m => m.id == ir.article_id);
                }
                var newUnitName = ir.custom_unit_id_input;
                if (ir.custom_unit_id == null && ir.article != null && ir.article.type_id_fixed != (int)ArticleType.Timber && newUnitName != "..")
                {
                    var currentUnit =
                        ComboFiller.CustomUnits(Db).Where(m => m.name == newUnitName).FirstOrDefault();
                    int? newUnitId = currentUnit?.id;
                    if (currentUnit == null)
                    {
                        var newUnit = new QuabeRio.AppData.wr_enum_value_user();
                        newUnit.name = newUnitName;
                        newUnit.enum_id = (int) Enums.EnumBase.CustomUnit;
                        Db.wr_enum_value_user.Add(newUnit);
                        Db.SaveChanges();
                        newUnitId = newUnit.id;
                    }
                    else if (currentUnit.archived)
                    {
                        var newUnit = Db.wr_enum_value_user.Single(m => m.id == newUnitId);
                        newUnit.archived = false;
                        Db.SaveChanges();
                    }
                    ir.custom_unit_id = newUnitId;
                }
            }
        }

        private invoice SaveInvoice(InvoiceFormModel model, EntitiesB Db)
        {
            invoice db_invoice = Db.invoice.SingleOrDefault(g => g.id == model.item.id);
            invoice_row tempRow = new invoice_row();
            invoice_row modelRow = new invoice_row();

            CheckCustomUnits(model, Db);

            int invoice_number;
            if (model.item.number > 0)
            {
                invoice_number = model.item.number;
            }
            else
            {
                invoice_number = QuabeRio.AppData.invoice.NextNumber(Db);
            }

            int i = 0;
            int d = 0;

            if (model.item.id == 0 )
            {
                db_invoice = DataFactory.Invoice(Db);
                Db.invoice.Add(db_invoice);
            }            

            PeriodLockTools.RequireIsOpen(Db, db_invoice, model.item);

            db_invoice.sentdate = model.item.sentdate;
                db_invoice.payment_condition_id = model.item.payment_condition_id;
                db_invoice.payment_condition_spec = model.item.payment_condition_spec;
                db_invoice.number = invoice_number;
                db_invoice.account_id_to = model.item.account_id_to;
                db_invoice.days = model.item.days;
                db_invoice.paid = model.item.paid;
                db_invoice.paid_description = model.item.paid_description;
                db_invoice.paid_seller = model.item.paid_seller;
                db_invoice.paid_description_seller = model.item.paid_description_seller;
                db_invoice.account_id_issuer = model.item.account_id_issuer;
                db_invoice.account_id = model.item.account_id;
                db_invoice.account_id_agent = model.item.account_id_agent;
                db_invoice.BL_nr = model.item.BL_nr;
                db_invoice.description = model.item.description;
                db_invoice.total = model.item.total;
                db_invoice.currency_id = model.item.currency_id;
                db_invoice.rate = model.item.rate;
                db_invoice.rate_seller = model.item.rate_seller;
                db_invoice.export_id = model.item.export_id;
                db_invoice.additional = model.item.additional;
                db_invoice.archived = model.item.archived;
                db_invoice.comment = model.item.comment;
                db_invoice.factoring = model.item.factoring;
                db_invoice.shipment_id = model.item.shipment_id;
                db_invoice.bank_account_id = model.item.bank_account_id;
                db_invoice.invoice_type_id = model.item.invoice_type_id;
				db_invoice.number_prefix = model.item.number_prefix;
				db_invoice.number_suffix = model.item.number_suffix;
                db_invoice.vat_in_our_currency = model.item.vat_in_our_currency;
				db_invoice.fas = model.item.fas;
				db_invoice.contact_person = model.item.contact_person;
				db_invoice.print_expenses = model.item.print_expenses;
				db_invoice.print_seller_name = model.item.print_seller_name;
				db_invoice.contract_id = model.item.contract_id;
				db_invoice.print_fas_value = model.item.print_fas_value;
				db_invoice.print_intrastat = model.item.print_intrastat;
				db_invoice.print_pefc_class = model.item.print_pefc_class;
				db_invoice.print_fsc_class = model.item.print_fsc_class;
				db_invoice.price_basis_id = model.item.price_basis_id;
				db_invoice.print_agent = model.item.print_agent;
				db_invoice.print_customer = model.item.print_customer;
				db_invoice.print_container_number = model.item.print_container_number;
				db_invoice.print_truck_number = model.item.print_truck_number;
				db_invoice.non_timber = model.item.non_timber;
                db_invoice.seller_invoices = model.item.seller_invoices;
                db_invoice.weight = model.item.weight;
                db_invoice.weight_brutto = model.item.weight_brutto;
                db_invoice.email_attach_spec = model.item.email_attach_spec;
                db_invoice.seller_invoice_date = model.item.seller_invoice_date;
                db_invoice.price_basis_id = model.item.price_basis_id;
                db_invoice.external_number = model.item.external_number;
				db_invoice.reference_to_buyer = model.item.reference_to_buyer;
                db_invoice.user_id_trader = model.item.user_id_trader;
                db_invoice.destination_spec = model.item.destination_spec;
                db_invoice.vat_id = model.item.vat_id;
                db_invoice.print_treatment_refinement = model.item.print_treatment_refinement;

                db_invoice.file_id_spec = FileHandler.HandleFileUpload1(Request, "item.file_id_spec_file", model.item.file_id_spec);

			List<invoice_expenses> dbExpenses = Db.invoice_expenses.Where(m => m.invoice_id == model.item.id).ToList();

			TwinLoop(model.expenses, dbExpenses, (mde, dbe) => { 
				if (mde == null || mde.delete) {
					Db.invoice_expenses.Remove(dbe);
				} else {
					if (dbe == null) {
						if (mde.expenses_type_id == 0)
							return;
						dbe = Db.invoice_expenses.Add(new invoice_expenses());
					}
					dbe.invoice = db_invoice;
					dbe.expenses_basis_id = mde.expenses_basis_id;
					dbe.expenses_type_id = mde.expenses_type_id;
					dbe.name = mde.name;
					dbe.price = mde.price;
					dbe.total = mde.total;
					dbe.add_to_invoice_total = mde.add_to_invoice_total;
					dbe.invoice_received = mde.invoice_received;
                    dbe.paid_by_seller = mde.paid_by_seller;
				}
			});

			//Rows

			var dbInvoiceRows = db_invoice.invoice_row.ToList();
			var dbParentlessRows = new List<invoice_row>();

			foreach (var r in model.invoiceRows)
            {
                if(r.id == 0 && r.price != 0)
                {
                    dbParentlessRows.Add(r);
                }
            }

			bool parentlessRow = dbParentlessRows.Count() > 0;
			bool hasRow = dbInvoiceRows.Count() > 0;
			delivery_commission dbCommission = new delivery_commission();

			while (hasRow || parentlessRow) {
				if (hasRow) {
					tempRow = dbInvoiceRows[i];
					modelRow = model.invoiceRows.Find(g => g.id == tempRow.id);
					i++;
				} else if (parentlessRow) {
					tempRow = new invoice_row();
					tempRow.sort_nr = db_invoice.invoice_row.Count() > 0 ? db_invoice.invoice_row.Max(m => m.sort_nr.GetValueOrDefault()) + 1 : 1;
					db_invoice.invoice_row.Add(tempRow);
					modelRow = dbParentlessRows[d];
					d++;
				}

				if (modelRow.delete == 1) {

					dbCommission = Db.delivery_commission.FirstOrDefault(m => m.invoice_row_id == modelRow.id);
					if (dbCommission != null)
						Db.delivery_commission.Remove(dbCommission);

					tempRow.id = modelRow.id;

					//Remove reference to invoice_row from load_moves so we can delete rows only in product_move; otherwise we get 
					// 'The DELETE statement conflicted with the REFERENCE constraint "load_move_invoice_row"'
					// from entity validation on SaveChanges
					var loadMoves = Db.load_move.Where(m => m.invoice_row_id == tempRow.id).ToList();
					foreach(var move in loadMoves)
					{
						move.invoice_row_id = null;
					}

					Db.invoice_row.Attach(tempRow);
                    RemoveInvoiceRowReferencesFromProducts(tempRow);
					Db.invoice_row.Remove(tempRow);

				} else {

					tempRow.invoice_id = model.item.id;
					tempRow.article_id = modelRow.article_id;
                    tempRow.article  = modelRow.article;
				    if (tempRow.article == null && tempRow.article_id != null)
				        tempRow.article = Db.article.Single(m => m.id == tempRow.article_id);
					tempRow.name = modelRow.name;
					tempRow.intrastat = modelRow.intrastat;
					tempRow.pefc_classification = modelRow.pefc_classification;
					tempRow.fsc_classification = modelRow.fsc_classification;
					tempRow.lengths = modelRow.lengths;
					tempRow.cert_id = modelRow.cert_id;
					tempRow.pefc_percent = modelRow.pefc_percent;
					tempRow.price = modelRow.price;
					tempRow.vat = modelRow.vat == null ? db_invoice.vat?.tax_percent ?? 0 : modelRow.vat;
					tempRow.price_basis_id = modelRow.price_basis_id;
					tempRow.discount = modelRow.discount;
					tempRow.price_bruto = modelRow.price_bruto;
					tempRow.reference = modelRow.reference;
                    tempRow.department_id = modelRow.department_id;
                    tempRow.custom_unit_id = modelRow.custom_unit_id;

                    if (!tempRow.generated)
                    {
                        
                        tempRow.quantity = modelRow.quantity;

                        if (modelRow.IsTimber(Db))
                        {
                            tempRow.height = modelRow.height;
                            tempRow.width = modelRow.width;

                            var modelTimberData = modelRow.Quantity();
                            
                            tempRow.meters = modelTimberData.meters;
                            tempRow.square_meters = modelTimberData.square_meters;
                            tempRow.volume = modelTimberData.volume;
                            tempRow.volume2 = modelTimberData.volume2;
                            tempRow.volume3 = modelTimberData.volume3;
                            tempRow.packs = modelRow.packs;
                            tempRow.ppp = modelRow.ppp;                         
                        }
                        else
                        {
                            tempRow.meters = null;
                            tempRow.square_meters = null;
                            tempRow.volume = null;
                            tempRow.volume2 = null;
                            tempRow.volume3 = null;
                            tempRow.packs = null;
                            tempRow.ppp = null;
                        }
                    }
                    
                    SetRowQuantity(Db, tempRow, db_invoice.price_basis_id);

                    if (!tempRow.generated) {
                        if (tempRow.article_id == null || tempRow.article.type_id_fixed == (int)ArticleType.Service || tempRow.article.type_id_fixed == (int)ArticleType.Freight) {
                            Db.load_move.RemoveRange(tempRow.load_move);
                        } else {
                            if (tempRow.load_move.Count == 0) {
                                tempRow.load_move.Add(new load_move());
                            }
                        }

                        foreach (var move in tempRow.load_move) {
                            move.article_id = tempRow.article_id.Value;

                            article art;
                            if (move.article == null)
                                art = Db.article.Single(m => m.id == move.article_id);
                            else
                                art = move.article;

                            move.quantity = ((decimal?)tempRow.quantity).Coalesce();
                            move.invoice = db_invoice;
                            if (art.IsNotStock())
                            {
                                move.stock_id_from = null;
                            }
                            else
                            {
                                if (move.stock_id_from == null)
                                {
                                    var locArtype = Db.location_article_type.FirstOrDefault(m => m.article_type_id == art.type_id_fixed && m.location.account_id == db_invoice.account_id_from);
                                    int stock_id_from;
                                    if (locArtype != null)
                                    {
                                        stock_id_from = locArtype.location_id;
                                    }
                                    else
                                    {
                                        Location location = Db.location.FirstOrDefault(m => m.account_id == db_invoice.account_id_from);
                                        if (location == null)
                                            throw new Exception("Woodpecker: Can't use articles as the 'from' account (" + db_invoice.account_id_from + ") has no quantity-based stock set.");

                                        stock_id_from = location.id;
                                    }
                                    move.stock_id_from = stock_id_from;
                                }
                            }
                        }
					}


                    if (AppSetting("woody_commission_trader"))
                    {
                        var commissions = tempRow.delivery_commission.ToList();
                        var modelCommissions = modelRow.del_commission != null ? modelRow.del_commission.Where(m => m.id == 0  && m.contract_delivery_id != 0).ToList() : new List<delivery_commission>();
                        delivery_commission modelCommission = null;
                        foreach (var c in commissions)
                        {
                            modelCommission = modelRow.del_commission.FirstOrDefault(m => m.id == c.id);
                            if (modelCommission != null)
                            {
                                if (modelCommission.contract_delivery_id == 0)
                                    Db.delivery_commission.Remove(c);
                                else
                                {
                                    c.contract_delivery_id = modelCommission.contract_delivery_id;
                                    c.volume = tempRow.volume;
                                }
                                    
                            }
                        }
                        foreach (var new_commission in modelCommissions)
                            tempRow.delivery_commission.Add(new delivery_commission() { volume = tempRow.volume, contract_delivery_id = new_commission.contract_delivery_id, invoice_row = tempRow });
                    }
				}

				hasRow = i < dbInvoiceRows.Count;
				parentlessRow = d < dbParentlessRows.Count;
			}

			decimal Total = 0;
			foreach (invoice_row r in db_invoice.invoice_row) {
				Total += r.total_price;
			}
			db_invoice.total = Total;

			Db.EFSave();

            //REGISTER PRODUCTS THAT MIGHT BE AFFECTED DUE THEIR VOLUMES BEING REPORTED BY ROWS IN THIS DOCUMENT
            ViewCache.RegisterIndirectlyModifiedProducts(db_invoice.invoice_row.SelectMany(m => m.product.Select(n => n.id)).ToList());
            return db_invoice;
        }

        private static void RemoveInvoiceRowReferencesFromProducts(invoice_row invoiceRow)
        {
            foreach (var product in invoiceRow.product)
            {
                product.invoice_row = null;
            }
        }

        public virtual ActionResult LockInvoice(int id)
        {
            Db.invoice.Single(m => m.id == id).locked = Global.NowLocal;
            Db.SaveSafe();
            return Redirect(Url.Action(MVC.Invoice.Form(id)));
        }

        public virtual ActionResult UnlockInvoice(int id)
        {
            Db.invoice.Single(m => m.id == id).locked = null;
            Db.SaveSafe();
            return Redirect(Url.Action(MVC.Invoice.Form(id)));
        }     

        [ValidateInput(false)]
        [HttpPost]
        public virtual ActionResult LinkInvoicesToInvoice(List<int> otherIds, int linkTypeId, int id = 0, bool isNew = false, int accountId = 0, string reason = "", int? invoiceTypeId = null)
        {
            if(linkTypeId != (int)telvorio.Enums.EntityLinkReason.Other)
            {
                reason = "";
            }
            var inputInvoices = Db.invoice.Where(m => otherIds.Contains(m.id)).ToList();
            invoice mainInvoice;
            if (isNew)
            {
                mainInvoice = telvorio.Classes.InvoiceCreationTool.CreateInvoice(Db, accountId, invoiceTypeId, inputInvoices.FirstOrDefault()?.contract);
            }
            else
            {
                mainInvoice = Db.invoice.FirstOrDefault(m => m.id == id);
            }

            mainInvoice = telvorio.Classes.InvoiceRegenerationTool.RegenerateInvoiceFromInvoices(Db, mainInvoice, inputInvoices, linkTypeId);
            Db.EFSave();
            telvorio.Classes.InvoiceRegenerationTool.LinkInvoices(Db, mainInvoice, inputInvoices, linkTypeId, reason);
            Db.EFSave();

            var model = new InvoiceFormModel(Db, mainInvoice.id, 0);
            SaveInvoice(model, Db);
            return Json(mainInvoice.id);
        }

        public virtual ActionResult InvoicesToInvoiceWindow(int id = 0, List<int> invoices_to_link = null, int? link_type_id = null, int? acoount_id = null, bool? isNew = null)
        {
            var m = new InvoiceRelModel(id, invoices_to_link, link_type_id, acoount_id, isNew);
            Console.WriteLine(id.ToString() + invoices_to_link?.ToString());
                    
           return PartialView(MVC.Invoice.Views.InvoicesToInvoiceWindow, m);
        }

        public virtual ActionResult LinkRemove(int id, int linked_id)
        {
            QuabeRio.EntityLink.Remove(Db, Entity.invoice, id, Entity.invoice, linked_id);


            return Content("OK");
        }

        public static void SetRowQuantity(EntitiesB db, invoice_row ir, int? main_basis_id)        
        {
            if (ir.IsTimber(db))
            {
                switch ((PriceBasis)ir.price_basis_id)
                {
                    case PriceBasis.Pieces:
                        ir.quantity = ir.ppp.Coalesce();
                        break;

                    case PriceBasis.Meters:
                        ir.quantity = ir.meters.Coalesce();
                        break;

                    case PriceBasis.SquareMeters:
                        ir.quantity = ir.square_meters.Coalesce();
                        break;

                    default:
                        ir.quantity = ir.VolumeByBasis(main_basis_id == null ? (PriceBasis?)null : (PriceBasis?)main_basis_id.Coalesce());
                        break;
                }
            }
        }

        public virtual ActionResult Make() {
			FormModel model = new FormModel();
			model.ComboLists.Add("id", Db.contract.Where(g => !g.archived).ToList(), "number", "number", "..", false, false);
			return View(model);
		}

        public virtual ActionResult AddShipment(AddShipmentModel ShipmentModel)
        {
            var shipment = new shipment { name = ShipmentModel.item.name, week = ShipmentModel.item.week, startdate = ShipmentModel.item.startdate, ETA = ShipmentModel.item.ETA, account_id_port = ShipmentModel.item.account_id_port, account_id_destination = ShipmentModel.item.account_id_destination, account_id_shipper = ShipmentModel.item.account_id_shipper, volume = ShipmentModel.item.volume, comment = ShipmentModel.item.comment, year = ShipmentModel.item.year, thc = ShipmentModel.item.thc, };
            Db.shipment.Add(shipment);

            Db.EFSave();

            return Content (shipment.id.ToString());
        }

        public virtual ActionResult Print(int id, int? convert_volumes_to_id, bool packing = false)
        {
			//	****** DON'T JUST CHANGE NAMES SO THAT CLIENT-SPECIFIC REPORTS GET LOADED!!! *********
			//	    Use client_template if you're using exactly the same source data!!!

			var data = new InvoicePdfData (id, false, convert_volumes_to_id == null ? (PriceBasis?)null : (PriceBasis?)convert_volumes_to_id.Coalesce(), packing);

            Report invoice = GetInvoicePdf(data);

			Pdf.Http( (packing ? "Packing_list_" : "Invoice_") + data.invoice_number_full, invoice);
			return null;
		}

		public virtual ActionResult PrintData(int id, int? convert_volumes_to_id)
		{
			var data = new InvoicePdfData(id, false, convert_volumes_to_id == null ? (PriceBasis?)null : (PriceBasis?)convert_volumes_to_id.Coalesce());
			return Content(Serialize( new { gridData=data.Rows.ToArray(), gridDataSub = data.SubRows.ToArray()} ));
		}

		public static Report GetInvoicePdf(InvoicePdfData data)
		{
			var parameters = new List<ReportParameter>()
			{
				Pdf.GetReportParameter("Expenses", data.show_expenses),
				Pdf.GetReportParameter("invoice_footer", CustomerResourcesPath + @"\invoice_footer.jpg")
			};

			var invoice = Shared.GetTelerikReport(data.TemplateName, data, parameters);

			if (data.inv?.price_basis_id == (int)PriceBasis.Pieces)
			{
				((TextBox)invoice.Items["reportHeaderSection1"].Items["volumeCaptionTextBox"]).Value = Label("Qty.", data.Language.id);
			}

			if (data.inv?.price_basis_id == (int)PriceBasis.Meters)
			{
				((TextBox)invoice.Items["reportHeaderSection1"].Items["volumeCaptionTextBox"]).Value = Label("Qty.", data.Language.id);
			}

			return invoice;
		}

		public virtual ActionResult EmailPdf(BuyerSellerEmailModel bsEmailModel)
		{
			var data = new InvoicePdfData ( bsEmailModel.formId, false);

			Report invoice = GetInvoicePdf(data);

			string path = Global.GeneratedPath + @"invoices\";
			string file = path + Guid.NewGuid().ToString();

			var inv = Db.invoice.Single(g => g.id == bsEmailModel.formId);
            var invFile = Db.wr_file.FirstOrDefault(m => m.id == inv.file_id_spec);

            wr_email_attachment specAtt = null;
            wr_email_attachment csvAtt = null;
            if (data.attach_spec)
            {
                var sepcData = new SpecificationPdfData(bsEmailModel.formId);
                specAtt = SpecificationController.GetPDFAttachment(sepcData);
                csvAtt = SpecificationController.GetCSVAttachment(sepcData);
            }

            if (AppSetting("woody_invoice_sending_posts_to_accounting"))
            {
                Merit.Export.PostInvoice(Db, data.inv.id);
            }

            var EmailResult = Emailer.MapAndSendEmailHandler(bsEmailModel, invoice, file, data.invoice_number_full, EmailLogType.Invoice,
                    new wr_email_attachment {attachment_name = GetInvoiceFileName(data.invoice_number_full, false, PriceBasis.Volume, inv.invoice_type.transaction_type_id == (int)TransactionType.Credit), attachment_path = file },
                    invFile == null ? null : new wr_email_attachment() { attachment_name = invFile.name, attachment_path = Global.UploadsPath + invFile.file_guid },
                    specAtt,
                    csvAtt
                    );
            if (PeriodLockTools.IsLockingFeatureEnabled)
            {
                inv.locked = DateTime.Now;
            }
            Db.EFSave();

            return Content(EmailResult);
		}

		/// <summary>
		/// Invoice, Seller Invoice, Credit note, Sales Note, Credit Note from customer, (Creditinvoice - Rescind)
		/// </summary>
		public virtual ActionResult SendToAccounting(int id, ApiConnections type, bool isPurchase = false)
		{
			string result = "";
			try
			{
				switch (type)
				{   
					case ApiConnections.Directo:
						result = Directo.Export.PostInvoice(Db, id); break;
				    case ApiConnections.Merit:
				        result = isPurchase ? Merit.Export.PostPurchase(Db, id) : Merit.Export.PostInvoice(Db, id); break;
				    case ApiConnections.Xero:
				        return new XeroController().CheckToken();
				    case ApiConnections.Fortnox:
				        return new FortnoxController().CheckToken();
				    case ApiConnections.Visma: 
                        result = ""; break;
                    default: result = "No accounting key set."; break;
				}
				result += Prihandel.Export.PostInvoice(Db, id, true);
			}
			catch (Exception ex)
			{
				result = ex.Message;
                result = "<div>" + result.Replace("<", "&lt;").Replace("{", "<div>").Replace("}", "</div>") + "</div>";
			}
			return Content(result);
		}

        /// <summary>
        /// Invoice, Seller Invoice, Credit note, Sales Note, Credit Note from customer, (Creditinvoice - Rescind)
        /// </summary>
        public virtual ActionResult SendToPrihandel(int id)
        {
            using (var Db = new EntitiesB())
            {
                var result = Prihandel.Export.PostInvoice(Db, id,false);
                return Content(result);
            }
        }

        public virtual ActionResult PrintSumInvoice(int shipment_id, int account_id, string account_type = "agent")
        {
            var data = new InvoicePdfData(shipment_id, account_id, account_type);
            Report invoiceSumReport = GetInvoicePdf(data);

            Pdf.Http("SumInvoice_" + data.invoice_number_full, invoiceSumReport);
            return null;
        }

		public virtual ActionResult ValidateInvoiceNr(int number)
		{
			var result = false;
			result = !Db.invoice.Any(g => g.number == number);
			return Content(result.ToString());
		}

		public virtual ActionResult MakeOnContract(int id)
		{
			return View();
		}

        public virtual ActionResult JSON(int id)
        {
            return Content(Serialize(Merit.Export.InvoiceData(Db, Db.invoice.Single(m => m.id == id)))); 
        }

        public virtual ActionResult ContractDeliveryInvoices(int id)
        {
            var del = Db.contract_delivery.Include("contract_goods.contract.account1").Include("product1.invoice").Single(m => m.id == id);

            var invoices = del.product1.Select(m => m.invoice).Distinct().Where(m => m != null).ToList();

            if (invoices.Count == 1)
            {
                return RedirectToAction("Form", new { id = invoices.First().id });
            }

            else
            {
                ViewBag.RowInfo = del.contract_goods.contract.account_customer.official_name + ": " + del.RowText();
                return View(invoices);
            }
        }

        public static string ShipPathDo(object name, object week, object year  )
        {
            var folder_name = FileHandler.NormalizeString(name + "_w" + week, "_");
            var path = GeneratedPath + @"\shipments\";
            var shipment_path = path + year + @"\" + folder_name + @"\";
            if (!Directory.Exists(shipment_path))
                Directory.CreateDirectory(shipment_path);
            return shipment_path;
        }

        public static string GetInvoiceFileName(string nr, bool sum_invoice = false, PriceBasis basis = PriceBasis.Volume, bool is_credit_note = false)
        {
            var basic_name = NameConst;
            if (is_credit_note && Shared.Settings.credit_note_replace_email)
                basic_name = "CreditNote";

            return (sum_invoice ? "Sum_" : "") + basic_name +"_" + PriceBasisSuffix(basis) + nr + ".pdf";
        }

        public static string PriceBasisSuffix(PriceBasis? basis)
        {
            return basis == null || basis == PriceBasis.Volume
                ? ""
                : FileHandler.NormalizeString(EnumDecore.GetValue(basis).name_short, "-") + "_";
        }
    
        class CompareQuantities
        {
            public decimal InvoiceVolume { get; set; }
            public decimal InvoiceMeters { get; set; }
            public decimal SpecVolume { get; set; }
            public decimal SpecMeters { get; set; }
        }

		public class InvoiceComboAjaxSearchResult
        {
			public int id {get;set;}
			public string name {get;set;}
            public string number {get;set;}
            public string customer { get;set;}
            public string linked_as { get; set; }
        }

        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "Invoice";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Invoice";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public InvoiceController() { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected InvoiceController(T4MVC.Dummy d) { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(Task<ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult SaveRefNumber()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveRefNumber, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult ChangeAccountTo()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.ChangeAccountTo, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ChangeContract()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangeContract, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual JsonResult ChangeContainerNumber()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.ChangeContainerNumber, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Form()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult InvoiceVsSpec()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.InvoiceVsSpec, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ComboAjaxSearch()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearch, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Save()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult AjaxSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AjaxSave, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult LockInvoice()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LockInvoice, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult UnlockInvoice()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UnlockInvoice, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult LinkInvoicesToInvoice()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LinkInvoicesToInvoice, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult LinkRemove()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LinkRemove, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult AddShipment()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddShipment, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Print()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PrintData()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintData, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult EmailPdf()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.EmailPdf, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult SendToAccounting()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SendToAccounting, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult SendToPrihandel()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SendToPrihandel, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PrintSumInvoice()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintSumInvoice, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ValidateInvoiceNr()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ValidateInvoiceNr, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult MakeOnContract()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.MakeOnContract, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult JSON()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.JSON, null);
        }

        [NonAction, GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ContractDeliveryInvoices()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ContractDeliveryInvoices, null);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public InvoiceController Actions { get { return MVC.Invoice; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_SaveRefNumber SaveRefNumberParams { get { return s_params_SaveRefNumber; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ChangeAccountTo ChangeAccountToParams { get { return s_params_ChangeAccountTo; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ChangeContract ChangeContractParams { get { return s_params_ChangeContract; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ChangeContainerNumber ChangeContainerNumberParams { get { return s_params_ChangeContainerNumber; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Form FormParams { get { return s_params_Form; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_InvoiceVsSpec InvoiceVsSpecParams { get { return s_params_InvoiceVsSpec; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxSearch ComboAjaxSearchParams { get { return s_params_ComboAjaxSearch; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Save SaveParams { get { return s_params_Save; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_AjaxSave AjaxSaveParams { get { return s_params_AjaxSave; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_LockInvoice LockInvoiceParams { get { return s_params_LockInvoice; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_UnlockInvoice UnlockInvoiceParams { get { return s_params_UnlockInvoice; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_LinkInvoicesToInvoice LinkInvoicesToInvoiceParams { get { return s_params_LinkInvoicesToInvoice; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_InvoicesToInvoiceWindow InvoicesToInvoiceWindowParams { get { return s_params_InvoicesToInvoiceWindow; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_LinkRemove LinkRemoveParams { get { return s_params_LinkRemove; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_AddShipment AddShipmentParams { get { return s_params_AddShipment; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Print PrintParams { get { return s_params_Print; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PrintData PrintDataParams { get { return s_params_PrintData; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_EmailPdf EmailPdfParams { get { return s_params_EmailPdf; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_SendToAccounting SendToAccountingParams { get { return s_params_SendToAccounting; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_SendToPrihandel SendToPrihandelParams { get { return s_params_SendToPrihandel; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PrintSumInvoice PrintSumInvoiceParams { get { return s_params_PrintSumInvoice; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ValidateInvoiceNr ValidateInvoiceNrParams { get { return s_params_ValidateInvoiceNr; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_MakeOnContract MakeOnContractParams { get { return s_params_MakeOnContract; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_JSON JSONParams { get { return s_params_JSON; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ContractDeliveryInvoices ContractDeliveryInvoicesParams { get { return s_params_ContractDeliveryInvoices; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        static readonly ActionParamsClass_SaveRefNumber s_params_SaveRefNumber = new ActionParamsClass_SaveRefNumber();
        static readonly ActionParamsClass_ChangeAccountTo s_params_ChangeAccountTo = new ActionParamsClass_ChangeAccountTo();
        static readonly ActionParamsClass_ChangeContract s_params_ChangeContract = new ActionParamsClass_ChangeContract();
        static readonly ActionParamsClass_ChangeContainerNumber s_params_ChangeContainerNumber = new ActionParamsClass_ChangeContainerNumber();
        static readonly ActionParamsClass_Form s_params_Form = new ActionParamsClass_Form();
        static readonly ActionParamsClass_InvoiceVsSpec s_params_InvoiceVsSpec = new ActionParamsClass_InvoiceVsSpec();
        static readonly ActionParamsClass_ComboAjaxSearch s_params_ComboAjaxSearch = new ActionParamsClass_ComboAjaxSearch();
        static readonly ActionParamsClass_Save s_params_Save = new ActionParamsClass_Save();
        static readonly ActionParamsClass_AjaxSave s_params_AjaxSave = new ActionParamsClass_AjaxSave();
        static readonly ActionParamsClass_LockInvoice s_params_LockInvoice = new ActionParamsClass_LockInvoice();
        static readonly ActionParamsClass_UnlockInvoice s_params_UnlockInvoice = new ActionParamsClass_UnlockInvoice();
        static readonly ActionParamsClass_LinkInvoicesToInvoice s_params_LinkInvoicesToInvoice = new ActionParamsClass_LinkInvoicesToInvoice();
        static readonly ActionParamsClass_InvoicesToInvoiceWindow s_params_InvoicesToInvoiceWindow = new ActionParamsClass_InvoicesToInvoiceWindow();
        static readonly ActionParamsClass_LinkRemove s_params_LinkRemove = new ActionParamsClass_LinkRemove();
        static readonly ActionParamsClass_AddShipment s_params_AddShipment = new ActionParamsClass_AddShipment();
        static readonly ActionParamsClass_Print s_params_Print = new ActionParamsClass_Print();
        static readonly ActionParamsClass_PrintData s_params_PrintData = new ActionParamsClass_PrintData();
        static readonly ActionParamsClass_EmailPdf s_params_EmailPdf = new ActionParamsClass_EmailPdf();
        static readonly ActionParamsClass_SendToAccounting s_params_SendToAccounting = new ActionParamsClass_SendToAccounting();
        static readonly ActionParamsClass_SendToPrihandel s_params_SendToPrihandel = new ActionParamsClass_SendToPrihandel();
        static readonly ActionParamsClass_PrintSumInvoice s_params_PrintSumInvoice = new ActionParamsClass_PrintSumInvoice();
        static readonly ActionParamsClass_ValidateInvoiceNr s_params_ValidateInvoiceNr = new ActionParamsClass_ValidateInvoiceNr();
        static readonly ActionParamsClass_MakeOnContract s_params_MakeOnContract = new ActionParamsClass_MakeOnContract();
        static readonly ActionParamsClass_JSON s_params_JSON = new ActionParamsClass_JSON();
        static readonly ActionParamsClass_ContractDeliveryInvoices s_params_ContractDeliveryInvoices = new ActionParamsClass_ContractDeliveryInvoices();
        static readonly ViewsClass s_views = new ViewsClass();

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Index = "Index";
            public readonly string SaveRefNumber = "SaveRefNumber";
            public readonly string ChangeAccountTo = "ChangeAccountTo";
            public readonly string ChangeContract = "ChangeContract";
            public readonly string ChangeContainerNumber = "ChangeContainerNumber";
            public readonly string Form = "Form";
            public readonly string InvoiceVsSpec = "InvoiceVsSpec";
            public readonly string ComboAjaxSearch = "ComboAjaxSearch";
            public readonly string Save = "Save";
            public readonly string AjaxSave = "AjaxSave";
            public readonly string LockInvoice = "LockInvoice";
            public readonly string UnlockInvoice = "UnlockInvoice";
            public readonly string LinkInvoicesToInvoice = "LinkInvoicesToInvoice";
            public readonly string InvoicesToInvoiceWindow = "InvoicesToInvoiceWindow";
            public readonly string LinkRemove = "LinkRemove";
            public readonly string Make = "Make";
            public readonly string AddShipment = "AddShipment";
            public readonly string Print = "Print";
            public readonly string PrintData = "PrintData";
            public readonly string EmailPdf = "EmailPdf";
            public readonly string SendToAccounting = "SendToAccounting";
            public readonly string SendToPrihandel = "SendToPrihandel";
            public readonly string PrintSumInvoice = "PrintSumInvoice";
            public readonly string ValidateInvoiceNr = "ValidateInvoiceNr";
            public readonly string MakeOnContract = "MakeOnContract";
            public readonly string JSON = "JSON";
            public readonly string ContractDeliveryInvoices = "ContractDeliveryInvoices";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string Index = "Index";
            public const string SaveRefNumber = "SaveRefNumber";
            public const string ChangeAccountTo = "ChangeAccountTo";
            public const string ChangeContract = "ChangeContract";
            public const string ChangeContainerNumber = "ChangeContainerNumber";
            public const string Form = "Form";
            public const string InvoiceVsSpec = "InvoiceVsSpec";
            public const string ComboAjaxSearch = "ComboAjaxSearch";
            public const string Save = "Save";
            public const string AjaxSave = "AjaxSave";
            public const string LockInvoice = "LockInvoice";
            public const string UnlockInvoice = "UnlockInvoice";
            public const string LinkInvoicesToInvoice = "LinkInvoicesToInvoice";
            public const string InvoicesToInvoiceWindow = "InvoicesToInvoiceWindow";
            public const string LinkRemove = "LinkRemove";
            public const string Make = "Make";
            public const string AddShipment = "AddShipment";
            public const string Print = "Print";
            public const string PrintData = "PrintData";
            public const string EmailPdf = "EmailPdf";
            public const string SendToAccounting = "SendToAccounting";
            public const string SendToPrihandel = "SendToPrihandel";
            public const string PrintSumInvoice = "PrintSumInvoice";
            public const string ValidateInvoiceNr = "ValidateInvoiceNr";
            public const string MakeOnContract = "MakeOnContract";
            public const string JSON = "JSON";
            public const string ContractDeliveryInvoices = "ContractDeliveryInvoices";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_SaveRefNumber
        {
            public readonly string invoiceId = "invoiceId";
            public readonly string buyerRef = "buyerRef";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ChangeAccountTo
        {
            public readonly string invoiceId = "invoiceId";
            public readonly string invoiceAccountToId = "invoiceAccountToId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ChangeContract
        {
            public readonly string invoiceId = "invoiceId";
            public readonly string contractId = "contractId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ChangeContainerNumber
        {
            public readonly string invoiceId = "invoiceId";
            public readonly string containerNumber = "containerNumber";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Form
        {
            public readonly string id = "id";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_InvoiceVsSpec
        {
            public readonly string invoice_id = "invoice_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxSearch
        {
            public readonly string original_id = "original_id";
            public readonly string show_more = "show_more";
            public readonly string reset_id = "reset_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Save
        {
            public readonly string model = "model";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_AjaxSave
        {
            public readonly string model = "model";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_LockInvoice
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_UnlockInvoice
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_LinkInvoicesToInvoice
        {
            public readonly string otherIds = "otherIds";
            public readonly string linkTypeId = "linkTypeId";
            public readonly string id = "id";
            public readonly string isNew = "isNew";
            public readonly string accountId = "accountId";
            public readonly string reason = "reason";
            public readonly string invoiceTypeId = "invoiceTypeId";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_InvoicesToInvoiceWindow
        {
            public readonly string id = "id";
            public readonly string invoices_to_link = "invoices_to_link";
            public readonly string link_type_id = "link_type_id";
            public readonly string acoount_id = "acoount_id";
            public readonly string isNew = "isNew";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_LinkRemove
        {
            public readonly string id = "id";
            public readonly string linked_id = "linked_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_AddShipment
        {
            public readonly string ShipmentModel = "ShipmentModel";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Print
        {
            public readonly string id = "id";
            public readonly string convert_volumes_to_id = "convert_volumes_to_id";
            public readonly string packing = "packing";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PrintData
        {
            public readonly string id = "id";
            public readonly string convert_volumes_to_id = "convert_volumes_to_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_EmailPdf
        {
            public readonly string bsEmailModel = "bsEmailModel";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_SendToAccounting
        {
            public readonly string id = "id";
            public readonly string type = "type";
            public readonly string isPurchase = "isPurchase";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_SendToPrihandel
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PrintSumInvoice
        {
            public readonly string shipment_id = "shipment_id";
            public readonly string account_id = "account_id";
            public readonly string account_type = "account_type";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ValidateInvoiceNr
        {
            public readonly string number = "number";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_MakeOnContract
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_JSON
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ContractDeliveryInvoices
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ViewsClass
        {
            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
            public class _ViewNamesClass
            {
                public readonly string ContractDeliveryInvoices = "ContractDeliveryInvoices";
                public readonly string Form = "Form";
                public readonly string InvoicesToInvoiceWindow = "InvoicesToInvoiceWindow";
                public readonly string Make = "Make";
                public readonly string MakeOnContract = "MakeOnContract";
            }
            public readonly string ContractDeliveryInvoices = "~/Views/Invoice/ContractDeliveryInvoices.cshtml";
            public readonly string Form = "~/Views/Invoice/Form.cshtml";
            public readonly string InvoicesToInvoiceWindow = "~/Views/Invoice/InvoicesToInvoiceWindow.cshtml";
            public readonly string Make = "~/Views/Invoice/Make.cshtml";
            public readonly string MakeOnContract = "~/Views/Invoice/MakeOnContract.cshtml";
        }
	}
}
