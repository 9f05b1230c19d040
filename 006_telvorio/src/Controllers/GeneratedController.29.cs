/*
 * Builds two grid pages and serves one JSON data source for them. Each index action sets up a
 * GridViewModel with a title, a page size of 20, an add link, a default sort and lookup lists that
 * turn id columns into text/value pairs, then applies URL options, stores the page URL in the
 * session and renders a view. The POST list action projects processing_output_list rows into grid
 * rows and hands paging, sorting, filtering and aggregates to KendoGridHelper, which returns JSON.
 * Database lookups go through delegate fields that get a default query only when they are still
 * null, so a delegate assigned earlier is used instead. Every action opens its own EntitiesB
 * context and disposes it before returning.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Models;
using telvorio.Enums;

namespace telvorio.Controllers {
	public partial class GeneratedController : Controller {
		/// <summary>
		/// Grid page for processing outputs: its add link opens Work/Form/0, it starts filtered to
		/// archived = "0" and it is sorted by length, descending.
		/// </summary>
		[MultiTenantAccess]
		public virtual ActionResult Processing_output_listIndex() {
			// The context lives only for this action, so every lookup list is turned into a list
			// with ToList inside the using block, before the context is disposed.
			using (EntitiesB dbo = new EntitiesB()) {
				// The starting filter keeps archived rows out until the user changes the filter,
				// and CacheEnabled = false turns off the grid's cache.
				GridViewModel VM = new GridViewModel(Global.Label("Processing Outputs List"), 20, false) {
					AddLink = Global.Path + "Work/Form/0",
					AddTarget = (Global.ViewModeMobile ? "_self" : "main"),
					Filter = {
						{ "archived", "0" }
					},
					CacheEnabled = false
				};
				// This default sort is set before ApplyUrlOptions runs further down.
				VM.AddSorting(
					new GridSort {
						Field = "length",
						Dir = "desc"
					}
				);
				// Ignore lazy loading
				dbo.Configuration.LazyLoadingEnabled = false;
				#region Related Data
				// The default query is stored only if the field is still null, so it is built once
				// per delegate field and is skipped when something else has already set the field.
				// It loads every species, archived ones included, ordered by name.
				if (Processing_output_list_species_idGridDelegate == null) {
					Processing_output_list_species_idGridDelegate = delegate (EntitiesB db) { return db.species.OrderBy(m => m.name).ToList(); };
				}
								// Archived rows are dropped in memory after the delegate's ToList,
								// so the name order from the query is kept. The grid receives
								// pairs such as { text = name, value = id } for the species_id
								// column.
								VM.AddRelatedData("species_id", 
					(from a in Processing_output_list_species_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
				if (Processing_output_list_treatment_idGridDelegate == null) {
					Processing_output_list_treatment_idGridDelegate = delegate (EntitiesB db) { return db.treatment.OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("treatment_id", 
					(from a in Processing_output_list_treatment_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
								// Certification providers come from an enum through EnumDecore,
								// not from the database, so no delegate is involved. The archived
								// flag is filtered the same way.
								VM.AddRelatedData("cert_id", 
					(from a in EnumDecore.Get<CertificationProviders>().Values
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
				if (Processing_output_list_grade_idGridDelegate == null) {
					Processing_output_list_grade_idGridDelegate = delegate (EntitiesB db) { return db.grade.OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("grade_id", 
					(from a in Processing_output_list_grade_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
				if (Processing_output_list_bench_idGridDelegate == null) {
					Processing_output_list_bench_idGridDelegate = delegate (EntitiesB db) { return db.processing_bench.OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("bench_id", 
					(from a in Processing_output_list_bench_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
				if (Processing_output_list_article_idGridDelegate == null) {
					Processing_output_list_article_idGridDelegate = delegate (EntitiesB db) { return db.article_dyn.OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("article_id", 
					(from a in Processing_output_list_article_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
								// Price basis options show name_short instead of name as the
								// visible text.
								VM.AddRelatedData("timber_unit_id", 
					(from a in EnumDecore.Get<PriceBasis>().Values
						.Where(m => !m.archived)
					select new { text = a.name_short, value = a.id }
						).ToList()
				);
				if (Processing_output_list_location_idGridDelegate == null) {
					Processing_output_list_location_idGridDelegate = delegate (EntitiesB db) { return db.location.OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("location_id", 
					(from a in Processing_output_list_location_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
				// The executor list and the customer list (further down) query the same account
				// table through separate delegate fields, so each one can be replaced on its own.
				if (Processing_output_list_account_id_executorGridDelegate == null) {
					Processing_output_list_account_id_executorGridDelegate = delegate (EntitiesB db) { return db.account.OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("account_id_executor", 
					(from a in Processing_output_list_account_id_executorGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
								VM.AddRelatedData("work_status_id", 
					(from a in EnumDecore.Get<ProcessingWorkStatus>().Values
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
				if (Processing_output_list_packaging_idGridDelegate == null) {
					Processing_output_list_packaging_idGridDelegate = delegate (EntitiesB db) { return db.packaging.OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("packaging_id", 
					(from a in Processing_output_list_packaging_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
				if (Processing_output_list_profile_idGridDelegate == null) {
					Processing_output_list_profile_idGridDelegate = delegate (EntitiesB db) { return db.profile.OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("profile_id", 
					(from a in Processing_output_list_profile_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
				if (Processing_output_list_glue_idGridDelegate == null) {
					// Glue options are user enum values restricted to one enum_id. The sawing
					// pattern list below uses the same table with a different enum_id.
					Processing_output_list_glue_idGridDelegate = delegate (EntitiesB db) { return db.wr_enum_value_user.Where(m => m.enum_id == 68).OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("glue_id", 
					(from a in Processing_output_list_glue_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
				if (Processing_output_list_sawing_pattern_idGridDelegate == null) {
					Processing_output_list_sawing_pattern_idGridDelegate = delegate (EntitiesB db) { return db.wr_enum_value_user.Where(m => m.enum_id == 69).OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("sawing_pattern_id", 
					(from a in Processing_output_list_sawing_pattern_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
				// processing_bench_id is filled from the same processing_bench table as bench_id,
				// but through its own delegate field.
				if (Processing_output_list_processing_bench_idGridDelegate == null) {
					Processing_output_list_processing_bench_idGridDelegate = delegate (EntitiesB db) { return db.processing_bench.OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("processing_bench_id", 
					(from a in Processing_output_list_processing_bench_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
								VM.AddRelatedData("length_mix_id", 
					(from a in EnumDecore.Get<PackLengthMix>().Values
						.Where(m => !m.archived)
					select new { text = a.name_short, value = a.id }
						).ToList()
				);
				if (Processing_output_list_treatment_paint_idGridDelegate == null) {
					Processing_output_list_treatment_paint_idGridDelegate = delegate (EntitiesB db) { return db.treatment_paint.OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("treatment_paint_id", 
					(from a in Processing_output_list_treatment_paint_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
				if (Processing_output_list_customer_idGridDelegate == null) {
					Processing_output_list_customer_idGridDelegate = delegate (EntitiesB db) { return db.account.OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("customer_id", 
					(from a in Processing_output_list_customer_idGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
								VM.AddRelatedData("processing_partition_id", 
					(from a in EnumDecore.Get<ProcessingOutputPartition>().Values
						.Where(m => !m.archived)
					select new { text = a.name_short, value = a.id }
						).ToList()
				);
				#endregion
				// URL options are applied after all the defaults and lookup data are in place.
				VM.ApplyUrlOptions();
				ViewData.Model = VM;
				// The absolute URL of this grid page is saved in the session under
				// WR_LAST_GRID_URL.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				// Renders the view that matches the action name and uses ViewData.Model as the
				// model.
				return View();
			}
		}
		/// <summary>
		/// Data source for the processing output grid. It takes Kendo-style paging (skip/take,
		/// page/pageSize), sort, filter, base filter and aggregate arguments, and returns one page
		/// of rows as JSON.
		/// </summary>
		[HttpPost]
		[MultiTenantAccess]
		public virtual ActionResult GetProcessing_output_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false) {
			using (EntitiesB dbo = new EntitiesB()) {
				// The command timeout is raised to 180 seconds for the queries this request runs.
				dbo.Database.CommandTimeout = 180;
				// The helper receives the unfiltered queryable, the paging and filter arguments,
				// the "id" field name, a projection into grid view models, the custom-filter and
				// strip-filter delegates and use_object_handling. The JSON string comes back
				// already serialized.
				string json = KendoGridHelper.GetFilteredJsonData<EntitiesB, processing_output_list, processing_output_listGridViewModel>(
					dbo, dbo.processing_output_list.AsQueryable<processing_output_list>(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
					p => new processing_output_listGridViewModel {
						id = p.id,
						processing_partition_id = p.processing_partition_id,
						number_prefix = p.number_prefix,
						number_first = p.number_first,
						number_last = p.number_last,
						work_name = p.work_name,
						bench_id = p.bench_id,
						customer_id = p.customer_id,
						account_id_executor = p.account_id_executor,
						start_time = p.start_time,
						work_status_id = p.work_status_id,
						location_id = p.location_id,
						contract_no = p.contract_no,
						article_id = p.article_id,
						height_nominal = p.height_nominal,
						width_nominal = p.width_nominal,
						height_sales = p.height_sales,
						width_sales = p.width_sales,
						length = p.length,
						length_mix_id = p.length_mix_id,
						ppp = p.ppp,
						timber_unit_id = p.timber_unit_id,
						quantity = p.quantity,
						minibundle_total = p.minibundle_total,
						contract_id = p.contract_id,
						profile_id = p.profile_id,
						treatment_id = p.treatment_id,
						treatment_paint_id = p.treatment_paint_id,
						packaging_id = p.packaging_id,
						processing_work_id = p.processing_work_id,
						treatment_refinement = p.treatment_refinement,
						cert_id = p.cert_id,
						mark = p.mark,
						species_id = p.species_id,
						grade_id = p.grade_id,
						glue_id = p.glue_id,
						sawing_pattern_id = p.sawing_pattern_id,
						delivery_name_full = p.delivery_name_full,
						contract_goods_id = p.contract_goods_id,
						processing_bench_id = p.processing_bench_id,
						height_undersize = p.height_undersize,
						width_undersize = p.width_undersize,
						comment = p.comment,
						archived = p.archived
					}
					, Processing_output_list_GridCustomFilterDelegate, Processing_output_list_GridStripFilterDelegate, use_object_handling
				);
				// The serialized string is written out as-is with an application/json content
				// type, so MVC does not serialize it a second time.
				return Content(json, "application/json");
			}
		}
		/// <summary>
		/// Grid page for incoming processing products: its add link opens Product/Form/0, there is
		/// no starting filter and it is sorted by number, ascending.
		/// </summary>
		[MultiTenantAccess]
		public virtual ActionResult Processing_product_inIndex() {
			using (EntitiesB dbo = new EntitiesB()) {
				GridViewModel VM = new GridViewModel(Global.Label("Processing Product In"), 20, false) {
					AddLink = Global.Path + "Product/Form/0",
					AddTarget = (Global.ViewModeMobile ? "_self" : "main"),
					CacheEnabled = false
				};
				VM.AddSorting(
					new GridSort {
						Field = "number",
						Dir = "asc"
					}
				);
				// Ignore lazy loading
				dbo.Configuration.LazyLoadingEnabled = false;
				#region Related Data
				// Operator names come from wr_user ordered by name. Archived users are removed
				// after loading, as in the output list.
				if (Processing_product_in_user_id_operatorGridDelegate == null) {
					Processing_product_in_user_id_operatorGridDelegate = delegate (EntitiesB db) { return db.wr_user.OrderBy(m => m.name).ToList(); };
				}
								VM.AddRelatedData("user_id_operator", 
					(from a in Processing_product_in_user_id_operatorGridDelegate(dbo)
						.Where(m => !m.archived)
					select new { text = a.name, value = a.id }
						).ToList()
				);
				#endregion
				VM.ApplyUrlOptions();
				ViewData.Model = VM;
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				// Renders a fixed view file under Views/Manual, with a path built from
				// Global.Path, and passes VM directly as the model.
				return View(Global.Path + "Views/Manual/Processing_product_inIndex.cshtml", VM);
			}
		}
	}
}
