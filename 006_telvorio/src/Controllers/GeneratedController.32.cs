/*
 * Builds the stock grid page: it sets up a grid model with an add link and a default sort, fills
 * one lookup list per foreign-key column, and renders a fixed view. The lookup lists come from
 * per-column delegate fields. Each field is given a default query only when it is still null, and
 * then all of them are invoked against one database context. Two further columns take their lists
 * from enum definitions instead of the database. Before returning the view, the action records the
 * request URL in session.
 */
namespace telvorio.Controllers {
    using System.Linq;
    using System.Data.Entity;
    using System.Web.Mvc;
    using QuabeRio;
    using QuabeRio.AppData;
    using telvorio.Enums;

	public partial class GeneratedController : Controller
	{
		/// <summary>
		/// Every lookup list is materialized inside the using block, so the model handed to the
		/// view holds plain lists and needs nothing from the context after it is disposed.
		/// </summary>
		[MultiTenantAccess]
		public virtual ActionResult Product_stockIndex()
		{
			// The context is created per request and disposed when the block ends, after the view
			// result has been built.
			using (var db = new EntitiesB())
			{
				// The add link always points at form id 0. Its target is "_self" in mobile view
				// mode and the "main" frame otherwise.
				var model = new GridViewModel(Global.Label("Stock"), 100, false) 
				{ 
					AddLink = Global.Path + "Product/Form/0", 
					AddTarget = Global.ViewModeMobile ? "_self" : "main", 
					CacheEnabled = ViewCacheData.CacheEnabled
				};

				// This is a default sort on the "number" field, ascending, added before the URL
				// options are applied at the end.
				model.AddSorting(new GridSort { Field = "number", Dir = "asc" });

				// This affects only this context instance. Related rows are therefore not fetched
				// implicitly while the lists below are built.
				db.Configuration.LazyLoadingEnabled = false;
				// Each delegate field is assigned only when it is null, so a delegate set earlier
				// keeps its own query. Once assigned, a field skips this step on later calls. Each
				// default loads the whole table ordered by name and calls ToList.
				if (Product_stock_stock_idGridDelegate == null)
					Product_stock_stock_idGridDelegate = dbo => dbo.account.OrderBy(m => m.name).ToList();
				if (Product_stock_species_idGridDelegate == null)
					Product_stock_species_idGridDelegate = dbo => dbo.species.OrderBy(m => m.name).ToList();
				if (Product_stock_customer_idGridDelegate == null)
					Product_stock_customer_idGridDelegate = dbo => dbo.account.OrderBy(m => m.name).ToList();
				if (Product_stock_product_group_idGridDelegate == null)
					Product_stock_product_group_idGridDelegate = dbo => dbo.product_group.OrderBy(m => m.name).ToList();
				if (Product_stock_product_supply_idGridDelegate == null)
					Product_stock_product_supply_idGridDelegate = dbo => dbo.product_supply.OrderBy(m => m.name).ToList();
				if (Product_stock_country_idGridDelegate == null)
					Product_stock_country_idGridDelegate = dbo => dbo.country.OrderBy(m => m.name).ToList();
				if (Product_stock_grade_idGridDelegate == null)
					Product_stock_grade_idGridDelegate = dbo => dbo.grade.OrderBy(m => m.name).ToList();
				if (Product_stock_sawmill_idGridDelegate == null)
					Product_stock_sawmill_idGridDelegate = dbo => dbo.account.OrderBy(m => m.name).ToList();
				// The processing_bench table serves hall_id here, and also bench_made_id and
				// bench_used_id.
				if (Product_stock_hall_idGridDelegate == null)
					Product_stock_hall_idGridDelegate = dbo => dbo.processing_bench.OrderBy(m => m.name).ToList();
				if (Product_stock_shipment_idGridDelegate == null)
					Product_stock_shipment_idGridDelegate = dbo => dbo.shipment.OrderBy(m => m.name).ToList();
				if (Product_stock_owner_idGridDelegate == null)
					Product_stock_owner_idGridDelegate = dbo => dbo.account.OrderBy(m => m.name).ToList();
				if (Product_stock_treatment_idGridDelegate == null)
					Product_stock_treatment_idGridDelegate = dbo => dbo.treatment.OrderBy(m => m.name).ToList();
				if (Product_stock_treatment_paint_idGridDelegate == null)
					Product_stock_treatment_paint_idGridDelegate = dbo => dbo.treatment_paint.OrderBy(m => m.name).ToList();
				if (Product_stock_treatment_shape_idGridDelegate == null)
					Product_stock_treatment_shape_idGridDelegate = dbo => dbo.treatment_shape.OrderBy(m => m.name).ToList();
				// The article_type_id column draws its list from the article table, not from a
				// separate type table.
				if (Product_stock_article_type_idGridDelegate == null)
					Product_stock_article_type_idGridDelegate = dbo => dbo.article.OrderBy(m => m.name).ToList();
				if (Product_stock_bench_made_idGridDelegate == null)
					Product_stock_bench_made_idGridDelegate = dbo => dbo.processing_bench.OrderBy(m => m.name).ToList();
				if (Product_stock_bench_used_idGridDelegate == null)
					Product_stock_bench_used_idGridDelegate = dbo => dbo.processing_bench.OrderBy(m => m.name).ToList();
				if (Product_stock_article_group_idGridDelegate == null)
					Product_stock_article_group_idGridDelegate = dbo => dbo.article_group.OrderBy(m => m.name).ToList();
				if (Product_stock_treatment_impregnation_idGridDelegate == null)
					Product_stock_treatment_impregnation_idGridDelegate = dbo => dbo.treatment_impregnation.OrderBy(m => m.name).ToList();
				if (Product_stock_treatment_paint_group_idGridDelegate == null)
					Product_stock_treatment_paint_group_idGridDelegate = dbo => dbo.treatment_paint_group.OrderBy(m => m.name).ToList();
				if (Product_stock_packaging_idGridDelegate == null)
					Product_stock_packaging_idGridDelegate = dbo => dbo.packaging.OrderBy(m => m.name).ToList();
				if (Product_stock_location_idGridDelegate == null)
					Product_stock_location_idGridDelegate = dbo => dbo.location.OrderBy(m => m.name).ToList();
				if (Product_stock_bench_group_id_madeGridDelegate == null)
					Product_stock_bench_group_id_madeGridDelegate = dbo => dbo.processing_bench_group.OrderBy(m => m.name).ToList();
				if (Product_stock_bench_group_id_usedGridDelegate == null)
					Product_stock_bench_group_id_usedGridDelegate = dbo => dbo.processing_bench_group.OrderBy(m => m.name).ToList();
				if (Product_stock_profile_idGridDelegate == null)
					Product_stock_profile_idGridDelegate = dbo => dbo.profile.OrderBy(m => m.name).ToList();
				if (Product_stock_profile_group_idGridDelegate == null)
					Product_stock_profile_group_idGridDelegate = dbo => dbo.profile_group.OrderBy(m => m.name).ToList();
				// Glue and sawing pattern share the wr_enum_value_user table and are told apart
				// only by enum_id (68 and 69). Unlike the other defaults, this filter runs inside
				// the query before ToList.
				if (Product_stock_glue_idGridDelegate == null)
					Product_stock_glue_idGridDelegate = dbo => dbo.wr_enum_value_user.Where(m => m.enum_id == 68).OrderBy(m => m.name).ToList();
				if (Product_stock_sawing_pattern_idGridDelegate == null)
					Product_stock_sawing_pattern_idGridDelegate = dbo => dbo.wr_enum_value_user.Where(m => m.enum_id == 69).OrderBy(m => m.name).ToList();
				if (Product_stock_location_made_idGridDelegate == null)
					Product_stock_location_made_idGridDelegate = dbo => dbo.location.OrderBy(m => m.name).ToList();
				if (Product_stock_location_used_idGridDelegate == null)
					Product_stock_location_used_idGridDelegate = dbo => dbo.location.OrderBy(m => m.name).ToList();

				// Each entry is registered under the column name as a list of { k = name, v = id
				// }. With the default delegates, the archived filter and the projection run on
				// rows that are already loaded. For example, an account with archived true is
				// fetched but left out of the list.
				model.AddRelatedData("stock_id", Product_stock_stock_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("species_id", Product_stock_species_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("customer_id", Product_stock_customer_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("product_group_id", Product_stock_product_group_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("product_supply_id", Product_stock_product_supply_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("country_id", Product_stock_country_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("grade_id", Product_stock_grade_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("sawmill_id", Product_stock_sawmill_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("hall_id", Product_stock_hall_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				// This list comes from the PackLengthMix enum through EnumDecore, not from the
				// database, and archived values are dropped in the same way.
				model.AddRelatedData("length_mix_id", EnumDecore.Get<PackLengthMix>().Values.Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("shipment_id", Product_stock_shipment_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("owner_id", Product_stock_owner_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("treatment_id", Product_stock_treatment_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("treatment_paint_id", Product_stock_treatment_paint_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("treatment_shape_id", Product_stock_treatment_shape_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("article_type_id", Product_stock_article_type_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("bench_made_id", Product_stock_bench_made_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("bench_used_id", Product_stock_bench_used_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("article_group_id", Product_stock_article_group_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("treatment_impregnation_id", Product_stock_treatment_impregnation_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("treatment_paint_group_id", Product_stock_treatment_paint_group_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("packaging_id", Product_stock_packaging_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("location_id", Product_stock_location_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("bench_group_id_made", Product_stock_bench_group_id_madeGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("bench_group_id_used", Product_stock_bench_group_id_usedGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("profile_id", Product_stock_profile_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("profile_group_id", Product_stock_profile_group_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("glue_id", Product_stock_glue_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("sawing_pattern_id", Product_stock_sawing_pattern_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				// The processing partition list uses name_short as the display key, where every
				// other list uses name.
				model.AddRelatedData("processing_partition_id", EnumDecore.Get<ProcessingOutputPartition>().Values.Where(m => m.archived == false).Select(a => new { k = a.name_short, v = a.id }).ToList());
				// The location table is queried three times per request, for location_id,
				// location_made_id and location_used_id.
				model.AddRelatedData("location_made_id", Product_stock_location_made_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());
				model.AddRelatedData("location_used_id", Product_stock_location_used_idGridDelegate(db).Where(m => m.archived == false).Select(a => new { k = a.name, v = a.id }).ToList());

				// This call runs last, after the default sort and all lookup lists are already on
				// the model.
				model.ApplyUrlOptions();
				ViewData.Model = model;
				// The full absolute URI of this request, query string included, is stored under
				// the session key "WR_LAST_GRID_URL". A later visit to any page that writes this
				// key overwrites it.
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				// The view is resolved from an explicit path under Global.Path, not by the
				// controller's naming convention. The model is passed here as well as set on
				// ViewData.
				return View(Global.Path + "Views/Manual/Product_stockIndex.cshtml", model);
			}
		}
	}
}
