/*
 * Serves the admin screens for three record kinds: inline grid edits for development issues, the
 * full form, grid, archive, list and bulk-save actions for discounts, and the form load and save
 * for discount codes. Each action opens its own EntitiesB context and disposes it before
 * returning. Form actions fill their dropdowns through delegate fields that receive a default
 * query only while null, so other code can install its own beforehand; the preview, pre-save,
 * post-save and grid filter delegates are optional hooks. A save redirects to the form, which
 * reloads the item by id, or in mobile mode to the grid URL that DiscountIndex keeps in session.
 */
using System.Linq.Expressions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using AppData = QuabeRio.AppData;
using Newtonsoft.Json;

using telvorio.Models;

namespace telvorio.Controllers
{
	public partial class GeneratedController : Controller
	{
    #region development_issue

		/// <summary>
		/// Applies inline grid edits to development issues. Each posted row is loaded by id, has
		/// its fields overwritten and is saved on its own, so rows before a failing one stay
		/// committed while the rest are skipped. An id that matches no row, or more than one, also
		/// ends in the catch and gets the same error reply.
		/// </summary>
		[HttpPost]
		public virtual ActionResult SaveDevelopment_issue_adminList(List<development_issue_adminGridViewModel> items)
		{
			using (var db = new AppData.EntitiesB())
			{
				// Only scalar columns are copied, so navigation properties are never needed.
				db.Configuration.LazyLoadingEnabled = false;
				// Iterates a copy of the posted list.
				foreach (var item in items.ToList())
				{
          try
          {
            var row = db.development_issue.SingleOrDefault(m => m.id == item.id);
            
						row.tracking_number = item.tracking_number;
						row.priority_number = item.priority_number;
						row.title = item.title;
						row.done = item.done;
						row.wr_creator = item.wr_creator;
						row.wr_created = item.wr_created;
						row.points = item.points;
						row.priority_fee = item.priority_fee;
						row.accepted_date = item.accepted_date;
						row.user_id_accepted = item.user_id_accepted;
						row.implemented = item.implemented;
            // Saving inside the loop means one bad row cannot roll back rows already written.
            Global.EFSave(db, true, true);
            
          }
          catch (Exception e)
          {
            Exceptions.LogError(e);
            // Any failure stops the loop and reports this one message, whatever the exception was.
            return Content(JsonConvert.SerializeObject(new { Errors = "Conflicting changes" }), "application/json");
          }
				}
			}
			// Echoes the posted rows as received; nothing is re-read from the database.
			return Content(JsonConvert.SerializeObject(new { Data = items }), "application/json");
		}

    #endregion

    #region discount

    /// <summary>
    /// Builds the discount edit form. An id of 0, or one that finds nothing, yields a blank
    /// discount, so the same view serves both create and edit. Copy and saved come from the
    /// redirects in DiscountSave.
    /// </summary>
    public virtual ActionResult DiscountForm(long id = 0, bool copy = false, bool saved = false)
    {
      var mdl = new discountFormViewModel();
      using (var dbo = new AppData.EntitiesB())
      {
        
        mdl.item = dbo.discount.Find(id);

        if (mdl.item == null) {
          mdl.item = new discount(); 
        }
        // The default list holds non-archived accounts plus the one the item already points at, so
        // an archived current value still appears. For example, an item with account_id 7 whose
        // account is archived still finds 7 in its list.
        if (Discount_account_idFormDelegate == null)
        {
          Discount_account_idFormDelegate = delegate(discountFormViewModel m, AppData.EntitiesB dbo1)
          {
            return dbo1.account.Where(m1 => !m1.archived || m1.id == m.item.account_id).OrderBy(m1 => m1.name).ToList();
          };
        }
        // The key matches the form field name, and "id" and "name" pick the value and text
        // properties of each listed row.
        mdl.ComboLists.Add("item.account_id", Discount_account_idFormDelegate(mdl, dbo), "id", "name", "..", false, false);
        if (Discount_paint_idFormDelegate == null)
        {
          Discount_paint_idFormDelegate = delegate(discountFormViewModel m, AppData.EntitiesB dbo1)
          {
            return dbo1.treatment_paint.Where(m1 => !m1.archived || m1.id == m.item.paint_id).OrderBy(m1 => m1.name).ToList();
          };
        }
        // Paint, species, article group and profile group follow the same pattern as accounts.
        mdl.ComboLists.Add("item.paint_id", Discount_paint_idFormDelegate(mdl, dbo), "id", "name", "..", false, false);
        if (Discount_species_idFormDelegate == null)
        {
          Discount_species_idFormDelegate = delegate(discountFormViewModel m, AppData.EntitiesB dbo1)
          {
            return dbo1.species.Where(m1 => !m1.archived || m1.id == m.item.species_id).OrderBy(m1 => m1.name).ToList();
          };
        }
        mdl.ComboLists.Add("item.species_id", Discount_species_idFormDelegate(mdl, dbo), "id", "name", "..", false, false);
        // These two dropdowns come from enum values, not from tables.
        mdl.ComboLists.Add("item.mdf_inclusion_id", EnumDecore.Get<Enums.YesNo>().Values);
        mdl.ComboLists.Add("item.cert_id", EnumDecore.Get<Enums.CertificationProviders>().Values);
        if (Discount_article_group_idFormDelegate == null)
        {
          Discount_article_group_idFormDelegate = delegate(discountFormViewModel m, AppData.EntitiesB dbo1)
          {
            return dbo1.article_group.Where(m1 => !m1.archived || m1.id == m.item.article_group_id).OrderBy(m1 => m1.name).ToList();
          };
        }
        mdl.ComboLists.Add("item.article_group_id", Discount_article_group_idFormDelegate(mdl, dbo), "id", "name", "..", false, false);
        if (Discount_profile_group_idFormDelegate == null)
        {
          Discount_profile_group_idFormDelegate = delegate(discountFormViewModel m, AppData.EntitiesB dbo1)
          {
            return dbo1.profile_group.Where(m1 => !m1.archived || m1.id == m.item.profile_group_id).OrderBy(m1 => m1.name).ToList();
          };
        }
        mdl.ComboLists.Add("item.profile_group_id", Discount_profile_group_idFormDelegate(mdl, dbo), "id", "name", "..", false, false);

        // The preview hook may replace the whole model, and it runs before the copy reset, so it
        // still sees the source id.
        if (Discount_FormPreviewDelegate != null) {
          mdl = Discount_FormPreviewDelegate(mdl);
        }
        // Zeroing the id makes the next save look up id 0 instead of the source row, which leads
        // to a new row being added.
        if (copy) 
        {
          mdl.item.id = 0;
        }

        // Lets the view know it is shown right after a save.
        mdl.model_saved = saved;
        return View(mdl);
      }
    }

    /// <summary>
    /// Request validation is off, so field values containing markup are accepted. The action code
    /// picks where to go once the save is done.
    /// </summary>
    [HttpPost]
    [ValidateInput(false)]
    public virtual ActionResult DiscountSave(discountFormViewModel model, int action = 0)
    {
      using (var db = new AppData.EntitiesB()) 
      {
        var item = DiscountFormSaveHelper(db, model, Request);
        model.item = item;
        
        // Mobile SaveAndClose is checked first, so in mobile mode it wins over the desktop
        // SaveAndClose branch.
        if (Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose) {
          
          // The URL is the one DiscountIndex stored when the grid was last shown.
          return Redirect((string)Session["WR_LAST_GRID_URL"]);
        }
        else if (action == (int)FormButtonValue.SaveAndClose) 
        {
          
          return RedirectToAction("Blank", "Home");
        }
        else if (action == (int)FormButtonValue.SaveAndNew) 
        { 
          // SaveAndNew reopens a blank form.
          return RedirectToAction("DiscountForm", NameConst, new { id = 0, saved = true });
        }
        else 
        {
          // Every other action, plain save or Copy, reopens the saved row by its id; with Copy the
          // form then zeroes the id.
          return RedirectToAction("DiscountForm", NameConst, new { id = item.id, copy = action == (int)FormButtonValue.Copy, saved = true });
        }
      }
    }

    /// <summary>
    /// Writes a posted discount form to the database. It finds the row by id or adds a new one,
    /// copies every form field, lets the pre-save hook adjust or replace the entity, saves, then
    /// runs the post-save hook. Being static, it needs only a context, the model and the request.
    /// </summary>
    public static discount DiscountFormSaveHelper(AppData.EntitiesB db, discountFormViewModel model, HttpRequestBase request)
    {
      var item = db.discount.Find(model.item.id);
      // A new entity is tracked as added, so the save below inserts it.
      if (item == null) {
        item = db.discount.Add(new discount());
      }
			item.account_id = model.item.account_id;
			item.profile_group_id = model.item.profile_group_id;
			item.paint_id = model.item.paint_id;
			item.species_id = model.item.species_id;
			item.mdf_inclusion_id = model.item.mdf_inclusion_id;
			item.article_group_id = model.item.article_group_id;
			item.percent_off = model.item.percent_off;
			item.cert_id = model.item.cert_id;
			item.cert_percent = model.item.cert_percent;
			item.valid_from = model.item.valid_from;
			item.valid_to = model.item.valid_to;
			item.archived = model.item.archived;

      // Whatever entity the hook returns is the one saved and returned.
      if (Discount_FormPreSaveDelegate != null) {
        item = Discount_FormPreSaveDelegate(db, model, item);
      }

      Global.EFSave(db, true, true);
      
      // The post-save hook gets the posted model and context, not the saved entity.
      if (Discount_FormPostSaveDelegate != null) {
        Discount_FormPostSaveDelegate(model, db);
      }

      return item;
    }

    /// <summary>
    /// Sets up the discount grid page. It configures paging, links and editable columns, loads the
    /// lookup lists used to show names for foreign keys, and stores this page's URL for mobile
    /// redirects after a form save.
    /// </summary>
    [MultiTenantAccess]
    public virtual ActionResult DiscountIndex()
    {
      using (var dbo = new AppData.EntitiesB())
      {
        var grid = new GridViewModel(Global.Label("Discount"), 20, false)
        {
          AddLink = Global.Path + "Generated/DiscountForm/0",
          AddTarget = Global.ViewModeMobile ? "_self" : "main",
		      Filter = { { "archived", "0" } },
          CacheEnabled = false
        };

        // Inline edits post to SaveDiscountList, so the editable fields here should match what
        // that action copies.
        grid.EditDataUrl = Global.Path + "Generated/SaveDiscountList";
        // account_id and profile_group_id are absent, and SaveDiscountList leaves those columns
        // unchanged.
        grid.AddEditableField("paint_id", "species_id", "mdf_inclusion_id", "article_group_id", "percent_off", "cert_id", "cert_percent", "valid_from", "valid_to", "archived");
        // The grid's initial order is by account_id, highest first.
        grid.AddSorting(new GridSort { Field = "account_id", Dir = "desc" });
        dbo.Configuration.LazyLoadingEnabled = false;
        
        // Unlike the form delegates, these return every row, archived or not; archived rows are
        // filtered out below when the lookup lists are built.
        if (Discount_account_idGridDelegate == null)
		    {
		      Discount_account_idGridDelegate = delegate(AppData.EntitiesB dbo1)
		      {
		        return dbo1.account.OrderBy(m => m.name).ToList();
		      };
		    }
        if (Discount_paint_idGridDelegate == null)
		    {
		      Discount_paint_idGridDelegate = delegate(AppData.EntitiesB dbo1)
		      {
		        return dbo1.treatment_paint.OrderBy(m => m.name).ToList();
		      };
		    }
        if (Discount_species_idGridDelegate == null)
		    {
		      Discount_species_idGridDelegate = delegate(AppData.EntitiesB dbo1)
		      {
		        return dbo1.species.OrderBy(m => m.name).ToList();
		      };
		    }
        if (Discount_article_group_idGridDelegate == null)
		    {
		      Discount_article_group_idGridDelegate = delegate(AppData.EntitiesB dbo1)
		      {
		        return dbo1.article_group.OrderBy(m => m.name).ToList();
		      };
		    }
        if (Discount_profile_group_idGridDelegate == null)
		    {
		      Discount_profile_group_idGridDelegate = delegate(AppData.EntitiesB dbo1)
		      {
		        return dbo1.profile_group.OrderBy(m => m.name).ToList();
		      };
		    }
        // Each lookup maps a foreign key column to text and value pairs holding only non-archived
        // entries.
        grid.AddRelatedData("account_id", (from m in Discount_account_idGridDelegate(dbo) where !m.archived select new { text = m.name, value = m.id }).ToList());
        grid.AddRelatedData("paint_id", (from m in Discount_paint_idGridDelegate(dbo) where !m.archived select new { text = m.name, value = m.id }).ToList());
        grid.AddRelatedData("species_id", (from m in Discount_species_idGridDelegate(dbo) where !m.archived select new { text = m.name, value = m.id }).ToList());
        // Enum values are filtered by their own archived flag, like table rows.
        grid.AddRelatedData("mdf_inclusion_id", (from m in QuabeRio.EnumDecore.Get<telvorio.Enums.YesNo>().Values where !m.archived select new { text = m.name, value = m.id }).ToList());
        grid.AddRelatedData("cert_id", (from m in QuabeRio.EnumDecore.Get<telvorio.Enums.CertificationProviders>().Values where !m.archived select new { text = m.name, value = m.id }).ToList());
        grid.AddRelatedData("article_group_id", (from m in Discount_article_group_idGridDelegate(dbo) where !m.archived select new { text = m.name, value = m.id }).ToList());
        grid.AddRelatedData("profile_group_id", (from m in Discount_profile_group_idGridDelegate(dbo) where !m.archived select new { text = m.name, value = m.id }).ToList());

        grid.ApplyUrlOptions();
        ViewData.Model = grid;
        // Read back by DiscountSave when a mobile save-and-close needs to return to this grid.
        Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
        
        return View();
      }
    }

    
    /// <summary>
    /// Archives a discount by setting its flag rather than deleting the row. An unknown id changes
    /// nothing, yet the save still runs and the reply is empty either way.
    /// </summary>
    [HttpPost]
    public virtual ActionResult Archive_Discount(int id)
    {
      using (var db = new AppData.EntitiesB())
      {
        var item = db.discount.Find(id);
        if (item != null) {
          item.archived = true;
        }
        Global.EFSave(db, true, true);
        return new EmptyResult();
      }
    }

    /// <summary>
    /// Serves grid data as JSON. The discount query, the paging, sort, filter and aggregate
    /// arguments, a projection to discountGridViewModel, and the optional filter hooks go to
    /// KendoGridHelper, which returns the serialized result.
    /// </summary>
    [HttpPost]
    [MultiTenantAccess]
    public virtual ActionResult GetDiscountList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
    {
      using (var dbo = new AppData.EntitiesB())
      {
        // The timeout is in seconds, giving large filtered queries up to three minutes.
        dbo.Database.CommandTimeout = 180;
        var dMain = dbo;

        var data = dbo.discount.AsQueryable();
        // Either hook may be null.
        var data_filter = Discount_GridCustomFilterDelegate;
        var data_strip_filter = Discount_GridStripFilterDelegate;
        
        var model = KendoGridHelper.GetFilteredJsonData(
          dMain, 
          data, 
          skip, 
          take, 
          page, 
          pageSize, 
          "id", 
          sort, 
          filter, 
          base_filter, 
          aggregate, 
          (p) => new discountGridViewModel
          {
            id = p.id,
            account_id = p.account_id,
            profile_group_id = p.profile_group_id,
            paint_id = p.paint_id,
            species_id = p.species_id,
            mdf_inclusion_id = p.mdf_inclusion_id,
            article_group_id = p.article_group_id,
            percent_off = p.percent_off,
            cert_id = p.cert_id,
            cert_percent = p.cert_percent,
            valid_from = p.valid_from,
            valid_to = p.valid_to,
            archived = p.archived
          },
          data_filter,
          data_strip_filter,
          use_object_handling
        );
        return Content(model, "application/json");
      }
    }

    /// <summary>
    /// Applies inline discount grid edits, one row at a time, with the same save-per-row and
    /// stop-on-first-error behavior as the development issue grid.
    /// </summary>
    [HttpPost]
    public virtual ActionResult SaveDiscountList(List<discountGridViewModel> items)
    {
      using (var db = new AppData.EntitiesB())
      {
        db.Configuration.LazyLoadingEnabled = false;
        foreach (var item in items.ToList())
        {
          try
          {
            var row = db.discount.SingleOrDefault(m => m.id == item.id);
            
						// Only the grid's editable columns are copied; account_id and
						// profile_group_id keep their stored values.
						row.paint_id = item.paint_id;
						row.species_id = item.species_id;
						row.mdf_inclusion_id = item.mdf_inclusion_id;
						row.article_group_id = item.article_group_id;
						row.percent_off = item.percent_off;
						row.cert_id = item.cert_id;
						row.cert_percent = item.cert_percent;
						row.valid_from = item.valid_from;
						row.valid_to = item.valid_to;
						row.archived = item.archived;
            Global.EFSave(db, true, true);
          }
          catch (Exception e)
          {
            Exceptions.LogError(e);
            return Content(JsonConvert.SerializeObject(new { Errors = "Conflicting changes" }), "application/json");
          }
        }
      }
      return Content(JsonConvert.SerializeObject(new { Data = items }), "application/json");
    }

    #endregion

    #region discount_code

    /// <summary>
    /// Builds the discount code form in the same way as DiscountForm, with dropdowns for profile,
    /// paint, species and the yes/no enum.
    /// </summary>
    public virtual ActionResult Discount_codeForm(long id = 0, bool copy = false, bool saved = false)
    {
      var mdl = new discount_codeFormViewModel();
      using (var dbo = new AppData.EntitiesB())
      {
        
        mdl.item = dbo.discount_code.Find(id);

        if (mdl.item == null) {
          mdl.item = new discount_code(); 
        }
        if (Discount_code_profile_idFormDelegate == null)
        {
          Discount_code_profile_idFormDelegate = delegate(discount_codeFormViewModel m, AppData.EntitiesB dbo1)
          {
            // The profile list is read from profile_group, keeping the currently referenced entry
            // even when it is archived.
            return dbo1.profile_group.Where(m1 => !m1.archived || m1.id == m.item.profile_id).OrderBy(m1 => m1.name).ToList();
          };
        }
        mdl.ComboLists.Add("item.profile_id", Discount_code_profile_idFormDelegate(mdl, dbo), "id", "name", "..", false, false);
        if (Discount_code_paint_idFormDelegate == null)
        {
          Discount_code_paint_idFormDelegate = delegate(discount_codeFormViewModel m, AppData.EntitiesB dbo1)
          {
            return dbo1.treatment_paint.Where(m1 => !m1.archived || m1.id == m.item.paint_id).OrderBy(m1 => m1.name).ToList();
          };
        }
        mdl.ComboLists.Add("item.paint_id", Discount_code_paint_idFormDelegate(mdl, dbo), "id", "name", "..", false, false);
        if (Discount_code_species_idFormDelegate == null)
        {
          Discount_code_species_idFormDelegate = delegate(discount_codeFormViewModel m, AppData.EntitiesB dbo1)
          {
            return dbo1.species.Where(m1 => !m1.archived || m1.id == m.item.species_id).OrderBy(m1 => m1.name).ToList();
          };
        }
        mdl.ComboLists.Add("item.species_id", Discount_code_species_idFormDelegate(mdl, dbo), "id", "name", "..", false, false);
        mdl.ComboLists.Add("item.mdf_inclusion_id", EnumDecore.Get<Enums.YesNo>().Values);

        // As in DiscountForm, the preview hook runs before the copy reset.
        if (Discount_code_FormPreviewDelegate != null) {
          mdl = Discount_code_FormPreviewDelegate(mdl);
        }
        if (copy) 
        {
          mdl.item.id = 0;
        }

        mdl.model_saved = saved;
        return View(mdl);
      }
    }

    /// <summary>
    /// Saves a discount code through Discount_codeFormSaveHelper, then redirects as DiscountSave
    /// does, using the returned item's id to reopen the form.
    /// </summary>
    [HttpPost]
    [ValidateInput(false)]
    public virtual ActionResult Discount_codeSave(discount_codeFormViewModel model, int action = 0)
    {
      using (var db = new AppData.EntitiesB()) 
      {
        var item = Discount_codeFormSaveHelper(db, model, Request);
        model.item = item;
        
        if (Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose) {
          
          // Uses the same session key as the discount grid, so it returns to whichever grid stored
          // the URL last.
          return Redirect((string)Session["WR_LAST_GRID_URL"]);
        }
        else if (action == (int)FormButtonValue.SaveAndClose) 
        {
          
          return RedirectToAction("Blank", "Home");
        }
        else if (action == (int)FormButtonValue.SaveAndNew) 
        { 
          return RedirectToAction("Discount_codeForm", NameConst, new { id = 0, saved = true });
        }
        else 
        {
          return RedirectToAction("Discount_codeForm", NameConst, new { id = item.id, copy = action == (int)FormButtonValue.Copy, saved = true });
        }
      }
    }

    #endregion


	}
}
