using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using telvorio.Models;
using telvorio.Enums;
using telvorio.Classes;
using QuabeRio;
using QuabeRio.AppData;
using Newtonsoft.Json;

namespace telvorio.Controllers
{
	[AccessLogging]
	[QuabeRioAuthorize]
	public class InboundWaybillController : DbController
	{
		public virtual ActionResult Form(int? id, bool? saved)
		{
			var model = Load(Db, id ?? 0);
			model.is_full_model = true;
			model.model_saved = saved.HasValue && saved.Value;
			model.hide_packaging = Db.packaging.Where(m => !m.archived).Count() == 0;
            model.hide_profile = Global.AppSetting("woody_hide_profile");
            if(!Classes.SingleRestrictedUser.AccountOK(model.item.account_id_to)) return Content("Access denied");
            return View(model);
		}

		private InboundWaybillFormModel Load(EntitiesB db, int id = 0)
		{
			var model = new InboundWaybillFormModel();
			model.number_override = -1;
			model.is_work_form = false;
			model.show_autocalc = false;
			model.show_previous_treatment = false;
			model.item = db.purchase_waybill.Include(m => m.purchase_invoice)
				.FirstOrDefault(m => m.id == id);
			if (model.item == null)
			{
				model.item = DataFactory.PurchaseWaybill(db);
				model.item.@checked = Global.AppSetting("woody_inbound_spec_default_checked");
			}
            model.is_our_product = model.item.account_id_buyer.HasValue && Classes.Shared.IsOurCompany(model.item.account_id_buyer.Value);
			model.partial_products = EditProductRowModel.LoadRowsIB(model, model.item.id);
			if(Classes.Shared.Articles)
			{
                model.loads = db.load_move.Where(m => m.purchase_waybill_id == id).ToList();
                if(model.loads.Count == 0) model.loads.Add(new load_move()); else model.Roundwood = model.loads[0].article.type_id_fixed == (int)ArticleType.Roundwood;
                model.loads_model = Classes.QuantityBased.SubFormModel(db, model.loads, Classes.LoadMoveType.Purchase, ViewBag);
                if(model.Roundwood && Classes.Shared.WaybillRoundwoodForwarding)
                {
                    var load_ids = model.loads.Select(m => m.id as int?).ToList();
                    var oddment_if_this_waybill = db.waybill.FirstOrDefault(m => m.load_move.Any(n => load_ids.Contains(n.load_id_oddment)));
                    if(oddment_if_this_waybill != null)
                    {
                        model.OddmentOfSpecID = oddment_if_this_waybill.id;
                        model.OddmentOfSpecNumber = oddment_if_this_waybill.number_full;
                    }
                    model.ForwardedTo = new List<QuabeRio.IdPair>();
                    foreach (var load in model.loads)
                    {
                        if (load.load_id_forward != null)
                        {
                            model.ForwardedTo.Add(new QuabeRio.IdPair(load.load_fw_d1.waybill.id, load.load_fw_d1.waybill.number_full));
                        }
                    }
                    model.ForwardedTo = model.ForwardedTo.Distinct().ToList();
                }
                
			}
            model.ComboLists.Add("item.print_group_id", typeof(Enums.GroupInvoiceBy), false, false, "..");
			model.ComboLists.Add("item.currency_id", Classes.Stable.Currencies);
			model.ComboLists.Add("item.price_basis_id", Classes.ComboFiller.PriceBasisSales);
			model.Files["item.file_id_original"] = db.wr_file.SingleOrDefault(m => m.id == model.item.file_id_original);
            
			var all_treatments = db.wr_enum_value_user.Where(m => m.enum_id == (int)Enums.EnumBase.Glue && !m.archived).Select(m => new QuabeRio.IdPairSelect { id = m.id, name = m.name }).ToList();
			var all_sawing_patterns = db.wr_enum_value_user.Where(m => m.enum_id == (int)Enums.EnumBase.SawingPattern && !m.archived).Select(m => new QuabeRio.IdPairSelect { id = m.id, name = m.name }).ToList();
			EditProductRowModel.SetPartialProductComboLists(model, db, Classes.ComboFiller.GetTreatments(db, 0), Classes.ComboFiller.GetProcessingPartitions(0), Classes.ComboFiller.GetGrades(), Classes.ComboFiller.GetSpecies(db, 0), all_treatments, all_sawing_patterns);
			if(Global.AppSetting("fo_hide_inbound_waybill_sales_contract") && !Global.AppSetting("woody_purchase_contracts")) model.item.do_not_match_contracts = true;
			model.show_glue = all_treatments.Count() > 0;
			model.show_sawing_pattern = all_sawing_patterns.Count() > 0;
			model.locked = Classes.PeriodLockTools.IsLocked(db, model.item);
			model.invoice_locked = Classes.PeriodLockTools.IsLocked(db, model.item.purchase_invoice);
			model.PeriodClosedBeforeDate = Classes.PeriodLockTools.GetPeriodClosedBeforeDatePurchase(db, model.item);
			
			model.FormEntity = new telvorio.Models.FormEntity(db, Entity.in_d1, id);
            
			return model;
		}

		public virtual ActionResult GetDeliveriesSelects(List<int> c_ids)
		{
			var dict = new Dictionary<int, List<Option>>();
			foreach (var id in c_ids)
			{
				var deliveries = Db.contract_delivery.AsNoTracking().Where(m => m.contract_goods.contract_id == id && !m.contract_goods.archived && !m.archived).OrderBy(m => m.contract_goods.row_number).ThenBy(m => m.delivery_number).ToList();
				dict[id] = deliveries.Select(m => new Option() { name = m.good_del, value = m.id, comboBoxName = id.ToString() }).ToList();
			}
			return Content(JsonConvert.SerializeObject(dict));
		}
        
		[HttpPost]
		[ValidateInput(false)]
		public virtual ActionResult Save(InboundWaybillFormModel model, int action = 0)
		{
		    var waybill = SaveInboundWaybill(Db, model);
            if (Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose)
                return Redirect((string) Session["WR_LAST_GRID_URL"]);
            if (action == (int)FormButtonValue.SaveAndClose)
                return Redirect(Global.Path + "Base/Blank");
            if (action == (int)FormButtonValue.SaveAndNew)
                return RedirectToAction(MVC.InboundWaybill.ActionNames.Form, new { id = 0, saved = true });
            return RedirectToAction(MVC.InboundWaybill.ActionNames.Form, new { id = waybill.id, saved = true });
		}

	    public virtual ActionResult AjaxSave(InboundWaybillFormModel model)
		{
			return Content(Global.Serialize(new { id = SaveInboundWaybill(Db, model).id }));
		}

		private purchase_waybill SaveInboundWaybill(EntitiesB db, InboundWaybillFormModel model)
		{
		    var db_new = new EntitiesDiligent();
		    var waybill = db_new.purchase_waybill.Include(m => m.load_move).FirstOrDefault(m => m.id == model.item.id);
            var db_waybill = db.purchase_waybill.Include(m => m.purchase_invoice).Include(m => m.load_move).SingleOrDefault(g => g.id == model.item.id);
			if (db_waybill == null)
			{
                db_waybill = DataFactory.PurchaseWaybill(db);
				db.purchase_waybill.Add(db_waybill);
			}
			db_waybill.number = model.item.number ?? Base.Coalesce(db.purchase_waybill.Max(g => g.number)) + 1;
			db_waybill.number_prefix = model.item.number_prefix;
			db_waybill.number_suffix = model.item.number_suffix;
			db_waybill.number_seller = model.item.number_seller;
			db_waybill.sentdate = model.item.sentdate;
			Classes.PeriodLockTools.RequireIsOpen(Db, db_waybill);
			if(!model.confirmed_date)
			{
                db_waybill.load_move.ForEach(m => Classes.Roundwood.FineMeasurementBeatle.MeasurementDateIsAllowed(m.measured_time, db_waybill.sentdate));
            }
			db_waybill.account_id_from = model.item.account_id_from;
			db_waybill.account_id_to = model.item.account_id_to;
			db_waybill.account_id_buyer = model.item.account_id_buyer;
			db_waybill.archived = model.item.archived;
			db_waybill.comment = model.item.comment;
			db_waybill.recipient = model.item.recipient;
			db_waybill.notes = model.item.notes;
			db_waybill.@checked = model.item.@checked;
			db_waybill.treatment_previous_c = model.item.treatment_previous_c;
            db_waybill.do_not_match_contracts = model.item.do_not_match_contracts;
			db_waybill.ext_number = model.item.ext_number;
			db_waybill.print_group_id = model.item.print_group_id;
			db_waybill.print_row_per_product = model.item.print_row_per_product;
			db_waybill.print_count_no_suffix = model.item.print_count_no_suffix;
			db_waybill.file_id_original = FileHandler.HandleFileUpload1(Request, "item.file_id_original_file", model.item.file_id_original);
			db_waybill.currency_id = model.item.currency_id;
			db_waybill.price_basis_id = model.item.price_basis_id;
			db_waybill.transport_cost = model.item.transport_cost;
			db_waybill.transport_car_number = model.item.transport_car_number;
			db_waybill.transport_driver_name = model.item.transport_driver_name;
			db_waybill.nature_protection_check = model.item.nature_protection_check;
            db_waybill.arrival_date = model.item.arrival_date;
			
			decimal rate = Classes.ProductCalculations.GetPurchaseWaybillRate(db_waybill);
			var products = EditProductRowModel.SaveIB(db, model, db_waybill, rate);
			decimal? total_value = Base.Round2(products.Sum(m => Base.Coalesce(m.base_price * m.volume_purchase)));
			Classes.ProductCalculations.InboundWaybillSave(db, products);
			foreach (var product in products)
			{
				Classes.ProductContractBinding.CheckDeliveryPurchase(product, db_waybill.account_id_from, !db_waybill.do_not_match_contracts);
			}
            Global.EFSave(db);
			var products_to_bookings = products.Where(m => !m.wrote_off && !m.processing_work_id_in.HasValue && !m.invoice_id.HasValue).ToList();
			Classes.ProductCalculations.SaveToBookings(db, products_to_bookings);
			if (Classes.Shared.Articles)
			{
				var db_loads = db_waybill.load_move.ToList();
				foreach (var load in model.loads)
					if (load.purchase_waybill == null)
						load.purchase_waybill = db_waybill;
				var loads = Classes.QuantityBased.SaveLoads(db, model.loads, db_loads, rate, model.item.price_basis_id);
				total_value = total_value + Classes.QuantityBased.LoadsTotal(loads);
				if (Global.AppSetting("woody_vep_auto_check") && String.IsNullOrEmpty(db_waybill.nature_protection_check))
					Classes.QuantityBased.VEPCheck(db_waybill, loads);
			}
			db_waybill.total_value = total_value;
			Global.EFSave(db);
            if(Global.AppSetting("woody_roundwood_log_changes"))
            {
                Classes.Roundwood.FineMeasurementBeatle.LogChanges(db, waybill, db_waybill);
                Global.EFSave(db);
            }
			return db_waybill;
		}

	    public virtual ActionResult PurchaseInvoiceForm(int id, int? wr_r1_value_purchase_waybill_id, bool copy = false, bool saved = false, bool wr_send_report_done = false)
		{
			var model = new PurchaseInvoiceForm();
			model.item = Db.purchase_invoice.SingleOrDefault(m => m.id == id);
			if (wr_send_report_done)
			{
                if(Global.AppSetting("woody_evr_set_received_on_instrument_send"))
                {
                    foreach(var pw in model.item.purchase_waybill)
                    {
                        Classes.Import.ImportEVR.SetReceived(pw);
                    }
                }
				model.item.locked = Global.NowLocal;
				Db.SaveSafe();
			}
			if (model.item == null)
			{
				model.item = new purchase_invoice();
				if (wr_r1_value_purchase_waybill_id.HasValue)
				{
					var send_to = Db.purchase_waybill.Single(m => m.id == wr_r1_value_purchase_waybill_id);
					if (send_to.purchase_invoice_id != null)
						return RedirectToAction(MVC.InboundWaybill.ActionNames.PurchaseInvoiceForm, new { id = send_to.purchase_invoice_id });
					if(send_to != null && send_to.currency_id != null) model.item.currency_id = (int)send_to.currency_id;
                    if(Global.AppSetting("woody_roundwood_instrument_destination_suffix")) model.item.number_our_suffix = send_to.account_to.name.Substring(0,2);
					int account_id = send_to.account_id_from;
					model.item.account_id = account_id;
					// hooking up to currency from associated account
					var ad = Db.account.Single(m => m.id == account_id);
					if (ad.currency_id != null) model.item.currency_id = (int)ad.currency_id;
					model.credit_term = ad.credit_term_purchase_invoice;
				}
				if (model.credit_term == null)
					model.credit_term = Classes.Shared.Settings.credit_term_default;
				if (model.item.currency_id == 0 && Classes.Shared.Settings.account.currency_id != null)
					model.item.currency_id = (int)Classes.Shared.Settings.account.currency_id;
				model.item.representor_id = model.item.representor_id > 0 ? model.item.representor_id : Access.ID;
			}
			model.included =
				Db.purchase_waybill.Include(m => m.load_move).Include(m => m.account1).Where(
					m => m.purchase_invoice_id == model.item.id).ToList();
            foreach(var w in model.included)
            {
                AddRoundwoodCustomData(w);
                model.TotalVolume += (w.roundwood_volume_c ?? 0);
            }
            model.TotalVolume = Base.Round2(model.TotalVolume);
            model.candidates = new List<purchase_waybill>();
            var candidates_complete = Db.purchase_waybill.Include(m => m.load_move).Include(m => m.account1).Where
						(m => !m.archived && m.account_id_from == model.item.account_id && m.purchase_invoice_id == null).OrderBy(m => m.account_id_to).ThenBy(m => m.sentdate).ToList();
            foreach(var c in candidates_complete)
            {
                if(c.id == wr_r1_value_purchase_waybill_id)
                {
                    c.include = true;
                    model.candidates.Add(c);
                    continue;
                }
                var add = AddRoundwoodCustomData(c);
                if(add) model.candidates.Add(c);
            }
			model.ComboLists.Add("item.currency_id", Db.currency.Where(m => !m.archived || m.id == model.item.currency_id).OrderBy(m => m.name).ToList());
			model.ComboLists.Add("item.representor_id", Db.wr_user.Where(g => !g.archived).ToList().OrderBy(g => g.name_system).ToList(), "id", "name_system", "..");
			model.ComboLists.Add("item.expenses_category_id", Db.wr_enum_value_user.Where(m => m.enum_id == (int)EnumBase.ExpensesCategory && (!m.archived || m.id == model.item.expenses_category_id)).OrderBy(m => m.name).ToList());
			model.ComboLists.Add("item.vat_id", Db.vat.Where(m => !m.archived || m.id == model.item.vat_id).OrderBy(m => m.name).ToList());
			if (copy)
			{
				model.item.id = 0;
				model.item.number = "";
			}
			model.model_saved = saved;
			model.locked = Classes.PeriodLockTools.IsLocked(Db, model.item);
			model.PeriodClosedBeforeDate = Classes.PeriodLockTools.GetPeriodClosedBeforeDate(Db);
			
			return View(model);
		}
        private static bool AddRoundwoodCustomData(purchase_waybill w)
        {
            bool all_roundwood_measured = true;
            foreach (var l in w.load_move)
            {
                if (l.cadastre_code != null)
                {
                    w.custom_data = l.cadastre_code + " " + l.forest_stock;
                }
                w.custom_data = Base.MergeSpace(w.custom_data, Classes.CertHelper.Name(l.cert_id, l.pefc_percent));
                if (l.article.type_id == (int) ArticleType.Roundwood && l.measured_time == null && !l.CoefBased()) all_roundwood_measured = false;
            }
            return all_roundwood_measured;
        }
		public purchase_invoice SavePurchaseInvoice(PurchaseInvoiceForm model)
		{
			var db_item = Db.purchase_invoice.Find(model.item.id);
			if (db_item == null)
			{
				db_item = new purchase_invoice();
				Db.Entry(db_item).State = System.Data.Entity.EntityState.Added;
			}
			Classes.PeriodLockTools.RequireIsOpen(Db, db_item, model.item);
			db_item.sentdate = model.item.sentdate;
			db_item.number = model.item.number;
			db_item.due = model.item.due;
			db_item.account_id = model.item.account_id;
			db_item.total = model.item.total;
			db_item.archived = model.item.archived;
			db_item.comment = model.item.comment;
			db_item.external_number = model.item.external_number;
			db_item.currency_id = model.item.currency_id;
			db_item.rate = model.item.rate;
			db_item.number_our = model.item.number_our;
            db_item.number_our_suffix = model.item.number_our_suffix;
			db_item.expenses_category_id = model.item.expenses_category_id;
			db_item.external_date = model.item.external_date;
			db_item.rounding_correction = model.item.rounding_correction;
			db_item.representor_id = model.item.representor_id;
            db_item.vat_id = model.item.vat_id;
			if (db_item.number_our == 0)
				db_item.number_our = Base.Coalesce(Db.purchase_invoice.Max(m => (int?)m.number_our)) + 1;
			if (model.included != null)
			{
				foreach (var included in model.included)
				{
					if (included.include)
					{
						included.purchase_invoice_id = null;
						Db.purchase_waybill.Attach(included);
						var inc = Db.Entry(included);
						inc.Property(m => m.purchase_invoice_id).IsModified = true;
					}
				}
			}
			if (model.candidates != null)
			{
				foreach (var candidate in model.candidates)
				{
					if (candidate.include)
					{
						candidate.purchase_invoice_id = db_item.id;
						Db.purchase_waybill.Attach(candidate);
						var inc = Db.Entry(candidate);
						inc.Property(m => m.purchase_invoice_id).IsModified = true;
					}
				}
			}
			Global.EFSave(Db);
			return db_item;
		}

		public virtual ActionResult PurchaseInvoiceAjaxSave(PurchaseInvoiceForm model)
		{
			var item = SavePurchaseInvoice(model);
			return Content(JsonConvert.SerializeObject(new { item.id }));
		}

		public virtual ActionResult PurchaseWaybillCheck(int id, List<int> waybillsIds)
		{
			var waybills = Db.purchase_waybill.Where(m => waybillsIds.Contains(m.id)).ToList();
			var error = new List<string>();
			foreach (var waybill in waybills)
			{
				if ((waybill.purchase_invoice_id != null) && (waybill.purchase_invoice_id != id))
				{
					error.Add(waybill.number_full);
				}
			}
			return Json(error);
		}

		public virtual ActionResult PurchaseInvoiceSave(PurchaseInvoiceForm model, int action = 0)
		{
			var item = SavePurchaseInvoice(model);
            if (Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose)
                return Redirect((string) Session["WR_LAST_GRID_URL"]);
            if (action == (int)FormButtonValue.SaveAndClose)
                return RedirectToAction(MVC.Home.ActionNames.Blank, "Home");
            if (action == (int)FormButtonValue.SaveAndNew)
                return RedirectToAction(MVC.InboundWaybill.ActionNames.PurchaseInvoiceForm, new { id = 0, saved = true });
            return RedirectToAction(MVC.InboundWaybill.ActionNames.PurchaseInvoiceForm, new { id = item.id, copy = (action == (int)FormButtonValue.Copy), saved = true });
		}

		public virtual ActionResult PurchaseInvoiceEmail(int id)
		{
			var model = new SendReportView();
            var mine_ratameetris = Global.AppSetting("woody_roundwood_coef_based_measurement");
			//report for sending
			model.Key = "purchase_instrument";
			EmailHandler.EnsureSource("purchase_instrument", PrintInstrumentBin);
            if(!mine_ratameetris && !Global.AppSetting("woody_roundwood_instrument_email_exclude_report"))
            {
                model.Key2 = "purchase_instrument_report";
                EmailHandler.EnsureSource("purchase_instrument_report", PrintRoundwoodMeasurementSummaryBin);
            }
			model.BackUrl = Global.Url.Action(MVC.InboundWaybill.PurchaseInvoiceForm(id, null));
			var item = Db.purchase_invoice.Include(m => m.account.country).Single(m => m.id == id);
			var account = item.account;
			model.Mail.address_to = account.email;
			model.Mail.address_bcc = !string.IsNullOrEmpty(Classes.Shared.Settings.email_bcc_instrument) ? Classes.Shared.Settings.email_bcc_instrument : Classes.Shared.Settings.email_bcc;
            model.Mail.subject = Base.Coalesce(Classes.Shared.Settings.email_subject_instrument).Replace("??", item.number_our.ToString());
			model.Mail.body = Base.Coalesce(Classes.Shared.Settings.email_body_instrument).Replace("??", item.number_our.ToString());
			model.Mail.type_id = (int)telvorio.Enums.EmailLogType.PurchaseInstrument;
            model.Id = id;
			return View("~/Views/Base/SendReport.cshtml", model);
		}

		public virtual ActionResult PurchaseInvoiceLock(int id)
		{
			Db.purchase_invoice.Single(m => m.id == id).locked = Global.NowLocal;
			Db.SaveSafe();
			return Redirect(Url.Action(MVC.InboundWaybill.PurchaseInvoiceForm(id, null)));
		}
		
		public virtual ActionResult PurchaseInvoiceUnlock(int id)
		{
			Db.purchase_invoice.Single(m => m.id == id).locked = null;
			Db.SaveSafe();
			return Redirect(Url.Action(MVC.InboundWaybill.PurchaseInvoiceForm(id, null)));
		}

		public virtual ActionResult PurchaseWaybillLock(int id)
		{
			Db.purchase_waybill.Single(m => m.id == id).locked = Global.NowLocal;
			Db.SaveSafe();
			return Redirect(Url.Action(MVC.InboundWaybill.Form(id, null)));
		}

		public virtual ActionResult PurchaseWaybillUnlock(int id)
		{
			Db.purchase_waybill.Single(m => m.id == id).locked = null;
			Db.SaveSafe();
			return Redirect(Url.Action(MVC.InboundWaybill.Form(id, null)));
		}

		public virtual ActionResult PurchaseInvoiceJSON(int id)
		{
			return Content(Global.Serialize(Classes.Import.Merit.Export.PurchaseInvoiceData(Db, id)));
		}
		
		public virtual ActionResult GetMisplacedPacks(int id)
		{
			var misplaced = Db.product.Where(m => m.purchase_waybill_id == id && m.misplaced_c).OrderBy(m => m.number2).ToList();
			return Content(JsonConvert.SerializeObject(misplaced.Select(m => m.number).ToList()));
		}

		public virtual ActionResult PaymentForm(int id = 0, bool copy = false, bool saved = false)
		{
			var model = new PaymentModel();
			var item = Db.payment.Find(id) ?? new payment();
			model.number = item.number;
			model.sentdate = id == 0 ? Global.NowLocal : item.sentdate;
			model.total = item.total;
			model.account_id = item.account_id;
			model.archived = item.archived;
			model.id = item.id;
			model.model_saved = saved;
			// combining payed and unpayed
			var payed = Db.purchase_invoice_payment.Where(m => m.payment_id == id).Select(m => new PurchaseInvoiceModel {id = m.purchase_invoice_id, rel_id = m.id, rel_total = m.total }).OrderBy(m => m.id).ToList();
			var pay_ids = payed.Select(m => m.id).ToList();
			var pinvs = Db.purchase_invoice_list.Where(pi => pi.account_id == model.account_id && (!pi.ispaid || pay_ids.Contains(pi.id))).OrderByDescending(pi => pi.sentdate).ToList();
			model.purchase_invoice = new List<PurchaseInvoiceModel>();
			foreach (var pinv in pinvs)
			{
				var i = pay_ids.BinarySearch(pinv.id);
				var matched = (i >= 0) ? payed[i] : new PurchaseInvoiceModel();
				model.purchase_invoice.Add(new PurchaseInvoiceModel
				{
					id = pinv.id,
					rel_id = matched.rel_id,
					number = pinv.number,
					rel_total = matched.rel_total,
					selected = matched.rel_id != 0,
					total = Base.Coalesce(pinv.total_value_vat)
				});
			}
			model.ComboLists.Add("account_id", Db.account.Where(m => !m.archived || m.id == model.account_id).OrderBy(m => m.name).ToList());
			return View(model);
		}

		[HttpPost]
		[ValidateInput(false)]
		public virtual ActionResult PaymentSave(PaymentModel model, int action = 0)
		{
			const decimal tolerance = 1;
			var db_item = Db.payment.Find(model.id);
			if (db_item == null)
			{
				db_item = Db.payment.Add(new payment());
				Db.Entry(db_item).State = System.Data.Entity.EntityState.Added;
			}
			else
				Db.Entry(db_item).State = System.Data.Entity.EntityState.Modified;
			db_item.id = model.id;
			db_item.number = model.number;
			db_item.sentdate = model.sentdate;
			db_item.total = model.total;			
			db_item.account_id = model.account_id;
			db_item.archived = model.archived;
			Global.EFSave(Db);
			if (model.purchase_invoice != null)
			{
				var rels = Db.purchase_invoice_payment.Where(f => f.payment_id == db_item.id).ToList();
				foreach (var purchase in model.purchase_invoice)
				{
					var pi = rels.FirstOrDefault(f => f.id == purchase.rel_id);
					if (!purchase.selected && purchase.rel_id != 0)
					{
						Db.purchase_invoice_payment.Remove(pi);
					}
					else if (purchase.selected)
					{
						if (pi == null)
						{
							pi = Db.purchase_invoice_payment.Add(new purchase_invoice_payment { payment_id = db_item.id, purchase_invoice_id = purchase.id });
						}
						if ((purchase.rel_total == null) && ((purchase.total - pi.total) < tolerance))
						{
							continue;
						}
						pi.total = purchase.rel_total ?? purchase.total;
					}
				}
				Global.EFSave(Db);
			}
			model.id = db_item.id;
            if (Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose)
                return Redirect((string) Session["WR_LAST_GRID_URL"]);
            if (action == (int)FormButtonValue.SaveAndClose)
                return RedirectToAction(MVC.Home.ActionNames.Blank, "Home");
            if (action == (int)FormButtonValue.SaveAndNew)
                return RedirectToAction(MVC.InboundWaybill.ActionNames.PaymentForm, new { id = 0, saved = true });
            return RedirectToAction(MVC.InboundWaybill.ActionNames.PaymentForm, new { id = db_item.id, copy = (action == (int)FormButtonValue.Copy), saved = true });
		}

		public virtual ActionResult GetPackName(int? account_id_from = null, int? order_id = null, string prefix = null)
		{
			// If this waybill is about a contract, then allow using different account.
			contract contract = null;
			if (order_id != null)
				contract = Db.contract.FirstOrDefault(m => m.id == order_id);
			if (contract != null)
				account_id_from = contract.account_id_supplier;
			long? pack_no = null;
			if (account_id_from != null || prefix != null)
			{
				if (prefix == null)
					prefix = Db.account.First(g => g.id == account_id_from).pack_nr;
				pack_no = Db.product.Where(m => m.number1 == prefix).Select(m => (long?)m.number2).DefaultIfEmpty(0).Max() + 1;
			}
			//used to return Json, but that actually isn't much useful in complex JS manipulations
			return Content(JsonConvert.SerializeObject(new { prefix, pack_no }));
		}

		public virtual ActionResult ForwardAsWaybill(InboundWaybillFormModel model)
		{
			var id = Db.purchase_waybill.SingleOrDefault(m => m.id == model.item.id);
			bool locked = model.item.id != 0 && Classes.PeriodLockTools.IsLocked(Db, id);
			if (!locked)
			{
				var waybill = SaveInboundWaybill(Db, model);
				return Content(Url.Action(MVC.Waybill.Form(0, GoodsRecordOrigin.InboundWaybill, waybill.id)));
			}
			return Content(Url.Action(MVC.Waybill.Form(0, GoodsRecordOrigin.InboundWaybill, model.item.id)));
		}
		public virtual ActionResult ForwardAsSpec(InboundWaybillFormModel model)
		{
			var id = Db.purchase_waybill.SingleOrDefault(m => m.id == model.item.id);
			bool locked = model.item.id != 0 && Classes.PeriodLockTools.IsLocked(Db, id);
			if (!locked)
			{
				var waybill = SaveInboundWaybill(Db, model);				
				return Content(Url.Action(MVC.Specification.Form(0, GoodsRecordOrigin.InboundWaybill, waybill.id)));
			}
			return Content(Url.Action(MVC.Specification.Form(0, GoodsRecordOrigin.InboundWaybill, model.item.id)));
		}
		[HttpPost]
		[ValidateInput(false)]
		public virtual ActionResult ForwardAsWork(InboundWaybillFormModel model)
		{
			var id = Db.purchase_waybill.SingleOrDefault(m => m.id == model.item.id);
			bool locked = model.item.id != 0 && Classes.PeriodLockTools.IsLocked(Db, id);
			if (!locked)
			{
				var waybill = SaveInboundWaybill(Db, model);
				return Content(Url.Action(MVC.Work.Form(0, false, null, false, GoodsRecordOrigin.InboundWaybill, waybill.id)));
			}
			return Content(Url.Action(MVC.Work.Form(0, false, null, false, GoodsRecordOrigin.InboundWaybill, model.item.id)));
		}
		[HttpPost]
		[ValidateInput(false)]
		public virtual ActionResult ForwardAsBooking(InboundWaybillFormModel model)
		{
			var id = Db.purchase_waybill.SingleOrDefault(m => m.id == model.item.id);
			bool locked = model.item.id != 0 && Classes.PeriodLockTools.IsLocked(Db, id);
			if (!locked)
			{
				var waybill = SaveInboundWaybill(Db, model);
				return Content(Url.Action(MVC.Booking.Form(0, null, null, null, GoodsRecordOrigin.InboundWaybill, waybill.id)));
			}
			return Content(Url.Action(MVC.Booking.Form(0, null, null, null, GoodsRecordOrigin.InboundWaybill, model.item.id)));
		}

		public virtual ActionResult ValidateSellerNr(string nr, int from , DateTime date, int? wb_id)
		{
			wb_id = wb_id ?? 0;
			return Content(Db.purchase_waybill.Count(m => m.number_seller == nr && m.account_id_from == from && m.sentdate == date && m.id != wb_id).ToString());
		}

	    public virtual ActionResult Print(int id)
		{
		    var information = new telvorio.Models.InboundPdfData(id, Classes.Shared.Settings.inbound_spec_print_sales_sizes);
		    if (information.Rows.Count > 0)
		    {
		        var parameters = new List<Telerik.Reporting.ReportParameter>();
				parameters.Add(Pdf.GetReportParameter("group_by_expression", information.grouping));
				string rep;
		        if (Classes.Shared.Settings.inbound_spec_print_header)
		        {
					parameters.Add(Pdf.GetReportParameter("path_header", Global.PathServer + "\\print\\images\\blank.png" ));
		            rep = PdfDataHelper.SpecificationTemplate;
		        }
		        else
		        {
		            rep = PdfDataHelper.BookingTemplate;
				}
				return Classes.Shared.PrintedTelerikReport(rep, information.Rows, "Inbound_Spec_" + information.number, parameters, information.Language);
            }
		    return Content("No packs specified.");
        }

		public virtual ActionResult PrintData(int id)
		{
			var model = new telvorio.Models.InboundPdfData(id, Classes.Shared.Settings.inbound_spec_print_header);
			return Content(Global.Serialize(model.Rows));
		}

        [PageLayout(PageLayoutType.Popup)]
        public virtual ActionResult FineMeasureList(bool? show_measured = null, int? single_waybill_id = null)
        {
            var model = new telvorio.Models.FineMeasureListModel();

            int account_id = Classes.ProcessingTools.LocalAccountID(Db);
            bool? states = (single_waybill_id != null || show_measured != null) ? show_measured : false;
            model.show_measured = (show_measured.HasValue ? show_measured.Value : (single_waybill_id != null));
            var linq = Db.load_move.Include(m => m.purchase_waybill).Include(m => m.article).Where(m => m.purchase_waybill_id != null
			 && m.purchase_waybill.account_id_to == account_id && m.article.type_id == (int) ArticleType.Roundwood
			 && (single_waybill_id == null || m.purchase_waybill_id == single_waybill_id)
			 && !m.distributed_wo_forward 
			 && !m.measure_skipped
			 )
                .OrderByDescending(m => m.purchase_waybill.sentdate).ThenByDescending(m => m.purchase_waybill.wr_created).ThenBy(m => m.wr_created)
                .Take(100).AsQueryable();
            if(states.HasValue) 
            {
                if(states.Value) linq = linq.Where(m => m.measured_time != null);
                else linq = linq.Where(m => m.measured_time == null);
            }
            model.loads = linq.ToList();
            model.ComboLists.Add("article_id", Db.article.Where(m => !m.archived && m.head_id == null && m.type_id == (int) ArticleType.Roundwood).OrderBy(m => m.name).Select(m => new QuabeRio.IdPairSelect {id = m.id, name = m.name, select_custom_data = new {length = m.length}}).ToList(), null);
            return View(model);
        }

        #region instrument print

        private static PdfWrap PrintInstrumentWrap(int id, string format)
        {
            var data = new telvorio.Models.PurchaseInstrumentData(id);
            var wrap = Classes.Shared.WrappedTelerikReport("PurchaseInstrument.trdx", data, Global.Label("Purchase_Instrument_", data.Language.id) + data.number, null, format);
            return wrap;
        }

            public virtual ActionResult PrintInstrument(int id)
            {
                var print = PrintInstrumentWrap(id, "pdf");
                Pdf.HttpBinary(print.FileName, print.Binary, "pdf");
                return null;
            }

            public virtual ActionResult PrintInstrumentData(int id)
            {
                var data = new telvorio.Models.PurchaseInstrumentData(id);
                return Content(Global.Serialize(new {Rows = data.Rows, SubRows = data.SubRows}));
            }

            #endregion

	    public virtual ActionResult RoundwoodCsvDownload(int id)
	    {
	        var doc = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "roundwood_" + id + ".csv");
            FileHandler.SaveText(doc, Classes.Import.FineMeasurementCSV.Write(Db.purchase_waybill.Single(m => m.id == id)));
			return FileHandler.DownloadContent(doc, Response, "", "", false);
	    }
        
        public virtual ActionResult RoundwoodCsvUpload(int id)
        {
			Classes.Import.FineMeasurementCSV.Upload(Db, id); string msg = "";
            Global.EFSave(Db);
            return Content (msg);
        }

	    public virtual ActionResult PrintRoundwoodMeasurementData(int id, string format = "xlsx")
	    {
	        var d = telvorio.Models.RoundwoodFinemeasurementData.ByInbound(id);
            return Content(Global.Serialize(d.Rows));
	    }

	    public virtual ActionResult PrintRoundwoodMeasurement(int id, string format = "xlsx")
	    {
	        var d = telvorio.Models.RoundwoodFinemeasurementData.ByInbound(id);
	        var report = Classes.Shared.GetTelerikReport("RoundwoodMeasurement3.trdx", d);
	        Pdf.Http(Global.Label("Measurement_Report_", d.Language.id) + " " + d.number, report, format);
	        return null;
	    }


        public virtual ActionResult PrintRoundwoodMeasurementData(int id)
        {
            var information = telvorio.Models.RoundwoodFinemeasurementData.ByInbound(id);
            return Content(Global.Serialize(information.Rows));
        }

        private static PdfWrap PrintRoundwoodMeasurementSummaryWrap(int id, string format = "xlsx")
        {
            var d = telvorio.Models.RoundwoodFinemeasurementData.ByInstrument(id);
            var wrap = Classes.Shared.WrappedTelerikReport("RoundwoodMeasurement3.trdx", d, Global.Label("Measurement_Report_", d.Language.id) + " " + d.number, null, format);
            return wrap;
        }

        public virtual ActionResult PrintRoundwoodMeasurementSummary(int id, string format = "xlsx")
        {
            var print = PrintRoundwoodMeasurementSummaryWrap(id, format);
            Pdf.HttpBinary(print.FileName, print.Binary, format);
            return null;
        }
    public static GeneratedAttachment PrintInstrumentBin(int id, string format = "xlsx")
    {
        var print = PrintInstrumentWrap(id, format);
        return new GeneratedAttachment { Name = print.FileName, Path = Global.GeneratedPath + "purchase_instrument\\", Content = print.Binary };
    }
    public static GeneratedAttachment PrintRoundwoodMeasurementSummaryBin(int id, string format = "xlsx")
    {
        var print = PrintRoundwoodMeasurementSummaryWrap(id, format);
        return new GeneratedAttachment { Name = print.FileName, Path = Global.GeneratedPath + "purchase_instrument\\", Content = print.Binary };
    }

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
		public const string NameConst = "InboundWaybill";
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
		public readonly string Area = "";
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
		public readonly string Name = "InboundWaybill";

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public InboundWaybillController() { }

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		protected InboundWaybillController(T4MVC.Dummy d) { }

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToAction(ActionResult result)
		{
			var callInfo = result.GetT4MVCResult();
			return RedirectToRoute(callInfo.RouteValueDictionary);
		}

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToAction(System.Threading.Tasks.Task<ActionResult> taskResult)
		{
			return RedirectToAction(taskResult.Result);
		}

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
		{
			var callInfo = result.GetT4MVCResult();
			return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
		}

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToActionPermanent(System.Threading.Tasks.Task<ActionResult> taskResult)
		{
			return RedirectToActionPermanent(taskResult.Result);
		}

		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult Form()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult GetDeliveriesSelects()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetDeliveriesSelects, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult Save()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult AjaxSave()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AjaxSave, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PurchaseInvoiceForm()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceForm, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PurchaseInvoiceAjaxSave()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceAjaxSave, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PurchaseWaybillCheck()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseWaybillCheck, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PurchaseInvoiceSave()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceSave, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PurchaseInvoiceEmail()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceEmail, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PurchaseInvoiceLock()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceLock, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PurchaseInvoiceUnlock()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceUnlock, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PurchaseWaybillLock()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseWaybillLock, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PurchaseWaybillUnlock()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseWaybillUnlock, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PurchaseInvoiceJSON()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceJSON, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult GetMisplacedPacks()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMisplacedPacks, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PaymentSave()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PaymentSave, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult ForwardAsWaybill()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWaybill, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult ForwardAsSpec()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsSpec, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult ForwardAsWork()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWork, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult ForwardAsBooking()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsBooking, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult ValidateSellerNr()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ValidateSellerNr, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult Print()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PrintData()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintData, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PrintInstrument()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintInstrument, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PrintInstrumentData()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintInstrumentData, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult RoundwoodCsvDownload()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RoundwoodCsvDownload, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult RoundwoodCsvUpload()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RoundwoodCsvUpload, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PrintRoundwoodMeasurementData()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintRoundwoodMeasurementData, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PrintRoundwoodMeasurement()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintRoundwoodMeasurement, null);
		}
		[NonAction, System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public virtual ActionResult PrintRoundwoodMeasurementSummary()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintRoundwoodMeasurementSummary, null);
		}

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public InboundWaybillController Actions { get { return MVC.InboundWaybill; } }

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionNamesClass ActionNames { get { return s_actions; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_Form FormParams { get { return s_params_Form; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_GetDeliveriesSelects GetDeliveriesSelectsParams { get { return s_params_GetDeliveriesSelects; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_Save SaveParams { get { return s_params_Save; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_AjaxSave AjaxSaveParams { get { return s_params_AjaxSave; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PurchaseInvoiceForm PurchaseInvoiceFormParams { get { return s_params_PurchaseInvoiceForm; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PurchaseInvoiceAjaxSave PurchaseInvoiceAjaxSaveParams { get { return s_params_PurchaseInvoiceAjaxSave; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PurchaseWaybillCheck PurchaseWaybillCheckParams { get { return s_params_PurchaseWaybillCheck; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PurchaseInvoiceSave PurchaseInvoiceSaveParams { get { return s_params_PurchaseInvoiceSave; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PurchaseInvoiceEmail PurchaseInvoiceEmailParams { get { return s_params_PurchaseInvoiceEmail; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PurchaseInvoiceLock PurchaseInvoiceLockParams { get { return s_params_PurchaseInvoiceLock; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PurchaseInvoiceUnlock PurchaseInvoiceUnlockParams { get { return s_params_PurchaseInvoiceUnlock; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PurchaseWaybillLock PurchaseWaybillLockParams { get { return s_params_PurchaseWaybillLock; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PurchaseWaybillUnlock PurchaseWaybillUnlockParams { get { return s_params_PurchaseWaybillUnlock; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PurchaseInvoiceJSON PurchaseInvoiceJSONParams { get { return s_params_PurchaseInvoiceJSON; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_GetMisplacedPacks GetMisplacedPacksParams { get { return s_params_GetMisplacedPacks; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PaymentForm PaymentFormParams { get { return s_params_PaymentForm; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PaymentSave PaymentSaveParams { get { return s_params_PaymentSave; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_GetPackName GetPackNameParams { get { return s_params_GetPackName; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_ForwardAsWaybill ForwardAsWaybillParams { get { return s_params_ForwardAsWaybill; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_ForwardAsSpec ForwardAsSpecParams { get { return s_params_ForwardAsSpec; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_ForwardAsWork ForwardAsWorkParams { get { return s_params_ForwardAsWork; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_ForwardAsBooking ForwardAsBookingParams { get { return s_params_ForwardAsBooking; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_ValidateSellerNr ValidateSellerNrParams { get { return s_params_ValidateSellerNr; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_Print PrintParams { get { return s_params_Print; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PrintData PrintDataParams { get { return s_params_PrintData; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_FineMeasureList FineMeasureListParams { get { return s_params_FineMeasureList; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PrintInstrument PrintInstrumentParams { get { return s_params_PrintInstrument; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PrintInstrumentData PrintInstrumentDataParams { get { return s_params_PrintInstrumentData; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_RoundwoodCsvDownload RoundwoodCsvDownloadParams { get { return s_params_RoundwoodCsvDownload; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_RoundwoodCsvUpload RoundwoodCsvUploadParams { get { return s_params_RoundwoodCsvUpload; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PrintRoundwoodMeasurementData PrintRoundwoodMeasurementDataParams { get { return s_params_PrintRoundwoodMeasurementData; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PrintRoundwoodMeasurement PrintRoundwoodMeasurementParams { get { return s_params_PrintRoundwoodMeasurement; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ActionParamsClass_PrintRoundwoodMeasurementSummary PrintRoundwoodMeasurementSummaryParams { get { return s_params_PrintRoundwoodMeasurementSummary; } }
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public ViewsClass Views { get { return s_views; } }

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
		static readonly ActionNamesClass s_actions = new ActionNamesClass();
		static readonly ActionParamsClass_Form s_params_Form = new ActionParamsClass_Form();
		static readonly ActionParamsClass_GetDeliveriesSelects s_params_GetDeliveriesSelects = new ActionParamsClass_GetDeliveriesSelects();
		static readonly ActionParamsClass_Save s_params_Save = new ActionParamsClass_Save();
		static readonly ActionParamsClass_AjaxSave s_params_AjaxSave = new ActionParamsClass_AjaxSave();
		static readonly ActionParamsClass_PurchaseInvoiceForm s_params_PurchaseInvoiceForm = new ActionParamsClass_PurchaseInvoiceForm();
		static readonly ActionParamsClass_PurchaseInvoiceAjaxSave s_params_PurchaseInvoiceAjaxSave = new ActionParamsClass_PurchaseInvoiceAjaxSave();
		static readonly ActionParamsClass_PurchaseWaybillCheck s_params_PurchaseWaybillCheck = new ActionParamsClass_PurchaseWaybillCheck();
		static readonly ActionParamsClass_PurchaseInvoiceSave s_params_PurchaseInvoiceSave = new ActionParamsClass_PurchaseInvoiceSave();
		static readonly ActionParamsClass_PurchaseInvoiceEmail s_params_PurchaseInvoiceEmail = new ActionParamsClass_PurchaseInvoiceEmail();
		static readonly ActionParamsClass_PurchaseInvoiceLock s_params_PurchaseInvoiceLock = new ActionParamsClass_PurchaseInvoiceLock();
		static readonly ActionParamsClass_PurchaseInvoiceUnlock s_params_PurchaseInvoiceUnlock = new ActionParamsClass_PurchaseInvoiceUnlock();
		static readonly ActionParamsClass_PurchaseWaybillLock s_params_PurchaseWaybillLock = new ActionParamsClass_PurchaseWaybillLock();
		static readonly ActionParamsClass_PurchaseWaybillUnlock s_params_PurchaseWaybillUnlock = new ActionParamsClass_PurchaseWaybillUnlock();
		static readonly ActionParamsClass_PurchaseInvoiceJSON s_params_PurchaseInvoiceJSON = new ActionParamsClass_PurchaseInvoiceJSON();
		static readonly ActionParamsClass_GetMisplacedPacks s_params_GetMisplacedPacks = new ActionParamsClass_GetMisplacedPacks();
		static readonly ActionParamsClass_PaymentForm s_params_PaymentForm = new ActionParamsClass_PaymentForm();
		static readonly ActionParamsClass_PaymentSave s_params_PaymentSave = new ActionParamsClass_PaymentSave();
		static readonly ActionParamsClass_GetPackName s_params_GetPackName = new ActionParamsClass_GetPackName();
		static readonly ActionParamsClass_ForwardAsWaybill s_params_ForwardAsWaybill = new ActionParamsClass_ForwardAsWaybill();
		static readonly ActionParamsClass_ForwardAsSpec s_params_ForwardAsSpec = new ActionParamsClass_ForwardAsSpec();
		static readonly ActionParamsClass_ForwardAsWork s_params_ForwardAsWork = new ActionParamsClass_ForwardAsWork();
		static readonly ActionParamsClass_ForwardAsBooking s_params_ForwardAsBooking = new ActionParamsClass_ForwardAsBooking();
		static readonly ActionParamsClass_ValidateSellerNr s_params_ValidateSellerNr = new ActionParamsClass_ValidateSellerNr();
		static readonly ActionParamsClass_Print s_params_Print = new ActionParamsClass_Print();
		static readonly ActionParamsClass_PrintData s_params_PrintData = new ActionParamsClass_PrintData();
		static readonly ActionParamsClass_FineMeasureList s_params_FineMeasureList = new ActionParamsClass_FineMeasureList();
		static readonly ActionParamsClass_PrintInstrument s_params_PrintInstrument = new ActionParamsClass_PrintInstrument();
		static readonly ActionParamsClass_PrintInstrumentData s_params_PrintInstrumentData = new ActionParamsClass_PrintInstrumentData();
		static readonly ActionParamsClass_RoundwoodCsvDownload s_params_RoundwoodCsvDownload = new ActionParamsClass_RoundwoodCsvDownload();
		static readonly ActionParamsClass_RoundwoodCsvUpload s_params_RoundwoodCsvUpload = new ActionParamsClass_RoundwoodCsvUpload();
		static readonly ActionParamsClass_PrintRoundwoodMeasurementData s_params_PrintRoundwoodMeasurementData = new ActionParamsClass_PrintRoundwoodMeasurementData();
		static readonly ActionParamsClass_PrintRoundwoodMeasurement s_params_PrintRoundwoodMeasurement = new ActionParamsClass_PrintRoundwoodMeasurement();
		static readonly ActionParamsClass_PrintRoundwoodMeasurementSummary s_params_PrintRoundwoodMeasurementSummary = new ActionParamsClass_PrintRoundwoodMeasurementSummary();
		static readonly ViewsClass s_views = new ViewsClass();

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionNamesClass
		{
			public readonly string Form = "Form";
			public readonly string GetDeliveriesSelects = "GetDeliveriesSelects";
			public readonly string Save = "Save";
			public readonly string AjaxSave = "AjaxSave";
			public readonly string PurchaseInvoiceForm = "PurchaseInvoiceForm";
			public readonly string PurchaseInvoiceAjaxSave = "PurchaseInvoiceAjaxSave";
			public readonly string PurchaseWaybillCheck = "PurchaseWaybillCheck";
			public readonly string PurchaseInvoiceSave = "PurchaseInvoiceSave";
			public readonly string PurchaseInvoiceEmail = "PurchaseInvoiceEmail";
			public readonly string PurchaseInvoiceLock = "PurchaseInvoiceLock";
			public readonly string PurchaseInvoiceUnlock = "PurchaseInvoiceUnlock";
			public readonly string PurchaseWaybillLock = "PurchaseWaybillLock";
			public readonly string PurchaseWaybillUnlock = "PurchaseWaybillUnlock";
			public readonly string PurchaseInvoiceJSON = "PurchaseInvoiceJSON";
			public readonly string GetMisplacedPacks = "GetMisplacedPacks";
			public readonly string PaymentForm = "PaymentForm";
			public readonly string PaymentSave = "PaymentSave";
			public readonly string GetPackName = "GetPackName";
			public readonly string ForwardAsWaybill = "ForwardAsWaybill";
			public readonly string ForwardAsSpec = "ForwardAsSpec";
			public readonly string ForwardAsWork = "ForwardAsWork";
			public readonly string ForwardAsBooking = "ForwardAsBooking";
			public readonly string ValidateSellerNr = "ValidateSellerNr";
			public readonly string Print = "Print";
			public readonly string PrintData = "PrintData";
			public readonly string FineMeasureList = "FineMeasureList";
			public readonly string PrintInstrument = "PrintInstrument";
			public readonly string PrintInstrumentData = "PrintInstrumentData";
			public readonly string RoundwoodCsvDownload = "RoundwoodCsvDownload";
			public readonly string RoundwoodCsvUpload = "RoundwoodCsvUpload";
			public readonly string PrintRoundwoodMeasurementData = "PrintRoundwoodMeasurementData";
			public readonly string PrintRoundwoodMeasurement = "PrintRoundwoodMeasurement";
			public readonly string PrintRoundwoodMeasurementSummary = "PrintRoundwoodMeasurementSummary";
		}

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionNameConstants
		{
			public const string Form = "Form";
			public const string GetDeliveriesSelects = "GetDeliveriesSelects";
			public const string Save = "Save";
			public const string AjaxSave = "AjaxSave";
			public const string PurchaseInvoiceForm = "PurchaseInvoiceForm";
			public const string PurchaseInvoiceAjaxSave = "PurchaseInvoiceAjaxSave";
			public const string PurchaseWaybillCheck = "PurchaseWaybillCheck";
			public const string PurchaseInvoiceSave = "PurchaseInvoiceSave";
			public const string PurchaseInvoiceEmail = "PurchaseInvoiceEmail";
			public const string PurchaseInvoiceLock = "PurchaseInvoiceLock";
			public const string PurchaseInvoiceUnlock = "PurchaseInvoiceUnlock";
			public const string PurchaseWaybillLock = "PurchaseWaybillLock";
			public const string PurchaseWaybillUnlock = "PurchaseWaybillUnlock";
			public const string PurchaseInvoiceJSON = "PurchaseInvoiceJSON";
			public const string GetMisplacedPacks = "GetMisplacedPacks";
			public const string PaymentForm = "PaymentForm";
			public const string PaymentSave = "PaymentSave";
			public const string GetPackName = "GetPackName";
			public const string ForwardAsWaybill = "ForwardAsWaybill";
			public const string ForwardAsSpec = "ForwardAsSpec";
			public const string ForwardAsWork = "ForwardAsWork";
			public const string ForwardAsBooking = "ForwardAsBooking";
			public const string ValidateSellerNr = "ValidateSellerNr";
			public const string Print = "Print";
			public const string PrintData = "PrintData";
			public const string FineMeasureList = "FineMeasureList";
			public const string PrintInstrument = "PrintInstrument";
			public const string PrintInstrumentData = "PrintInstrumentData";
			public const string RoundwoodCsvDownload = "RoundwoodCsvDownload";
			public const string RoundwoodCsvUpload = "RoundwoodCsvUpload";
			public const string PrintRoundwoodMeasurementData = "PrintRoundwoodMeasurementData";
			public const string PrintRoundwoodMeasurement = "PrintRoundwoodMeasurement";
			public const string PrintRoundwoodMeasurementSummary = "PrintRoundwoodMeasurementSummary";
		}

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_Form
		{
			public readonly string id = "id";
			public readonly string saved = "saved";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_GetDeliveriesSelects
		{
			public readonly string c_ids = "c_ids";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_Save
		{
			public readonly string model = "model";
			public readonly string action = "action";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_AjaxSave
		{
			public readonly string model = "model";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PurchaseInvoiceForm
		{
			public readonly string id = "id";
			public readonly string wr_r1_value_purchase_waybill_id = "wr_r1_value_purchase_waybill_id";
			public readonly string copy = "copy";
			public readonly string saved = "saved";
			public readonly string wr_send_report_done = "wr_send_report_done";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PurchaseInvoiceAjaxSave
		{
			public readonly string model = "model";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PurchaseWaybillCheck
		{
			public readonly string id = "id";
			public readonly string waybillsIds = "waybillsIds";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PurchaseInvoiceSave
		{
			public readonly string model = "model";
			public readonly string action = "action";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PurchaseInvoiceEmail
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PurchaseInvoiceLock
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PurchaseInvoiceUnlock
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PurchaseWaybillLock
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PurchaseWaybillUnlock
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PurchaseInvoiceJSON
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_GetMisplacedPacks
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PaymentForm
		{
			public readonly string id = "id";
			public readonly string copy = "copy";
			public readonly string saved = "saved";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PaymentSave
		{
			public readonly string model = "model";
			public readonly string action = "action";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_GetPackName
		{
			public readonly string account_id_from = "account_id_from";
			public readonly string order_id = "order_id";
			public readonly string prefix = "prefix";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_ForwardAsWaybill
		{
			public readonly string model = "model";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_ForwardAsSpec
		{
			public readonly string model = "model";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_ForwardAsWork
		{
			public readonly string model = "model";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_ForwardAsBooking
		{
			public readonly string model = "model";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_ValidateSellerNr
		{
			public readonly string nr = "nr";
			public readonly string from = "from";
			public readonly string date = "date";
			public readonly string wb_id = "wb_id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_Print
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PrintData
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_FineMeasureList
		{
			public readonly string show_measured = "show_measured";
			public readonly string single_waybill_id = "single_waybill_id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PrintInstrument
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PrintInstrumentData
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_RoundwoodCsvDownload
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_RoundwoodCsvUpload
		{
			public readonly string id = "id";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PrintRoundwoodMeasurementData
		{
			public readonly string id = "id";
			public readonly string format = "format";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PrintRoundwoodMeasurement
		{
			public readonly string id = "id";
			public readonly string format = "format";
		}
		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ActionParamsClass_PrintRoundwoodMeasurementSummary
		{
			public readonly string id = "id";
			public readonly string format = "format";
		}

		[System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCode]
		public class ViewsClass
		{
			static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
			public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
			public class _ViewNamesClass
			{
				public readonly string FineMeasureList = "FineMeasureList";
				public readonly string Form = "Form";
				public readonly string PaymentForm = "PaymentForm";
				public readonly string PurchaseInvoiceForm = "PurchaseInvoiceForm";
			}
			public readonly string FineMeasureList = "~/Views/InboundWaybill/FineMeasureList.cshtml";
			public readonly string Form = "~/Views/InboundWaybill/Form.cshtml";
			public readonly string PaymentForm = "~/Views/InboundWaybill/PaymentForm.cshtml";
			public readonly string PurchaseInvoiceForm = "~/Views/InboundWaybill/PurchaseInvoiceForm.cshtml";
		}
    }
}
