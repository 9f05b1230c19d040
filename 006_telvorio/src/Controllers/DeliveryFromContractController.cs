using System.Web.Mvc;
using System.Linq;
using telvorio.Classes;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Threading.Tasks;
using QuabeRio.AppData;
using QuabeRio;
using static QuabeRio.Base;
using telvorio.Enums;
using telvorio.Controllers.API2.Models;
using telvorio.Models;

namespace telvorio.Controllers
{
    public class DeliveryFromContractController : DbController
    {
        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "DeliveryFromContract";

        public virtual ActionResult DeliveryFromContract(int id)
        {
            var deliveryFromContractModel = new DeliveryFromContractApiModel();

            // Load data for the view
            var cntract = Db.contract.FirstOrDefault(m => m.id == id) ?? new contract();
            deliveryFromContractModel.contractId = cntract.id;
            deliveryFromContractModel.contractNr = cntract.number_full;
            deliveryFromContractModel.orderNr = cntract.order_number;
            deliveryFromContractModel.invoiceTypeId = 2;
            deliveryFromContractModel.includeMark = false;
            deliveryFromContractModel.referenceInclusionId = Global.AppSettingInt("woody_invoice_reference_inclusion_id");
            deliveryFromContractModel.deliveries = GetDeliveryFromContractDeliveries(cntract.id);
            deliveryFromContractModel.RefList = Global.EnumAsList(typeof(InvoiceRefInclusion));
            deliveryFromContractModel.InvoiceTypeList =
                Db.invoice_type.Where(m => !m.archived)
                    .Select(m => new IdPairArch
                    {
                        id = m.id, 
                        name = m.name, 
                        archived = m.archived
                    }).ToList();
            deliveryFromContractModel.showImperial = Global.AppSetting("woody_contract_show_imperial_units");
            deliveryFromContractModel.priceBasisId = cntract.price_basis_id;

            return Json(deliveryFromContractModel, JsonRequestBehavior.AllowGet);
        }

        public virtual ActionResult PreviewLabel(int id, int label = 1, int? delivery_id = null)
        {
            var cntract = Db.contract.FirstOrDefault(m => m.id == id) ?? new contract();
            var deliveries = GetDeliveryFromContractDeliveries(cntract.id).Where(m => delivery_id == null || m.deliveryId == delivery_id).Take(1).ToList();
            
            if (deliveries.Count == 0) throw new WoodpeckerBusinessException("Contract does not have any deliveries.");

            // Prepare data for packs
            var deliveryRow = deliveries.First();
            var deliveryLength = deliveryRow.lengths.FirstOrDefault();
            if (deliveryLength == null)
            {
                // Delivery rows have invalid data, generate default preview data
                deliveryRow.lengths.Add(
                    new DeliveryFromContractDeliveryLength
                    {
                        length = cntract.contract_goods.First().LengthMin,
                        ppp = cntract.contract_goods.First().ppp,
                        packs = 1
                    });
            }
            else if (delivery_id.HasValue)
            {
                deliveryLength.packs = 1;
            }
            else if (deliveryLength.length == null)
            {
                deliveryLength.length = cntract.contract_goods.First().LengthMin;
                deliveryLength.ppp = cntract.contract_goods.First().ppp;
                deliveryLength.packs = 1;
            }

            // Generate Temp purchase waybill
            var pw = AddNewPurchaseWaybill(cntract.account_supplier, cntract, cntract.account_customer);
            var products = CreateNewPacks(deliveries, (int)cntract.account_id, pw, false).Take(1).ToList();
            if (products.Count == 0) throw new WoodpeckerBusinessException("Could not generate preview packs based on delivery rows (check length, ppp, packs).");
            products.ForEach(p =>
            {
                p.number1 = "P";
                p.number2 = 123456;
            });

            // Export to pdf with details of package and output label
            var template = label == 1 ? cntract.label_filename : cntract.label2_filename;
            var data = new PackLabelData(Db, products, template);
            var report = Shared.GetTelerikReport(data);
            Pdf.Http("Label", report);
            return null;
        }

        public virtual ActionResult Generate(DeliveryFromContractApiModel model)
        {
            var cntract = Db.contract.Include(m => m.payment_condition).Single(m => m.id == model.contractId);
            var customer = Db.account.Single(m => m.id == cntract.account_id);
            var supplier = Db.account.Single(m => m.id == cntract.account_id_supplier);

            // Generate delivery waybill
            var pw = AddNewPurchaseWaybill(supplier, cntract, customer);
            pw.number_seller = model.sellerWaybillNr;
            // Generate delivery waybill ends

            // Check if there is already seller wb with this number on this combination 'Account From','Account To' - checking all and ignoring archived(coz we're deleting permanently)
            if (!string.IsNullOrEmpty(pw.number_seller))
            {
                var sellerWbCount = Db.purchase_waybill.Where(m =>
                    m.account_id_from == pw.account_id_from &&
                    m.account_id_to == pw.account_id_to &&
                    m.sentdate == pw.sentdate &&
                    m.number_seller == pw.number_seller
                    ).Count();
                if (sellerWbCount > 0) { throw new WoodpeckerBusinessException("Seller number must be unique for the given 'Account From','Account To' and 'Sent Date'"); };
            }

            // Generate invoice (sellers invoice vs own invoice, should only be different when model.FSA == 0?)
            var invoice = DataFactory.Invoice(Db, customer, cntract);
            var isCommission = cntract.AgentContract && cntract.direct_payment;
            decimal? sellerFee = !isCommission ? null : cntract.commission_percent_seller_dyn;
            if (isCommission)
            {
                InvoiceRowGenerationTool.AssertCommissionPercent(sellerFee);
            }
            var products = CreateNewPacks(model.deliveries, customer.id, pw, isCommission);
            if (invoice.id == 0)
            {
                var invoiceType = Db.invoice_type.Single(m => m.id == model.invoiceTypeId);
                invoice.seller_invoices = model.sellerWaybillNr;
                invoice.number = invoice.NextNumber(Db);
                invoice.number_prefix = invoiceType.invoice_prefix;
                invoice.fas = model.FAS;
                invoice.gen_include_mark = true;
                invoice.print_goods_desc = Shared.Settings.invoice_print_goods_desc_default;
                if (isCommission)
                {
                    invoice.account_id = supplier.id;
                    invoice.account_customer = supplier;
                }
                invoice.spec_date = invoice.sentdate;
                invoice.currency_id = cntract.currency_id;
                invoice.currency_id_seller = cntract.currency_id_seller;
                invoice.rate = cntract.rate;
                invoice.rate_seller = cntract.rate_seller;
                if (cntract.export_id.HasValue) invoice.export_id = cntract.export_id.Value;
                invoice.contract_id = cntract.id;
                invoice.invoice_type = invoiceType;
                invoice.invoice_type_id = invoiceType.id;
                invoice.account_id_from = pw.account_id_to;
                invoice.account_id_to = cntract.account_id_destination;
                invoice.price_basis_id = cntract.price_basis_id;
                invoice.additional = invoiceType.additional;
                AddInvoiceExpenses(model, cntract, invoice);
            }
            foreach (var product in products)
            {
                product.invoice = invoice;
            }
            Global.EFSave(Db);
            // END

            // Generate invoice rows
            foreach (var p in products)
            {
                ProductCalculations.MapTreatmentsAndCosts(Db, p);
            }
            InvoiceRowGenerationTool.Regenerate(Db, invoice);
            if (invoice.id == 0)
            {
                Db.invoice.Add(invoice);
            }
            ProductCalculations.SpecSaveTotals(Db, invoice.id);
            Global.EFSave(Db);
            // Generate invoice rows ENDS

            var result = Json(new { invoice.id });
            return result;
        }

        void AddInvoiceExpenses(DeliveryFromContractApiModel model, contract cntract, invoice invoice)
        {
            var contractOverallExpenses = cntract.contract_expenses.Where(m => m.contract_id == model.contractId && m.contract_goods_id == null && !m.archived).ToList();
            foreach (var e in contractOverallExpenses)
            {
                Db.invoice_expenses.Add(new invoice_expenses()
                {
                    invoice_id = invoice.id,
                    expenses_basis_id = e.expenses_basis_id,
                    expenses_type_id = e.expenses_type_id,
                    name = e.name,
                    price = e.price,
                    total = 0
                });
            }
        }

        IEnumerable<product> CreateNewPacks(IEnumerable<API2.Models.DeliveryFromContractDelivery> deliveries, int customerId, purchase_waybill pw, bool isCommission)
        {
            var products = new List<product>();
            long lastCode = 0;
            foreach (var delivery in deliveries)
            {
                foreach (var length in delivery.lengths)
                {
                    if (!IsLengthValid(length)) continue;
                    var d = Db.contract_delivery.Include(m => m.contract_goods).Include(m => m.contract_goods.contract).Single(m => m.id == delivery.deliveryId);
                    var packsCount = (int)length.packs;
                    var ppp = (int)length.ppp;
                    for (int packNr = 1; packNr <= packsCount; packNr++)
                    {
                        var p = DbTableMapper.MapAProductFromContract(d);
                        p.number1 = "AUTO";
                        p = ProcessingTools.GenerateProduct(Db, null, null, ppp, length.length.Value, null, p, false, null, false);
                        if (lastCode == 0) lastCode = p.number2 ?? 0;
                        else p.number2 = ++lastCode;
                        p.account_id_stock = customerId;
                        p.contract_delivery_id = d.id;
                        p.contract_delivery = d;
                        p.contract_id = d.contract_goods.contract_id;
                        p.contract = d.contract_goods.contract;
                        var prc = d.price;
                        p.base_price_orig = prc;
                        p.base_price = prc;
                        p.price = prc;
                        p.purchase_waybill = pw;
                        p.grade = d.contract_goods.grade;
                        p.grade_id = d.contract_goods.grade_id;
                        products.Add(p);
                        Db.product.Add(p);
                    }
                }
            }
            return products;
        }

        purchase_waybill AddNewPurchaseWaybill(account supplier, contract cntract, account customer)
        {
            var pw = DataFactory.PurchaseWaybill(Db);
            pw.number = Db.purchase_waybill.Max(g => (int?)g.number).Coalesce() + 1;
            pw.account_id_buyer = Shared.Settings.account.id;
            pw.account_id_from = supplier.id;
            pw.account_id_to = cntract.account_id_seller_destination_dyn ?? customer.id;
            pw.sentdate = Global.NowLocal.Date;
            pw.@checked = true;
            var rnd = new System.Random();
            pw.number_seller = rnd.Next(1, 9999999).ToString();
            Db.purchase_waybill.Add(pw);
            return pw;
        }

        static bool IsLengthValid(API2.Models.DeliveryFromContractDeliveryLength length)
        {
            return length.packs > 0 && length.ppp > 0 && length.length > 0;
        }

        List<API2.Models.DeliveryFromContractDelivery> GetDeliveryFromContractDeliveries(int contractId)
        {
            var contractGoodsRows = Db.contract_goods.Where(s => s.contract_id == contractId && !s.archived).ToList();
            var deliveries = new List<API2.Models.DeliveryFromContractDelivery>();
            foreach (var row in contractGoodsRows)
            {
                if (!row.IsTimber(Db)) continue;
                var species = Db.species.FirstOrDefault(m => m.id == row.species_id);
                var h1 = Common.GetProductSizes(Global.Culture, row.height, row.width);
                var h2 = Common.GetProductSizes(Global.Culture, row.height2, row.width2);
                var goodsName = string.Format("{0}/{1} {2} {3}", h1, h2, row.length, species?.name);
                var deliveryRows = row.contract_delivery.Where(m => m.price != null && !m.archived).ToList();
                foreach (var d in deliveryRows)
                {
                    Debug.Assert(row.price_basis_id != null, "Contract goods price basis is not set (null)");
                    deliveries.Add(GetDeliveryFromContractDelivery(goodsName, d));
                }
            }
            return deliveries;
        }

        static API2.Models.DeliveryFromContractDelivery GetDeliveryFromContractDelivery(string goodsName, contract_delivery d)
        {
            var due = d.due.HasValue ? " " + d.due.Value.ToString("d") : "";
            Debug.Assert(d.price != null, "Delivery price is not set (null)");
            Debug.Assert(d.volume != null, "Delivery volume is not set (null)");
            var r = new API2.Models.DeliveryFromContractDelivery
            {
                description = string.Format("{0} - {1} | {2} | {3} | {4:n2}", goodsName, d.buyers_ref, d.mark,
                    due, d.price.Value),
                deliveryId = d.id,
                height = d.height ?? d.height2 ?? d.height3,
                width = d.width ?? d.width2 ?? d.width3,
                height_inch = Shared.Mm2Inch(d.height ?? d.height2 ?? d.height3),
                width_inch = Shared.Mm2Inch(d.width ?? d.width2 ?? d.width3)
            };
            r.lengths = GetDeliveryFromContractDeliveryLengths(d);
            r.profileFormulaID = d.contract_goods.profile_formula_id;
            return r;
        }

        static List<API2.Models.DeliveryFromContractDeliveryLength> GetDeliveryFromContractDeliveryLengths(contract_delivery d)
        {
            var l = new List<API2.Models.DeliveryFromContractDeliveryLength>();
            var r = new API2.Models.DeliveryFromContractDeliveryLength
            {
                ppp = d.contract_goods.ppp,
                packs = d.packs,
                length = d.contract_goods.LengthFixed
            };
            l.Add(r);
            return l;
        }

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "DeliveryFromContract";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public DeliveryFromContractController()
        {
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected DeliveryFromContractController(T4MVC.Dummy d)
        {
        }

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
        public virtual ActionResult DeliveryFromContract()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DeliveryFromContract, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult PreviewLabel()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PreviewLabel, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult Generate()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Generate, null);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public DeliveryFromContractController Actions { get { return MVC.DeliveryFromContract; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_DeliveryFromContract DeliveryFromContractParams { get { return s_params_DeliveryFromContract; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_PreviewLabel PreviewLabelParams { get { return s_params_PreviewLabel; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_Generate GenerateParams { get { return s_params_Generate; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        static readonly ActionParamsClass_DeliveryFromContract s_params_DeliveryFromContract = new ActionParamsClass_DeliveryFromContract();
        static readonly ActionParamsClass_PreviewLabel s_params_PreviewLabel = new ActionParamsClass_PreviewLabel();
        static readonly ActionParamsClass_Generate s_params_Generate = new ActionParamsClass_Generate();
        static readonly ViewsClass s_views = new ViewsClass();

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string DeliveryFromContract = "DeliveryFromContract";
            public readonly string PreviewLabel = "PreviewLabel";
            public readonly string Generate = "Generate";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string DeliveryFromContract = "DeliveryFromContract";
            public const string PreviewLabel = "PreviewLabel";
            public const string Generate = "Generate";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_DeliveryFromContract
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_PreviewLabel
        {
            public readonly string id = "id";
            public readonly string label = "label";
            public readonly string delivery_id = "delivery_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_Generate
        {
            public readonly string model = "model";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ViewsClass
        {
            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }
            public class _ViewNamesClass
            {
            }
        }
    }
}
