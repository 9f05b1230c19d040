using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using telvorio.Classes;
using telvorio.Enums;
using telvorio.Models;
using Newtonsoft.Json;
using Telerik.Reporting;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
	[AccessLogging]
	[QuabeRioAuthorize]
	public class SpecificationController : Controller
	{
		[GeneratedCode("T4MVC", "2.0")]
		public const string NameConst = "Specification";

		public virtual ActionResult Index()
		{
			return View();
		}

		public virtual ActionResult Form(int id = 0, GoodsRecordOrigin? fw_doc = null, int? fw_id = null)
		{
			using (var db = new EntitiesB())
			{
				var model = new SpecificationFormModel(id, ViewBag);

				model.email = new BuyerSellerEmailModel();
				model.email.prefix = "email";
				model.email.controllerName = NameConst;
				model.email.actionName = MVC.Specification.ActionNames.EmailPdf;

				if (model.item.account_id_to != null)
					model.email.to = db.account.First(g => g.id == model.item.account_id_to).email;
				model.email.formId = model.item.id;
				
				model.email.form_number = model.item.number_full;
				model.email.subject = Shared.Settings.email_subject_spec;
				model.email.body = Shared.Settings.email_body_spec;
				model.email.bcc = !string.IsNullOrEmpty(Shared.Settings.email_bcc_spec) ? Shared.Settings.email_bcc_spec : Shared.Settings.email_bcc;

				if (model.rows_count == 0)
				{
					model.FwDocType = fw_doc;
					model.FwId = fw_id;
				}

				if (model.FwDocType != null)
				{
					model.item.account_id_from =
						Shared.ForwardedAccountId(db, model.FwDocType.Value, model.FwId.Value);
					switch (model.FwDocType)
					{
						case GoodsRecordOrigin.WaybillPurchase:
						{
							var t = db.purchase_waybill.Single(m => m.id == model.FwId);
							var ctrs = t.product.Select(m => m.contract).Distinct().ToList();
							if (ctrs.Count() == 1 && ctrs[0] != null)
							{
								model.item.account_id_to = model.item.account_id_from;
								model.item.account_id = ctrs[0].account_id;
								model.item.seller_invoices = t.number_seller;
							}

							break;
						}
						case GoodsRecordOrigin.FormProcessing:
						{
							var pw = db.processing_work.Single(m => m.id == fw_id).contract;
							if (pw.DirectionSales)
							{
								model.item.account_id = pw.account_id;
								model.item.account_id_to = pw.account_id_destination;
							}

							break;
						}
					}

					model.ForwardedDocument = new ForwardedDocument(db, model.FwDocType.Value.MapToEntity(),
						model.FwId.Value, Entity.invoice, model.item.id);
				}

				model.FormEntity = new FormEntity(db, Entity.invoice, id);
				model.locked = PeriodLockTools.IsLocked(db, model.item);
				model.PeriodClosedBeforeDate = PeriodLockTools.GetPeriodClosedBeforeDate(db);
				return View(model);
			}
		}

		public virtual ActionResult SpecHasInvoice(int id = 0)
		{
			using (var db = new EntitiesB())
			{
				var numberOfInvoices = db.invoice_row.Count(m => m.invoice_id == id);
				return Content(numberOfInvoices.ToString());
			}
		}

		[HttpPost]
		[ValidateInput(false)]
		public virtual ActionResult Save(SpecificationFormModel model, int action = 0)
		{
			using (var db = new EntitiesB())
			{
				var spec = SaveSpec(model, db);

				if (Global.ViewModeMobile && action == 22)
					return Redirect((string) Session["WR_LAST_GRID_URL"]);
				if (action == 22)
					return Redirect(QuabeRio.Global.Path + "Base/Blank");
				if (action == 25)
					return Redirect(Url.Action(MVC.Specification.ActionNames.Form, new {id = 0}));
				return Redirect(
					QuabeRio.Global.Url.Action(MVC.Specification.Form(spec.id, model.FwDocType, model.FwId)));
			}
		}

		[HttpPost]
		[ValidateInput(false)]
		public virtual ActionResult AjaxSave(SpecificationFormModel model)
		{
			using (var db = new EntitiesB())
			{
				var spec = SaveSpec(model, db);

				return Content(
					JsonConvert.SerializeObject(new
					{
						ic = spec.id,
						inp = spec.number_prefix,
						inn = spec.number,
						ins = spec.number_suffix,
						inf = spec.number_full
					})
				);
			}
		}

		public static Report PrintPackingList(int id)
		{
			var data = new SpecificationPdfData(id, null, null, true);

			return Shared.GetTelerikReport(PdfDataHelper.BookingTemplate, data);
		}

		public static Report PrintRep(int id)
		{
			var data = new SpecificationPdfData(id, null, null, false);
			return PrintRep(data);
		}

		public static Report PrintRep(SpecificationPdfData data)
		{
			return Shared.GetTelerikReport(PdfDataHelper.SpecificationTemplate, data);
		}

		public static PdfCombo PdfPair(SpecificationPdfData data)
		{
			return new PdfCombo(PrintRep(data), data.filename_base);
		}


		public static PdfWrap PrintBinary(int id)
		{
			var data = new SpecificationPdfData(id, null, null, false);
			var r = PrintRep(data);
			var ret = new PdfWrap {Binary = QuabeRio.Pdf.Export(r), FileName = data.filename_base};
			return ret;
		}

		public virtual ActionResult PrintData(int id, int? price_basis_id)
		{
			var data = new SpecificationPdfData(id, null, price_basis_id == null ? null : (PriceBasis?) price_basis_id,
				false);
			return Content(Global.Serialize(data.Rows));
		}

		public virtual ActionResult Print(int id, int? price_basis_id, bool is_packing_list = false)
		{
			var data = new SpecificationPdfData(id, null, price_basis_id == null ? null : (PriceBasis?) price_basis_id,
				is_packing_list);
			if (data.Rows.Count > 0)
			{
				if (is_packing_list)
					Shared.PrintedTelerikReport(PdfDataHelper.BookingTemplate, data.Rows,
						"packing_list_" + data.number, new List<ReportParameter>(), data.Language);
				else
					Shared.PrintedTelerikReport(PdfPair(data), "pdf");

				return null;
			}

			return Content("No packs specified.");
		}

		public virtual ActionResult PrintCMR(int id, string format = "xlsx")
		{
			SpecificationPdfData data = new CMRData(id, null, null);
			var rep = Shared.GetTelerikReport("SpecificationCMR.trdx", data);
			Shared.PrintedTelerikReport(new PdfCombo(rep, "CMR_" + data.filename_base), format);
			return null;
		}

		public virtual ActionResult EmailPdf(BuyerSellerEmailModel bsEmailModel)
		{
			var data = new SpecificationPdfData(bsEmailModel.formId, null, null, false);

			var result = Emailer.MapAndSendEmailHandler(bsEmailModel,
				null,
				null,
				data.spec_number,
				EmailLogType.EmailSpecSent,
				GetCSVAttachment(data), GetPDFAttachment(data));

			return Content(result);
		}

		public static wr_email_attachment GetCSVAttachment(SpecificationPdfData data)
		{
			var fn = data.filename_base + ".csv";
			var fp = Global.GeneratedPath + "specs\\" + fn;

			PackListData.SaveCSVFile(data, fp);

			return new wr_email_attachment
			{
				attachment_name = fn,
				attachment_path = fp
			};
		}

		public static wr_email_attachment GetPDFAttachment(SpecificationPdfData data)
		{
			var pdfDoc = PdfPair(data);

			var fn = pdfDoc.FileName + ".pdf";
			var fp = Global.GeneratedPath + "specs\\" + fn;

			QuabeRio.Pdf.Save(fp, pdfDoc.Pdf);

			return new wr_email_attachment
			{
				attachment_name = fn,
				attachment_path = fp
			};
		}

		public virtual ActionResult GetMisplacedPacks(int id)
		{
			using (var db = new EntitiesB())
			{
				var mpacks = db.product.Where(m => m.invoice_id == id && m.misplaced_c)
					.OrderBy(m => m.number2)
					.ToList();

				return Content(JsonConvert.SerializeObject(mpacks.Select(m => m.number).ToList()));
			}
		}

		private static object PickValue(object o, string fieldname)
		{
			return PackListData.PickValue(o, fieldname);
		}

		public virtual ActionResult RemoveProducts(RemovePackFormSpec spec)
		{
			using (var db = new EntitiesB())
			{
				var si = db.invoice.Find(spec.spec_id);

				if (si.locked != null)
				{
					throw new WoodpeckerBusinessException(Global.Label("Specification is locked"));
				}

				PeriodLockTools.RequireIsOpen(db, si, null);

				var productsToUnlink = db.product.Where(m => spec.product_ids.Contains(m.id)).ToList();
				foreach (var p in productsToUnlink)
				{
					db.product_log.Add(new product_log
					{
						product_id = p.id,
						parameter_id = p.invoice_id,
						class_name = "SpecificationController",
						method_name = "RemoveProducts",
						log_record_type = "remove_pack_from_spec",
						description = p.invoice.number_full,
						value_after = "Removed from spec"
					});

					p.invoice_id = null;
					p.invoice = null;
					p.invoice_add = null;
					p.invoice_add_checked = null;
					p.invoice_row_id = null;
					p.ignore_mark_mismatch = false;

					ProductStock.UpdateProductStock(db, p, Shared.Settings.spec_and_waybill_restore_product_hall_on_remove);
				}

				db.SaveSafe();
				ProductCalculations.SpecSaveTotals(db, spec.spec_id);
				db.SaveSafe();
			}

			ViewCache.UpdateStock();

			return Content("");
		}

		public virtual ActionResult RegenerateRows(int id)
		{
			using (var db = new EntitiesB())
			{
				var si = db.invoice.Single(g => g.id == id);
				if (si.finished != null && si.finished.Value >= si.sentdate)
				{
					si.sentdate = Global.NowLocal.Date;
					si.spec_date = Global.NowLocal.Date;
				}

				InvoiceRowGenerationTool.Regenerate(db, si);
				Global.EFSave(db);

				return Content(id.ToString());
			}
		}

		public virtual ActionResult MakeInvoiceOnSpec(int i = 0)
		{
			return View();
		}

		public virtual JsonResult GetProductsList(int skip, int take, int page, int pageSize, List<GridSort> sort = null,
			GridFilter filter = null)
		{
			using (EntitiesB db = new EntitiesB())
			{
				db.Configuration.LazyLoadingEnabled = false;
				var prods = db.product.Where(g => g.invoice_id == null).OrderBy(g => g.id).Skip(skip).Take(take).ToList();
				var resp = new ProductList();
				resp.products = prods;
				resp.productCount = db.product.Where(g => g.invoice_id == null).Count();

				return Json(resp, JsonRequestBehavior.AllowGet);
			}
		}

		public virtual ActionResult AddProductsToSpec(int id, int[] productIds, bool force_packs = false)
		{
			using (var db = new EntitiesB())
			{
				var ret = AddProductsToSpec(db, id, productIds.ToList(), force_packs, false);

				return Content(string.Join("<br />", ret));
			}
		}

		public static List<string> AddProductsToSpec(EntitiesB db, int id, List<int> productIds, bool force_packs,
			bool all_or_nothing)
		{
			List<string> ret;
			List<ProductNumberWithMismatch> mismatched;
			using (var transaction = db.Database.BeginTransaction())
			{
				mismatched = ProductCalculations.AddProductsToInvoice(db, id, productIds.ToList(), force_packs);

				ret = mismatched.Select(m => m.number + ";" + m.id + ";" + m.mismatchReason).ToList();

				if (all_or_nothing && mismatched.Count > 0)
				{
					transaction.Rollback();
				}
				else
				{
					transaction.Commit();
				}
			}

			ViewCache.UpdateStock();

			return ret;
		}

		private static invoice SaveSpec(SpecificationFormModel model, EntitiesB db)
		{
			var notModifiedSpec = db.invoice.SingleOrDefault(g => g.id == model.item.id);
			var ctr = db.contract.SingleOrDefault(g => g.id == model.item.contract_id);
			var fir_acc = db.account.Single(m => m.id == model.item.account_id);

			if (notModifiedSpec == null)
			{
				notModifiedSpec = DataFactory.Invoice(db, fir_acc, ctr, model.item.spec_date);
				notModifiedSpec.number = invoice.NextNumber(db);

				db.invoice.Add(notModifiedSpec);
				notModifiedSpec.user_id_trader = ctr?.user_id_trader;
			}
			else
			{
				notModifiedSpec.number = model.item.number;
			}

			if (model.item.spec_date != null &&
			    notModifiedSpec.spec_date != model.item.spec_date &&
			    notModifiedSpec.invoice_row.Count == 0)
				notModifiedSpec.sentdate = model.item.spec_date.Value;

			var isChangedWithPossibleGoodsMove = (model.item.account_id_from != notModifiedSpec.account_id_from ||
			                                      model.item.account_id_to != notModifiedSpec.account_id_to ||
			                                      model.item.sentdate != notModifiedSpec.sentdate);

			PeriodLockTools.RequireIsOpen(db, notModifiedSpec, model.item);

			notModifiedSpec.account_id_issuer = model.item.account_id_issuer;
			notModifiedSpec.account_id = model.item.account_id;
			notModifiedSpec.export_id = model.item.export_id;
			notModifiedSpec.currency_id = model.item.currency_id;

			notModifiedSpec.account_id_from = model.item.account_id_from;
			notModifiedSpec.account_id_to = model.item.account_id_to;
			notModifiedSpec.destination_spec = model.item.destination_spec;

			notModifiedSpec.contract_id = model.item.contract_id;

			notModifiedSpec.spec_comment = model.item.spec_comment;
			notModifiedSpec.description = model.item.description;
			notModifiedSpec.archived = model.item.archived;
			notModifiedSpec.invoice_group_id = model.item.invoice_group_id;
			notModifiedSpec.invoice_group_desc = model.item.invoice_group_desc;
			notModifiedSpec.print_group_id = model.item.print_group_id;
			notModifiedSpec.print_group_desc = model.item.print_group_desc;
			notModifiedSpec.spec_additional = model.item.spec_additional;
			notModifiedSpec.spec_date = model.item.spec_date;
			notModifiedSpec.spec_description = model.item.spec_description;
			notModifiedSpec.print_customer = model.item.print_customer;
			notModifiedSpec.print_container_number = model.item.print_container_number;
			notModifiedSpec.print_truck_number = model.item.print_truck_number;

			notModifiedSpec.print_row_per_product = model.item.print_row_per_product;
			notModifiedSpec.print_count_no_suffix = model.item.print_count_no_suffix;

			notModifiedSpec.grade_to_row_name = model.item.grade_to_row_name;
			notModifiedSpec.treatment_to_row_name = model.item.treatment_to_row_name;
			notModifiedSpec.gen_include_mark = model.item.gen_include_mark;
			notModifiedSpec.print_goods_desc = model.item.print_goods_desc;
			notModifiedSpec.gen_include_goods_desc = model.item.gen_include_goods_desc;
			notModifiedSpec.weight = model.item.weight;
			notModifiedSpec.weight_brutto = model.item.weight_brutto;
			notModifiedSpec.container_number = model.item.container_number;
			notModifiedSpec.booking_id = model.item.booking_id;

			notModifiedSpec.transport_car_number = model.item.transport_car_number;
			notModifiedSpec.reference_inclusion_id = model.item.reference_inclusion_id;
			notModifiedSpec.reference_to_buyer = model.item.reference_to_buyer;
			notModifiedSpec.packs_planned = model.item.packs_planned;
			notModifiedSpec.volume_planned = model.item.volume_planned;
			notModifiedSpec.finished = model.item.finished;
			notModifiedSpec.seller_invoices = model.item.seller_invoices;

			notModifiedSpec.print_treatment_refinement = model.item.print_treatment_refinement;

			if (Shared.Articles)
			{
				Global.EFSave(db);

				// nakládky a vykládky
				var oldLoads = notModifiedSpec.load_move.ToList();

				foreach (var l in model.loads)
				{
					l.invoice = notModifiedSpec;
				}

				var valLoads = QuantityBased.SaveLoads(db, model.loads, oldLoads, 1, 3097);
			}

			db.SaveSafe();
			ProductCalculations.SpecSaveTotals(db, notModifiedSpec.id);
			Global.EFSave(db);

			if (isChangedWithPossibleGoodsMove)
			{
				ProductCalculations.SpecSaveRecheck(db, notModifiedSpec.id);
				db.SaveSafe();
			}

			if (model.FwId != null && model.FwDocType != null)
			{
				model.ForwardedDocument = new ForwardedDocument(db, model.FwDocType.Value.MapToEntity(),
					model.FwId.Value, Entity.invoice, notModifiedSpec.id);

				if (model.FwPacks)
				{
					var a = AddProductsToSpec(db, notModifiedSpec.id, model.ForwardedDocument.productIds.ToList(),
						false, true);
				}

				model.FwId = null;
				model.FwDocType = null;
			}

			ViewCache.RegisterIndirectlyModifiedProducts(notModifiedSpec.product.Select(m => m.id).ToList());

			return notModifiedSpec;
		}

		public virtual ActionResult Plan(int id, int? port_id)
		{
			using (var db = new EntitiesB())
			{
				var model = new LoadPlanModel();
				model.GoodsId = id;

				contract_goods g = null;

				if (id > 0)
				{
					g = db.contract_goods
						.Include(m => m.contract)
						.Include(m => m.contract_delivery)
						.Include(m => m.species)
						.Include(m => m.grade)
						.Single(m => m.id == id);

					if (port_id == null)
					{
						if (g.contract.account_id_port != null)
							port_id = g.contract.account_id_port;
						else
							port_id = g.contract.account_id_destination;
					}
				}

				model.Port = db.account.Single(m => m.id == port_id);

				model.Rows = db.specification_plan
					.Where(m => m.account_id_port == port_id)
					.Include(m => m.contract_goods)
					.Include(m => m.contract_goods.species)
					.Include(m => m.contract_goods.grade)
					.ToList();

				var currentNotOnStock = false;

				foreach (var p in model.Rows)
				{
					if (p.contract_goods_id == id)
					{
						currentNotOnStock = true;
					}
				}

				if (!currentNotOnStock && g != null)
				{
					model.Rows.Add(new specification_plan
					{
						contract_goods = g,
						length = g.length.Value,
						contract_goods_id = g.id,
						ppp = g.ppp.Coalesce()
					});
				}

				var goods_ids = (from m in model.Rows select m.contract_goods_id).ToList();

				var packsStock = db.product
					.Where(m => m.invoice_id == null && m.processing_work_id_in == null)
					.Where(m => goods_ids.Contains(m.contract_delivery1.contract_goods_id))
					.Include(m => m.contract_delivery1)
					.ToList();

				var pspg = packsStock.GroupBy(m => m.contract_delivery1.contract_goods_id, m => m,
						(key, grp) => new {goods_id = key, packs = grp.Count()})
					.ToList();

				foreach (var p in model.Rows)
				{
					foreach (var ps in pspg)
					{
						if (ps.goods_id == p.contract_goods_id)
						{
							p.packs_stock = ps.packs;
						}
					}
				}

				return View(model);
			}
		}

		public virtual ActionResult PlanSave(LoadPlanModel model)
		{
			using (var db = new EntitiesB())
			{
				if (Request.Form["clear"] == null)
				{
					foreach (var plan in model.Rows)
					{
						if (plan.id == 0 && plan.packs > 0)
						{
							db.specification_plan.Add(plan);
							plan.account_id_port = model.Port.id;
						}
						else if (plan.packs > 0)
						{
							var plan1 = db.specification_plan.Single(m => m.id == plan.id);
							plan1.length = plan.length;
							plan1.packs = plan.packs;
							plan1.ppp = plan.ppp;
						}
						else
						{
							if (plan.id > 0)
								db.Entry(new specification_plan { id = plan.id }).State =
									EntityState.Deleted;
							if (plan.contract_goods_id == model.GoodsId)
								model.GoodsId = 0;
						}
					}
				}
				else
				{
					db.specification_plan.RemoveRange(db.specification_plan.Where(m => m.account_id_port == model.Port.id));
				}

				Global.EFSave(db);
			}

			return Redirect(Url.Action(MVC.Specification.Plan(model.GoodsId, model.Port.id)));
		}

		[GeneratedCode("T4MVC", "2.0")]
		public readonly string Area = "";

		[GeneratedCode("T4MVC", "2.0")]
		public readonly string Name = "Specification";

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public SpecificationController()
		{
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		protected SpecificationController(T4MVC.Dummy d)
		{
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToAction(ActionResult result)
		{
			var callInfo = result.GetT4MVCResult();
			return RedirectToRoute(callInfo.RouteValueDictionary);
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToAction(Task<ActionResult> taskResult)
		{
			return RedirectToAction(taskResult.Result);
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
		{
			var callInfo = result.GetT4MVCResult();
			return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
		{
			return RedirectToActionPermanent(taskResult.Result);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual ActionResult Save()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual ActionResult AjaxSave()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AjaxSave, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual ActionResult PrintData()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintData, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual ActionResult Print()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual ActionResult PrintCMR()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintCMR, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual ActionResult EmailPdf()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.EmailPdf, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual ActionResult GetMisplacedPacks()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMisplacedPacks, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual ActionResult RemoveProducts()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RemoveProducts, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual ActionResult RegenerateRows()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RegenerateRows, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual JsonResult GetProductsList()
		{
			return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.GetProductsList, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual ActionResult AddProductsToSpec()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddProductsToSpec, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual ActionResult Plan()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Plan, null);
		}

		[NonAction]
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public virtual ActionResult PlanSave()
		{
			return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PlanSave, null);
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public SpecificationController Actions
		{
			get { return MVC.Specification; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionNamesClass ActionNames
		{
			get { return s_actions; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_Form FormParams
		{
			get { return s_params_Form; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_SpecHasInvoice SpecHasInvoiceParams
		{
			get { return s_params_SpecHasInvoice; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_Save SaveParams
		{
			get { return s_params_Save; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_AjaxSave AjaxSaveParams
		{
			get { return s_params_AjaxSave; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_PrintData PrintDataParams
		{
			get { return s_params_PrintData; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_Print PrintParams
		{
			get { return s_params_Print; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_PrintCMR PrintCMRParams
		{
			get { return s_params_PrintCMR; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_EmailPdf EmailPdfParams
		{
			get { return s_params_EmailPdf; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_GetMisplacedPacks GetMisplacedPacksParams
		{
			get { return s_params_GetMisplacedPacks; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_RemoveProducts RemoveProductsParams
		{
			get { return s_params_RemoveProducts; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_RegenerateRows RegenerateRowsParams
		{
			get { return s_params_RegenerateRows; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_MakeInvoiceOnSpec MakeInvoiceOnSpecParams
		{
			get { return s_params_MakeInvoiceOnSpec; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_GetProductsList GetProductsListParams
		{
			get { return s_params_GetProductsList; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_AddProductsToSpec AddProductsToSpecParams
		{
			get { return s_params_AddProductsToSpec; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_Plan PlanParams
		{
			get { return s_params_Plan; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ActionParamsClass_PlanSave PlanSaveParams
		{
			get { return s_params_PlanSave; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public ViewsClass Views
		{
			get { return s_views; }
		}

		[GeneratedCode("T4MVC", "2.0")]
		private static readonly ActionNamesClass s_actions = new ActionNamesClass();
		private static readonly ActionParamsClass_Form s_params_Form = new ActionParamsClass_Form();
		private static readonly ActionParamsClass_SpecHasInvoice s_params_SpecHasInvoice = new ActionParamsClass_SpecHasInvoice();
		private static readonly ActionParamsClass_Save s_params_Save = new ActionParamsClass_Save();
		private static readonly ActionParamsClass_AjaxSave s_params_AjaxSave = new ActionParamsClass_AjaxSave();
		private static readonly ActionParamsClass_PrintData s_params_PrintData = new ActionParamsClass_PrintData();
		private static readonly ActionParamsClass_Print s_params_Print = new ActionParamsClass_Print();
		private static readonly ActionParamsClass_PrintCMR s_params_PrintCMR = new ActionParamsClass_PrintCMR();
		private static readonly ActionParamsClass_EmailPdf s_params_EmailPdf = new ActionParamsClass_EmailPdf();
		private static readonly ActionParamsClass_GetMisplacedPacks s_params_GetMisplacedPacks = new ActionParamsClass_GetMisplacedPacks();
		private static readonly ActionParamsClass_RemoveProducts s_params_RemoveProducts = new ActionParamsClass_RemoveProducts();
		private static readonly ActionParamsClass_RegenerateRows s_params_RegenerateRows = new ActionParamsClass_RegenerateRows();
		private static readonly ActionParamsClass_MakeInvoiceOnSpec s_params_MakeInvoiceOnSpec = new ActionParamsClass_MakeInvoiceOnSpec();
		private static readonly ActionParamsClass_GetProductsList s_params_GetProductsList = new ActionParamsClass_GetProductsList();
		private static readonly ActionParamsClass_AddProductsToSpec s_params_AddProductsToSpec = new ActionParamsClass_AddProductsToSpec();
		private static readonly ActionParamsClass_Plan s_params_Plan = new ActionParamsClass_Plan();
		private static readonly ActionParamsClass_PlanSave s_params_PlanSave = new ActionParamsClass_PlanSave();
		private static readonly ViewsClass s_views = new ViewsClass();

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionNamesClass
		{
			public readonly string Index = "Index";
			public readonly string Form = "Form";
			public readonly string SpecHasInvoice = "SpecHasInvoice";
			public readonly string Save = "Save";
			public readonly string AjaxSave = "AjaxSave";
			public readonly string PrintData = "PrintData";
			public readonly string Print = "Print";
			public readonly string PrintCMR = "PrintCMR";
			public readonly string EmailPdf = "EmailPdf";
			public readonly string GetMisplacedPacks = "GetMisplacedPacks";
			public readonly string RemoveProducts = "RemoveProducts";
			public readonly string RegenerateRows = "RegenerateRows";
			public readonly string MakeInvoiceOnSpec = "MakeInvoiceOnSpec";
			public readonly string GetProductsList = "GetProductsList";
			public readonly string AddProductsToSpec = "AddProductsToSpec";
			public readonly string Plan = "Plan";
			public readonly string PlanSave = "PlanSave";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionNameConstants
		{
			public const string Index = "Index";
			public const string Form = "Form";
			public const string SpecHasInvoice = "SpecHasInvoice";
			public const string Save = "Save";
			public const string AjaxSave = "AjaxSave";
			public const string PrintData = "PrintData";
			public const string Print = "Print";
			public const string PrintCMR = "PrintCMR";
			public const string EmailPdf = "EmailPdf";
			public const string GetMisplacedPacks = "GetMisplacedPacks";
			public const string RemoveProducts = "RemoveProducts";
			public const string RegenerateRows = "RegenerateRows";
			public const string MakeInvoiceOnSpec = "MakeInvoiceOnSpec";
			public const string GetProductsList = "GetProductsList";
			public const string AddProductsToSpec = "AddProductsToSpec";
			public const string Plan = "Plan";
			public const string PlanSave = "PlanSave";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_Form
		{
			public readonly string id = "id";
			public readonly string fw_doc = "fw_doc";
			public readonly string fw_id = "fw_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_SpecHasInvoice
		{
			public readonly string id = "id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_Save
		{
			public readonly string model = "model";
			public readonly string action = "action";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_AjaxSave
		{
			public readonly string model = "model";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_PrintData
		{
			public readonly string id = "id";
			public readonly string price_basis_id = "price_basis_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_Print
		{
			public readonly string id = "id";
			public readonly string price_basis_id = "price_basis_id";
			public readonly string is_packing_list = "is_packing_list";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_PrintCMR
		{
			public readonly string id = "id";
			public readonly string format = "format";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_EmailPdf
		{
			public readonly string bsEmailModel = "bsEmailModel";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_GetMisplacedPacks
		{
			public readonly string id = "id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_RemoveProducts
		{
			public readonly string spec = "spec";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_RegenerateRows
		{
			public readonly string id = "id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_MakeInvoiceOnSpec
		{
			public readonly string i = "i";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_GetProductsList
		{
			public readonly string skip = "skip";
			public readonly string take = "take";
			public readonly string page = "page";
			public readonly string pageSize = "pageSize";
			public readonly string sort = "sort";
			public readonly string filter = "filter";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_AddProductsToSpec
		{
			public readonly string id = "id";
			public readonly string productIds = "productIds";
			public readonly string force_packs = "force_packs";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_Plan
		{
			public readonly string id = "id";
			public readonly string port_id = "port_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_PlanSave
		{
			public readonly string model = "model";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ViewsClass
		{
			private static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();

			public _ViewNamesClass ViewNames
			{
				get { return s_ViewNames; }
			}

			public class _ViewNamesClass
			{
				public readonly string Form = "Form";
				public readonly string Plan = "Plan";
				public readonly string RegenerateRows = "RegenerateRows";
			}

			public readonly string Form = "~/Views/Specification/Form.cshtml";
			public readonly string Plan = "~/Views/Specification/Plan.cshtml";
			public readonly string RegenerateRows = "~/Views/Specification/RegenerateRows.cshtml";
		}
	}
}
