/*
 * Stores and serves saved column layouts for grids. The JSON actions Get, Add and Delete work on
 * wr_grid_layout for a grid page, while List, ListData, Form and Save back a management screen
 * over the wr_grid_layout_list view. A layout is shown only if it is public or created by the
 * current user (Access.ID), and the two Assert methods refuse a delete or edit of another user's
 * layout by throwing QuabeRioBusinessException. The JSON actions return that exception as a
 * JsonResponse, while Form and Save let it propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq; 
using System.Web;
using System.Web.Mvc;
using System.Data.Entity;
using System.Text;
using QuabeRio.Classes;
using QuabeRio.AppData;
using System.Data.SqlClient; 

namespace QuabeRio.Controllers
{
	[QuabeRioAuthorize]
	[AccessLoggingAttribute]
	public class GridLayoutController : DbController
	{
		public class wr_grid_layout_listFormViewModel : FormModel
		{
			public wr_grid_layout_list item { get; set; }
		} 

		public class wr_grid_layout_listGridViewModel
		{
			public int id { get; set; }
			public string name { get; set; }
			public string creator_name { get; set; }
			public string gridname { get; set; }
			public bool is_public { get; set; }
			public bool main { get; set; }
		}

		#region Delegates
		/// <summary>
		/// These are public static, so any assignment applies to every request; ListData passes the
		/// filter and strip delegates through to KendoGridHelper.
		/// </summary>
		public static Func<string, string, string> wr_grid_layout_list_GridTitleDelegate; 
		public static Func<IQueryable<wr_grid_layout_list>, GridFilter, EntitiesB, IQueryable<wr_grid_layout_list>> wr_grid_layout_list_GridCustomFilterDelegate;
		public static Func<GridFilter, GridFilter> wr_grid_layout_list_GridStripFilterDelegate;
		#endregion
		public virtual JsonResult Get(string gridName)
		{
			try
			{
				if (string.IsNullOrEmpty(gridName))
				{
					throw new QuabeRioBusinessException("Can't get layouts because no grid name was specified.");
				}

				// Only layouts of the requested grid that are public or owned by the current user
				// are returned, as a list of anonymous objects under data.
				var presets = Db.wr_grid_layout
					.Where(m => m.gridname == gridName && (m.is_public || m.creator_id == Access.ID))
					.Select(m => new
					{
						m.id, m.name, m.creator_id, 
						m.is_public, m.column_string, m.gridname, m.main
					}).ToList();

				return
					new JsonResponse(new {data = presets}).ToJson();
			}
			catch (QuabeRioBusinessException ex)
			{
				return new JsonResponse(ex).ToJson();
			}
		}

		public virtual JsonResult Add(string gridName, string presetName, string columnString)
		{
			try
			{
				// A new layout always starts private and owned by the caller; main is not set here
				// and keeps its default.
				var newPreset = new wr_grid_layout()
				{
					name = presetName,
					creator_id = Access.ID,
					is_public = false,
					column_string = columnString,
					gridname = gridName,
                    
				};
				Db.wr_grid_layout.Add(newPreset);
				Db.SaveSafe(true);
				object data = new
				{
					id = newPreset.id,
					name = newPreset.name,
					creator_id = newPreset.creator_id,
					is_public = newPreset.is_public,
					column_string = newPreset.column_string,
					gridname = newPreset.gridname,
					main = newPreset.main,
				};
				return new JsonResponse(Global.Label("Layout saved"), new { data = data }).ToJson();
			}
			catch (QuabeRioBusinessException ex)
			{
				return new JsonResponse(ex).ToJson();
			}
		}

		public virtual JsonResult Delete(int id)
		{
			try
			{
				var preset = Db.wr_grid_layout.Find(id);
				// The ownership check runs before Remove, so a layout created by another user is
				// never deleted, even if it is public.
				AssertOwnershipOnDelete(preset);
				Db.wr_grid_layout.Remove(preset);
				Db.SaveSafe(true);
				return new JsonResponse(Global.Label("Layout deleted")).ToJson();
			}
			catch (QuabeRioBusinessException ex)
			{
				return new JsonResponse(ex).ToJson();
			}
		}

		private static void AssertOwnershipOnDelete(wr_grid_layout preset)
		{
			if (preset.creator_id != Access.ID)
			{
				throw new QuabeRioBusinessException("Cannot delete layout because it was created by another user.");
			}
		}

		public virtual ActionResult List()
		{
			var model = new GridViewModel(Global.Label("Grid Layouts"), 20, false);
			model.AddSorting(new GridSort[] { new GridSort() { Field = "gridname", Dir = "asc" } });
			Db.Configuration.LazyLoadingEnabled = false;
			model.ApplyUrlOptions();
			ViewData.Model = model;
			Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
			return View();
		}

		[HttpPost]
		public virtual ActionResult ListData(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null)
		{
			Db.Database.CommandTimeout = 180;
			// This applies the same visibility rule as Get. KendoGridHelper then applies paging,
			// sorting and filters, and maps each row to the view model with the grid name
			// converted for display.
			var query = Db.wr_grid_layout_list
				.Where(m => m.is_public || m.creator_id == Access.ID)
				.AsQueryable();

			var json = KendoGridHelper.GetFilteredJsonData<EntitiesB, wr_grid_layout_list, wr_grid_layout_listGridViewModel>(
				Db, query, skip, take, page, pageSize, "gridname", sort, filter, base_filter, aggregate,
				p => new wr_grid_layout_listGridViewModel()
				{
					id = p.id,
					name = p.name,
					creator_name = p.creator_name,
					gridname = GridNameMappings.Convert(p.gridname),
					is_public = p.is_public,
					main = p.main
				},
				wr_grid_layout_list_GridCustomFilterDelegate, wr_grid_layout_list_GridStripFilterDelegate, use_object_handling, null);

			return Content(json, "application/json");
		}

		public ActionResult Form(int id, bool copy = false)
		{
			var preset = Db.wr_grid_layout.Find(id);
			if (preset == null)
			{
				throw new QuabeRioBusinessException("No preset found.");
			}

			// With copy set, a private, non-main duplicate owned by the caller is saved and the
			// browser is sent to the new copy's form, so the original is not edited through this
			// path.
			if (copy)
			{
				preset = new wr_grid_layout()
				{
					name = preset.name + " (Copy)",
					creator_id = Access.ID,
					is_public = false,
					gridname = preset.gridname,
					main = false,
					column_string = preset.column_string
				};
				Db.wr_grid_layout.Add(preset);
				Db.SaveSafe(true);
				return Redirect(string.Format("{0}GridLayout/Form/{1}", Global.Path, preset.id));
			}

			return View(new GridLayoutFormModel() { item = preset });
		}

		/// <summary>
		/// Only name, main and is_public are copied from the posted model, and column_string is
		/// kept. The action code picks the follow-up: 21 reopens the form, 22 goes to Success, and
		/// 23 reopens it as a copy. Any other code returns an error text after the save has already
		/// happened.
		/// </summary>
		public ActionResult Save(GridLayoutFormModel model, int action)
		{
			var preset = Db.wr_grid_layout.Find(model.item.id);
			AssertPresetOwnershipOnSave(model, preset);
			preset.name = model.item.name;
			preset.main = model.item.main;
			preset.is_public = model.item.is_public;
			Db.SaveSafe(true);

			switch (action)
			{
				case 21:
					return Redirect(string.Format("{0}GridLayout/Form/{1}", Global.Path, model.item.id));
				case 22:
					return RedirectToAction("Success", "Home");
				case 23:
					return Redirect(string.Format("{0}GridLayout/Form/{1}?copy=true", Global.Path, model.item.id));
				default:
					return Content(string.Format("Something went wrong with redirecting. Unknown action code: {0}", action));
			}
		}

		/// <summary>
		/// Another user's layout can be saved only if it is public, and then only its name may
		/// change, because changing main or is_public throws. The owner can change all three
		/// fields.
		/// </summary>
		private static void AssertPresetOwnershipOnSave(GridLayoutFormModel model, wr_grid_layout preset)
		{
			if (preset.creator_id != Access.ID)
			{
				if (!preset.is_public)
				{
					throw new QuabeRioBusinessException("Cannot change layout because it was created by another user and has not been made public.");
				}
				if (preset.main != model.item.main || preset.is_public != model.item.is_public)
				{
					throw new QuabeRioBusinessException("Cannot change fields [Primary, Public] because layout was created by another user.");
				}
			}
		}
	}
}
