using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web.Mvc;
using telvorio.Classes;
using telvorio.Enums;
using telvorio.Models;
using CsvHelper;
using Newtonsoft.Json;
using Telerik.Reporting;
using QuabeRio;
using static QuabeRio.Access;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    [AccessLogging]
    [QuabeRioAuthorize]
    public class ShipmentController : Controller
    {
        public virtual ActionResult Report(int id)
        {
            var model = new ShipmentReport();
            model.id = id;
            using (var ef = new EntitiesB())
            {
                var s = ef.shipment.Find(id);
                model.Title = "Shipment Report " + s.name + " week " + s.week;
            }
            model.Filter = null;

            return View(model);
        }

        public Report ReportPdf(int id, bool includeCurrency = false)
        {
            return Shared.GetTelerikReport("ShipmentReport.trdx", GetReportData(id, includeCurrency), null, new wr_language { locale = "en-GB", id = 1 });
       }
        public virtual ActionResult ReportPrint(int id)
        {
            QuabeRio.Pdf.Http("ShipmentReport_" + id, ReportPdf(id), "pdf");
            return null;
        }

        public virtual ActionResult ReportPrintEur(int id)
        {
            QuabeRio.Pdf.Http("ShipmentReport_" + id, ReportPdf(id, true), "pdf");
            return null;
        }

        List<invoice_shipment_report> GetReportData(int id, bool includeCurrency = false)
        {
            using (var ef = new EntitiesB())
            {
                ef.Configuration.LazyLoadingEnabled = false;
                var list = ef.invoice_shipment_report
                    .AsNoTracking()
                    .Where(m => m.shipment_id == id)
                    .AsNoTracking()
                    .OrderBy(m => m.number_full).ToList();
                if (includeCurrency)
                {
                    var listError = new List<invoice_shipment_report>();
                    foreach (var row in list)
                    {
                        if (row.currency_id != Shared.Settings.account.currency_id)
                        {
                            if (row.rate != null)
                            {
                                row.total = row.total * row.rate;
                                row.freight = row.freight * row.rate;
                                row.insurance = row.insurance * row.rate;
                                row.baf = row.baf * row.rate;
                                row.inland = row.inland * row.rate;
                                row.comm = row.comm * row.rate;
                                row.ret = row.ret * row.rate;
                                row.expenses_other = row.expenses_other * row.rate;
                                row.fas = row.fas * row.rate;
                                row.net_pay = row.net_pay * row.rate;
                            }
                            else
                            {
                                listError.Add(row);
                            }
                        }
                    }
                    if (listError.Count > 0) throw new Exception("Invoices that have no rate: " + string.Join(",", listError.Select(i => i.number_full).ToArray()));
                }

                var marks = ef.mark_invoice_shipment
                    .AsNoTracking()
                    .Where(m => m.shipment_id == id)
                    .AsNoTracking()
                    .OrderBy(m => m.number).ToList();

                var mi = marks.Count - 1;
                for (var i = list.Count - 1; i >= 0; i--)
                {
                    var currentNumber = "";
                    while (mi > -1 && list[i].number_full == marks[mi].number)
                    {
                        if (currentNumber == list[i].number_full)
                        {
                            list.Insert(i + 1, new invoice_shipment_report { mark = marks[mi].mark, packs = marks[mi].packs, volume = marks[mi].volume });
                        }
                        else
                        {
                            list[i].mark = marks[mi].mark;
                            list[i].packs = marks[mi].packs;
                            list[i].volume = marks[mi].volume;
                        }
                        currentNumber = list[i].number_full;
                        mi--;
                    }
                }

                var shipment = ef.shipment.Find(id);
                var r = Shared.Settings.account.currency;
                if (list.Count > 0)
                {
                    list[0].ship_name = shipment.name + " week " + shipment.week + (includeCurrency ? " in " + r.name : "");
                    list[0].creator_account = Shared.Settings.account.name_print;
                    list[0].creator = QuabeRio.Access.User.name_system;
                }
                return list;
            }
        }

        public void WriteReportCsv(Stream output, List<invoice_shipment_report> list)
        {
            var writer = new StreamWriter(output, new UTF8Encoding(true));
            using (var csv = new CsvWriter(writer))
            {
                csv.Configuration.RegisterClassMap<ShipmentReportViewModelMap>();
                ((CsvHelper.Configuration.Configuration)csv.Configuration).BufferSize = 8192;
                csv.Configuration.Delimiter = ";";
                list.ForEach(f =>
                {
                    if (!string.IsNullOrEmpty(f.contract)) f.contract = f.contract.Replace("-", "");
                });
                csv.WriteRecords(list);
                csv.WriteRecord(new invoice_shipment_report
                {
                    number_full = "TOTAL",
                    packs = list.Sum(i => i.packs),
                    volume = list.Sum(i => i.volume),
                    total = list.Sum(i => i.total),
                    freight = list.Sum(i => i.freight),
                    insurance = list.Sum(i => i.insurance),
                    baf = list.Sum(i => i.baf),
                    inland = list.Sum(i => i.inland),
                    ret = list.Sum(i => i.ret),
                    expenses_other = list.Sum(i => i.expenses_other),
                    comm = list.Sum(i => i.comm),
                    fas = list.Sum(i => i.fas),
                    net_pay = list.Sum(i => i.net_pay),
                });
            }
        }

        public virtual ActionResult GetReportList(int id, string format = "JSON")
        {
            var list = GetReportData(id);

            if (format == "JSON")
            {
                var ColumnData = new Dictionary<string, Dictionary<string, object>>
                {
                    {
                        "number_full", new Dictionary<string, object>
                        {
                            {"count", list.Count}
                        }
                    },
                    {
                        "packs", new Dictionary<string, object>
                        {
                            {"sum", list.Sum(f => f.packs)}
                        }
                    },
                    {
                        "volume", new Dictionary<string, object>
                        {
                            {"sum", list.Sum(f => f.volume)}
                        }
                    },
                    {
                        "total", new Dictionary<string, object>
                        {
                            {"sum", list.Sum(f => f.total)}
                        }
                    },
                    {
                        "freight", new Dictionary<string, object>
                        {
                            {"sum", list.Sum(f => f.freight)}
                        }
                    },
                    {
                        "insurance", new Dictionary<string, object>
                        {
                            {"sum", list.Sum(f => f.insurance)}
                        }
                    },
                    {
                        "baf", new Dictionary<string, object>
                        {
                            {"sum", list.Sum(f => f.baf)}
                        }
                    },
                    {
                        "inland", new Dictionary<string, object>
                        {
                            {"sum", list.Sum(f => f.inland)}
                        }
                    },
                    {
                        "ret", new Dictionary<string, object>
                        {
                            {"sum", list.Sum(f => f.ret)}
                        }
                    },
                    {
                        "expenses_other", new Dictionary<string, object>
                        {
                            {"sum", list.Sum(f => f.expenses_other)}
                        }
                    },
                    {
                        "comm", new Dictionary<string, object>
                        {
                            {"sum", list.Sum(f => f.comm)}
                        }
                    },
                    {
                        "fas", new Dictionary<string, object>
                        {
                            {"sum", list.Sum(f => f.fas)}
                        }
                    },
                    {
                        "net_pay", new Dictionary<string, object>
                        {
                            {"sum", list.Sum(f => f.net_pay)}
                        }
                    }
                };
                return Content(JsonConvert.SerializeObject(new { data = list, total = list.Count, aggregates = ColumnData }), "application/json");
            }

            using (var stream = new MemoryStream())
            {
                WriteReportCsv(stream, list);
                stream.Flush();
                stream.Close();
                return File(stream.ToArray(), "text/comma-separated-values");
            }
        }

        public virtual ActionResult ComboAjaxSearch(int? original_id, bool all_shipments = false, bool show_more = false, int? reset_id = null)
        {
            using (var ef = new EntitiesB())
            {
                var filterValue = Base.Coalesce(Request.QueryString["filter[filters][0][value]"]);

                IQueryable<shipment> iq = ef.shipment;
                if (original_id.Coalesce() > 0 && string.IsNullOrEmpty(filterValue)) //show only selected item when control is rense
                {
                    iq = iq.Where(m => m.id == original_id);
                }
                else
                {
                    iq = iq.Where(m => !m.archived);

                    if (!string.IsNullOrEmpty(filterValue))
                    {
                        iq = iq.Where(m => (m.name + " " + m.week).Contains(filterValue));
                    }
                    else if (!all_shipments)
                    {
                        iq = iq.Where(g => DbFunctions.DiffDays(Global.NowLocal, g.startdate) > -60);
                    }
                }

                iq = iq.OrderByDescending(m => m.id == reset_id).ThenByDescending(g => g.id);

                var res = iq.Take(Global.ComboLimit(show_more));
                return Content(JsonConvert.SerializeObject(res.Select(m => new { id = m.id, name = m.name + " " + m.week })));
            }
        }


        private static void SaveInvoiceToPDF(int invoice_id, string ship_path, int shipment_id, PriceBasis basis)
        {
            var data = new InvoicePdfData(invoice_id, true, basis);
            var report = InvoiceController.GetInvoicePdf(data);
            var filename = ship_path + InvoiceController.GetInvoiceFileName(data.invoice_number_full, false, basis);
            QuabeRio.Pdf.Save(filename, report);
        }

        private static void SaveSpecToPDF(int invoice_id, string ship_path, int shipment_id, PriceBasis? basis)
        {
            var data = new SpecificationPdfData(invoice_id, shipment_id, basis);
            var report = SpecificationController.PrintRep(data);
            var filename = ship_path + data.filename_base + "_" + InvoiceController.PriceBasisSuffix(basis) + ".pdf";
            QuabeRio.Pdf.Save(filename, report);
        }

        private static void SaveSumInvoiceToPDF(int shipment_id, int account_id, string ship_path, string account_type)
        {
            var data = new InvoicePdfData(shipment_id, account_id, account_type);
            var report = InvoiceController.GetInvoicePdf(data);

            var filename = ship_path + InvoiceController.GetInvoiceFileName(account_id.ToString(), true, PriceBasis.CFR);
            QuabeRio.Pdf.Save(filename, report);
        }

        public virtual ActionResult SaveShipmentDocs(shipmentFormViewModel model)
        {
            using (var ef = new EntitiesB())
            {
                ef.contract_delivery.Where(m => m.currently_loading && m.contract_goods.contract.account_id_port == model.item.account_id_port).ToList().ForEach(m => m.currently_loading = false);
                ef.EFSave(true);
                var shipment = GeneratedController.ShipmentFormSaveHelper(ef, model, Request);
                //generate path
                string ship_path = InvoiceController.ShipPathDo(shipment.name.Coalesce(), shipment.week.Coalesce(), shipment.year.Coalesce());
                //create files
                var shipInvoices = ef.invoice.Where(m => !m.archived && m.shipment_id == shipment.id).Select(m => new ShipmentAndAccount
                {
                    invoice_id = m.id,
                    account_id = m.account_id,
                    shipment_id = m.shipment_id.Value,
                }).ToList();

                foreach (var invoice in shipInvoices)
                {
                    SaveInvoiceToPDF(invoice.invoice_id, ship_path, shipment.id, PriceBasis.CIF);
                    SaveInvoiceToPDF(invoice.invoice_id, ship_path, shipment.id, PriceBasis.FOB);

                    SaveSpecToPDF(invoice.invoice_id, ship_path, shipment.id, PriceBasis.CIF);
                    SaveSpecToPDF(invoice.invoice_id, ship_path, shipment.id, PriceBasis.FOB);
                }

                if (shipment.print_agent && !shipment.print_customer)
                {
                    var accounts = ef.invoice
                        .Where(m => m.shipment_id == shipment.id && m.account_id_agent != null)
                        .Select(m => m.account_id_agent).Distinct().ToList();
                    foreach (var account_id in accounts)
                        SaveSumInvoiceToPDF(shipment.id, account_id.Value, ship_path, "agent");
                }


                if (shipment.print_customer)
                {
                    var accounts = ef.invoice
                        .Where(m => m.shipment_id == shipment.id)
                        .Select(m => m.account_id).Distinct().ToList();
                    foreach (var account_id in accounts)
                        SaveSumInvoiceToPDF(shipment.id, account_id, ship_path, "customer");
                }


                var data = GetReportData(shipment.id);
                using (var stream = new FileStream(ship_path + "Report.csv", FileMode.Create))
                {
                    WriteReportCsv(stream, data);
                    stream.Close();
                }
                System.IO.File.WriteAllBytes(ship_path + "Report.pdf", QuabeRio.Pdf.Export(ReportPdf(shipment.id)));

                ship_path = ship_path.Replace(QuabeRio.Global.GeneratedPath + "\\shipments\\", ConfigurationManager.AppSettings["replace_shipments_path_with"]);
                return Content(JsonConvert.SerializeObject(new { html = "Shipment printed to: <a href='file://" + ship_path + "'>" + ship_path + "</a>", path = ship_path }));
            }
        }

        public virtual ActionResult Planning(int wt_f_shipment_id)
        {
            using (var ef = new Ent())
            {
                var model = new GridViewModel("", 20, true);
                var s = ef.shipment.Find(wt_f_shipment_id);
                model.Title = Global.Label("Shipment Planning") + " " + s.name + " " + s.week;
                return View(model);
            }
        }

        public static int? SummaryInvoiceFirstCustomerID(int id)
        {
            using (var ef = new EntitiesB())
            {
                return ef.invoice.Where(m => m.shipment_id == id).Select(m => (int?)m.account_id).FirstOrDefault();
            }
        }

        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "Shipment";

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Shipment";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ShipmentController() { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected ShipmentController(T4MVC.Dummy d) { }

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

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Report()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Report, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ReportPrint()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ReportPrint, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ReportPrintEur()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ReportPrintEur, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult GetReportList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetReportList, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ComboAjaxSearch()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearch, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult SaveShipmentDocs()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveShipmentDocs, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Planning()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Planning, null);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ShipmentController Actions { get { return MVC.Shipment; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Report ReportParams { get { return s_params_Report; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ReportPrint ReportPrintParams { get { return s_params_ReportPrint; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ReportPrintEur ReportPrintEurParams { get { return s_params_ReportPrintEur; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetReportList GetReportListParams { get { return s_params_GetReportList; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxSearch ComboAjaxSearchParams { get { return s_params_ComboAjaxSearch; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_SaveShipmentDocs SaveShipmentDocsParams { get { return s_params_SaveShipmentDocs; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Planning PlanningParams { get { return s_params_Planning; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        static readonly ActionParamsClass_Report s_params_Report = new ActionParamsClass_Report();
        static readonly ActionParamsClass_ReportPrint s_params_ReportPrint = new ActionParamsClass_ReportPrint();
        static readonly ActionParamsClass_ReportPrintEur s_params_ReportPrintEur = new ActionParamsClass_ReportPrintEur();
        static readonly ActionParamsClass_GetReportList s_params_GetReportList = new ActionParamsClass_GetReportList();
        static readonly ActionParamsClass_ComboAjaxSearch s_params_ComboAjaxSearch = new ActionParamsClass_ComboAjaxSearch();
        static readonly ActionParamsClass_SaveShipmentDocs s_params_SaveShipmentDocs = new ActionParamsClass_SaveShipmentDocs();
        static readonly ActionParamsClass_Planning s_params_Planning = new ActionParamsClass_Planning();
        static readonly ViewsClass s_views = new ViewsClass();

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Report = "Report";
            public readonly string ReportPrint = "ReportPrint";
            public readonly string ReportPrintEur = "ReportPrintEur";
            public readonly string GetReportList = "GetReportList";
            public readonly string ComboAjaxSearch = "ComboAjaxSearch";
            public readonly string SaveShipmentDocs = "SaveShipmentDocs";
            public readonly string Planning = "Planning";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string Report = "Report";
            public const string ReportPrint = "ReportPrint";
            public const string ReportPrintEur = "ReportPrintEur";
            public const string GetReportList = "GetReportList";
            public const string ComboAjaxSearch = "ComboAjaxSearch";
            public const string SaveShipmentDocs = "SaveShipmentDocs";
            public const string Planning = "Planning";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Report
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ReportPrint
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ReportPrintEur
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetReportList
        {
            public readonly string id = "id";
            public readonly string format = "format";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxSearch
        {
            public readonly string original_id = "original_id";
            public readonly string all_shipments = "all_shipments";
            public readonly string show_more = "show_more";
            public readonly string reset_id = "reset_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_SaveShipmentDocs
        {
            public readonly string model = "model";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Planning
        {
            public readonly string wt_f_shipment_id = "wt_f_shipment_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ViewsClass
        {
            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
            public class _ViewNamesClass
            {
                public readonly string Planning = "Planning";
                public readonly string Report = "Report";
            }
            public readonly string Planning = "~/Views/Shipment/Planning.cshtml";
            public readonly string Report = "~/Views/Shipment/Report.cshtml";
        }

    }
}
