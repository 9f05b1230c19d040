/*
 * Serves the grid screens for contract goods, the two contract goods reports and contracts. Each
 * Index action builds a GridViewModel with a title, a default filter on archived, a sort order and
 * lookup lists for dropdown columns. It then puts the model in ViewData and stores the page URL in
 * the session. The matching POST Get*List actions return one JSON page of rows for the grid
 * through KendoGridHelper. Archive actions flag one row as archived, and
 * SaveContract_goods_reportList writes inline edits. The lookup delegate fields are filled in on
 * the first Index call that finds them null and are reused on later calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Mvc;
using System.IO;
using Newtonsoft.Json;
using QuabeRio;
using AppData = QuabeRio.AppData;

namespace telvorio.Controllers
{
	public partial class GeneratedController : Controller
	{
		#region Action methods

		/// <summary>
		/// Renders the contract goods grid. Its rows come later from GetContract_goods_listList.
		/// </summary>
		[MultiTenantAccess]
        public virtual ActionResult Contract_goods_listIndex()
        {
            // The context is disposed when the action returns. Every lookup list is materialized
            // with ToList before then, so the view never reads through an open context.
            using (var db = new AppData.EntitiesB())
            {
                // The grid opens with the archived filter set to "0". On the mobile view mode the
                // add link opens in the same window; otherwise it opens in the frame named "main".
                var model = new GridViewModel(Global.Label("Contract Goods (without Deliveries)"), 20, false)
                {
                    AddLink = Global.Path + "Contract/Form/0",
                    AddTarget = Global.ViewModeMobile == true ? "_self" : "main",
                    Filter =
                    {
                        { "archived", "0" }
                    },
                    CacheEnabled = false
                };

   
                // Shows the highest row_number first.
                model.AddSorting(new GridSort {Field = "row_number", Dir = "desc"});
                // With lazy loading off, the entities loaded for the lookups do not fetch
                // navigation properties when they are read.
                db.Configuration.LazyLoadingEnabled = false;
                // The delegate is only assigned while the field is null, so a delegate already set
                // is kept and reused. Each call still queries the database. It loads every wr_user
                // row ordered by name, including archived ones.
                if ( Contract_goods_list_trader_idGridDelegate == null )
                    Contract_goods_list_trader_idGridDelegate = (AppData.EntitiesB dbo ) => (from m in ((AppData.Entities)dbo).wr_user orderby m.name select m).ToList();

                // Same pattern for countries: the whole country table ordered by name,
                // materialized on each call.
                if ( Contract_goods_list_country_idGridDelegate == null )
                    Contract_goods_list_country_idGridDelegate = (AppData.EntitiesB dbo ) => (from m in ((AppData.Entities)dbo).country orderby m.name select m).ToList();

		    	// Export options come from enum values held in code, not from the database.
		    	// Archived values are dropped, and each option is shaped as t (display text) and v
		    	// (id).
		    	model.AddRelatedData("export_id", QuabeRio.EnumDecore.Get<telvorio.Enums.Export>().Values.Where(m => m.archived == false).Select(a => new { t = a.name, v = a.id }).ToList() );
                // The archived filter runs in memory after the delegate's ToList, so name order is
                // kept. For example, users named A (archived), B and C yield options B and C in
                // that order.
                model.AddRelatedData("trader_id", Contract_goods_list_trader_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { t = a.name, v = a.id }).ToList() );
                model.AddRelatedData("country_id", Contract_goods_list_country_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { t = a.name, v = a.id }).ToList() );
                // Called after the default sort and filter are set, so those defaults are already
                // on the model when the request's URL options are applied.
                model.ApplyUrlOptions();
                ViewData.Model = model;
                // Stores the full absolute URI, query string included. Every Index action here
                // overwrites the same key.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

                // Uses the view named after the action. The other Index actions pass an explicit
                // view path.
                return View();
            }
        }

        /// <summary>
        /// Find looks the row up by primary key. An unknown id changes nothing, but the save still
        /// runs and the response is empty either way.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Contract_goods_list(int id)
        {
            using(var db = new AppData.EntitiesB())
            {
                var model = db.contract_goods_list.Find(id);

                if (model != null) model.archived = true;

                Global.EFSave(db);

                return new EmptyResult();
            }
        }

		/// <summary>
		/// Called by the grid for each page, sort or filter change. Paging, sorting, filtering and
		/// aggregates are handed to GetFilteredJsonData along with the custom and strip filter
		/// delegates.
		/// </summary>
		[HttpPost, QuabeRio.MultiTenantAccess]
        public virtual ActionResult GetContract_goods_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var dbo = new AppData.EntitiesB())
            {
                // Allows up to 180 seconds per database command for large filtered queries.
                dbo.Database.CommandTimeout = 180;
                // The projection decides which fields reach the client. A column shown in the grid
                // but missing from this initializer arrives without its value.
                string json = QuabeRio.KendoGridHelper.GetFilteredJsonData(dbo, ((AppData.Entities)dbo).contract_goods_list.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                    p =>  new telvorio.Models.contract_goods_listGridViewModel{ 
                        id = p.id, contract_id = p.contract_id, number_full = p.number_full, customer_id = p.customer_id, direction = p.direction, customer = p.customer, row_number = p.row_number, article_base = p.article_base, article_der = p.article_der, article_group_id = p.article_group_id, article_group = p.article_group, species = p.species, species_id = p.species_id, grade = p.grade, height = p.height, width = p.width, length_min = p.length_min, length = p.length, cert_id = p.cert_id, cert = p.cert, treatment = p.treatment, height3 = p.height3, width3 = p.width3, height2 = p.height2, width2 = p.width2, archived = p.archived, contract_type_id = p.contract_type_id, supplier_id = p.supplier_id, supplier = p.supplier, agent = p.agent, agent_id = p.agent_id, sentdate = p.sentdate, comment = p.comment, export_id = p.export_id, destination_id = p.destination_id, trader_id = p.trader_id, row_comment = p.row_comment, account_id_port = p.account_id_port, destination = p.destination, destination_id_seller = p.destination_id_seller, destination_seller = p.destination_seller, country_id = p.country_id, port = p.port, agency = p.agency 
                            
                    }, Contract_goods_list_GridCustomFilterDelegate, Contract_goods_list_GridStripFilterDelegate, use_object_handling
                );
                // The helper already returns serialized JSON, so the string is sent as is with a
                // JSON content type.
                return Content(json, "application/json");
            }
        }

        /// <summary>
        /// Renders the contract goods report grid with one editable column.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Contract_goods_reportIndex()
        {
            using (var dbo = new AppData.EntitiesB())
            {
                var model = new GridViewModel(Global.Label("Contract Goods Report"), 20, false)
                {
                    AddLink = Global.Path + "Contract/Form/0",
                    AddTarget = Global.ViewModeMobile == true ? "_self" : "main",
                    Filter =
                    {
                        { "archived", "0" }
                    },
                    CacheEnabled = false
                };

   
                // Inline edits are posted to SaveContract_goods_reportList. status_to_customer is
                // the only editable field, and it is the only field that action copies.
                model.EditDataUrl = Global.Path + "Generated/SaveContract_goods_reportList";
				model.AddEditableField(new [] { "status_to_customer" });

                // Sorted by contract name in ascending order.
                model.AddSorting(new GridSort {Field = "contract", Dir = "asc"});
                dbo.Configuration.LazyLoadingEnabled = false;
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

                // Renders a hand-written view at an explicit path under Global.Path, with the
                // model passed directly.
                return View(Global.Path + "Views/Manual/Contract_goods_reportIndex.cshtml", model);
            }
        }

		[HttpPost, QuabeRio.MultiTenantAccess]
        public virtual ActionResult GetContract_goods_reportList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var dbo = new AppData.EntitiesB())
            {
                dbo.Database.CommandTimeout = 180;
                // Reads from contract_goods_report; the projection again fixes the JSON fields,
                // including the shipped, stock and balance volumes.
                string json = QuabeRio.KendoGridHelper.GetFilteredJsonData(dbo, ((AppData.Entities)dbo).contract_goods_report.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                    p =>  new telvorio.Models.contract_goods_reportGridViewModel{ 
                        id = p.id, contract_id = p.contract_id, contract = p.contract, row_number = p.row_number, account = p.account, supplier = p.supplier, direction = p.direction, height = p.height, width = p.width, height2 = p.height2, width2 = p.width2, height3 = p.height3, width3 = p.width3, length_min = p.length_min, length = p.length, volume = p.volume, volume2 = p.volume2, volume3 = p.volume3, treatment = p.treatment, cert = p.cert, invoices = p.invoices, status_to_customer = p.status_to_customer, account_id = p.account_id, article_group_id = p.article_group_id, article_group = p.article_group, volume_shipped = p.volume_shipped, volume2_shipped = p.volume2_shipped, volume3_shipped = p.volume3_shipped, volume_stock = p.volume_stock, volume2_stock = p.volume2_stock, volume3_stock = p.volume3_stock, volume_balance = p.volume_balance, volume2_balance = p.volume2_balance, volume3_balance = p.volume3_balance, last_invoice_or_start = p.last_invoice_or_start, archived = p.archived 
                            
                    }, Contract_goods_report_GridCustomFilterDelegate, Contract_goods_report_GridStripFilterDelegate, use_object_handling
                );
                return Content(json, "application/json");
            }
        }

        /// <summary>
        /// Applies edited report rows to contract_goods, matched by the report row id, so a report
        /// id must equal a contract_goods id. A null items list makes ToList throw before the try
        /// block.
        /// </summary>
        [HttpPost]
        public virtual ActionResult SaveContract_goods_reportList(List<telvorio.Models.contract_goods_reportGridViewModel> items)
        {
            using(var db = new AppData.EntitiesB())
            {
                db.Configuration.LazyLoadingEnabled = false;
                // Each item is saved on its own. If a later item fails, the items saved before it
                // stay saved.
                foreach (var item in items.ToList())
                {
                    try 
                    {
                        // SingleOrDefault throws when two rows share the id. When no row matches,
                        // it returns null and the next line throws. Both cases land in the catch.
                        var model = db.contract_goods.Where(m => m.id == item.id).SingleOrDefault();
                        model.status_to_customer = item.status_to_customer;
                        Global.EFSave(db);
                    }
                    catch(Exception e)
                    {
                        Exceptions.LogError(e);
                        // Stops at the first failure and returns an Errors message with no Data,
                        // whatever the actual cause.
                        return Content(JsonConvert.SerializeObject(new { Errors = "Conflicting changes" }), "application/json");
                    }
                }
                // Echoes back the submitted items as Data; they are not reread from the database.
                return Content(JsonConvert.SerializeObject(new { Data = items }), "application/json");
            }
        }

        /// <summary>
        /// Purchase report grid. It has no lookup lists.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Contract_goods_report_purchaseIndex()
        {
            using (var dbo = new AppData.EntitiesB())
            {
                // AddLink falls back to an empty string when Global.Path is null. Off the mobile
                // view mode, AddTarget is an empty string rather than "main".
                var model = new GridViewModel(Global.Label("Contract Goods Report Purchase"), 20, false)
                {
                    AddLink = Global.Path ?? "",
                    AddTarget = Global.ViewModeMobile == true ? "_self" : "",
                    Filter =
                    {
                        { "archived", "0" }
                    },
                    CacheEnabled = false
                };

   

                model.AddSorting(new GridSort {Field = "contract", Dir = "asc"});
                dbo.Configuration.LazyLoadingEnabled = false;
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

                // Explicit view path, as with the sales report.
                return View(Global.Path + "Views/Manual/Contract_goods_report_purchaseIndex.cshtml", model);
            }
        }

        /// <summary>
        /// Same archive pattern, on contract_goods_report_purchase rows.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Contract_goods_report_purchase(int id)
        {
            using(var db = new AppData.EntitiesB())
            {
                var model = db.contract_goods_report_purchase.Find(id);

                if (model != null) model.archived = true;

                Global.EFSave(db);

                return new EmptyResult();
            }
        }

		[HttpPost, QuabeRio.MultiTenantAccess]
        public virtual ActionResult GetContract_goods_report_purchaseList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var dbo = new AppData.EntitiesB())
            {
                dbo.Database.CommandTimeout = 180;
                // The projection adds meters, date range and last invoice fields next to the
                // volume columns.
                string json = QuabeRio.KendoGridHelper.GetFilteredJsonData(dbo, ((AppData.Entities)dbo).contract_goods_report_purchase.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
                    p =>  new telvorio.Models.contract_goods_report_purchaseGridViewModel{ 
                        id = p.id, contract_id = p.contract_id, contract = p.contract, row_number = p.row_number, height = p.height, width = p.width, height2 = p.height2, width2 = p.width2, height3 = p.height3, width3 = p.width3, length_min = p.length_min, length = p.length, article_group_id = p.article_group_id, article_group = p.article_group, treatment = p.treatment, cert = p.cert, invoices = p.invoices, status_to_customer = p.status_to_customer, account_id = p.account_id, volume = p.volume, volume2 = p.volume2, volume3 = p.volume3, meters = p.meters, meters_shipped = p.meters_shipped, meters_balance = p.meters_balance, meters_stock = p.meters_stock, volume_shipped = p.volume_shipped, volume_balance = p.volume_balance, volume_stock = p.volume_stock, volume2_shipped = p.volume2_shipped, volume2_balance = p.volume2_balance, volume2_stock = p.volume2_stock, volume3_shipped = p.volume3_shipped, volume3_balance = p.volume3_balance, volume3_stock = p.volume3_stock, from_date = p.from_date, to_date = p.to_date, last_invoice_date = p.last_invoice_date, last_invoice_or_start = p.last_invoice_or_start, account = p.account, supplier = p.supplier, direction = p.direction, archived = p.archived 
                            
                    }, Contract_goods_report_purchase_GridCustomFilterDelegate, Contract_goods_report_purchase_GridStripFilterDelegate, use_object_handling
                );
                return Content(json, "application/json");
            }
        }

        /// <summary>
        /// Renders the contracts grid with eight dropdown lookups: five from database delegates and
        /// three from enums.
        /// </summary>
        [MultiTenantAccess]
        public virtual ActionResult Contract_listIndex()
        {
            using (var db = new AppData.EntitiesB())
            {
                var model = new GridViewModel(Global.Label("Contracts"), 20, false)
                {
                    AddLink = Global.Path + "Contract/Form/0",
                    AddTarget = Global.ViewModeMobile == true ? "_self" : "main",
                    Filter =
                    {
                        { "archived", "0" }
                    },
                    CacheEnabled = false
                };

   
                // Newest contracts first, by descending id.
                model.AddSorting(new GridSort {Field = "id", Dir = "desc"});
                db.Configuration.LazyLoadingEnabled = false;
                if ( Contract_list_contract_type_idGridDelegate == null )
                    Contract_list_contract_type_idGridDelegate = (AppData.EntitiesB dbo ) => (from m in ((AppData.Entities)dbo).contract_type orderby m.name select m).ToList();

                if ( Contract_list_currency_idGridDelegate == null )
                    Contract_list_currency_idGridDelegate = (AppData.EntitiesB dbo ) => (from m in ((AppData.Entities)dbo).currency orderby m.name select m).ToList();

                if ( Contract_list_trader_idGridDelegate == null )
                    Contract_list_trader_idGridDelegate = (AppData.EntitiesB dbo ) => (from m in ((AppData.Entities)dbo).wr_user orderby m.name select m).ToList();

                if ( Contract_list_country_idGridDelegate == null )
                    Contract_list_country_idGridDelegate = (AppData.EntitiesB dbo ) => (from m in ((AppData.Entities)dbo).country orderby m.name select m).ToList();

                // Unlike the other delegates, this one filters in the database. It keeps only
                // non-archived contracts with a non-empty direction, then takes distinct direction
                // strings.
                if ( Contract_list_directionGridDelegate == null )
                    Contract_list_directionGridDelegate = (AppData.EntitiesB dbo ) => (from m in ((AppData.Entities)dbo).contract_list where m.archived == false && !string.IsNullOrEmpty(m.direction) orderby m.direction select m.direction).Distinct().ToList();

                // These lookups drop archived rows in memory after the delegate query, as in the
                // goods list.
                model.AddRelatedData("contract_type_id", Contract_list_contract_type_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { t = a.name, v = a.id }).ToList() );
		    	model.AddRelatedData("export_id", QuabeRio.EnumDecore.Get<telvorio.Enums.Export>().Values.Where(m => m.archived == false).Select(a => new { t = a.name, v = a.id }).ToList() );
                model.AddRelatedData("currency_id", Contract_list_currency_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { t = a.name, v = a.id }).ToList() );
                model.AddRelatedData("trader_id", Contract_list_trader_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { t = a.name, v = a.id }).ToList() );
		    	// Price basis options show name_short as their text instead of name.
		    	model.AddRelatedData("price_basis_id", QuabeRio.EnumDecore.Get<telvorio.Enums.PriceBasis>().Values.Where(m => m.archived == false).Select(a => new { t = a.name_short, v = a.id }).ToList() );
                model.AddRelatedData("country_id", Contract_list_country_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { t = a.name, v = a.id }).ToList() );
		    	// Status options come from the ProcessingOrderStatus enum values.
		    	model.AddRelatedData("status_id", QuabeRio.EnumDecore.Get<telvorio.Enums.ProcessingOrderStatus>().Values.Where(m => m.archived == false).Select(a => new { t = a.name, v = a.id }).ToList() );
                // Passed as a plain list of strings, not t/v pairs. The value stored in direction
                // is also its display text.
                model.AddRelatedData("direction", Contract_list_directionGridDelegate(db) );
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

                // Explicit view path under Global.Path.
                return View(Global.Path + "Views/Manual/Contract_listIndex.cshtml", model);
            }
        }

        /// <summary>
        /// Same archive pattern, on contract_list rows.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Contract_list(int id)
        {
            using(var db = new AppData.EntitiesB())
            {
                var model = db.contract_list.Find(id);

                if (model != null) model.archived = true;

                Global.EFSave(db);

                return new EmptyResult();
            }
        }
		#endregion
	}
}
