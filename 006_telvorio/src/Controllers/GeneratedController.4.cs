/*
 * Serves grid and form endpoints for two entity sets: customer articles (grid data as JSON, the
 * grid page, inline batch saves and archiving) and article groups (an edit form and its save). The
 * grid page configures a GridViewModel whose EditDataUrl points at SaveArticle_customerList and
 * whose dropdowns are filled by lookup delegate fields. Those fields are assigned only while still
 * null, so a delegate set beforehand takes precedence. GetArticle_customerList supplies the rows
 * in the shape those columns expect. Every action opens its own EntitiesB context and disposes it
 * before returning.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Configuration;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web.Mvc;
using Telerik.Reporting;
using QuabeRio;
using QuabeRio.AppData;
using Microsoft.AspNet.SignalR;
using Newtonsoft.Json;
using telvorio.Hubs;
using telvorio.Classes;
using telvorio.Models;
using telvorio.Enums;

namespace telvorio.Controllers
{
	public partial class GeneratedController : Controller
	{
		#region Article_customer

		[HttpPost]
		[MultiTenantAccess]
		public virtual ActionResult GetArticle_customerList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
		{
			using (var dbo = new EntitiesB())
			{
				// EF command timeouts are in seconds, so a heavily filtered or sorted query gets
				// up to three minutes before it fails.
				dbo.Database.CommandTimeout = 180;

                // Starts from the whole table; paging, sorting, the user filter, base_filter and
                // the two filter delegates are all handed to the helper rather than applied here.
                IQueryable<article_customer> set = dbo.article_customer.AsQueryable();

				var aggr = aggregate;
				// The projection decides which columns the grid can show, so a new grid column has
				// to be mapped here as well as in article_customerGridViewModel.
				var data = KendoGridHelper.GetFilteredJsonData(dbo, set, skip, take, page, pageSize, "id", sort, filter, base_filter, aggr, m => new article_customerGridViewModel { id = m.id, name = m.name, name_main = m.name_main, title = m.title, customer_name = m.customer_name, price = m.price, currency_id = m.currency_id, price_basis_id = m.price_basis_id, custom_unit_id = m.custom_unit_id, price_base = m.price_base, ean_piece = m.ean_piece, pdf_template_file = m.pdf_template_file, ean_bundle = m.ean_bundle, ean_pack = m.ean_pack, type_id = m.type_id, article_group_id = m.article_group_id, main = m.main, archived = m.archived, species_id = m.species_id, grade_id = m.grade_id, glue_id = m.glue_id, sawing_pattern_id = m.sawing_pattern_id, height = m.height, width = m.width, length = m.length, profile = m.profile, profile_group_id = m.profile_group_id, treatment_shape_id = m.treatment_shape_id, treatment_paint_id = m.treatment_paint_id, surfaces_treated = m.surfaces_treated, treatment_impregnation_id = m.treatment_impregnation_id, kd_percent = m.kd_percent, ht5630 = m.ht5630, other = m.other, treatment_refinement = m.treatment_refinement, description = m.description, comment = m.comment, stock_placement = m.stock_placement, treatment_id = m.treatment_id, ppp = m.ppp, packaging_spec = m.packaging_spec, packaging_id = m.packaging_id, minibundle_columns = m.minibundle_columns, minibundle_rows = m.minibundle_rows, minibundle_spec = m.minibundle_spec, account_id = m.account_id, article_base_id = m.article_base_id, article_der_id = m.article_der_id, round_grade_id = m.round_grade_id, system_id = m.system_id }, Article_customer_GridCustomFilterDelegate, Article_customer_GridStripFilterDelegate, use_object_handling);
				return Content(data, "application/json");
			}
		}

		[MultiTenantAccess]
		public virtual ActionResult Article_customerIndex()
		{
			using (var dbo = new EntitiesB())
			{
				var vw = new GridViewModel(Global.Label("Article List"), 20, false);
				vw.AddLink = Global.Path + "Article/Form/0";
				// The grid opens filtered to archived = 0, so rows hidden by
				// Archive_Article_customer drop out of the default view.
				vw.Filter.Add("archived", "0");
				// On mobile the add form replaces the current page; otherwise it opens in the
				// frame named main.
				vw.AddTarget = Global.ViewModeMobile ? "_self" : "main";
				vw.CacheEnabled = false;
				vw.EditDataUrl = Global.Path + "Generated/SaveArticle_customerList";
				// Only these fields can be edited inline; the changed rows are posted to
				// EditDataUrl and handled by SaveArticle_customerList.
				vw.AddEditableField(new[] { "title", "price", "currency_id", "price_basis_id", "ean_piece", "ean_bundle", "ean_pack", "archived", "treatment_refinement", "description", "comment", "stock_placement", "ppp", "packaging_spec", "minibundle_columns", "minibundle_rows", "minibundle_spec" });

				vw.AddSorting(new GridSort { Field = "name", Dir = "asc" });
				// Turned off before the lookup delegates run, so the loaded lists hold plain
				// entities without triggering navigation loads.
				dbo.Configuration.LazyLoadingEnabled = false;
                // Each lookup delegate is assigned only when still null, so a replacement
                // installed earlier is kept and later requests reuse whichever delegate is stored.
                if (Article_customer_species_idGridDelegate == null)
                    Article_customer_species_idGridDelegate = db => db.species.OrderBy(m => m.name).ToList();
                if (Article_customer_grade_idGridDelegate == null)
                    Article_customer_grade_idGridDelegate = db => db.grade.OrderBy(m => m.name).ToList();
                if (Article_customer_article_group_idGridDelegate == null)
                    Article_customer_article_group_idGridDelegate = db => db.article_group.OrderBy(m => m.name).ToList();
                if (Article_customer_round_grade_idGridDelegate == null)
                    Article_customer_round_grade_idGridDelegate = db => db.round_grade.OrderBy(m => m.name).ToList();
                if (Article_customer_currency_idGridDelegate == null)
                    Article_customer_currency_idGridDelegate = db => db.currency.OrderBy(m => m.name).ToList();
                if (Article_customer_profile_group_idGridDelegate == null)
                    Article_customer_profile_group_idGridDelegate = db => db.profile_group.OrderBy(m => m.name).ToList();
                if (Article_customer_treatment_shape_idGridDelegate == null)
                    Article_customer_treatment_shape_idGridDelegate = db => db.treatment_shape.OrderBy(m => m.name).ToList();
                if (Article_customer_treatment_paint_idGridDelegate == null)
                    Article_customer_treatment_paint_idGridDelegate = db => db.treatment_paint.OrderBy(m => m.name).ToList();
                if (Article_customer_treatment_impregnation_idGridDelegate == null)
                    Article_customer_treatment_impregnation_idGridDelegate = db => db.treatment_impregnation.OrderBy(m => m.name).ToList();
                // These three lookups read the same wr_enum_value_user table and differ only in
                // the enum_id they filter on.
                if (Article_customer_custom_unit_idGridDelegate == null)
                    Article_customer_custom_unit_idGridDelegate = db => db.wr_enum_value_user.Where(m => m.enum_id == 63).OrderBy(m => m.name).ToList();
                if (Article_customer_glue_idGridDelegate == null)
                    Article_customer_glue_idGridDelegate = db => db.wr_enum_value_user.Where(m => m.enum_id == 68).OrderBy(m => m.name).ToList();
                if (Article_customer_sawing_pattern_idGridDelegate == null)
                    Article_customer_sawing_pattern_idGridDelegate = db => db.wr_enum_value_user.Where(m => m.enum_id == 69).OrderBy(m => m.name).ToList();
                if (Article_customer_packaging_idGridDelegate == null)
                    Article_customer_packaging_idGridDelegate = db => db.packaging.OrderBy(m => m.name).ToList();
                
				// The delegate returns a materialised list, so the archived filter and the
				// Text/Value projection run in memory over every loaded row.
				vw.AddRelatedData("species_id", Article_customer_species_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				vw.AddRelatedData("grade_id", Article_customer_grade_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				vw.AddRelatedData("article_group_id", Article_customer_article_group_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				// Price basis and article type come from EnumDecore rather than the database, and
				// price basis shows name_short instead of name.
				vw.AddRelatedData("price_basis_id", EnumDecore.Get<telvorio.Enums.PriceBasis>().Values.Where(m => !m.archived).Select(a => new { Text = a.name_short, Value = a.id}).ToList());
				vw.AddRelatedData("type_id", EnumDecore.Get<telvorio.Enums.ArticleType>().Values.Where(m => !m.archived).Select(a => new { Text = a.name, Value = a.id}).ToList());
				vw.AddRelatedData("round_grade_id", Article_customer_round_grade_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				vw.AddRelatedData("currency_id", Article_customer_currency_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				vw.AddRelatedData("profile_group_id", Article_customer_profile_group_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				vw.AddRelatedData("treatment_shape_id", Article_customer_treatment_shape_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				vw.AddRelatedData("treatment_paint_id", Article_customer_treatment_paint_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				vw.AddRelatedData("treatment_impregnation_id", Article_customer_treatment_impregnation_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				vw.AddRelatedData("custom_unit_id", Article_customer_custom_unit_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				vw.AddRelatedData("glue_id", Article_customer_glue_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				vw.AddRelatedData("sawing_pattern_id", Article_customer_sawing_pattern_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				vw.AddRelatedData("packaging_id", Article_customer_packaging_idGridDelegate(dbo).Where(m => m.archived == false).Select(a => new { Text = a.name, Value = a.id }).ToList());
				vw.ApplyUrlOptions();
				ViewData.Model = vw;
                // Remembers this grid's full URL; Article_groupSave reads it to return a mobile
                // user to the grid after Save and close.
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
				return View(Global.Path + "Views/Manual/Article_customerIndex.cshtml", vw);
			}
		}

		[HttpPost]
		public virtual ActionResult SaveArticle_customerList(List<article_customerGridViewModel> items)
		{
			using (var dbo = new EntitiesB())
            {
				dbo.Configuration.LazyLoadingEnabled = false;
                // Items are saved one at a time, each with its own EFSave, so rows before a
                // failing one stay saved when the loop stops.
                foreach (var item in items.ToList())
				{
					try
					{
						EditableGridHelper.UpdateArticle(dbo, item);
						Global.EFSave(dbo, true, true);
					}
					catch (Exception ex)
					{
						// Any exception, whatever its cause, is logged and reported to the grid as
						// the same fixed error text, and the remaining items are not attempted.
						QuabeRio.Exceptions.LogError(ex);
                        return Content(Newtonsoft.Json.JsonConvert.SerializeObject(new { Error = "Conflicting changes" }), "application/json");
					}
				}
                // Echoes the posted items back unchanged; values set during saving are not re-read
                // into them.
                return Content(Newtonsoft.Json.JsonConvert.SerializeObject(new { data = items }), "application/json");
			}
		}
		[HttpPost]
		public virtual ActionResult Archive_Article_customer(int id)
		{
			using (var dbo = new EntitiesB())
			{
				// An unknown id leaves nothing to change, but the save still runs and the client
				// gets the same empty response.
				var item = dbo.article_customer.Find(id);
				if (item != null)
				{
					// A soft delete: the row stays in the table and is only hidden by the grid's
					// default archived filter.
					item.archived = true;
				}
				Global.EFSave(dbo, true, true);
				return new EmptyResult();
			}
		}
		#endregion
		#region Article_group

		public virtual ActionResult Article_groupForm(long id = 0, bool copy = false, bool saved=false)
		{
			var mdl = new article_groupFormViewModel();
			using (var dbo = new EntitiesB())
			{
				// Id 0 or an unknown id falls through to a fresh article_group, so one action
				// serves both create and edit.
				mdl.item = dbo.article_group.Find(id);
				if (mdl.item == null) { mdl.item = new article_group(); }
				if (Article_group_head_idFormDelegate == null)
					Article_group_head_idFormDelegate = (model, db) => db.article_group.Where(m => !m.archived || m.id == model.item.head_id).OrderBy(m => m.name).ToList();
				mdl.ComboLists.Add("item.head_id", Article_group_head_idFormDelegate(mdl, dbo), "id", "name", "..");
				// The optional preview delegate may return a different model, and that model is
				// the one used from here on.
				if (Article_group_FormPreviewDelegate != null)
				{
					mdl = Article_group_FormPreviewDelegate(mdl);
				}
				// Copy keeps every loaded value but clears the id after the preview step, so the
				// form shows an existing group's data as a record with id 0.
				if (copy)
				{
					mdl.item.id = 0;
				}
				// Passed back by the save redirects so the view can tell a freshly saved form from
				// a plain open.
				mdl.model_saved = saved;

				return View(mdl);
			}
		}

		/// <summary>
		/// ValidateInput(false) switches off ASP.NET request validation, so posted fields may
		/// contain HTML markup.
		/// </summary>
		[HttpPost]
		[ValidateInput(false)]
		public virtual ActionResult Article_groupSave(article_groupFormViewModel model, int action = 0)
		{
			using (var dbo = new EntitiesB())
			{
				// The helper receives the raw Request too, and the entity it returns supplies the
				// id used by the redirects below.
				var item = Article_groupFormSaveHelper(dbo, model, Request);
				model.item = item;
				// Action codes: 22 is save and close (last grid URL on mobile, Home/Blank
				// otherwise), 25 opens an empty form, 23 reopens the saved group as a copy, any
				// other value reopens it for editing.
				if (Global.ViewModeMobile && action == 22)
					return this.Redirect((string)Session["WR_LAST_GRID_URL"]);
                else if (action == 22) //Save and close
                    return RedirectToAction("Blank", "Home");
				else if (action == 25) //Save and new
					return RedirectToAction("Article_groupForm", NameConst, new { id = 0, saved = true});
				// For action 23 the saved id is sent with copy true, so Article_groupForm loads it
				// and clears the id.
				return RedirectToAction("Article_groupForm", NameConst, new { id = item.id, copy = (action == 23), saved=true });
			}
		}
		#endregion

	}
}
