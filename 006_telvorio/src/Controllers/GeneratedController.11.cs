/*
 * Backs two data grids over contract delivery rows, a general list and a purchase list, plus an
 * action that archives purchase rows. Each Index action builds a GridViewModel with a title, a
 * default archived=0 filter, a default sort and dropdown lookup lists, applies URL options, and
 * records the page URL in session before rendering. The grid then posts to the matching Get...List
 * action, which runs filtering, sorting, paging and aggregates through KendoGridHelper and returns
 * JSON. The lookup delegates are controller members: each is filled on first use and reused after
 * that, and every request passes its own new EntitiesB context to them.
 */
using telvorio.Enums;
using telvorio.Models;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Base;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web.Mvc;
#pragma warning disable 1591

    namespace telvorio.Controllers
    {
        
        public partial class GeneratedController : Controller
        {
            
        
        /// <summary>
        /// Renders the general contract delivery grid. It is built and filled with lookup lists
        /// while one EntitiesB context is open, and the context is disposed when the view result is
        /// returned.
        /// </summary>
        [ MultiTenantAccess]
        public virtual ActionResult Contract_delivery_list_filledIndex()
        {
            // The context is only used to load lookup lists here; the grid rows themselves come
            // later from GetContract_delivery_list_filledList.
            using (var dbo = new EntitiesB())
            {
                // The Add button opens Contract/Form/0. On mobile it opens in the same window
                // ("_self"), otherwise in the "main" frame. The archived=0 entry is the starting
                // filter, so archived rows are hidden until the user changes it.
                var grid = new GridViewModel(Global.Label("Contracts Details & Status"), 20)
                {
                      AddLink = Global.Path+ "Contract/Form/0",
                      AddTarget = (Global.ViewModeMobile ? "_self": "main"),
                      Filter= { { "archived", "0" } },
                      CacheEnabled = false
                };
                
                // Default order is newest contract first, for example contract 120 before 119.
                // ApplyUrlOptions further down runs after this line.
                grid.AddSorting(new GridSort {Field = "contract_id", Dir = "desc"});
                
                
                // Lazy loading is switched off before any lookup query runs, so the lists built
                // below hold only the rows each query loads and do not fetch related entities
                // later.
                dbo.Configuration.LazyLoadingEnabled = false;
                // Each lookup delegate is assigned only while it is still null. A delegate that is
                // already set is kept, and that same delegate then serves every later request. All
                // the defaults here load the whole table ordered by name.
                if (Contract_delivery_list_filled_contract_type_idGridDelegate == null)
                    Contract_delivery_list_filled_contract_type_idGridDelegate =
                        ctx => ctx.contract_type.OrderBy(m => m.name).ToList();
                if (Contract_delivery_list_filled_trader_idGridDelegate == null)
                    Contract_delivery_list_filled_trader_idGridDelegate =
                        ctx => ctx.wr_user.OrderBy(m => m.name).ToList();
                if (Contract_delivery_list_filled_country_idGridDelegate == null)
                    Contract_delivery_list_filled_country_idGridDelegate =
                        ctx => ctx.country.OrderBy(m => m.name).ToList();
                if (Contract_delivery_list_filled_currency_idGridDelegate == null)
                    Contract_delivery_list_filled_currency_idGridDelegate =
                        ctx => ctx.currency.OrderBy(m => m.name).ToList();
                if (Contract_delivery_list_filled_treatment_impregnation_idGridDelegate == null)
                    Contract_delivery_list_filled_treatment_impregnation_idGridDelegate =
                        ctx => ctx.treatment_impregnation.OrderBy(m => m.name).ToList();
                if (Contract_delivery_list_filled_profile_group_idGridDelegate == null)
                    Contract_delivery_list_filled_profile_group_idGridDelegate =
                        ctx => ctx.profile_group.OrderBy(m => m.name).ToList();
                if (Contract_delivery_list_filled_treatment_paint_idGridDelegate == null)
                    Contract_delivery_list_filled_treatment_paint_idGridDelegate =
                        ctx => ctx.treatment_paint.OrderBy(m => m.name).ToList();
                if (Contract_delivery_list_filled_treatment_shape_idGridDelegate == null)
                    Contract_delivery_list_filled_treatment_shape_idGridDelegate =
                        ctx => ctx.treatment_shape.OrderBy(m => m.name).ToList();
                if (Contract_delivery_list_filled_profile_idGridDelegate == null)
                    Contract_delivery_list_filled_profile_idGridDelegate =
                        ctx => ctx.profile.OrderBy(m => m.name).ToList();
                
                // Each AddRelatedData call gives the grid a column's dropdown as text/value pairs.
                // The archived check runs in memory after ToList, so the full table is loaded
                // first. For example, rows {id 3, name "A", archived false} and {id 4, name "B",
                // archived true} yield only {text "A", value 3}.
                grid.AddRelatedData("contract_type_id",
                    Contract_delivery_list_filled_contract_type_idGridDelegate(dbo).Where(
                        m => !(m.archived)).Select(a => new { text = a.name, value = a.id }).ToList());
                // Export choices come from the Export enum values through EnumDecore rather than
                // from a table, but they pass through the same archived filter and text/value
                // shape.
                grid.AddRelatedData("export_id",
                    EnumDecore.Get<Export>().Values.Where(
                        m => !(m.archived)).Select(a => new { text = a.name, value = a.id }).ToList());
                grid.AddRelatedData("trader_id",
                    Contract_delivery_list_filled_trader_idGridDelegate(dbo).Where(
                        m => !(m.archived)).Select(a => new { text = a.name, value = a.id }).ToList());
                grid.AddRelatedData("country_id",
                    Contract_delivery_list_filled_country_idGridDelegate(dbo).Where(
                        m => !(m.archived)).Select(a => new { text = a.name, value = a.id }).ToList());
                grid.AddRelatedData("currency_id",
                    Contract_delivery_list_filled_currency_idGridDelegate(dbo).Where(
                        m => !(m.archived)).Select(a => new { text = a.name, value = a.id }).ToList());
                grid.AddRelatedData("treatment_impregnation_id",
                    Contract_delivery_list_filled_treatment_impregnation_idGridDelegate(dbo).Where(
                        m => !(m.archived)).Select(a => new { text = a.name, value = a.id }).ToList());
                grid.AddRelatedData("profile_group_id",
                    Contract_delivery_list_filled_profile_group_idGridDelegate(dbo).Where(
                        m => !(m.archived)).Select(a => new { text = a.name, value = a.id }).ToList());
                grid.AddRelatedData("treatment_paint_id",
                    Contract_delivery_list_filled_treatment_paint_idGridDelegate(dbo).Where(
                        m => !(m.archived)).Select(a => new { text = a.name, value = a.id }).ToList());
                grid.AddRelatedData("treatment_shape_id",
                    Contract_delivery_list_filled_treatment_shape_idGridDelegate(dbo).Where(
                        m => !(m.archived)).Select(a => new { text = a.name, value = a.id }).ToList());
                // Status choices are likewise read from the ProcessingOrderStatus enum values, not
                // from the context.
                grid.AddRelatedData("status_id",
                    EnumDecore.Get<ProcessingOrderStatus>().Values.Where(
                        m => !(m.archived)).Select(a => new { text = a.name, value = a.id }).ToList());
                grid.AddRelatedData("profile_id",
                    Contract_delivery_list_filled_profile_idGridDelegate(dbo).Where(
                        m => !(m.archived)).Select(a => new { text = a.name, value = a.id }).ToList());
                
                // URL options are applied after the defaults above have been set.
                grid.ApplyUrlOptions();
                ViewData.Model = grid;
                
                // The absolute URL of this page, query string included, is kept in session under
                // WR_LAST_GRID_URL.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                // needed, because grid is in wrapper
                
                return View();
            }
        }
        /// <summary>
        /// Returns one page of general delivery rows as JSON for the grid. skip, take, page and
        /// pageSize carry the paging, and sort, filter, base_filter and aggregate carry the grid
        /// state. All of them are passed on unchanged to KendoGridHelper.
        /// </summary>
        [HttpPost, MultiTenantAccess]
        public virtual ActionResult GetContract_delivery_list_filledList(int skip, int? take, int page, int? pageSize,
            List<GridSort> sort = null,
            GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false,
            GridFilter base_filter = null, bool cache_include_history = false)
        {
            // A new context is used for each call and is disposed once the JSON string has been
            // built.
            using (var dbo = new EntitiesB())
            {
                // Gives the query up to 180 seconds, the Entity Framework command timeout in
                // seconds, before it fails.
                dbo.Database.CommandTimeout = 180;
                // The query starts from the whole contract_delivery_list_filled set, with "id" as
                // the key field name. The lambda copies each entity field one by one into the grid
                // view model, so a new column needs an entry here as well. The two filter
                // delegates for this grid go in with use_object_handling.
                var json = KendoGridHelper.GetFilteredJsonData<EntitiesB,contract_delivery_list_filled,contract_delivery_list_filledGridViewModel>(dbo,dbo.contract_delivery_list_filled.AsQueryable(),skip,take,page,pageSize,@"id",sort,filter,base_filter,aggregate,p=>new contract_delivery_list_filledGridViewModel { id=p.id,contract_id=p.contract_id,number_full=p.number_full,customer_id=p.customer_id,customer=p.customer,direction=p.direction,agency=p.agency,row_number=p.row_number,goods=p.goods,article_base=p.article_base,article_der=p.article_der,article_group_id=p.article_group_id,article_group=p.article_group,species=p.species,species_id=p.species_id,height=p.height,width=p.width,length_min=p.length_min,length=p.length,quantity=p.quantity,cert_id=p.cert_id,quantity_max=p.quantity_max,cert=p.cert,currency_id=p.currency_id,volume=p.volume,volume2=p.volume2,volume3=p.volume3,volume_max=p.volume_max,due=p.due,packs=p.packs,ppp=p.ppp,price=p.price,total_norm=p.total_norm,buyers_ref=p.buyers_ref,mark=p.mark,delivery_number=p.delivery_number,contract_type_id=p.contract_type_id,status_id=p.status_id,supplier_id=p.supplier_id,supplier=p.supplier,sentdate=p.sentdate,export_id=p.export_id,agent_id=p.agent_id,agent=p.agent,archived=p.archived,finished=p.finished,comment=p.comment,height2=p.height2,width2=p.width2,height3=p.height3,width3=p.width3,grade_id=p.grade_id,grade=p.grade,treatment_id=p.treatment_id,profile_id=p.profile_id,treatment=p.treatment,packs_done=p.packs_done,marking_comments=p.marking_comments,packs_stock=p.packs_stock,destination_id=p.destination_id,packs_shipped=p.packs_shipped,critical=p.critical,packs_needed=p.packs_needed,packs_balance=p.packs_balance,volume_done=p.volume_done,volume_stock=p.volume_stock,trader_id=p.trader_id,country_id=p.country_id,volume_shipped=p.volume_shipped,volume_needed=p.volume_needed,volume_balance=p.volume_balance,order_number=p.order_number,treatment_impregnation_id=p.treatment_impregnation_id,contract_goods_id=p.contract_goods_id,profile_group_id=p.profile_group_id,meters=p.meters,treatment_paint_id=p.treatment_paint_id,meters_max=p.meters_max,treatment_shape_id=p.treatment_shape_id,unit=p.unit,active=p.active,packs_finished=p.packs_finished,packs_semi=p.packs_semi,meters_needed=p.meters_needed,volume_finished=p.volume_finished,meters_done=p.meters_done,volume_semi=p.volume_semi,meters_stock=p.meters_stock,meters_shipped=p.meters_shipped,meters_balance=p.meters_balance,meters_finished=p.meters_finished,meters_semi=p.meters_semi,sales=p.sales,purchase=p.purchase,@internal=p.@internal},Contract_delivery_list_filled_GridCustomFilterDelegate,Contract_delivery_list_filled_GridStripFilterDelegate,use_object_handling);
                // The helper has already serialized the result, so it is sent as raw content with
                // a JSON type.
                return Content(json, "application/json");
            }
        }

        /// <summary>
        /// Renders the purchase delivery grid. It follows the same steps as the general grid, with
        /// its own title, sort and a single lookup list.
        /// </summary>
        [ MultiTenantAccess]
        public virtual ActionResult Contract_delivery_list_filled_purchaseIndex()
        {
            using (var dbo = new EntitiesB())
            {
                // Here AddLink is Global.Path, or an empty string when that is null. On non-mobile
                // views AddTarget is empty, where the general grid uses "main".
                var grid = new GridViewModel(Global.Label("Contract Delivery List Filled Purchase"), 20)
                {
                      AddLink = Global.Path ?? "",
                      AddTarget = (Global.ViewModeMobile ? "_self" : ""),  
                      Filter= { { "archived", "0" } },
                      CacheEnabled = false
                };
                
                // Rows with the largest volume come first by default.
                grid.AddSorting(new GridSort {Field = "volume", Dir = "desc"});
                
                
                // As in the general grid, lazy loading is turned off before the profile list is
                // loaded.
                dbo.Configuration.LazyLoadingEnabled = false;
                // Only the profile column gets a dropdown on this grid. Its delegate is separate
                // from the general grid's profile delegate, so each can be replaced on its own.
                if (Contract_delivery_list_filled_purchase_profile_idGridDelegate == null)
                    Contract_delivery_list_filled_purchase_profile_idGridDelegate =
                        ctx => ctx.profile.OrderBy(m => m.name).ToList();
                
                // Archived profiles are left out in memory, and each remaining one becomes a {text
                // = name, value = id} pair.
                grid.AddRelatedData("profile_id",
                    Contract_delivery_list_filled_purchase_profile_idGridDelegate(dbo).Where(
                        m => !(m.archived)).Select(a => new { text = a.name, value = a.id }).ToList());
                
                grid.ApplyUrlOptions();
                ViewData.Model = grid;
                
                // Stores the absolute URL of this grid under the same session key the general grid
                // uses, so whichever grid was opened last sets it.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                // needed, because grid is in wrapper
                
                return View(Global.Path + @"Views/Manual/Contract_delivery_list_filled_purchaseIndex.cshtml", grid);
            }
        }

        /// <summary>
        /// Marks one purchase delivery row as archived and returns an empty response.
        /// </summary>
        [HttpPost]
        public virtual ActionResult Archive_Contract_delivery_list_filled_purchase(int id)
        {
            using (var dbo = new EntitiesB())
            {
                // Find looks the row up by primary key. It returns null for an unknown id, which
                // is handled below.
                var p = dbo.contract_delivery_list_filled_purchase.Find(id);
                // An id that matches no row leaves nothing changed, yet the save below still runs
                // and the caller still gets an empty success response.
                if (p != null)
                {
                    // The row is flagged as archived, not deleted. The default archived=0 grid
                    // filter then hides it.
                    p.archived = true;
                }
                // Changes tracked on this context are saved through Global.EFSave before the
                // context is disposed.
                Global.EFSave(dbo,true,true);
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Returns one page of purchase delivery rows as JSON, in the same way as
        /// GetContract_delivery_list_filledList but over the purchase set.
        /// </summary>
        [HttpPost, MultiTenantAccess]
        public virtual ActionResult GetContract_delivery_list_filled_purchaseList(int skip, int? take, int page, int? pageSize,
            List<GridSort> sort = null,
            GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false,
            GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var dbo = new EntitiesB())
            {
                // Sets the same 180-second command timeout as the general list query.
                dbo.Database.CommandTimeout = 180;
                // The lambda maps the purchase entity, field by field, to
                // contract_delivery_list_filled_purchaseGridViewModel. It includes the per-unit
                // needed, done, stock, shipped, balance, finished and semi counts for packs,
                // meters, volume, square meters, pieces and bundles. This grid's own custom and
                // strip filter delegates are passed to the helper.
                var json = KendoGridHelper.GetFilteredJsonData<EntitiesB,contract_delivery_list_filled_purchase,contract_delivery_list_filled_purchaseGridViewModel>(dbo,dbo.contract_delivery_list_filled_purchase.AsQueryable(),skip,take,page,pageSize,@"id",sort,filter,base_filter,aggregate,p=>new contract_delivery_list_filled_purchaseGridViewModel { id=p.id,volume=p.volume,volume_max=p.volume_max,due=p.due,packs=p.packs,ppp=p.ppp,buyers_ref=p.buyers_ref,mark=p.mark,delivery_number=p.delivery_number,meters=p.meters,pieces=p.pieces,meters_max=p.meters_max,quantity=p.quantity,quantity_max=p.quantity_max,price=p.price,square_meters=p.square_meters,packaging_id=p.packaging_id,packaging=p.packaging,packaging_spec=p.packaging_spec,currency_id=p.currency_id,unit=p.unit,total_norm=p.total_norm,total_needed=p.total_needed,meter_price=p.meter_price,price_m3=p.price_m3,volume2=p.volume2,volume3=p.volume3,marking_comments=p.marking_comments,marking_comments_production=p.marking_comments_production,finished=p.finished,critical=p.critical,currently_loading=p.currently_loading,contract_goods_id=p.contract_goods_id,contract_id=p.contract_id,number_full=p.number_full,number_full_delivery=p.number_full_delivery,row_number=p.row_number,species_id=p.species_id,species=p.species,cert_id=p.cert_id,cert=p.cert,height=p.height,width=p.width,length_min=p.length_min,length=p.length,height2=p.height2,width2=p.width2,height3=p.height3,width3=p.width3,height2_fixed=p.height2_fixed,width2_fixed=p.width2_fixed,height3_fixed=p.height3_fixed,width3_fixed=p.width3_fixed,contract_type_id=p.contract_type_id,contract_number=p.contract_number,sentdate=p.sentdate,export_id=p.export_id,archived=p.archived,grade_id=p.grade_id,grade=p.grade,treatment_id=p.treatment_id,profile_id=p.profile_id,treatment=p.treatment,trader_id=p.trader_id,order_number=p.order_number,goods=p.goods,goods_sizes2=p.goods_sizes2,goods_sizes3=p.goods_sizes3,article_base=p.article_base,article_der=p.article_der,comment=p.comment,other_comment=p.other_comment,row_comment=p.row_comment,delivery_comment=p.delivery_comment,header_comment=p.header_comment,article_group_id=p.article_group_id,destination_id=p.destination_id,article_group=p.article_group,destination=p.destination,account_id_port=p.account_id_port,port=p.port,country_id=p.country_id,customer_id=p.customer_id,customer=p.customer,supplier_id=p.supplier_id,supplier=p.supplier,account_other=p.account_other,agent_id=p.agent_id,agent=p.agent,treatment_impregnation_id=p.treatment_impregnation_id,profile_group_id=p.profile_group_id,treatment_paint_id=p.treatment_paint_id,treatment_shape_id=p.treatment_shape_id,direction=p.direction,agency=p.agency,sales=p.sales,purchase=p.purchase,@internal=p.@internal,volume_coef=p.volume_coef,volume2_coef=p.volume2_coef,volume3_coef=p.volume3_coef,article_id=p.article_id,article_base_id=p.article_base_id,article_type_id=p.article_type_id,total_days=p.total_days,elapsed_days=p.elapsed_days,material_spec=p.material_spec,quality=p.quality,tolerances=p.tolerances,production_date=p.production_date,length_min2=p.length_min2,packs_needed=p.packs_needed,packs_balance=p.packs_balance,packs_semi=p.packs_semi,meters_needed=p.meters_needed,packs_done=p.packs_done,packs_stock=p.packs_stock,packs_shipped=p.packs_shipped,packs_finished=p.packs_finished,meters_done=p.meters_done,meters_stock=p.meters_stock,meters_shipped=p.meters_shipped,week=p.week,meters_balance=p.meters_balance,meters_finished=p.meters_finished,bundles=p.bundles,meters_semi=p.meters_semi,volume_needed=p.volume_needed,volume_done=p.volume_done,volume_stock=p.volume_stock,volume_shipped=p.volume_shipped,volume_balance=p.volume_balance,volume_finished=p.volume_finished,volume_semi=p.volume_semi,active=p.active,square_meters_needed=p.square_meters_needed,square_meters_balance=p.square_meters_balance,square_meters_semi=p.square_meters_semi,square_meters_done=p.square_meters_done,square_meters_stock=p.square_meters_stock,square_meters_shipped=p.square_meters_shipped,square_meters_finished=p.square_meters_finished,pieces_needed=p.pieces_needed,pieces_done=p.pieces_done,pieces_stock=p.pieces_stock,pieces_shipped=p.pieces_shipped,pieces_balance=p.pieces_balance,pieces_finished=p.pieces_finished,pieces_semi=p.pieces_semi,bundles_needed=p.bundles_needed,bundles_done=p.bundles_done,bundles_stock=p.bundles_stock,bundles_shipped=p.bundles_shipped,bundles_balance=p.bundles_balance,bundles_finished=p.bundles_finished,bundles_semi=p.bundles_semi,trader=p.trader,payment_condition=p.payment_condition},Contract_delivery_list_filled_purchase_GridCustomFilterDelegate,Contract_delivery_list_filled_purchase_GridStripFilterDelegate,use_object_handling);
                // The serialized string is returned unchanged with the JSON content type.
                return Content(json, "application/json");
            }
        }
    }
}
#pragma warning restore 1591
