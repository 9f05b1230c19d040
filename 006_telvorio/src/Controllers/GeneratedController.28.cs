/*
 * Controller actions for two record types, processing costs and processing labels, each with a
 * grid page, a JSON data feed for that grid, a soft-archive action and a save helper; processing
 * labels also get a form page and a save action. The form posts to the save action, which calls
 * the static save helper and then redirects according to the button code. Optional delegates let
 * other code supply lookup lists or change a record before and after it is saved. The grid page
 * stores its own URL in the session, and the save action uses it to go back to the grid on mobile.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Models;
 
namespace telvorio.Controllers
{
	public partial class GeneratedController : Controller
	{
        #region processing_cost
		/// <summary>
		/// Upserts a processing cost from the posted form model. An id with no matching row, such
		/// as the 0 used by the grid's add link, adds a new entity. Every editable field is then
		/// copied over the stored values.
		/// </summary>
		public static processing_cost Processing_costFormSaveHelper(EntitiesB db, processing_costFormViewModel model, HttpRequestBase request)
		{
            var item = db.processing_cost.Find(model.item.id);
            if (item == null)
                item = db.processing_cost.Add(new processing_cost());	
			item.cost = model.item.cost;			
			item.price_basis_id = model.item.price_basis_id;
			item.article_id = model.item.article_id;
			item.hour_based = model.item.hour_based;
			item.processing_partition_id = model.item.processing_partition_id;
			item.processing_role_id = model.item.processing_role_id;
			item.operator_role = model.item.operator_role;
			item.grade_id = model.item.grade_id;
			item.product_number_prefix = model.item.product_number_prefix;
			item.processing_bench_id = model.item.processing_bench_id;
			item.height_min = model.item.height_min;
			item.height_max = model.item.height_max;
			item.width_min = model.item.width_min;
			item.width_max = model.item.width_max;
			item.length_min = model.item.length_min;
			item.length_max = model.item.length_max;
			item.quantity_min = model.item.quantity_min;
			item.quantity_max = model.item.quantity_max;
			item.valid_from = model.item.valid_from;
			item.valid_to = model.item.valid_to;
			item.archived = model.item.archived;
			item.user_id = model.item.user_id;
			item.team_size = model.item.team_size;
			item.comment = model.item.comment;
			item.category = model.item.category;
			item.night_coef = model.item.night_coef;
			item.holiday_coef = model.item.holiday_coef;
			item.holiday_night_both_coef = model.item.holiday_night_both_coef;
			item.previous_step = model.item.previous_step;
			item.monthly = model.item.monthly;
			item.input_rule = model.item.input_rule;			
			// A number of 0 means none was given, so the next one is taken from the table maximum.
			// For example, if the highest existing number is 41, the new record gets 42. Max over
			// an empty table yields null, which Coalesce handles before the addition.
			if (model.item.number == 0)
			    item.number = db.processing_cost.Max(g => (int?)g.number).Coalesce() + 1;
			else
			    item.number = model.item.number;
			// The pre-save hook runs before the save so it can adjust or replace the entity that
			// gets written and returned.
			if (Processing_cost_FormPreSaveDelegate != null)
				item = Processing_cost_FormPreSaveDelegate(db, model, item);	
			
    		Global.EFSave(db);
            
            // The post-save hook gets the model and context, not the entity, and runs only after
            // the save has finished.
            if (Processing_cost_FormPostSaveDelegate != null)
				Processing_cost_FormPostSaveDelegate(model, db);
            return item;
		}

		/// <summary>
		/// Builds the grid page model; the rows themselves are fetched later through
		/// GetProcessing_costList.
		/// </summary>
		[MultiTenantAccess]
	    public virtual ActionResult Processing_costIndex()
	    {
		   using (var dbo = new EntitiesB())
	       {	
	       		var vw = new GridViewModel(Global.Label("Processing Cost"));
	       		// Form id 0 finds no row, so the form opens blank and its save creates a new
	       		// record.
	       		vw.AddLink = Global.Path + "Generated/processing_costForm/0";
	   			vw.AddTarget = Global.ViewModeMobile ? "_self" : "main";
	       		// By default the grid shows only records that are not archived.
	       		vw.Filter.Add("archived", "0");
				vw.CacheEnabled = false;
                
		      	vw.AddSorting(new GridSort { Field = "cost", Dir = "desc" });
	            dbo.Configuration.LazyLoadingEnabled = false;
		      	
		        // Each lookup delegate falls back to a default that loads the whole table ordered
		        // by name. A delegate assigned elsewhere beforehand is left as it is.
		        if (Processing_cost_grade_idGridDelegate == null)
		            Processing_cost_grade_idGridDelegate = db => db.grade.OrderBy(m => m.name).ToList();
		        if (Processing_cost_processing_role_idGridDelegate == null)
		            Processing_cost_processing_role_idGridDelegate = db => db.processing_role.OrderBy(m => m.name).ToList();
		        if (Processing_cost_processing_bench_idGridDelegate == null)
		            Processing_cost_processing_bench_idGridDelegate = db => db.processing_bench.OrderBy(m => m.name).ToList();
		        if (Processing_cost_user_idGridDelegate == null)
		            Processing_cost_user_idGridDelegate = db => db.wr_user.OrderBy(m => m.name).ToList();
		        if (Processing_cost_article_idGridDelegate == null)
		            Processing_cost_article_idGridDelegate = db => db.article.OrderBy(m => m.name).ToList();
		        // The lookup delegates return lists already in memory, so the archived filter and
		        // the name/id projection run in memory. Archived lookup entries are left out of
		        // the grid's label data.
		        vw.AddRelatedData("grade_id", Processing_cost_grade_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { a.name, a.id }).ToList());
		        vw.AddRelatedData("processing_role_id", Processing_cost_processing_role_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { a.name, a.id }).ToList());
		        vw.AddRelatedData("processing_bench_id", Processing_cost_processing_bench_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { a.name, a.id }).ToList());
		        // Price basis and partition labels come from enums through EnumDecore rather than
		        // from tables.
		        vw.AddRelatedData("price_basis_id", EnumDecore.Get <telvorio.Enums.PriceBasis>().Values.Where(m => !m.archived).Select(a => new { a.name, a.id }).ToList()); 
		        vw.AddRelatedData("user_id", Processing_cost_user_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { a.name, a.id }).ToList());
		        vw.AddRelatedData("article_id", Processing_cost_article_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { a.name, a.id }).ToList());
		        // Partitions are shown by their short name, which is mapped onto the name key the
		        // grid expects.
		        vw.AddRelatedData("processing_partition_id", EnumDecore.Get <telvorio.Enums.ProcessingOutputPartition>().Values.Where(m => !m.archived).Select(a => new { name = a.name_short, a.id }).ToList()); 
				
                vw.ApplyUrlOptions();	
	     		ViewData.Model = vw;
	     		// The save action reads this session entry to return to the same filtered grid
	     		// after a save-and-close on mobile.
	     		Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;//Save for use in Edit (Workstation)
	       		return View();
	     	}
    	}

    	/// <summary>
    	/// Soft delete: the row stays in the table with archived set, which hides it from the
    	/// grid's default filter.
    	/// </summary>
    	[HttpPost]
        public virtual ActionResult Archive_Processing_cost(int id)
		{
			using(var db = new EntitiesB())
            {
            	var item = db.processing_cost.Find(id);
            	// An unknown id changes nothing, but the save still runs and the response is still
            	// an empty result.
            	if (item != null)
    	      		item.archived = true;
    			Global.EFSave(db);
		      	return new EmptyResult();
     		}
		}

    	[HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetProcessing_costList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var dbo = new EntitiesB())
            {
                dbo.Database.CommandTimeout = 180; //Set higher timeout (3 min) for grids
                // The Kendo helper applies paging, sort, filter, base filter and aggregates to the
                // query, with "id" as the key column. It projects each row into the grid view
                // model and also passes the custom and strip filter delegates.
                var content = KendoGridHelper.GetFilteredJsonData (dbo, dbo.processing_cost.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, (p => new processing_costGridViewModel
                {	
                    id = p.id,
                    cost = p.cost,
                    price_basis_id = p.price_basis_id,
                    article_id = p.article_id,
                    hour_based = p.hour_based,
                    processing_partition_id = p.processing_partition_id,
                    processing_role_id = p.processing_role_id,
                    operator_role = p.operator_role,
                    grade_id = p.grade_id,
                    product_number_prefix = p.product_number_prefix,
                    processing_bench_id = p.processing_bench_id,
                    height_min = p.height_min,
                    height_max = p.height_max,
                    width_min = p.width_min,
                    width_max = p.width_max,
                    length_min = p.length_min,
                    length_max = p.length_max,
                    quantity_min = p.quantity_min,
                    quantity_max = p.quantity_max,
                    valid_from = p.valid_from,
                    valid_to = p.valid_to,
                    archived = p.archived,
                    user_id = p.user_id,
                    team_size = p.team_size,
                    comment = p.comment,
                    category = p.category,
                    night_coef = p.night_coef,
                    holiday_coef = p.holiday_coef,
                    holiday_night_both_coef = p.holiday_night_both_coef,
                    previous_step = p.previous_step,
                    monthly = p.monthly,
                    input_rule = p.input_rule,
                    number = p.number
                }
                ), Processing_cost_GridCustomFilterDelegate, Processing_cost_GridStripFilterDelegate, use_object_handling);
                return Content(content, "application/json");
            }
        }
        #endregion processing_cost
        #region processing_label
		/// <summary>
		/// Opens the label form. The default id 0, or any id with no row, gives an empty new label.
		/// </summary>
		public virtual ActionResult Processing_labelForm(long id = default(long), bool copy = false, bool saved = false)
		{
    	    var mdl = new processing_labelFormViewModel();
    		using (var dbo = new EntitiesB())
    		{
    			mdl.item = dbo.processing_label.Find(id);
                if (mdl.item == null)
                    mdl.item = new processing_label { };
    			if (Processing_label_processing_bench_idFormDelegate == null)
    				Processing_label_processing_bench_idFormDelegate = (form, db) => db.processing_bench.Where(m => !m.archived || m.id == form.item.processing_bench_id).OrderBy(m => m.name).ToList();
    			mdl.ComboLists.Add("item.processing_bench_id", Processing_label_processing_bench_idFormDelegate(mdl, dbo), "id", "name", "..");
	           	// The preview hook may return a different model, and that one is the one rendered.
	           	if (Processing_label_FormPreviewDelegate != null)
    				mdl = Processing_label_FormPreviewDelegate(mdl);	
    			// For a copy, the id is cleared after loading, so the next save inserts a new row
    			// with the copied values.
    			if (copy)
    				mdl.item.id = 0;
                // Tells the view that it is being shown right after a successful save.
                mdl.model_saved = saved;
				return View(Global.Path + "Views/Manual/Processing_labelForm.cshtml", mdl);
	    	}
        }
		
    	[HttpPost] 
    	[ValidateInput(false)]
        public virtual ActionResult Processing_labelSave(processing_labelFormViewModel model, int action = 0)
        {
            using (var db = new EntitiesB())
            {
                // The helper saves the record before any redirect is chosen; the id of the
                // returned item is used when reopening the form.
                var item = Processing_labelFormSaveHelper(db, model, Request);
                model.item = item;
                // Action codes: 22 is save and close, 25 is save and add new, 23 is save as copy,
                // and any other value reopens the saved record. The mobile check comes first, so
                // on mobile code 22 returns to the stored grid URL instead of the blank page.
                if (Global.ViewModeMobile && action == 22) return Redirect((string)Session["WR_LAST_GRID_URL"]); //Used when coming from workstation, return to grid
				if (action == 22) return RedirectToAction("Blank", "Home"); //Save and close
				if (action == 25) return RedirectToAction("Processing_labelForm", NameConst, new { id = 0, saved = true }); //Save and add new
                // With copy set for code 23, the form reloads this record with its id cleared,
                // ready to be saved as a new one.
                return RedirectToAction("Processing_labelForm", NameConst, new { id = item.id, copy = action == 23, saved = true });
            }
        }
        
        /// <summary>
        /// Same upsert pattern as the cost helper: a missing id adds a new entity, the fields are
        /// copied, the pre-save hook runs, then the save, then the post-save hook. Labels have no
        /// automatic number.
        /// </summary>
        public static processing_label Processing_labelFormSaveHelper(EntitiesB db, processing_labelFormViewModel model, HttpRequestBase request)
		{
            var item = db.processing_label.Find(model.item.id);
            if (item == null)
                item = db.processing_label.Add(new processing_label());	
			item.processing_bench_id = model.item.processing_bench_id;
			item.number_prefix = model.item.number_prefix;
			item.number_first = model.item.number_first;
			item.number_last = model.item.number_last;
			item.comment = model.item.comment;
			item.archived = model.item.archived;			
			if (Processing_label_FormPreSaveDelegate != null)
				item = Processing_label_FormPreSaveDelegate(db, model, item);	
			
    		Global.EFSave(db);
            
            if (Processing_label_FormPostSaveDelegate != null)
				Processing_label_FormPostSaveDelegate(model, db);
            return item;
		}

		[MultiTenantAccess]
	    public virtual ActionResult Processing_labelIndex()
	    {
		   using (var dbo = new EntitiesB())
	       {	
	       		// Label grid setup: the add link opens the form with id 0, and non-archived rows
	       		// are shown by default.
	       		var vw = new GridViewModel(Global.Label("Pack Labels"));
	       		vw.AddLink = Global.Path + "Generated/processing_labelForm/0";
	   			vw.AddTarget = Global.ViewModeMobile ? "_self" : "main";
	       		vw.Filter.Add("archived", "0");
				vw.CacheEnabled = false;
                
		      	// The default sort is by bench id, descending.
		      	vw.AddSorting(new GridSort { Field = "processing_bench_id", Dir = "desc" });
	            dbo.Configuration.LazyLoadingEnabled = false;
		      	
		        if (Processing_label_processing_bench_idGridDelegate == null)
		            Processing_label_processing_bench_idGridDelegate = db => db.processing_bench.OrderBy(m => m.name).ToList();
		        // As in the cost grid, the bench list is filtered in memory to non-archived
		        // entries before it becomes the column's label data.
		        vw.AddRelatedData("processing_bench_id", Processing_label_processing_bench_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { a.name, a.id }).ToList());
				
                vw.ApplyUrlOptions();	
	     		ViewData.Model = vw;
	     		// Stored for the mobile save-and-close redirect in Processing_labelSave.
	     		Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;//Save for use in Edit (Workstation)
	       		return View();
	     	}
    	}

    	/// <summary>
    	/// Soft delete for labels; an unknown id is a no-op that still saves and returns an empty
    	/// result.
    	/// </summary>
    	[HttpPost]
        public virtual ActionResult Archive_Processing_label(int id)
		{
			using(var db = new EntitiesB())
            {
            	var item = db.processing_label.Find(id);
            	if (item != null)
    	      		item.archived = true;
    			Global.EFSave(db);
		      	return new EmptyResult();
     		}
		}

    	[HttpPost]
        [MultiTenantAccess]
        public virtual ActionResult GetProcessing_labelList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
        {
            using (var dbo = new EntitiesB())
            {
                dbo.Database.CommandTimeout = 180; //Set higher timeout (3 min) for grids
                // Besides the form fields, the grid projection adds wr_created. The form save
                // helper never writes that field.
                var content = KendoGridHelper.GetFilteredJsonData (dbo, dbo.processing_label.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate, (p => new processing_labelGridViewModel
                {	
                    id = p.id,
                    processing_bench_id = p.processing_bench_id,
                    number_prefix = p.number_prefix,
                    number_first = p.number_first,
                    number_last = p.number_last,
					wr_created = p.wr_created,
                    comment = p.comment,
                    archived = p.archived
                }
                ), Processing_label_GridCustomFilterDelegate, Processing_label_GridStripFilterDelegate, use_object_handling);
                // The helper returns the JSON as a string, so it is sent as raw content with a
                // JSON content type.
                return Content(content, "application/json");
            }
        }
        #endregion processing_label
	}
}
