/*
 * Serves the screens for three record types: a stock-balance-by-length grid, bank accounts and
 * bills of materials (BOMs). Index actions build a GridViewModel with lookup lists and record the
 * grid URL in the session. The grid then posts to the Get…List actions, which return paged and
 * filtered JSON through KendoGridHelper. Form actions load a record or a new one, fill the combo
 * lists, apply an optional preview hook and handle copying. Save actions write through a helper
 * and redirect according to the button pressed. Lookup and hook delegates are fields; when one is
 * null, a default is assigned before it is used.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Enums;

using telvorio.Models;
using System.Data.Entity;
namespace telvorio.Controllers
{
    public partial class GeneratedController : Controller
    {
    
            #region Article_stock_balance_length
            [MultiTenantAccess]
		    public virtual ActionResult Article_stock_balance_lengthIndex() {
			    using (EntitiesB db = new EntitiesB())	{
				    // Both branches of the AddTarget condition give "_self", so the add link opens
				    // in the same frame in mobile and desktop mode; the link goes to the article
				    // moves loader with length and cert_id set to 0.
				    GridViewModel viewModel = new GridViewModel(Global.Label("Stock Balance by Length"), 20, false) { AddLink = Global.Path + "Article/LoadMovesLink/0?length=0&cert_id=0", AddTarget = Global.ViewModeMobile ? "_self" : "_self", CacheEnabled = false};

                    // Rows start sorted by name, ascending.
                    viewModel.AddSorting(new GridSort[]{ new GridSort(){Field = "name",Dir = "asc"}});
					
					// With lazy loading off, navigation properties on the lookup rows loaded below
					// are not fetched when accessed, so each lookup stays a single query.
					db.Configuration.LazyLoadingEnabled = false;
                    // Each default lookup returns every row ordered by name, archived ones
                    // included; archived rows are filtered out later in memory, so a replacement
                    // delegate may return archived rows safely.
                    if(Article_stock_balance_length_species_idGridDelegate == null) {
					    Article_stock_balance_length_species_idGridDelegate = (dbo) => dbo.species.OrderBy(m=> m.name).ToList();
				    }
					if(Article_stock_balance_length_round_grade_idGridDelegate == null) {
					    Article_stock_balance_length_round_grade_idGridDelegate = (dbo) => dbo.round_grade.OrderBy(m=> m.name).ToList();
				    }
					if(Article_stock_balance_length_article_group_idGridDelegate == null) {
					    Article_stock_balance_length_article_group_idGridDelegate = (dbo) => dbo.article_group.OrderBy(m=> m.name).ToList();
				    }
					if(Article_stock_balance_length_location_idGridDelegate == null) {
					    Article_stock_balance_length_location_idGridDelegate = (dbo) => dbo.location.OrderBy(m=> m.name).ToList();
				    }

					// Each lookup is reduced to text/value pairs, for example a species named
					// "Pine" with id 3 becomes { text = "Pine", value = 3 }; the grid gets these
					// under the foreign-key column name.
					viewModel.AddRelatedData("species_id", Article_stock_balance_length_species_idGridDelegate(db).Where(m=> !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
					viewModel.AddRelatedData("round_grade_id", Article_stock_balance_length_round_grade_idGridDelegate(db).Where(m=> !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
					viewModel.AddRelatedData("article_group_id", Article_stock_balance_length_article_group_idGridDelegate(db).Where(m=> !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
					// The type and certification-provider lists come from enums through EnumDecore
					// rather than from the database, but pass through the same archived filter and
					// text/value shape.
					viewModel.AddRelatedData("type_id", EnumDecore.Get<ArticleType>().Values.Where(m=> !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
					viewModel.AddRelatedData("location_id", Article_stock_balance_length_location_idGridDelegate(db).Where(m=> !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
					viewModel.AddRelatedData("load_cert_id", EnumDecore.Get<CertificationProviders>().Values.Where(m=> !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
					
					viewModel.ApplyUrlOptions();

                    ViewData.Model = viewModel;
                    // The save actions read this session value to return a mobile user to the grid
                    // they came from.
                    Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

				    return View();
                }
            }
			
            /// <summary>
            /// The grid posts here for each page, sort or filter change; the action returns a JSON
            /// string built from the query, not a view.
            /// </summary>
            [HttpPost]
            [MultiTenantAccess]
			public virtual ActionResult GetArticle_stock_balance_lengthList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false) 
            {				
				using (EntitiesB dbo = new EntitiesB()) {
					// Allows the query up to 180 seconds before the command times out.
					dbo.Database.CommandTimeout = 180;
                    // The projection lists exactly the columns the grid receives. The custom and
                    // strip filter delegates are passed through as they stand and may be null.
                    string result = KendoGridHelper.GetFilteredJsonData(
								dbo,
								dbo.article_stock_balance_length.AsQueryable(),
								skip, take, page, pageSize, "id",
								sort, filter, base_filter, aggregate,
								p => new article_stock_balance_lengthGridViewModel() {id = p.id,location_id = p.location_id,name = p.name,load_length = p.load_length,quantity = p.quantity,cost = p.cost,total = p.total,species_id = p.species_id,round_grade_id = p.round_grade_id,article_group_id = p.article_group_id,load_cert_id = p.load_cert_id,article_archived = p.article_archived,location_archived = p.location_archived,type_id=p.type_id}
                                , 
								Article_stock_balance_length_GridCustomFilterDelegate, Article_stock_balance_length_GridStripFilterDelegate, use_object_handling);
                    
					return Content(result, "application/json");					
                }
			}
            
            #endregion
            #region Bank_account
            
		    /// <summary>
		    /// The model defaults to id 0, for which Find normally returns nothing, so a new empty
		    /// bank_account is shown. The saved flag is only copied onto the model for the view.
		    /// </summary>
		    public virtual ActionResult Bank_accountForm(long id = 0, bool copy = false, bool saved = false) {
                bank_accountFormViewModel model = new bank_accountFormViewModel();

                using (EntitiesB db = new EntitiesB())	{ 
                    model.item = db.bank_account.Find(id);
                    if(model.item == null) model.item = new bank_account();
                    
                    if(Bank_account_account_idFormDelegate == null) 
            { 
                // The default lookup keeps the account currently set on the record even if it is
                // archived, so editing an older record does not lose its selection.
                Bank_account_account_idFormDelegate = (mdl, dbo) => dbo.account.Where(m=> !m.archived || m.id == mdl.item.account_id).OrderBy(m=> m.name).ToList();
			} 
            model.ComboLists.Add("item.account_id", Bank_account_account_idFormDelegate(model, db), "id", "name", "..", false, false);
            
            if(Bank_account_currency_idFormDelegate == null) 
            { 
                Bank_account_currency_idFormDelegate = (mdl, dbo) => dbo.currency.Where(m=> !m.archived || m.id == mdl.item.currency_id).OrderBy(m=> m.name).ToList();
			} 
            model.ComboLists.Add("item.currency_id", Bank_account_currency_idFormDelegate(model, db), "id", "name", "..", false, false);
            
                    // The preview hook runs before the copy reset, so an id it sets is still
                    // cleared when copying.
                    if(Bank_account_FormPreviewDelegate != null) model = Bank_account_FormPreviewDelegate(model);
                    // Clearing the id makes the save helper's Find miss, so saving a copy adds a
                    // new row instead of overwriting the source.
                    if(copy) model.item.id = 0;
                    model.model_saved = saved;
                    
                    return View(model);
                }
            }
            
            
            /// <summary>
            /// Request validation is turned off for this post, so field values containing
            /// markup-like characters reach the model.
            /// </summary>
            [HttpPost, ValidateInput(false)]
            public virtual ActionResult Bank_accountSave(telvorio.Models.bank_accountFormViewModel model, int action = 0)
            {                
                using (EntitiesB dbo = new EntitiesB())    {
                    // After the save, the redirect depends on the button pressed. In mobile mode,
                    // Save and Close returns to the last grid URL from the session. On desktop it
                    // opens Home/Blank. Save and New opens an empty form. Any other value reopens
                    // the saved record, with the copy flag set only for Copy.
                    bank_account item = Bank_accountFormSaveHelper(dbo, model, Request);
                    model.item = item;
                    if(Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                    else if(action == (int)FormButtonValue.SaveAndClose) return RedirectToAction("Blank", "Home");
                    else if(action == (int)FormButtonValue.SaveAndNew) return RedirectToAction("Bank_accountForm", NameConst, new{id=0, saved=true});
                    else return RedirectToAction("Bank_accountForm", NameConst, new{id=item.id, copy=(action == (int)FormButtonValue.Copy), saved=true});
                }
            }
            
            /// <summary>
            /// Static, so it can be called outside a request. A missing id adds a new tracked
            /// entity; otherwise the existing row is updated in place. Every editable field is
            /// overwritten from the posted model, including archived. The pre-save hook may replace
            /// the item that gets returned. The post-save hook runs only after EFSave, so it sees
            /// the stored state.
            /// </summary>
            public static bank_account Bank_accountFormSaveHelper(EntitiesB db, telvorio.Models.bank_accountFormViewModel model, System.Web.HttpRequestBase request)
            {
                bank_account item = db.bank_account.Find(model.item.id);
                if(item == null) item = db.bank_account.Add(new bank_account());

                item.name = model.item.name;
                item.bank_name = model.item.bank_name;
                item.iban = model.item.iban;
                item.bic = model.item.bic;
                item.account_number = model.item.account_number;
                item.is_default = model.item.is_default;
                item.sort_code = model.item.sort_code;
                item.bankgiro = model.item.bankgiro;
                item.account_id = model.item.account_id;
                item.heading = model.item.heading;
                item.currency_id = model.item.currency_id;
                item.archived = model.item.archived;
                
                if(Bank_account_FormPreSaveDelegate != null) item = Bank_account_FormPreSaveDelegate(db, model, item);
                Global.EFSave(db, true, true);
                
                if(Bank_account_FormPostSaveDelegate != null) { Bank_account_FormPostSaveDelegate(model, db); }
                
                return item;
            }
                  
            [MultiTenantAccess]
		    public virtual ActionResult Bank_accountIndex() {
			    using (EntitiesB db = new EntitiesB())	{
                    // The initial filter archived = 0 shows only active accounts. On desktop the
                    // add link targets the "main" frame.
                    GridViewModel viewModel = new GridViewModel(Global.Label("Bank Account"), 20, false) { AddLink = Global.Path + "Generated/bank_accountForm/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", Filter = {{"archived","0"}}, CacheEnabled = false};

                    viewModel.AddSorting(new GridSort[]{ new GridSort(){Field = "name",Dir = "asc"}});
					
					db.Configuration.LazyLoadingEnabled = false;
                    if(Bank_account_account_idGridDelegate == null) {
					    Bank_account_account_idGridDelegate = (dbo) => dbo.account.OrderBy(m=> m.name).ToList();
				    }
					if(Bank_account_currency_idGridDelegate == null) {
					    Bank_account_currency_idGridDelegate = (dbo) => dbo.currency.OrderBy(m=> m.name).ToList();
				    }

					// Account and currency lookups drop archived rows, following the same
					// text/value pattern as the stock grid.
					viewModel.AddRelatedData("account_id", Bank_account_account_idGridDelegate(db).Where(m=> !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
					viewModel.AddRelatedData("currency_id", Bank_account_currency_idGridDelegate(db).Where(m=> !m.archived).Select(a => new { text = a.name, value = a.id }).ToList());
					
					viewModel.ApplyUrlOptions();

                    ViewData.Model = viewModel;
                    Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

				    return View();
                }
            }
    
        
            
            [HttpPost]
		    public virtual ActionResult Archive_Bank_account(int id) {
			    using (EntitiesB dbo = new EntitiesB())	{
			        bank_account item = dbo.bank_account.Find(id);
                    if(item != null) item.archived = true;

                    Global.EFSave(dbo, true, true);
                    return new EmptyResult();
                }
            }
            
            
          	
			[HttpPost]
            [MultiTenantAccess]
			public virtual ActionResult GetBank_accountList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null, bool cache_include_history = false) 
            {				
				using (EntitiesB dbo = new EntitiesB()) {
					dbo.Database.CommandTimeout = 180;
                    // Same paging and filtering flow as the stock list, projected to the bank
                    // account grid columns.
                    string result = KendoGridHelper.GetFilteredJsonData(
								dbo,
								dbo.bank_account.AsQueryable(),
								skip, take, page, pageSize, "id",
								sort, filter, base_filter, aggregate,
								p => new bank_accountGridViewModel() {id = p.id,name = p.name,bank_name = p.bank_name,iban = p.iban,bic = p.bic,account_number = p.account_number,is_default = p.is_default,sort_code = p.sort_code,bankgiro = p.bankgiro,account_id = p.account_id,heading = p.heading,currency_id = p.currency_id,archived = p.archived}
                                , 
								Bank_account_GridCustomFilterDelegate, Bank_account_GridStripFilterDelegate, use_object_handling);
                    
					return Content(result, "application/json");					
                }
			}
            
            #endregion
            #region Bom
            
		    /// <summary>
		    /// Builds the BOM form like the bank account form, and adds a sub-form list of
		    /// component rows.
		    /// </summary>
		    public virtual ActionResult BomForm(long id = 0, bool copy = false, bool saved = false) {
                bomFormViewModel model = new bomFormViewModel();

                using (EntitiesB db = new EntitiesB())	{ 
                    model.item = db.bom.Find(id);
                    if(model.item == null) model.item = new bom();
                    
                    if(Bom_article_idFormDelegate == null) 
            { 
                // The article, bench and bench group lookups each keep the currently referenced
                // row even if it is archived.
                Bom_article_idFormDelegate = (mdl, dbo) => dbo.article.Where(m=> !m.archived || m.id == mdl.item.article_id).OrderBy(m=> m.name).ToList();
			} 
            model.ComboLists.Add("item.article_id", Bom_article_idFormDelegate(model, db), "id", "name", "..", false, false);
            
            if(Bom_processing_bench_idFormDelegate == null) 
            { 
                Bom_processing_bench_idFormDelegate = (mdl, dbo) => dbo.processing_bench.Where(m=> !m.archived || m.id == mdl.item.processing_bench_id).OrderBy(m=> m.name).ToList();
			} 
            model.ComboLists.Add("item.processing_bench_id", Bom_processing_bench_idFormDelegate(model, db), "id", "name", "..", false, false);
            
            if(Bom_processing_bench_group_idFormDelegate == null) 
            { 
                Bom_processing_bench_group_idFormDelegate = (mdl, dbo) => dbo.processing_bench_group.Where(m=> !m.archived || m.id == mdl.item.processing_bench_group_id).OrderBy(m=> m.name).ToList();
			} 
            model.ComboLists.Add("item.processing_bench_group_id", Bom_processing_bench_group_idFormDelegate(model, db), "id", "name", "..", false, false);
            
            if(Bom_partial_bom_componentFormDelegate == null) {
                // Components are loaded by bom_id in id order. ToList runs before the Select, so
                // the view models are built in memory. With copyItems true, each row becomes a new
                // detached bom_component with id 0 and bom_id 0, carrying article, notes, quantity
                // and archived. Otherwise the loaded entity itself is wrapped.
                Bom_partial_bom_componentFormDelegate = (mdl, copyItems, dbo) => dbo.bom_component.Where(n=> n.bom_id == mdl.item.id).OrderBy(n=> n.id).ToList().Select(n => new telvorio.Models.bomFormViewModel.partial_bom_componentSubFormViewModel { item = copyItems ? new bom_component {id = 0,article_id = n.article_id,notes = n.notes,quantity = n.quantity,archived = n.archived,bom_id = 0} : n}).ToList();
            }
            model.partial_bom_component = Bom_partial_bom_componentFormDelegate(model, copy, db);
            // The component article combo lists only non-archived articles. Unlike the header
            // lookup, it does not add back an archived article a component already uses.
            model.ComboLists.Add("partial_bom_component[].item.article_id", db.article.Where(m=> !m.archived).OrderBy(m=> m.name).ToList(), "id", "name", "..", false, false);

                    if(Bom_FormPreviewDelegate != null) model = Bom_FormPreviewDelegate(model);
                    // The header id and each component's id and bom_id are cleared again after the
                    // preview hook. This also covers component entries the hook may have replaced
                    // or added.
                    if(copy) {
                        model.item.id = 0;
                        foreach (var m in model.partial_bom_component) {
                m.item.id = 0;
                m.item.bom_id = 0;
}
                    }
                    model.model_saved = saved;
                    
                    return View(model);
                }
            }
            
            
            /// <summary>
            /// Follows the same save-and-redirect sequence as Bank_accountSave, with
            /// BomFormSaveHelper doing the write.
            /// </summary>
            [HttpPost, ValidateInput(false)]
            public virtual ActionResult BomSave(telvorio.Models.bomFormViewModel model, int action = 0)
            {                
                using (EntitiesB dbo = new EntitiesB())    {
                    bom item = BomFormSaveHelper(dbo, model, Request);
                    model.item = item;
                    if(Global.ViewModeMobile && action == (int)FormButtonValue.SaveAndClose) return Redirect((string)Session["WR_LAST_GRID_URL"]);
                    else if(action == (int)FormButtonValue.SaveAndClose) return RedirectToAction("Blank", "Home");
                    else if(action == (int)FormButtonValue.SaveAndNew) return RedirectToAction("BomForm", NameConst, new{id=0, saved=true});
                    else return RedirectToAction("BomForm", NameConst, new{id=item.id, copy=(action == (int)FormButtonValue.Copy), saved=true});
                }
            }
            
        #endregion
        }
}
