/*
 * Serves the article group and article minimum quantity screens: grid index pages, the JSON data
 * endpoints those grids read, a form save helper, an archive action and a bulk save of minimum
 * stock quantities. Each index action builds a GridViewModel with an archived=0 default filter and
 * a name sort, applies URL options and stores the page URL in the session. The Get...List actions
 * hand paging, sorting and filtering to KendoGridHelper and project each row into a grid view
 * model. Static delegates let other parts of the class hook in before and after saves, in grid
 * filtering and in the head_id lookup.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Mvc;
using T4MVCExtensions;
using QuabeRio.AppData;
using Newtonsoft.Json;
using QuabeRio;
using telvorio.Models;

namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
		/// <summary>
		/// Looks up the group by model.item.id and adds a new one when nothing matches, so an id of
		/// 0 creates a row. It copies five fields, runs the optional pre-save hook, saves through
		/// the caller's context, runs the optional post-save hook and returns the item.
		/// </summary>
		public static article_group Article_groupFormSaveHelper(EntitiesB db, article_groupFormViewModel model, System.Web.HttpRequestBase request)
		{	
			// Load - Article Group
			var item = db.article_group.Find(model.item.id);
			
			// Add mode
			if (item == null)
			{	
				// Add returns the tracked entity, so the field assignments below are picked up by
				// the save.
				item = db.article_group.Add(new article_group());
			}
			
			item.name = model.item.name;
			item.head_id = model.item.head_id;
			item.archived = model.item.archived;
			item.description = model.item.description;
			item.comment = model.item.comment;
			
            if (Article_group_FormPreSaveDelegate != null)
            {
                // Whatever the delegate returns becomes the method's result.
                item = Article_group_FormPreSaveDelegate(db, model, item);
            }

						
			Global.EFSave(db, true, true);

            if (Article_group_FormPostSaveDelegate != null)
            {
                // Runs only after EFSave, so the hook sees the data as already written.
                Article_group_FormPostSaveDelegate(model, db);
            }

			return item;
		}
		
		[MultiTenantAccess]
		public virtual ActionResult Article_groupIndex()
		{
			// Define
			using (var dbo = new EntitiesB())
			{
				// The add link uses id 0, which sends the form into the save helper's add branch.
				var model = new GridViewModel(Global.Label("Article Group"), 20, false)
				{
					AddLink = Global.Path + "Generated/Article_groupForm/0",
					AddTarget = (Global.ViewModeMobile ? "_self" : "main"),
					Filter =
					{
					    {"archived", "0"}, 
					},
					CacheEnabled = false
				};

        		model.AddSorting(new[]
        		{
					new GridSort
					{
						Field = "name",
						Dir = "asc"
					}
				});

				// New Model
				var db = dbo;
				db.Configuration.LazyLoadingEnabled = false;

                // The default lookup is stored in the static field on first use and reused by
                // later requests. If another part of the class assigns it first, that version is
                // used instead.
                if (Article_group_head_idGridDelegate == null)
                {
                    Article_group_head_idGridDelegate = context => context.article_group.OrderBy(m => m.name).ToList();
                }

                // The head_id choices are the non-archived groups in name order, sent as name/id
                // pairs.
                model.AddRelatedData("head_id", Article_group_head_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { value = a.name, key = a.id }).ToList());

				// Sets the model options based on the url
				model.ApplyUrlOptions();
				
				ViewData.Model = model;
				
				// History
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				
				// Return view
				return View();
			}
		}
		
		/// <summary>
		/// Archiving only sets the flag and deletes nothing. An unknown id leaves nothing to
		/// change, but the save still runs and an empty result is returned.
		/// </summary>
		[HttpPost]
		public virtual ActionResult Archive_Article_group(int id)
		{
			using (var db = new EntitiesB())
			{
				var item = db.article_group.Find(id);
				
				if (item != null)
				{
					item.archived = true;
				}
				
				Global.EFSave(db, true, true);
	
				return new EmptyResult();			
			}
		}
		
		[HttpPost]
		[MultiTenantAccess]
		public virtual ActionResult GetArticle_groupList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null,
	                                List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null,
	                                bool cache_include_history = false)
		{
			using (EntitiesB db = new EntitiesB())
			{
				// Allows up to 180 seconds for large filtered queries.
				db.Database.CommandTimeout = 180;
				var data = KendoGridHelper.GetFilteredJsonData(db, db.article_group.AsQueryable(), skip, take, page, pageSize,
					"id", sort, filter, base_filter, aggregate, p => new article_groupGridViewModel
					{
						id = p.id,
						name = p.name,
						head_id = p.head_id,
						archived = p.archived,
						description = p.description,
						comment = p.comment
					}, Article_group_GridCustomFilterDelegate, Article_group_GridStripFilterDelegate, use_object_handling);
				
				return Content(data, "application/json");
			}
		}
		
		[MultiTenantAccess]
		public virtual ActionResult Article_minimum_quantityIndex()
		{
			// Define
			using (var dbo = new EntitiesB())
			{
				var model = new GridViewModel(Global.Label("Article Minimum Quantity"), 20, false)
				{
					AddLink = Global.Path + "Article/Form/0",
					AddTarget = (Global.ViewModeMobile ? "_self" : "main"),
					Filter =
					{
					    {"archived", "0"}, 
					},
					CacheEnabled = false
				};

				// With this URL set and stock_min_quantity marked editable, the grid posts edited
				// rows to SaveArticle_minimum_quantityList.
				model.EditDataUrl = Global.Path + "Generated/SaveArticle_minimum_quantityList";
				model.AddEditableField("stock_min_quantity");
        		model.AddSorting(new[]
        		{
					new GridSort
					{
						Field = "name",
						Dir = "asc"
					}
				});

				// New Model
				var db = dbo;
				db.Configuration.LazyLoadingEnabled = false;



				// Sets the model options based on the url
				model.ApplyUrlOptions();
				
				ViewData.Model = model;
				
				// History
				Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				
				// Return view
				return View();
			}
		}
		
		[HttpPost]
		[MultiTenantAccess]
		public virtual ActionResult GetArticle_minimum_quantityList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null,
	                                List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null,
	                                bool cache_include_history = false)
		{
			using (EntitiesB db = new EntitiesB())
			{
				db.Database.CommandTimeout = 180;
				// Rows come from article_minimum_quantity, including the derived deficit column.
				var data = KendoGridHelper.GetFilteredJsonData(db, db.article_minimum_quantity.AsQueryable(), skip, take, page, pageSize,
					"id", sort, filter, base_filter, aggregate, p => new article_minimum_quantityGridViewModel
					{
						id = p.id,
						name = p.name,
						article_base = p.article_base,
						customer_name = p.customer_name,
						meters_contracts = p.meters_contracts,
						stock_min_quantity = p.stock_min_quantity,
						meters_packs = p.meters_packs,
						meters_works = p.meters_works,
						deficit = p.deficit,
						archived = p.archived
					}, Article_minimum_quantity_GridCustomFilterDelegate, Article_minimum_quantity_GridStripFilterDelegate, use_object_handling);
				
				return Content(data, "application/json");
			}
		}
		
		[HttpPost]
		public virtual ActionResult SaveArticle_minimum_quantityList(List<article_minimum_quantityGridViewModel> items)
		{
			using (EntitiesB db = new EntitiesB())
			{
				db.Configuration.LazyLoadingEnabled = false;
				
				// Each row updates the article with the same id and is saved on its own. With
				// three rows and a failure on the second, the first stays saved and the third is
				// never processed.
				foreach (var item in items.ToList())
				{
					try
					{
    					var article = db.article.SingleOrDefault(m => m.id == item.id);

        					article.stock_min_quantity = item.stock_min_quantity;

				        Global.EFSave(db, true, true);
					}
					catch (Exception ex)
					{
						Exceptions.LogError(ex);
						// The first failure is logged and ends the loop with an error object
						// instead of the item list.
						return Content(JsonConvert.SerializeObject(new { error = "Conflicting changes"}), "application/json");
					}
				}
				
				// On success the posted items are echoed back unchanged.
				return Content(JsonConvert.SerializeObject(new { items = items }), "application/json");
			}
		}
		

	}
}
