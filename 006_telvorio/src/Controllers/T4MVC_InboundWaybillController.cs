using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Web.Mvc;

namespace telvorio.Controllers {
    [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
    public class T4MVC_InboundWaybillController : InboundWaybillController {
        public T4MVC_InboundWaybillController() : base(T4MVC.Dummy.Instance) { }

        [NonAction]
        public override System.Web.Mvc.ActionResult Form(int? id, bool? saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult GetDeliveriesSelects(List<int> c_ids)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetDeliveriesSelects);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "c_ids", c_ids);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult Save(telvorio.Models.InboundWaybillFormModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult AjaxSave(telvorio.Models.InboundWaybillFormModel model)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AjaxSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PurchaseInvoiceForm(int id, int? wr_r1_value_purchase_waybill_id, bool copy, bool saved, bool wr_send_report_done)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "wr_r1_value_purchase_waybill_id", wr_r1_value_purchase_waybill_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "wr_send_report_done", wr_send_report_done);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PurchaseInvoiceAjaxSave(telvorio.Models.PurchaseInvoiceForm model)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceAjaxSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PurchaseWaybillCheck(int id, List<int> waybillsIds)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseWaybillCheck);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "waybillsIds", waybillsIds);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PurchaseInvoiceSave(telvorio.Models.PurchaseInvoiceForm model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PurchaseInvoiceEmail(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceEmail);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PurchaseInvoiceLock(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceLock);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PurchaseInvoiceUnlock(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceUnlock);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PurchaseWaybillLock(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseWaybillLock);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PurchaseWaybillUnlock(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseWaybillUnlock);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PurchaseInvoiceJSON(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PurchaseInvoiceJSON);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult GetMisplacedPacks(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMisplacedPacks);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PaymentForm(int id, bool copy, bool saved)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PaymentForm);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PaymentSave(telvorio.Models.PaymentModel model, int action)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PaymentSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult GetPackName(int? account_id_from, int? order_id, string prefix)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPackName);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id_from", account_id_from);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "order_id", order_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "prefix", prefix);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult ForwardAsWaybill(telvorio.Models.InboundWaybillFormModel model)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWaybill);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult ForwardAsSpec(telvorio.Models.InboundWaybillFormModel model)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsSpec);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult ForwardAsWork(telvorio.Models.InboundWaybillFormModel model)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWork);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult ForwardAsBooking(telvorio.Models.InboundWaybillFormModel model)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsBooking);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult ValidateSellerNr(string nr, int from, DateTime date, int? wb_id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ValidateSellerNr);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "nr", nr);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "from", from);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "date", date);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "wb_id", wb_id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult Print(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PrintData(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintData);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult FineMeasureList(bool? show_measured, int? single_waybill_id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FineMeasureList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_measured", show_measured);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "single_waybill_id", single_waybill_id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PrintInstrument(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintInstrument);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PrintInstrumentData(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintInstrumentData);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult RoundwoodCsvDownload(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RoundwoodCsvDownload);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult RoundwoodCsvUpload(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RoundwoodCsvUpload);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PrintRoundwoodMeasurementData(int id, string format)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintRoundwoodMeasurementData);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "format", format);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PrintRoundwoodMeasurement(int id, string format)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintRoundwoodMeasurement);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "format", format);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PrintRoundwoodMeasurementData(int id)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintRoundwoodMeasurementData);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult PrintRoundwoodMeasurementSummary(int id, string format)
        {
            T4MVC_System_Web_Mvc_ActionResult callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintRoundwoodMeasurementSummary);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "format", format);
            return callInfo;
        }
    }
}
