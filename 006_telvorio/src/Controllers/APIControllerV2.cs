/*
 * Exposes this controller's endpoints as plain-text, JSON or JavaScript-typed responses. Each
 * action opens its own EntitiesB context in a using block, so nothing is shared between requests.
 * AcceptChange and Contract stamp fields on one contract row and call SaveSafe. The tenant-scoped
 * exports first read Access.TenantId; if it is missing they return LogException's message as the
 * response body. Otherwise they filter rows by tenant and pass them to KendoGridHelper with skip
 * 0, take and pageSize int.MaxValue and sort field "id", so every matching row comes back. Most
 * actions trace the request and the returned text through FullLogger.TraceSimple.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using telvorio.Classes;
using System.Web.Http;
using System.Web.Mvc;
using telvorio.Enums;
using telvorio.Models;
using QuabeRio;
using telvorio.Classes.API;
using System.Web;
using Woodpecker.APInterface;
using Newtonsoft.Json;
using QuabeRio.AppData;
using System.Data.Entity;

namespace telvorio.Controllers
{
	[QuabeRioAuthorize(AllowInline = true)]
	public partial class APIController : Controller
	{
		public virtual ActionResult AcceptChange(int id)
		{
			string result;

			using (var entity = new EntitiesB())
			{
				// Single throws when no contract has this id, so an unknown id ends in an
				// exception rather than a text reply.
				var p = entity.contract.Single(c => c.id == id);
				p.ext_local_user_id = QuabeRio.Access.ID;
				p.ext_accepted_time = QuabeRio.Global.NowLocal;
			    entity.SaveSafe();
				result = "OK";
			}
        
			// Logging runs after the context is disposed; on this path the result is always "OK".
			telvorio.Classes.API.FullLogger.TraceSimple(Request, result);
			return Content(result);
		}
        
		public virtual ActionResult Notify(string number_prefix, int? number, string number_suffix)
		{
			// The boolean from RemoteNotify maps to "OK" or "FAIL".
			var result = RemoteNotify.Notify(number_prefix, number, number_suffix) ? "OK" : "FAIL";

			telvorio.Classes.API.FullLogger.TraceSimple(Request, result);
			return Content(result);
		}

		public virtual ActionResult Contract(string number_prefix, int? number, string number_suffix, string fullname)
		{
			string result;

			using (var entity = new EntitiesB())
			{
				// The number always filters; prefix and suffix narrow the query only when
				// non-empty. For example, number 12 with an empty prefix and suffix "B" matches
				// contracts numbered 12 with suffix "B" under any prefix.
				var i = entity.contract.Where(c => c.number == number).AsQueryable();
			    
                if (!string.IsNullOrEmpty(number_prefix)) i = i.Where(c => c.number_prefix == number_prefix);
                if (!string.IsNullOrEmpty(number_suffix)) i = i.Where(c => c.number_suffix == number_suffix);

			    // SingleOrDefault throws if the filters still leave more than one contract.
			    var contract = i.SingleOrDefault();

				// This early return skips the trace log.
				if (contract == null) return Content("UNKNOWN NUMBER");

			    
				contract.ext_user = fullname;
				contract.ext_update_time = QuabeRio.Global.NowLocal;
                entity.SaveSafe();

				result = "OK";
			}
        
			telvorio.Classes.API.FullLogger.TraceSimple(Request, result);
			return Content(result);
		}
        
		[MultiTenantAccess]
		public virtual ActionResult PurchaseWaybill()
		{
			var tenantId = Access.TenantId;
			if (!tenantId.HasValue)
				return LogException("PurchaseWaybill", "Export failed: Missing Tenant ID");

			using (var e = new EntitiesB())
			{
				// Only param.filter from the parsed request is used below.
				var param = QuabeRio.KendoGridHelper.ParseParameters("sentdate", 30);
				// Covers waybills where the tenant is either the receiver or the buyer.
				var result = KendoGridHelper.GetFilteredJsonData<EntitiesB, purchase_waybill, Woodpecker.APInterface.ImportWaybillModel>(e, e.purchase_waybill.Where(m => m.account_id_to == tenantId || m.account_id_buyer == tenantId).AsQueryable(), 0, int.MaxValue,
				1, int.MaxValue, "id", null, param.filter, null, null, telvorio.Classes.Import.ExportInboundSpec.GetModel);

				telvorio.Classes.API.FullLogger.TraceSimple(Request, result);
				return Content(result, "application/javascript");
			}
		}

		[MultiTenantAccess]
		public virtual ActionResult Specs()
		{
			var tenantId = Access.TenantId;
			if (!tenantId.HasValue)
				return LogException("Specs", "Export failed: Missing Tenant ID");

			using (var e = new EntitiesB())
			{
				var param = KendoGridHelper.ParseParameters("sentdate", 30);
				var nTotal = 0;
				var nCount = 0;
				Dictionary<string, Dictionary<string, object>> aggregates = null;

				//sale
				var iSales = e.invoice.Where(m => m.account_id_from != null && (m.account_id == tenantId || m.account_id_agent == tenantId)).AsQueryable();
				// Sales invoices must have a sender account, and the tenant must be the account or
				// the agent.
				var resultProduct = KendoGridHelper.GetFilteredList<EntitiesB, invoice>(e, ref iSales, 0, int.MaxValue, 1, int.MaxValue, "id", out aggregates, out nCount, null, param.filter);
				// nTotal adds the counts of both queries. The aggregates output is overwritten by
				// the second call and not used.
				nTotal += nCount;

				var xResult = new List<Woodpecker.APInterface.ImportWaybillModel>();
				foreach (var item in resultProduct)
				{
					// tenantId.Value cannot throw here because the missing-tenant case already
					// returned.
					xResult.Add(telvorio.Classes.Import.ExportOutboundSpec.GetModel(item, tenantId.Value));
				}

				//process
				var iWaybills = e.waybill.Include("waybill_row.product").Where(m => m.account_id_to == tenantId).AsQueryable();
				// Loads waybills received by the tenant, with their rows and products included in
				// the same query.
				var resultWaybills = KendoGridHelper.GetFilteredList<EntitiesB, waybill>(e, ref iWaybills, 0, int.MaxValue, 1, int.MaxValue, "id", out aggregates, out nCount, null, param.filter);
				nTotal += nCount;

				foreach (var item in resultWaybills)
				{
					xResult.Add(telvorio.Classes.Import.ExportWaybill.GetModel(item));
				}


				// Sales models come first, then waybill models. For example, 3 invoices and 2
				// waybills give 5 items and a total of 5.
				var jsonResult = KendoGridHelper.BuildJsonData<Woodpecker.APInterface.ImportWaybillModel>(xResult, nTotal);
				

				telvorio.Classes.API.FullLogger.TraceSimple(Request, jsonResult);
				return Content(jsonResult, "application/javascript");
			}
		}

		[MultiTenantAccess]
		public virtual ActionResult SpecPdf(int id)
		{
			// The trace runs before the tenant check, so every call is logged, including rejected
			// ones.
			telvorio.Classes.API.FullLogger.TraceSimple(Request, "call spec download ID:" + id);

			var tenantId = Access.TenantId;
			if (!tenantId.HasValue)
				return LogException("SpecPdf", "Export failed: Missing Tenant ID");

			using (var e = new EntitiesB())
			{
				// Counting checks both that the invoice exists and that it belongs to the tenant
				// as account or agent.
				var sum = e.invoice.Count(m => m.id == id && (m.account_id == tenantId || m.account_id_agent == tenantId));
				if (sum > 0)
				{
					var dataModel = new SpecificationPdfData(id);

					// A specification with no rows gets status 400 and falls through to the final
					// return null.
					if (dataModel.Rows.Count == 0)
					{
						Response.StatusCode = 400;
					}
					else
					{
						// The report is produced through Shared.PrintedTelerikReport, and the
						// action returns null instead of a result object.
						telvorio.Classes.Shared.PrintedTelerikReport(SpecificationController.PdfPair(dataModel), "pdf");
						return null;
					}
				}
				else
				{
					// A missing invoice and another tenant's invoice both get 401, so the caller
					// cannot tell them apart.
					Response.StatusCode = 401;
					return null;
				}
			}

			// Only the empty-rows branch reaches this line.
			return null;
		}

		[MultiTenantAccess]
		public virtual ActionResult ImportContract()
		{
			var tenantId = Access.TenantId;
			if (!tenantId.HasValue)
				return LogException("ImportContract", "Export failed: Missing Tenant ID");

			using (var e = new EntitiesB())
			{
				var param = KendoGridHelper.ParseParameters("sentdate", 30);

				// Exports only unarchived contracts where the tenant is the supplier.
				var result = KendoGridHelper.GetFilteredJsonData<EntitiesB, contract, Woodpecker.APInterface.ImportContractModel>(e, e.contract.Where(m => m.account_id_supplier == tenantId && m.archived == false).AsQueryable(), 0, int.MaxValue,
																1, int.MaxValue, "id", null, param.filter, null, null, telvorio.Classes.Import.ExportContracat.GetModel);

				telvorio.Classes.API.FullLogger.TraceSimple(Request, result);
				return Content(result, "application/javascript");
			}
		}

		[MultiTenantAccess]
		public virtual ActionResult ImportProcessingWorks()
		{
			var tenantId = Access.TenantId;
			if (!tenantId.HasValue)
				return LogException("ImportProcessingWorks", "Export failed: Missing Tenant ID");

			using (var e = new EntitiesB())
			{
				// Here the parsed filter is keyed on start_time instead of sentdate.
				var param = KendoGridHelper.ParseParameters("start_time", 30);

				// Tenant ownership is checked through the work's contract account.
				var result = KendoGridHelper.GetFilteredJsonData<EntitiesB, processing_work, Woodpecker.APInterface.ImportProcessingWorkModel>(e, e.processing_work.Where(m => m.contract.account_id == tenantId).AsQueryable(), 0, int.MaxValue,
				                                                1, int.MaxValue, "id", null, param.filter, null, null, telvorio.Classes.Import.ExportWork.GetModel);

				telvorio.Classes.API.FullLogger.TraceSimple(Request, result);
				return Content(result, "application/javascript");
			}
		}


        /// <summary>
        /// Paging, sort, filter, base filter and aggregates come from the caller. Defaults are 100
        /// rows on page 1, and "volume" is the default sort field.
        /// </summary>
        public virtual ActionResult OlapSales(int skip = 0, int? take = 100, int page = 1, int? pageSize = 100, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null)
        {
            using (var e = new EntitiesB())
            {
                // The longer timeout applies only to this context's commands.
                e.Database.CommandTimeout = 180; // seconds
	            var result = KendoGridHelper.GetFilteredJsonData<EntitiesB, olap_sales, olap_salesGridViewModel>(e, e.olap_sales.AsQueryable<olap_sales>(), skip, take, page, pageSize, "volume", sort, filter, base_filter, aggregate, p => new olap_salesGridViewModel
                    {
						volume = p.volume,
						customer = p.customer,
						country = p.country,
						painted = p.painted,
						paint = p.paint,
						planed = p.planed,
						planing = p.planing,
						trader = p.trader,
						sentdate = p.sentdate,
						article_group = p.article_group,
						pieces = p.pieces,
						meters = p.meters,
						total = p.total,
						height = p.height,
						width = p.width,
						article_base = p.article_base,
						article_type = p.article_type,
						total_pricelist = p.total_pricelist,
						article = p.article,
						species = p.species,
						quantity1 = p.quantity1,
						quantity2 = p.quantity2,
						stock_type = p.stock_type,
						grade = p.grade,
						clear = p.clear,
						length = p.length,
						sizes = p.sizes,
						packs = p.packs,
						row_id = p.row_id,
						invoice_id = p.invoice_id,
						cost = p.cost,
						seller = p.seller
                    }, null, null, use_object_handling);

                // This reply is not traced and is sent as application/json, unlike the tenant
                // exports.
                return Content(result, "application/json");
            }
        }

		/// <summary>
		/// Same shape as OlapSales, but defaults to 1000 rows and sorts by startdate.
		/// </summary>
		public virtual ActionResult OlapWork(int skip = 0, int? take = 1000, int page = 1, int? pageSize = 1000, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null)
		{
			using (var e = new EntitiesB())
			{
				e.Database.CommandTimeout = 180; // seconds
				var result = KendoGridHelper.GetFilteredJsonData<EntitiesB, olap_work, olap_workGridViewModel>(e, e.olap_work.AsQueryable<olap_work>(), skip, take, page, pageSize, "startdate", sort, filter, base_filter, aggregate, p => new olap_workGridViewModel
					{
						startdate = p.startdate,
						turnover = p.turnover,
						material = p.material,
						expenses = p.expenses,
						round_sort = p.round_sort,
						step_id = p.step_id,
						row_id = p.row_id,
						order_title = p.order_title,
						species = p.species,
						volume_used = p.volume_used,
						pieces_used = p.pieces_used,
						volume_made = p.volume_made,
						pieces_made = p.pieces_made,
						volume_made_clear = p.volume_made_clear,
						volume_made_knots = p.volume_made_knots,
						product_clear = p.product_clear,
						grade = p.grade,
						round_grade = p.round_grade,
						height = p.height,
						width = p.width,
						length =p.length,
					    machinery = p.machinery,
						@operator = p.@operator,
						location = p.location
					}, null, null, use_object_handling);

				return Content(result, "application/json");
			}
		}

		public virtual ActionResult CheckProductPlacement(int product_id)
		{
			using (var e = new EntitiesB())
			{
				//get product
				//if process --> get processing work
				var oProcessWork = e.product.Where(p => p.id == product_id).Select(p => p.processing_work).FirstOrDefault();

				// The reply always has total 1 and a one-element data array. For example, a
				// product with work 7 gives data [{processing_work_id:7}], and otherwise data
				// [null].
				var result = JsonConvert.SerializeObject(new{total = 1, data = new[] {  oProcessWork == null? null : new{processing_work_id = oProcessWork.id}}});
				telvorio.Classes.API.FullLogger.TraceSimple(Request, result);
				return Content(result, "application/javascript");
			}
		}

		private ActionResult LogException(string action, string msg)
		{
			// Logs under "API/" plus the action name, then returns the message as the body with
			// the default status, so callers see only text.
			var ex = new WoodpeckerBusinessException(msg);
			QuabeRio.Exceptions.LogError("API/" + action, ex);
			return Content(msg);
		}

		public virtual ActionResult CheckArticleSpecFiles()
		{
			using (var e = new EntitiesB())
			{
				// The reply is "ok" whatever SpecFileList does; exceptions it throws still
				// propagate.
				ArticleHelper.SpecFileList(e);
			}

			return Content("ok");
		}
	}
}
