namespace telvorio.Controllers {
	using System;
	using System.Diagnostics;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.Mvc.Html;
	using System.Web.Routing;
	using T4MVC;
	[System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public class T4MVC_InvoiceController: telvorio.Controllers.InvoiceController {
		public T4MVC_InvoiceController() : base(Dummy.Instance) { }

		[NonAction]
		public override System.Web.Mvc.ActionResult Index() {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Index);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult SaveRefNumber(int invoiceId, string buyerRef) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveRefNumber);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoiceId", invoiceId);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "buyerRef", buyerRef);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.JsonResult ChangeAccountTo(int? invoiceId, int invoiceAccountToId) {
			var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.ChangeAccountTo);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoiceId", invoiceId);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoiceAccountToId", invoiceAccountToId);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult ChangeContract(int? invoiceId, int? contractId) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangeContract);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoiceId", invoiceId);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "contractId", contractId);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.JsonResult ChangeContainerNumber(int invoiceId, string containerNumber) {
			var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.ChangeContainerNumber);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoiceId", invoiceId);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "containerNumber", containerNumber);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult Form(int id, bool saved) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "saved", saved);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult InvoiceVsSpec(int invoice_id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.InvoiceVsSpec);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoice_id", invoice_id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult ComboAjaxSearch(int? original_id, bool show_more, int? reset_id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearch);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult Save(telvorio.Models.InvoiceFormModel model) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult AjaxSave(telvorio.Models.InvoiceFormModel model) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AjaxSave);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult LockInvoice(int id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LockInvoice);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult UnlockInvoice(int id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UnlockInvoice);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult LinkInvoicesToInvoice(System.Collections.Generic.List<int> otherIds, int linkTypeId, int id, bool isNew, int accountId, string reason, int? invoiceTypeId) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LinkInvoicesToInvoice);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "otherIds", otherIds);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "linkTypeId", linkTypeId);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "isNew", isNew);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "accountId", accountId);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reason", reason);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoiceTypeId", invoiceTypeId);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult InvoicesToInvoiceWindow(int id, System.Collections.Generic.List<int> invoices_to_link, int? link_type_id, int? acoount_id, bool? isNew) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.InvoicesToInvoiceWindow);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "invoices_to_link", invoices_to_link);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "link_type_id", link_type_id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "acoount_id", acoount_id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "isNew", isNew);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult LinkRemove(int id, int linked_id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LinkRemove);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "linked_id", linked_id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult Make() {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Make);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult AddShipment(telvorio.Models.AddShipmentModel ShipmentModel) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddShipment);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "ShipmentModel", ShipmentModel);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult Print(int id, int? convert_volumes_to_id, bool packing) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Print);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "convert_volumes_to_id", convert_volumes_to_id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "packing", packing);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult PrintData(int id, int? convert_volumes_to_id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintData);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "convert_volumes_to_id", convert_volumes_to_id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult EmailPdf(telvorio.Models.BuyerSellerEmailModel bsEmailModel) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.EmailPdf);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "bsEmailModel", bsEmailModel);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult SendToAccounting(int id, telvorio.Models.ApiConnections type, bool isPurchase) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SendToAccounting);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "type", type);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "isPurchase", isPurchase);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult SendToPrihandel(int id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SendToPrihandel);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult PrintSumInvoice(int shipment_id, int account_id, string account_type) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintSumInvoice);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "shipment_id", shipment_id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_type", account_type);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult ValidateInvoiceNr(int number) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ValidateInvoiceNr);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number", number);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult MakeOnContract(int id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.MakeOnContract);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult JSON(int id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.JSON);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}

		[NonAction]
		public override System.Web.Mvc.ActionResult ContractDeliveryInvoices(int id) {
			var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ContractDeliveryInvoices);
			ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
			return callInfo;
		}
	}
}
