using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using telvorio.Classes;
using telvorio.Enums;
using telvorio.Hubs;
using telvorio.Models;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using Newtonsoft.Json;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Base;
using QuabeRio.Classes;
using Access = QuabeRio.Access;
using telvorio.Classes.Roundwood;
using EmailLogType = telvorio.Enums.EmailLogType;
using Environment = System.Environment;
using Global = QuabeRio.Global;
using Microsoft.CSharp.RuntimeBinder;
using Telerik.Reporting;

namespace telvorio.Controllers
{
    public partial class WaybillController : DbController
    {
        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "Waybill";

        public virtual ActionResult GetMisplacedPacks(int? id)
            => this.Content(JsonConvert.SerializeObject(Db.waybill_row.Where(m => m.waybill_id == id && m.product.misplaced_c)
                    .Select(m => m.product).OrderBy(m => m.number2).Select(m => m.number).ToList()));

        public virtual ActionResult GetTransporter(string nr)
        {
            waybill wb = Db.waybill.FirstOrDefault(m => m.transporter_car_number == nr && m.account_id_transporter != null);
            return this.Content((wb == null ? 0 : wb.account_id_transporter.Value).ToString());
        }

        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult Save(WaybillFormModel model, int action = 0)
        {
            waybill wb = SaveWaybill(Db, model);

            if (Global.ViewModeMobile && action == 22)
                return this.Redirect((string)Session["WR_LAST_GRID_URL"]);
            if (action == 22)
                return this.Redirect(Global.Path + "Base/Blank");

            return action == 25
                ? this.Redirect(Global.Path + "Waybill/Form/" + 0)
                : this.Redirect(Global.Url.Action(MVC.Waybill.Actions.Form((int)wb.id, model.FwDocType, model.FwId)));
        }

        private static void SaveForwardedWaybill(EntitiesB db, WaybillFormModel model, waybill db_item)
        {
            model.ForwardedDocument = new ForwardedDocument(db, model.FwDocType.Value.MapToEntity(), model.FwId.Value, Entity.waybill, db_item.id);
            if (model.FwPacks)
                db.WaybillAddProducts(model.ForwardedDocument.productIds, db_item);

            model.FwId = null;
            model.FwDocType = null;
        }

        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult AjaxSave(WaybillFormModel model)
        {
            waybill waybill = SaveWaybill(Db, model);
            return this.Content(JsonConvert.SerializeObject(new { id = waybill.id, number = waybill.number }));
        }

        private static waybill SaveWaybill(EntitiesB db, WaybillFormModel model)
        {
            waybill db_item = db.waybill.FirstOrDefault(m => m.id == model.id) ?? db.waybill.Add(DataFactory.Waybill(db));

            db_item.number = SetWaybillNr(db, db_item);
            db_item.sentdate = model.sentdate;
            db_item.account_id_from = model.account_id_from;
            db_item.account_id_to = model.account_id_to;
            db_item.account_id_issuer = model.account_id_issuer;
            db_item.treatment_id = model.treatment_id;
            var treatment_price_warning = db_item.treatment_price != model.treatment_price;
            db_item.treatment_price = model.treatment_price;
            db_item.treatment_due = model.treatment_due;
            db_item.transport_price = model.transport_price;
            db_item.freight_price = model.freight_price;
            db_item.other_price = model.other_price;
            db_item.archived = model.archived;
            db_item.finished = model.finished == false ? null : (db_item.finished ?? Global.NowLocal).AsNullable();
            db_item.comment = model.comment;
            db_item.recipient = model.recipient;
            db_item.notes = string.IsNullOrEmpty(model.notes) ? null : model.notes.Replace(Environment.NewLine, "<br />");
            db_item.transporter_car_number = model.transporter_car_number;
            db_item.container_number = model.container_number;
            db_item.account_id_transporter = model.account_id_transporter;
            db_item.print_group_id = model.print_group_id;
            db_item.print_row_per_product = model.print_row_per_product;
            db_item.print_count_no_suffix = model.print_count_no_suffix;
            db_item.transport_invoice = model.transport_invoice;
            db_item.treatment_invoice_nr = model.treatment_invoice_nr;
            db_item.freight_invoice_nr = model.freight_invoice_nr;
            db_item.other_invoice_nr = model.other_invoice_nr;
            db_item.external_number = model.external_number;
            db_item.arrival_date = model.arrival_date;
            db_item.account_id_consignee = model.account_id_consignee;
            db_item.print_account_from = model.print_account_from;
            db_item.weight_netto = model.weight_netto;
            db_item.weight_brutto = model.weight_brutto;
            db_item.packs_planned = model.packs_planned;
            db_item.volume_planned = model.volume_planned;
            db_item.invoice_id = model.invoice_id;

            db.SaveSafe();
            if (model.FwId == null)
            {
                db.WaybillPacksStockAndTreatment(db_item);
            }
            else
            {
                SaveForwardedWaybill(db, model, db_item);
            }
            db.SaveSafe();
            if (treatment_price_warning)
            {
                db.WaybillTreatmentChange(db_item);
            }
            db.SaveWaybillTotals(db_item);

            if (model.loads != null)
            {
                var oldLoads = db_item.load_move.ToList();
                model.loads.ForEach(m => m.waybill = db_item);

                var processedLoads = QuantityBased.SaveLoads(db, model.loads, oldLoads, 1m, 3094);

                if (Shared.WaybillRoundwoodForwarding)
                {
                    var freeLoads = db.HandleForwardedLoadsOnSave(processedLoads, model.available_loads, model.forwarded_loads, model.account_id_from);
                    freeLoads.ForEach(m => m.waybill = db_item);
                    db.SaveSafe();

                    db.SyncOddments(db_item.load_move);
                }
            }

            db.SaveSafe();

            var Hubs = GlobalHost.ConnectionManager.GetHubContext<BaseHub>();
            Hubs.Clients.AllExcept(model.CurrentClientId).BrodcastWaybillSaved(model.id, Access.User.name_system);

            return db_item;
        }

        public virtual ActionResult Oddment(int id)
        {
            var newWaybill = WaybillOddmentGenerationTool.Generate(Db, id);
            return this.Redirect(Global.Url.Action(MVC.InboundWaybill.Actions.Form(newWaybill.id, null)));
        }

        public static int? SetWaybillNr(EntitiesB db, waybill db_item)
        {
            int? value = null;
            if (db_item.number == null)
            {
                int? maxnr = db.waybill.Max(m => m.number);
                int? maxnrInt = maxnr == null ? (int?)null : maxnr + 1;
                value = maxnrInt ?? 1;
            }
            else
            {
                value = db_item.number;
            }
            return value;
        }

        public virtual ActionResult DeleteWaybillRow(List<WaybillDeleteProduct> products)
        {
            if (products.Count > 0)
            {
                int product0WaybillID = products[0].waybill_id;
                waybill wr = Db.waybill.Single(m => m.id == product0WaybillID);
                foreach (WaybillDeleteProduct prod in products)
                {
                    Db.WaybillRemoveProductFrom(prod.product_id, wr);
                    Db.SaveSafe();
                }
                Db.WaybillPacksStockAndTreatment(wr);
                Db.SaveWaybillTotals(wr);
                Db.SaveSafe();
            }
            return Content("Deleted");
        }

        public virtual ActionResult AddProductsToWaybill(int id, int[] productIds)
        {
            waybill wr = Db.waybill.Single(m => m.id == id);
            Db.WaybillAddProducts(productIds, wr);
            Db.SaveWaybillTotals(wr);
            Db.SaveSafe();

            return Content("");
        }

        public virtual JsonResult AddProductToWaybillByNumber(int waybillId, string productNumber, bool desktop, int? hallId = null)
        {
            try
            {
                return Db.AddProductToWaybillByNumber(waybillId, productNumber, desktop, hallId).ToJson();
            }
            catch (WoodpeckerBusinessException ex)
            {
                return new JsonResponse(ex).ToJson();
            }
        }

        public virtual ActionResult PrintData(int id)
        {
            var data = new WaybillPdfData(id);
            return this.Content(Global.Serialize(data.Rows));
        }

        public static PdfCombo PrintRep(int id)
        {
            var data = new WaybillPdfData(id);

            var r = Shared.GetTelerikReport(PdfDataHelper.SpecificationTemplate, data);

            return new PdfCombo(r, "Waybill_" + data.number);
        }

        public static PdfWrap PrintBinary(int id)
        {
            var reportDescriptor = PrintRep(id);
            var reportPacket = new PdfWrap
            {
                Binary = Pdf.Export(reportDescriptor.Pdf),
                FileName = reportDescriptor.FileName
            };
            return reportPacket;
        }

        public virtual ActionResult Print(int id)
        {
            var r = PrintBinary(id);
            var exists = new WaybillPdfData(id).Rows.Count > 0;
            if (exists)
            {
                Pdf.HttpBinary(r.FileName, r.Binary);
                return null;
            }

            return this.Content("No packs specified.");
        }
        public virtual ActionResult EmailPdf(BuyerSellerEmailModel bsEmailModel)
        {
            var data = new WaybillPdfData(bsEmailModel.formId);
            var r = Shared.GetTelerikReport(PdfDataHelper.SpecificationTemplate, data);
            var dirPath = Global.GeneratedPath + "waybills\\";

            var pdfPath = dirPath + Guid.NewGuid();
            var csvPath = dirPath + Guid.NewGuid();

            PackListData.SaveCSVFile(data, csvPath);

            var result = Emailer.MapAndSendEmailHandler(bsEmailModel, r, pdfPath, data.number, EmailLogType.WaybillEmail,
                new wr_email_attachment[]
                {
                    new wr_email_attachment
                    {
                        attachment_name = GetWaybillPDFName(data.number),
                        attachment_path = pdfPath
                    },
                    new wr_email_attachment
                    {
                        attachment_name = GetWaybillCSVName(data.number),
                        attachment_path = csvPath
                    }
                }
            );
            return this.Content(result);
        }

        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult ForwardAsWaybill(WaybillFormModel model)
        {
            waybill waybill = SaveWaybill(Db, model);
            return this.Content(this.Url.Action(MVC.Waybill.Actions.Form(0, GoodsRecordOrigin.waybill, (int)waybill.id)));
        }

        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult ForwardAsSpec(WaybillFormModel model)
        {
            waybill waybill = SaveWaybill(Db, model);
            return this.Content(this.Url.Action(MVC.Specification.Actions.Form(0, GoodsRecordOrigin.waybill, (int)waybill.id)));
        }

        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult ForwardAsWork(WaybillFormModel model)
        {
            waybill waybill = SaveWaybill(Db, model);
            return this.Content(this.Url.Action(MVC.Work.Actions.Form(0, false, null, false, GoodsRecordOrigin.waybill, (int)waybill.id)));
        }

        [HttpPost]
        [ValidateInput(false)]
        public virtual ActionResult ForwardAsBooking(WaybillFormModel model)
        {
            waybill waybill = SaveWaybill(Db, model);
            return this.Content(this.Url.Action(MVC.Booking.Actions.Form(0, null, null, null, GoodsRecordOrigin.waybill, (int)waybill.id)));
        }

        public virtual ActionResult PrintRoundwoodMeasurement(int id)
        {
            var model = RoundwoodFinemeasurementData.ByWaybill(id);
            return Shared.PrintedTelerikReport("RoundwoodMeasurement.trdx", model, "Measurement_Report_" + model.number);
        }

        public virtual ActionResult SendToRemeasure(int id)
        {
            var newPw = RemeasureWork(Db, id);
            Db.SaveSafe();

            return this.Content(Global.Serialize(new { id = newPw.id, number = newPw.number }));
        }

        private static object PickValue(object o, string fieldname)
            => PackListData.PickValue(o, fieldname);

        private string GetWaybillName(string wb_nr)
            => ("Waybill_" + wb_nr);

        private string GetWaybillPDFName(string wb_nr)
            => GetWaybillName(wb_nr) + ".pdf";

        private string GetWaybillCSVName(string wb_nr)
            => GetWaybillName(wb_nr) + ".csv";


        private Func<WaybillFormModel, EntitiesB, IEnumerable> Waybill_treatment_idDelegate = (m, dbo)
            => dbo.treatment.Where(mm => !mm.archived == true || mm.id == m.treatment_id).OrderBy(mm => mm.name).ToList();

        public virtual JsonResult RegenerateWaybillInvoice(int waybillId)
        {
            var invoice = Db.RegenerateWaybillInvoice(waybillId);
            return Json(invoice.id);
        }

        public virtual JsonResult CreateInvoiceFromWaybill(int waybillId, int invoiceAccountId)
        {
            var invoice = InvoiceCreationTool.CreateFromWaybill(Db, waybillId, invoiceAccountId);
            return Json(invoice.id);
        }

        public virtual JsonResult CreateInvoiceFromWaybills(List<int> waybillIds, int invoiceAccountId)
        {
            var invoice = InvoiceCreationTool.CreateFromWaybills(Db, waybillIds, invoiceAccountId);

            InvoiceWaybillAdditionTool.AddPacks(Db, invoice.id, waybillIds);
            return Json(invoice.id);
        }

        public virtual JsonResult AddWaybillsToInvoice(List<int> waybillIds, int invoiceId)
        {
            var invoice = Db.AddWaybillsToInvoice(invoiceId, waybillIds);
            return Json(invoice.id);
        }

        public virtual JsonResult GetFirstWaybillConsignee(List<int> waybillIds)
        {
            var waybills = Db.waybill.Where(m => m.account_id_consignee != null && waybillIds.Contains(m.id)).ToList();
            waybills.Sort((a, b) => waybillIds.IndexOf((int)a.id).CompareTo(waybillIds.IndexOf((int)b.id)));

            var firstWaybillConsignee = waybills.FirstOrDefault()?.account_id_consignee;

            return Json(firstWaybillConsignee);
        }

        public static processing_work RemeasureWork(EntitiesB Db, int waybill_id)
        {
            var waybill = Db.waybill.Single(m => m.id == waybill_id);
            return RemeasureWork(Db, waybill);
        }

        public static processing_work RemeasureWork(EntitiesB Db, waybill wb)
        {
            if (wb.processing_work != null) return wb.processing_work;

            var sample = wb.load_move.First();
            var bench_id = Db.processing_bench.FirstOrDefault(m => m.api_key != null && m.location.account_id == wb.account_id_to)?.id;
            var our_id = Shared.Settings.account_id_our_company;
            var contract_id = Db.contract.Where(m => m.account_id == our_id && m.account_id_supplier == our_id && !m.archived).OrderBy(m => m.sentdate).ThenBy(m => m.id).FirstOrDefault()?.id;

            if (bench_id == null) throw new Exception("Woodpecker: Can't create remeasurement work because no sorting line found (detected by api key)");
            if (contract_id == null) throw new Exception("Woodpecker: Can't create remeasurement work because no active internal contract found");

            var newWork = new processing_work
            {
                contract_id = contract_id.Value,
                processing_bench_id = bench_id.Value,
                StartTime = Global.NowLocal,
                number_suffix = wb.external_number
            };
            newWork.number = processing_work.NextNumber(Db);
            Db.processing_work.Add(newWork);

            wb.processing_work = newWork;

            var toBench = new load_move
            {
                article_id = sample.article_id,
                stock_id_from = sample.stock_id_to,
                round_range_system_id_stock = sample.round_range_system_id_stock
            };
            foreach (var rrls in sample.round_range_load_stock)
            {
                toBench.round_range_load_stock.Add(new round_range_load_stock
                {
                    round_range_id = rrls.round_range_id,
                    volume = rrls.volume,
                    counter = rrls.counter,
                    load_move = toBench
                });
            }
            toBench.quantity_estimate = sample.quantity_estimate;
            toBench.quantity = sample.quantity;
            var preStep = new processing_step();
            preStep.processing_work = newWork;
            preStep.start_time = Global.NowLocal;
            preStep.user_id_operator = Access.ID;
            preStep.processing_team_c = Db.SaveHands(preStep, preStep.user_id_operator, null);

            newWork.processing_step.Add(preStep);
            toBench.processing_step = preStep;

            preStep.load_move.Add(toBench);

            var wbLoad = new load_move { price_autocalc = true };
            wbLoad.article_id = sample.article_id;
            wbLoad.stock_id_to = sample.stock_id_to;
            wbLoad.quantity_estimate = sample.quantity_estimate;
            wbLoad.processing_step_made = preStep;
            newWork.loads_made.Add(wbLoad);

            Db.RoundwoodRangeSystemCheckStock(wbLoad);

            return newWork;
        }

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Waybill";

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public WaybillController()
        {
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        protected WaybillController(T4MVC.Dummy d)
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
        public virtual ActionResult GetMisplacedPacks()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMisplacedPacks, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GetTransporter()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetTransporter, null);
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
        public virtual ActionResult Oddment()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Oddment, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult DeleteWaybillRow()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DeleteWaybillRow, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult AddProductsToWaybill()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddProductsToWaybill, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult AddProductToWaybillByNumber()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.AddProductToWaybillByNumber, null);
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
        public virtual ActionResult EmailPdf()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.EmailPdf, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ForwardAsWaybill()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWaybill, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ForwardAsSpec()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsSpec, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ForwardAsWork()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWork, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ForwardAsBooking()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsBooking, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult PrintRoundwoodMeasurement()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintRoundwoodMeasurement, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult SendToRemeasure()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SendToRemeasure, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult RegenerateWaybillInvoice()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.RegenerateWaybillInvoice, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult CreateInvoiceFromWaybill()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.CreateInvoiceFromWaybill, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult CreateInvoiceFromWaybills()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.CreateInvoiceFromWaybills, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult AddWaybillsToInvoice()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.AddWaybillsToInvoice, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult GetFirstWaybillConsignee()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.GetFirstWaybillConsignee, null);
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public WaybillController Actions { get { return MVC.Waybill; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Form FormParams { get { return s_params_Form; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetMisplacedPacks GetMisplacedPacksParams { get { return s_params_GetMisplacedPacks; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetTransporter GetTransporterParams { get { return s_params_GetTransporter; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Save SaveParams { get { return s_params_Save; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_AjaxSave AjaxSaveParams { get { return s_params_AjaxSave; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Oddment OddmentParams { get { return s_params_Oddment; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_DeleteWaybillRow DeleteWaybillRowParams { get { return s_params_DeleteWaybillRow; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_AddProductsToWaybill AddProductsToWaybillParams { get { return s_params_AddProductsToWaybill; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_AddProductToWaybillByNumber AddProductToWaybillByNumberParams { get { return s_params_AddProductToWaybillByNumber; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_PrintData PrintDataParams { get { return s_params_PrintData; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Print PrintParams { get { return s_params_Print; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_EmailPdf EmailPdfParams { get { return s_params_EmailPdf; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ForwardAsWaybill ForwardAsWaybillParams { get { return s_params_ForwardAsWaybill; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ForwardAsSpec ForwardAsSpecParams { get { return s_params_ForwardAsSpec; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ForwardAsWork ForwardAsWorkParams { get { return s_params_ForwardAsWork; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ForwardAsBooking ForwardAsBookingParams { get { return s_params_ForwardAsBooking; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_PrintRoundwoodMeasurement PrintRoundwoodMeasurementParams { get { return s_params_PrintRoundwoodMeasurement; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_SendToRemeasure SendToRemeasureParams { get { return s_params_SendToRemeasure; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_RegenerateWaybillInvoice RegenerateWaybillInvoiceParams { get { return s_params_RegenerateWaybillInvoice; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_CreateInvoiceFromWaybill CreateInvoiceFromWaybillParams { get { return s_params_CreateInvoiceFromWaybill; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_CreateInvoiceFromWaybills CreateInvoiceFromWaybillsParams { get { return s_params_CreateInvoiceFromWaybills; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_AddWaybillsToInvoice AddWaybillsToInvoiceParams { get { return s_params_AddWaybillsToInvoice; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetFirstWaybillConsignee GetFirstWaybillConsigneeParams { get { return s_params_GetFirstWaybillConsignee; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCode("T4MVC", "2.0")]
        private static readonly ActionNamesClass s_actions = new ActionNamesClass();
        private static readonly ActionParamsClass_Form s_params_Form = new ActionParamsClass_Form();
        private static readonly ActionParamsClass_GetMisplacedPacks s_params_GetMisplacedPacks = new ActionParamsClass_GetMisplacedPacks();
        private static readonly ActionParamsClass_GetTransporter s_params_GetTransporter = new ActionParamsClass_GetTransporter();
        private static readonly ActionParamsClass_Save s_params_Save = new ActionParamsClass_Save();
        private static readonly ActionParamsClass_AjaxSave s_params_AjaxSave = new ActionParamsClass_AjaxSave();
        private static readonly ActionParamsClass_Oddment s_params_Oddment = new ActionParamsClass_Oddment();
        private static readonly ActionParamsClass_DeleteWaybillRow s_params_DeleteWaybillRow = new ActionParamsClass_DeleteWaybillRow();
        private static readonly ActionParamsClass_AddProductsToWaybill s_params_AddProductsToWaybill = new ActionParamsClass_AddProductsToWaybill();
        private static readonly ActionParamsClass_AddProductToWaybillByNumber s_params_AddProductToWaybillByNumber = new ActionParamsClass_AddProductToWaybillByNumber();
        private static readonly ActionParamsClass_PrintData s_params_PrintData = new ActionParamsClass_PrintData();
        private static readonly ActionParamsClass_Print s_params_Print = new ActionParamsClass_Print();
        private static readonly ActionParamsClass_EmailPdf s_params_EmailPdf = new ActionParamsClass_EmailPdf();
        private static readonly ActionParamsClass_ForwardAsWaybill s_params_ForwardAsWaybill = new ActionParamsClass_ForwardAsWaybill();
        private static readonly ActionParamsClass_ForwardAsSpec s_params_ForwardAsSpec = new ActionParamsClass_ForwardAsSpec();
        private static readonly ActionParamsClass_ForwardAsWork s_params_ForwardAsWork = new ActionParamsClass_ForwardAsWork();
        private static readonly ActionParamsClass_ForwardAsBooking s_params_ForwardAsBooking = new ActionParamsClass_ForwardAsBooking();
        private static readonly ActionParamsClass_PrintRoundwoodMeasurement s_params_PrintRoundwoodMeasurement = new ActionParamsClass_PrintRoundwoodMeasurement();
        private static readonly ActionParamsClass_SendToRemeasure s_params_SendToRemeasure = new ActionParamsClass_SendToRemeasure();
        private static readonly ActionParamsClass_RegenerateWaybillInvoice s_params_RegenerateWaybillInvoice = new ActionParamsClass_RegenerateWaybillInvoice();
        private static readonly ActionParamsClass_CreateInvoiceFromWaybill s_params_CreateInvoiceFromWaybill = new ActionParamsClass_CreateInvoiceFromWaybill();
        private static readonly ActionParamsClass_CreateInvoiceFromWaybills s_params_CreateInvoiceFromWaybills = new ActionParamsClass_CreateInvoiceFromWaybills();
        private static readonly ActionParamsClass_AddWaybillsToInvoice s_params_AddWaybillsToInvoice = new ActionParamsClass_AddWaybillsToInvoice();
        private static readonly ActionParamsClass_GetFirstWaybillConsignee s_params_GetFirstWaybillConsignee = new ActionParamsClass_GetFirstWaybillConsignee();
        private static readonly ViewsClass s_views = new ViewsClass();

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Form = "Form";
            public readonly string GetMisplacedPacks = "GetMisplacedPacks";
            public readonly string GetTransporter = "GetTransporter";
            public readonly string Save = "Save";
            public readonly string AjaxSave = "AjaxSave";
            public readonly string Oddment = "Oddment";
            public readonly string DeleteWaybillRow = "DeleteWaybillRow";
            public readonly string AddProductsToWaybill = "AddProductsToWaybill";
            public readonly string AddProductToWaybillByNumber = "AddProductToWaybillByNumber";
            public readonly string PrintData = "PrintData";
            public readonly string Print = "Print";
            public readonly string EmailPdf = "EmailPdf";
            public readonly string ForwardAsWaybill = "ForwardAsWaybill";
            public readonly string ForwardAsSpec = "ForwardAsSpec";
            public readonly string ForwardAsWork = "ForwardAsWork";
            public readonly string ForwardAsBooking = "ForwardAsBooking";
            public readonly string PrintRoundwoodMeasurement = "PrintRoundwoodMeasurement";
            public readonly string SendToRemeasure = "SendToRemeasure";
            public readonly string RegenerateWaybillInvoice = "RegenerateWaybillInvoice";
            public readonly string CreateInvoiceFromWaybill = "CreateInvoiceFromWaybill";
            public readonly string CreateInvoiceFromWaybills = "CreateInvoiceFromWaybills";
            public readonly string AddWaybillsToInvoice = "AddWaybillsToInvoice";
            public readonly string GetFirstWaybillConsignee = "GetFirstWaybillConsignee";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string Form = "Form";
            public const string GetMisplacedPacks = "GetMisplacedPacks";
            public const string GetTransporter = "GetTransporter";
            public const string Save = "Save";
            public const string AjaxSave = "AjaxSave";
            public const string Oddment = "Oddment";
            public const string DeleteWaybillRow = "DeleteWaybillRow";
            public const string AddProductsToWaybill = "AddProductsToWaybill";
            public const string AddProductToWaybillByNumber = "AddProductToWaybillByNumber";
            public const string PrintData = "PrintData";
            public const string Print = "Print";
            public const string EmailPdf = "EmailPdf";
            public const string ForwardAsWaybill = "ForwardAsWaybill";
            public const string ForwardAsSpec = "ForwardAsSpec";
            public const string ForwardAsWork = "ForwardAsWork";
            public const string ForwardAsBooking = "ForwardAsBooking";
            public const string PrintRoundwoodMeasurement = "PrintRoundwoodMeasurement";
            public const string SendToRemeasure = "SendToRemeasure";
            public const string RegenerateWaybillInvoice = "RegenerateWaybillInvoice";
            public const string CreateInvoiceFromWaybill = "CreateInvoiceFromWaybill";
            public const string CreateInvoiceFromWaybills = "CreateInvoiceFromWaybills";
            public const string AddWaybillsToInvoice = "AddWaybillsToInvoice";
            public const string GetFirstWaybillConsignee = "GetFirstWaybillConsignee";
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
        public class ActionParamsClass_GetMisplacedPacks
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetTransporter
        {
            public readonly string nr = "nr";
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
        public class ActionParamsClass_Oddment
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_DeleteWaybillRow
        {
            public readonly string products = "products";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_AddProductsToWaybill
        {
            public readonly string id = "id";
            public readonly string productIds = "productIds";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_AddProductToWaybillByNumber
        {
            public readonly string waybillId = "waybillId";
            public readonly string productNumber = "productNumber";
            public readonly string desktop = "desktop";
            public readonly string hallId = "hallId";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_PrintData
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_Print
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_EmailPdf
        {
            public readonly string bsEmailModel = "bsEmailModel";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_ForwardAsWaybill
        {
            public readonly string model = "model";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_ForwardAsSpec
        {
            public readonly string model = "model";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_ForwardAsWork
        {
            public readonly string model = "model";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_ForwardAsBooking
        {
            public readonly string model = "model";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_PrintRoundwoodMeasurement
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_SendToRemeasure
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_RegenerateWaybillInvoice
        {
            public readonly string waybillId = "waybillId";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_CreateInvoiceFromWaybill
        {
            public readonly string waybillId = "waybillId";
            public readonly string invoiceAccountId = "invoiceAccountId";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_CreateInvoiceFromWaybills
        {
            public readonly string waybillIds = "waybillIds";
            public readonly string invoiceAccountId = "invoiceAccountId";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_AddWaybillsToInvoice
        {
            public readonly string waybillIds = "waybillIds";
            public readonly string invoiceId = "invoiceId";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ActionParamsClass_GetFirstWaybillConsignee
        {
            public readonly string waybillIds = "waybillIds";
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public class ViewsClass
        {
            private static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }

            public class _ViewNamesClass
            {
                public readonly string Form = "Form";
                public readonly string InvoiceToAccountSelector = "InvoiceToAccountSelector";
                public readonly string WaybillsToInvoiceWindow = "WaybillsToInvoiceWindow";
            }

            public readonly string Form = "~/Views/Waybill/Form.cshtml";
            public readonly string InvoiceToAccountSelector = "~/Views/Waybill/InvoiceToAccountSelector.cshtml";
            public readonly string WaybillsToInvoiceWindow = "~/Views/Waybill/WaybillsToInvoiceWindow.cshtml";
        }
    }
}
