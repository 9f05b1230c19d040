/*
 * Serves the admin screens for countries, currencies and development issues on the web framework's
 * MVC controller. Each entity has a pair of actions: an Index action builds a grid model for the
 * page, and a POST Get…List action returns the grid's JSON rows through KendoGridHelper.
 * Currencies and development issues also have a Form/Save pair that loads one record, writes the
 * posted values back and redirects according to the pressed button. Index actions store their URL
 * in Session["WR_LAST_GRID_URL"], and the save actions read it back in mobile mode. Optional
 * delegates let other code adjust lookups, previews and saves.
 */
namespace telvorio.Controllers
{
  using System.Collections.Generic;
  using telvorio.Models;
  using QuabeRio.AppData;
  using System.Data.Entity;
  using System;
  using System.Net.Http;
  using System.Web.Mvc;
  using System.Linq;
  using QuabeRio;
  using T4MVCExtensions;
  using System.Web;
  using Newtonsoft.Json;
  using System.IO;
  using System.Diagnostics.CodeAnalysis;

  public partial class GeneratedController : Controller
  {
    #region country
    /// <summary>
    /// Builds the country grid page, by default showing only rows whose archived flag is 0, sorted
    /// by name, with language and currency columns filled from lookup lists.
    /// </summary>
    [MultiTenantAccess]
    public virtual ActionResult CountryIndex()
    {
      using (var db = new EntitiesB())
      {
        var model = new QuabeRio.GridViewModel(Global.Label("Countries"))
        {
          AddLink = Global.Path + "Generated/CountryForm/0",
          AddTarget = Global.ViewModeMobile ? "_self" : "main",
          Filter = { { "archived", "0" } },
          CacheEnabled = false
        };
        model.AddSorting(new GridSort { Field = "name", Dir = "asc" });
        // Lazy loading is turned off on this context, so the lookup entities loaded below do not
        // pull in related rows when they are read.
        db.Configuration.LazyLoadingEnabled = false;

        // The default lookup is assigned only while the delegate is still null, so a delegate set
        // beforehand replaces it, and this default is created once rather than on every request.
        if (Country_language_idGridDelegate == null)
        {
          Country_language_idGridDelegate = (EntitiesB dbo) => dbo.wr_language.OrderBy(m => m.name).ToList();
        }
        // The delegate materialises every language ordered by name. Archived ones are then dropped
        // in memory, and each remaining one becomes a text/value pair for the grid's language_id
        // column.
        model.AddRelatedData("language_id", Country_language_idGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
        if (Country_default_currency_idGridDelegate == null)
        {
          Country_default_currency_idGridDelegate = (EntitiesB dbo) => dbo.currency.OrderBy(m => m.name).ToList();
        }
        // Same pattern for the default currency column: archived currencies are left out of the
        // dropdown, so a country whose currency is archived has no matching entry to show.
        model.AddRelatedData("default_currency_id", Country_default_currency_idGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
        model.ApplyUrlOptions();
        ViewData.Model = model;
        // The save actions later redirect to this URL when SaveAndClose is pressed in mobile mode,
        // so the grid page must be visited before that redirect can work.
        Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
        return View();
      }
    }

    /// <summary>
    /// Same layout as the country grid but with no related lookup columns, because every currency
    /// field is shown as plain data.
    /// </summary>
    [MultiTenantAccess]
    public virtual ActionResult CurrencyIndex()
    {
      using (var db = new EntitiesB())
      {
        var model = new QuabeRio.GridViewModel(Global.Label("Currencies"))
        {
          AddLink = Global.Path + "Generated/CurrencyForm/0",
          AddTarget = Global.ViewModeMobile ? "_self" : "main",
          Filter = { { "archived", "0" } },
          CacheEnabled = false
        };
        model.AddSorting(new GridSort { Field = "name", Dir = "asc" });
        db.Configuration.LazyLoadingEnabled = false;

        model.ApplyUrlOptions();
        ViewData.Model = model;
        Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
        return View();
      }
    }

     /// <summary>
     /// Soft-deletes a country by setting its archived flag. An unknown id changes nothing, yet the
     /// save still runs and an empty response is returned in both cases.
     /// </summary>
     [HttpPostAttribute]
     public virtual ActionResult Archive_Country(int id)
     {
        using (var db = new EntitiesB())
        {
          var row = db.country.Find(id);
          if (row != null)
          {
            row.archived = true;
          }

          Global.EFSave(db, true);
          return new EmptyResult();
        }
     }

     /// <summary>
     /// Returns one page of country rows as JSON. Paging, sorting, filtering and aggregation are
     /// handed to KendoGridHelper, together with this entity's optional custom and strip filter
     /// delegates.
     /// </summary>
     [HttpPostAttribute]
     [MultiTenantAccess]
     public virtual ActionResult GetCountryList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null,
       List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
     {
       using (var db = new EntitiesB())
       {
         // Raises the command timeout to 180 seconds for this context, so large filtered or
         // aggregated grid queries are not cut off at the default limit.
         db.Database.CommandTimeout = new int?(180);
         // The projection decides which columns reach the client; only these seven fields are
         // serialised, so a column missing here cannot be shown or filtered in the grid.
         string data = KendoGridHelper.GetFilteredJsonData(db, db.country.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
             p => new countryGridViewModel
             {
               id = p.id,
               name = p.name,
               code = p.code,
               sort = p.sort,
               archived = p.archived,
               EU = p.EU,
               default_currency_id = p.default_currency_id
             },
         Country_GridCustomFilterDelegate,
         Country_GridStripFilterDelegate,
         use_object_handling);
           return Content(data, "application/json");
       }
     }
    #endregion

    #region CurrencyForm
    /// <summary>
    /// Loads one currency for editing. When Find returns nothing, as for the 0 id used by the
    /// grid's add link, an empty currency entity is shown instead.
    /// </summary>
    public virtual ActionResult CurrencyForm(long id = 0, bool copy = false, bool saved = false)
    {
      var model = new currencyFormViewModel();
      using (var db = new EntitiesB())
      {
        model.item = db.currency.Find(id);
        if (model.item == null)
        {
          model.item = new QuabeRio.AppData.currency();
        }
        // The preview hook may replace the whole view model, and it runs before the copy reset, so
        // it still sees the original id.
        if (Currency_FormPreviewDelegate != null)
        {
          model = Currency_FormPreviewDelegate(model);
        }

        // Setting id to 0 on a copy makes the save helper's Find miss on the next post, which then
        // inserts a new row instead of overwriting the source.
        if (copy)
        {
          model.item.id = 0;
        }

        model.model_saved = saved;
        return View(model);
      }
    }

    /// <summary>
    /// The button value picks the redirect. In mobile mode SaveAndClose returns to the last grid
    /// URL, on desktop it goes to Home/Blank, SaveAndNew opens an empty form, and any other value
    /// reopens the saved row.
    /// </summary>
    [HttpPostAttribute, ValidateInput(false)]
    public virtual ActionResult CurrencySave(currencyFormViewModel model, int action = 0)
    {
      using (var db = new EntitiesB())
      {
        currency row = CurrencyFormSaveHelper(db, model, Request);
        model.item = row;

        if (Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose)
          return Redirect((string)Session["WR_LAST_GRID_URL"]);

        if (action == (int)FormButtonValue.SaveAndClose)
          return RedirectToAction("Blank", "Home");
        if (action == (int)FormButtonValue.SaveAndNew)
          return RedirectToAction("CurrencyForm", NameConst, new { id = 0, copy = true });
        // Reopens the form on the id just saved, marked saved=true. When action equals Copy, the
        // reopened form arrives with copy=true, so its id is cleared for the next save.
        return RedirectToAction("CurrencyForm", NameConst, new { id = row.id, copy = action == (int)FormButtonValue.Copy, saved = true });
      }
    }

    /// <summary>
    /// Upserts a currency. It finds the row by the posted id or adds a new tracked entity, then
    /// copies the six editable fields over it. Columns not listed here keep their stored values on
    /// updates.
    /// </summary>
    public static currency CurrencyFormSaveHelper(EntitiesB db, currencyFormViewModel model, HttpRequestBase request)
    {
      currency row = db.currency.Find(model.item.id);
      if (row == null)
      {
        row = db.currency.Add(new QuabeRio.AppData.currency());
      }
      row.name = model.item.name;
      row.rate = model.item.rate;
      row.description = model.item.description;
      row.archived = model.item.archived;
      row.symbol = model.item.symbol;
      row.no_cents = model.item.no_cents;

      // The pre-save hook may return a different row. That returned row is what this method gives
      // back, and the redirect's id is read from it.
      if (Currency_FormPreSaveDelegate != null)
      {
        row = Currency_FormPreSaveDelegate(db, model, row);
      }

      Global.EFSave(db, true);

      // The post-save hook runs only after the changes are stored, so it sees the saved state, but
      // it gets the model and context rather than the row.
      if (Currency_FormPostSaveDelegate != null)
      {
        Currency_FormPostSaveDelegate(model, db);
      }
      return row;
    }
    #endregion
    #region Archive_Currecny
    
     /// <summary>
     /// Soft-archives a currency in the same way as countries: a missing id is ignored, the save
     /// still runs, and an empty response is returned.
     /// </summary>
     [HttpPostAttribute]
     public virtual ActionResult Archive_Currency(int id)
     {
        using (var db = new EntitiesB())
        {
          var row = db.currency.Find(id);
          if (row != null)
          {
            row.archived = true;
          }

          Global.EFSave(db, true);
          return new EmptyResult();
        }
     }
    #endregion

    #region currency_transformed
    /// <summary>
    /// Returns the currency grid's JSON page, with the same timeout, paging and filter-delegate
    /// handling as the country list.
    /// </summary>
    [HttpPostAttribute]
    [MultiTenantAccess]
    public virtual ActionResult GetCurrencyList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null,
      List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
    {
      using (var db = new EntitiesB())
      {
        db.Database.CommandTimeout = new int?(180);
        string data = KendoGridHelper.GetFilteredJsonData(db, db.currency.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
            p => new currencyGridViewModel
            {
              id = p.id,
              name = p.name,
              rate = p.rate,
              description = p.description,
              archived = p.archived,
              symbol = p.symbol,
              no_cents = p.no_cents
            },
        Currency_GridCustomFilterDelegate,
        Currency_GridStripFilterDelegate,
        use_object_handling);
          return Content(data, "application/json");
      }
    }

    #endregion
    #region development_issueForm
    /// <summary>
    /// Loads a development issue for editing, adding a creator dropdown before the preview hook and
    /// copy reset run.
    /// </summary>
    public virtual ActionResult Development_issueForm(long id = 0, bool copy = false, bool saved = false)
    {
      var model = new development_issueFormViewModel();
      using (var db = new EntitiesB())
      {
        model.item = db.development_issue.Find(id);
        if (model.item == null)
        {
          model.item = new QuabeRio.AppData.development_issue();
        }
        if (Development_issue_wr_creatorFormDelegate == null)
        {
          // The list keeps users who are not archived plus the issue's current creator even if
          // archived, so an existing assignment still shows. Rows are ordered by name in the
          // query, then projected in memory to show name_system.
          Development_issue_wr_creatorFormDelegate = (development_issueFormViewModel mdl, EntitiesB dbo) => dbo.wr_user.Where(m => !m.archived || m.id == mdl.item.wr_creator).OrderBy(m => m.name).ToList().Select(u => new { id = u.id, name = u.name_system });
        }
        // Registers the list for the item.wr_creator field with id as the value and name as the
        // text. The remaining arguments are passed to ComboLists.Add as they stand.
        model.ComboLists.Add("item.wr_creator", Development_issue_wr_creatorFormDelegate(model, db) , "id", "name", "..", false, false);
        if (Development_issue_FormPreviewDelegate != null)
        {
          model = Development_issue_FormPreviewDelegate(model);
        }

        if (copy)
        {
          model.item.id = 0;
        }

        model.model_saved = saved;
        return View(model);
      }
    }

    /// <summary>
    /// Same button-driven redirect flow as CurrencySave, targeting the Development_issueForm
    /// action.
    /// </summary>
    [HttpPostAttribute, ValidateInput(false)]
    public virtual ActionResult Development_issueSave(development_issueFormViewModel model, int action = 0)
    {
      using (var db = new EntitiesB())
      {
        development_issue row = Development_issueFormSaveHelper(db, model, Request);
        model.item = row;

        if (Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose)
          return Redirect((string)Session["WR_LAST_GRID_URL"]);

        if (action == (int)FormButtonValue.SaveAndClose)
          return RedirectToAction("Blank", "Home");
        if (action == (int)FormButtonValue.SaveAndNew)
          return RedirectToAction("Development_issueForm", NameConst, new { id = 0, copy = true });
        return RedirectToAction("Development_issueForm", NameConst, new { id = row.id, copy = action == (int)FormButtonValue.Copy, saved = true });
      }
    }

    /// <summary>
    /// Copies ten posted fields onto a found or newly added issue. wr_created is not among them, so
    /// the form never changes it. After that the same pre-save, save and post-save sequence as the
    /// currency helper follows.
    /// </summary>
    public static development_issue Development_issueFormSaveHelper(EntitiesB db, development_issueFormViewModel model, HttpRequestBase request)
    {
      development_issue row = db.development_issue.Find(model.item.id);
      if (row == null)
      {
        row = db.development_issue.Add(new QuabeRio.AppData.development_issue());
      }
      row.tracking_number = model.item.tracking_number;
      row.priority_number = model.item.priority_number;
      row.title = model.item.title;
      row.done = model.item.done;
      row.wr_creator = model.item.wr_creator;
      row.points = model.item.points;
      row.priority_fee = model.item.priority_fee;
      row.user_id_accepted = model.item.user_id_accepted;
      row.accepted_date = model.item.accepted_date;
      row.implemented = model.item.implemented;

      if (Development_issue_FormPreSaveDelegate != null)
      {
        row = Development_issue_FormPreSaveDelegate(db, model, row);
      }

      Global.EFSave(db, true);

      if (Development_issue_FormPostSaveDelegate != null)
      {
        Development_issue_FormPostSaveDelegate(model, db);
      }
      return row;
    }
    #endregion
    #region development_issue
    /// <summary>
    /// Builds the editable issue list. It is newest first by id and uses a view under Views/Manual
    /// instead of the default view lookup.
    /// </summary>
    [MultiTenantAccess]
    public virtual ActionResult Development_issueIndex()
    {
      using (var db = new EntitiesB())
      {
        var model = new QuabeRio.GridViewModel(Global.Label("Development Issue List"))
        {
          AddLink = (Global.Path ?? ""),
          AddTarget = Global.ViewModeMobile ? "_self" : "main",
          CacheEnabled = false
        };
        // Inline grid edits post to SaveDevelopment_issueList, and only the five listed fields are
        // marked editable.
        model.EditDataUrl = Global.Path + "Generated/SaveDevelopment_issueList";
        model.AddEditableField("tracking_number", "priority_number", "title", "done", "id");
        model.AddSorting(new GridSort { Field = "id", Dir = "desc" });
        db.Configuration.LazyLoadingEnabled = false;

        if (Development_issue_wr_creatorGridDelegate == null)
        {
          Development_issue_wr_creatorGridDelegate = (EntitiesB dbo) => dbo.wr_user.OrderBy(m => m.name).ToList();
        }
        model.AddRelatedData("wr_creator", Development_issue_wr_creatorGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
        model.ApplyUrlOptions();
        ViewData.Model = model;
        Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
        return View(Global.Path + "Views/Manual/Development_issueIndex.cshtml", model);
      }
    }

     /// <summary>
     /// Issue list data for both grid pages. Unlike the others, it passes "tracking_number" rather
     /// than "id" to the helper as the named field.
     /// </summary>
     [HttpPostAttribute]
     [MultiTenantAccess]
     public virtual ActionResult GetDevelopment_issueList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null,
       List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
     {
       using (var db = new EntitiesB())
       {
         db.Database.CommandTimeout = new int?(180);
         string data = KendoGridHelper.GetFilteredJsonData(db, db.development_issue.AsQueryable(), skip, take, page, pageSize, "tracking_number", sort, filter, base_filter, aggregate,
             p => new development_issueGridViewModel
             {
               tracking_number = p.tracking_number,
               priority_number = p.priority_number,
               title = p.title,
               done = p.done,
               id = p.id,
               wr_creator = p.wr_creator,
               wr_created = p.wr_created,
               points = p.points,
               priority_fee = p.priority_fee,
               accepted_date = p.accepted_date,
               implemented = p.implemented
             },
         Development_issue_GridCustomFilterDelegate,
         Development_issue_GridStripFilterDelegate,
         use_object_handling);
           return Content(data, "application/json");
       }
     }

     /// <summary>
     /// Saves inline grid edits row by row. Each item updates the issue with its id or adds a new
     /// one, and the context is saved after every item, so earlier items stay stored if a later one
     /// fails.
     /// </summary>
     [HttpPostAttribute]
     public virtual ActionResult SaveDevelopment_issueList(List<development_issueGridViewModel> items)
     {
        using (var db = new EntitiesB())
        {
          db.Configuration.LazyLoadingEnabled = false;
          foreach (var item in items.ToList())
          {
            try
            {
              // SingleOrDefault throws if more than one issue shares the id, and that throw is
              // caught below like any other error.
              development_issue row = db.development_issue.SingleOrDefault(m => m.id == item.id) ?? db.development_issue.Add(new development_issue());
              row.tracking_number = item.tracking_number;
              row.priority_number = item.priority_number;
              row.title = item.title;
              row.done = item.done;
              // The posted id is written onto the row too, so for an added row the stored key
              // starts from whatever id the client sent.
              row.id = item.id;

              Global.EFSave(db, true);
              // Copies the key back into the posted item, so the returned data carries the id the
              // row holds after the save.
              item.id = row.id;
            }
            catch (Exception e)
            {
                // Any failure is logged and stops the loop at once. The client gets {error:
                // "Conflicting changes"} instead of the data, even for items saved before the
                // failure.
                Exceptions.LogError(e);
                return Content(JsonConvert.SerializeObject(new { error = "Conflicting changes" }), "application/json");
            }
          }
          // On success the posted items, with their ids updated, are echoed back under a data
          // property for the grid to refresh its rows.
          return Content(JsonConvert.SerializeObject(new { data = items }), "application/json");
        }
     }
    #endregion

    #region development_issue_admin
    /// <summary>
    /// Admin version of the issue grid, with more editable columns, sorted by tracking number
    /// descending, and on desktop an empty add target instead of "main".
    /// </summary>
    [MultiTenantAccess]
    public virtual ActionResult Development_issue_adminIndex()
    {
      using (var db = new EntitiesB())
      {
        var model = new QuabeRio.GridViewModel(Global.Label("Development Issue"))
        {
          AddLink = (Global.Path ?? ""),
          AddTarget = Global.ViewModeMobile ? "_self" : "",
          CacheEnabled = false
        };
        // Edits post to SaveDevelopment_issue_adminList, whose shown counterpart for the plain
        // grid writes only the fields it copies explicitly.
        model.EditDataUrl = Global.Path + "Generated/SaveDevelopment_issue_adminList";
        model.AddEditableField("tracking_number", "priority_number", "title", "done", "wr_creator", "wr_created", "points", "priority_fee", "accepted_date", "user_id_accepted", "implemented");
        model.AddSorting(new GridSort { Field = "tracking_number", Dir = "desc" });
        db.Configuration.LazyLoadingEnabled = false;

        if (Development_issue_admin_wr_creatorGridDelegate == null)
        {
          Development_issue_admin_wr_creatorGridDelegate = (EntitiesB dbo) => dbo.wr_user.OrderBy(m => m.name).ToList();
        }
        model.AddRelatedData("wr_creator", Development_issue_admin_wr_creatorGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
        // Both user columns, creator and accepting user, get the same non-archived user list. A
        // separate delegate per column lets each one be replaced on its own.
        if (Development_issue_admin_user_id_acceptedGridDelegate == null)
        {
          Development_issue_admin_user_id_acceptedGridDelegate = (EntitiesB dbo) => dbo.wr_user.OrderBy(m => m.name).ToList();
        }
        model.AddRelatedData("user_id_accepted", Development_issue_admin_user_id_acceptedGridDelegate(db).Where(m => !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
        model.ApplyUrlOptions();
        ViewData.Model = model;
        Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
        return View();
      }
    }

     /// <summary>
     /// Admin grid data. It projects the same fields as the plain list plus user_id_accepted,
     /// passes "id" to the helper, and uses the admin filter delegates.
     /// </summary>
     [HttpPostAttribute]
     [MultiTenantAccess]
     public virtual ActionResult GetDevelopment_issue_adminList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null,
       List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false)
     {
       using (var db = new EntitiesB())
       {
         db.Database.CommandTimeout = new int?(180);
         string data = KendoGridHelper.GetFilteredJsonData(db, db.development_issue.AsQueryable(), skip, take, page, pageSize, "id", sort, filter, base_filter, aggregate,
             p => new development_issue_adminGridViewModel
             {
               id = p.id,
               tracking_number = p.tracking_number,
               priority_number = p.priority_number,
               title = p.title,
               done = p.done,
               wr_creator = p.wr_creator,
               wr_created = p.wr_created,
               points = p.points,
               priority_fee = p.priority_fee,
               accepted_date = p.accepted_date,
               user_id_accepted = p.user_id_accepted,
               implemented = p.implemented
             },
         Development_issue_admin_GridCustomFilterDelegate,
         Development_issue_admin_GridStripFilterDelegate,
         use_object_handling);
           return Content(data, "application/json");
       }
     }
    #endregion
  }
}
