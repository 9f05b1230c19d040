namespace telvorio.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using QuabeRio;
    using QuabeRio.AppData;
    using Models;
    
    
    [AccessLogging()]
    [QuabeRioAuthorize()]
    public partial class GeneratedController : Controller
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("T4MVC", "2.0")]
        public const string NameConst = "Generated";
        
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult Account_activeIndex()
        {
            using (EntitiesB dbx = new EntitiesB())
            {
                GridViewModel viewModel = new GridViewModel(Global.Label("Active Account List"), pageSize: 20) {AddLink = Global.Path + "Account/Form/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", Filter = {{"archived", "0"}}, CacheEnabled = false};

                viewModel.AddSorting(new GridSort { Field = "name", Dir = "asc"  });

                dbx.Configuration.LazyLoadingEnabled = false;

                if (Account_active_trader_idGridDelegate == null)
                {
                    Account_active_trader_idGridDelegate = delegate (QuabeRio.AppData.EntitiesB dbo) { return (from m in dbo.wr_user orderby m.name select m).ToList(); };
                }

                viewModel.AddRelatedData("trader_id", Account_active_trader_idGridDelegate(dbx).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                
                viewModel.ApplyUrlOptions();

                ViewData.Model = viewModel;

                Session["WR_LAST_GRID_URL"] = this.Request.Url.AbsoluteUri;

                return View();
            }
        }
    
        [HttpPost()]
        public virtual ActionResult Archive_Account_active(int id)
        {
            using (EntitiesB dbx = new EntitiesB())
            {
                account_active itemtoDelete = dbx.account_active.Find(id);
                if (itemtoDelete != null)
                {
                    itemtoDelete.archived = true;
                }
                Global.EFSave(dbx, enableLogging: true, fillWrFields: true);
                return new EmptyResult();
            }
        }
    
        [HttpPost()]
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult GetAccount_activeList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter=null, bool cache_include_history = false)
        {
            using (EntitiesB dbx = new EntitiesB())
            {
                dbx.Database.CommandTimeout = 180;

                IQueryable<account_active> data = (from o in dbx.account_active
                    select o).AsQueryable();

                System.Func<account_active, telvorio.Models.account_activeGridViewModel> proj = p => new telvorio.Models.account_activeGridViewModel
                    {
                        id = p.id,name = p.name,trader_id = p.trader_id,contracts = p.contracts,volume = p.volume,volume_stock_purchase = p.volume_stock_purchase,volume_stock_sales = p.volume_stock_sales,stock_value_purchase = p.stock_value_purchase,stock_value_sales = p.stock_value_sales,credit_limit = p.credit_limit,credit_balance = p.credit_balance,invoices_out = p.invoices_out,invoices_out_sum_vat = p.invoices_out_sum_vat,invoices_overdue = p.invoices_overdue,invoices_overdue_sum_vat = p.invoices_overdue_sum_vat,recent = p.recent,archived = p.archived
                    };

                string result = KendoGridHelper.GetFilteredJsonData(dbContext: dbx, queryableBase: data, skip: skip, take: take, page: page, pageSize: pageSize, defaultSortColumn: "id", sort: sort, filter: filter, baseFilter: base_filter, aggregate: aggregate, createObjectDelegate: proj, customFilterHandler: Account_active_GridCustomFilterDelegate, stripFilterHandler: Account_active_GridStripFilterDelegate, useObjectHandling: use_object_handling);

                return Content(result, "application/json");
            }
        }
        
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult Account_listIndex()
        {
            using (EntitiesB dbx = new EntitiesB())
            {
                GridViewModel viewModel = new GridViewModel(Global.Label("Accounts"), pageSize: 20) {AddLink = Global.Path + "Account/Form/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", Filter = {{"archived", "0"}}, CacheEnabled = false};

                viewModel.AddSorting(new GridSort { Field = "id", Dir = "desc"  });

                dbx.Configuration.LazyLoadingEnabled = false;

                if (Account_list_account_id_destinationGridDelegate == null)
                {
                    Account_list_account_id_destinationGridDelegate = delegate (QuabeRio.AppData.EntitiesB dbo) { return (from m in dbo.account orderby m.name select m).ToList(); };
                }

                if (Account_list_payment_condition_idGridDelegate == null)
                {
                    Account_list_payment_condition_idGridDelegate = delegate (QuabeRio.AppData.EntitiesB dbo) { return (from m in dbo.payment_condition orderby m.name select m).ToList(); };
                }

                if (Account_list_currency_idGridDelegate == null)
                {
                    Account_list_currency_idGridDelegate = delegate (QuabeRio.AppData.EntitiesB dbo) { return (from m in dbo.currency orderby m.name select m).ToList(); };
                }

                if (Account_list_language_idGridDelegate == null)
                {
                    Account_list_language_idGridDelegate = delegate (QuabeRio.AppData.EntitiesB dbo) { return (from m in dbo.wr_language orderby m.name select m).ToList(); };
                }

                if (Account_list_payment_condition_id_sellerGridDelegate == null)
                {
                    Account_list_payment_condition_id_sellerGridDelegate = delegate (QuabeRio.AppData.EntitiesB dbo) { return (from m in dbo.payment_condition orderby m.name select m).ToList(); };
                }

                if (Account_list_bank_account_idGridDelegate == null)
                {
                    Account_list_bank_account_idGridDelegate = delegate (QuabeRio.AppData.EntitiesB dbo) { return (from m in dbo.bank_account orderby m.name select m).ToList(); };
                }

                viewModel.AddRelatedData("account_id_destination", Account_list_account_id_destinationGridDelegate(dbx).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                viewModel.AddRelatedData("payment_condition_id", Account_list_payment_condition_idGridDelegate(dbx).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                viewModel.AddRelatedData("currency_id", Account_list_currency_idGridDelegate(dbx).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                viewModel.AddRelatedData("language_id", Account_list_language_idGridDelegate(dbx).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                viewModel.AddRelatedData("payment_condition_id_seller", Account_list_payment_condition_id_sellerGridDelegate(dbx).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                viewModel.AddRelatedData("bank_account_id", Account_list_bank_account_idGridDelegate(dbx).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                viewModel.AddRelatedData("export_id", EnumDecore.Get<telvorio.Enums.Export>().Values.Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());
                
                viewModel.ApplyUrlOptions();

                ViewData.Model = viewModel;

                Session["WR_LAST_GRID_URL"] = this.Request.Url.AbsoluteUri;

                return View(Global.Path + "Views/Manual/Account_listIndex.cshtml", viewModel);
            }
        }
    
        [HttpPost()]
        public virtual ActionResult Archive_Account_list(int id)
        {
            using (EntitiesB dbx = new EntitiesB())
            {
                account_list itemtoDelete = dbx.account_list.Find(id);
                if (itemtoDelete != null)
                {
                    itemtoDelete.archived = true;
                }
                Global.EFSave(dbx, enableLogging: true, fillWrFields: true);
                return new EmptyResult();
            }
        }
    
        [HttpPost()]
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult GetAccount_listList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter=null, bool cache_include_history = false)
        {
            using (EntitiesB dbx = new EntitiesB())
            {
                dbx.Database.CommandTimeout = 180;

                IQueryable<account_list> data = (from o in dbx.account_list
                    select o).AsQueryable();

                System.Func<account_list, telvorio.Models.account_listGridViewModel> proj = p => new telvorio.Models.account_listGridViewModel
                    {
                        name = p.name,country_id = p.country_id,official_name = p.official_name,country = p.country,manager_id = p.manager_id,manager = p.manager,type_id = p.type_id,type = p.type,isactive = p.isactive,customer = p.customer,agent = p.agent,supplier = p.supplier,shipper = p.shipper,port = p.port,destination = p.destination,transporter = p.transporter,processing_orderer = p.processing_orderer,processing_executor = p.processing_executor,label_filename = p.label_filename,pack_nr = p.pack_nr,contact = p.contact,archived = p.archived,reg_nr = p.reg_nr,no_vat = p.no_vat,vat_nr = p.vat_nr,external_ids = p.external_ids,external_code = p.external_code,credit_limit = p.credit_limit,address = p.address,zip = p.zip,city = p.city,credit_term = p.credit_term,account_id_destination = p.account_id_destination,payment_condition_id = p.payment_condition_id,payment_condition_spec = p.payment_condition_spec,currency_id = p.currency_id,language_id = p.language_id,bank_account_id = p.bank_account_id,export_id = p.export_id,pack_number_prefix_virtual = p.pack_number_prefix_virtual,comments = p.comments,our_company_c = p.our_company_c,id = p.id
                    };

                string result = KendoGridHelper.GetFilteredJsonData(dbContext: dbx, queryableBase: data, skip: skip, take: take, page: page, pageSize: pageSize, defaultSortColumn: "name", sort: sort, filter: filter, baseFilter: base_filter, aggregate: aggregate, createObjectDelegate: proj, customFilterHandler: Account_list_GridCustomFilterDelegate, stripFilterHandler: Account_list_GridStripFilterDelegate, useObjectHandling: use_object_handling);

                return Content(result, "application/json");
            }
        }
    
        public virtual ActionResult Account_tagForm(long id=0, bool copy=false, bool saved=false)
        {
            account_tagFormViewModel viewModel = new account_tagFormViewModel();

            using (EntitiesB dbx = new EntitiesB())
            {
                viewModel.item = dbx.account_tag.Find(id);
    
                if (viewModel.item == null)
                {
                    viewModel.item = new QuabeRio.AppData.account_tag();
                }

                if (Account_tag_FormPreviewDelegate != null)
                {
                    viewModel = Account_tag_FormPreviewDelegate(viewModel);
                }

                if (copy)
                {
                    viewModel.item.id = 0;
                }

                viewModel.model_saved = saved;

                return View(viewModel);
            }
        }
        
        [HttpPost()]
        [ValidateInput(false)]
        public virtual ActionResult Account_tagSave(telvorio.Models.account_tagFormViewModel model, int action = 0)
        {
            using(EntitiesB dbx = new EntitiesB())
            {
                account_tag itemToSave = Account_tagFormSaveHelper(dbx, model, Request);

                model.item = itemToSave;

                if (Global.ViewModeMobile && action == 22)
                {
                    return Redirect((string)Session["WR_LAST_GRID_URL"]); 
                }

                if (action == 22)
                {
                    return RedirectToAction("Blank", "Home");
                }

                if (action == 25)
                {
                    return RedirectToAction("Account_tagForm", NameConst, new { id = 0, copy = true });
                }

                return RedirectToAction("Account_tagForm", NameConst, new { id = itemToSave.id, copy = action == 23, saved = true });
            }
        }

        public static account_tag Account_tagFormSaveHelper(EntitiesB db, telvorio.Models.account_tagFormViewModel model, HttpRequestBase request)
        {
            QuabeRio.AppData.account_tag itemToSave = db.account_tag.Find(model.item.id);

            if (itemToSave == null)
            {
                itemToSave = db.account_tag.Add(new QuabeRio.AppData.account_tag());
            }

            itemToSave.name = model.item.name;
                itemToSave.archived = model.item.archived;
                itemToSave.comment = model.item.comment;
                itemToSave.common_tag = model.item.common_tag;

            if (Account_tag_FormPreSaveDelegate != null)
            {
                itemToSave = Account_tag_FormPreSaveDelegate(db, model, itemToSave);
            }

            Global.EFSave(db, enableLogging: true, fillWrFields: true);

            if (Account_tag_FormPostSaveDelegate != null)
            {
                 Account_tag_FormPostSaveDelegate(model, db);
            }

            return itemToSave;
        }
                
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult Account_tagIndex()
        {
            using (EntitiesB dbx = new EntitiesB())
            {
                GridViewModel viewModel = new GridViewModel(Global.Label("Account Tags"), pageSize: 20) {AddLink = Global.Path + "Generated/Account_tagForm/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", Filter = {{"archived", "0"}}, CacheEnabled = false};

                viewModel.AddSorting(new GridSort { Field = "name", Dir = "asc"  });

                dbx.Configuration.LazyLoadingEnabled = false;

                viewModel.ApplyUrlOptions();

                ViewData.Model = viewModel;

                Session["WR_LAST_GRID_URL"] = this.Request.Url.AbsoluteUri;

                return View();
            }
        }
    
        [HttpPost()]
        public virtual ActionResult Archive_Account_tag(int id)
        {
            using (EntitiesB dbx = new EntitiesB())
            {
                account_tag itemtoDelete = dbx.account_tag.Find(id);
                if (itemtoDelete != null)
                {
                    itemtoDelete.archived = true;
                }
                Global.EFSave(dbx, enableLogging: true, fillWrFields: true);
                return new EmptyResult();
            }
        }
    
        [HttpPost()]
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult GetAccount_tagList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter=null, bool cache_include_history = false)
        {
            using (EntitiesB dbx = new EntitiesB())
            {
                dbx.Database.CommandTimeout = 180;

                IQueryable<account_tag> data = (from o in dbx.account_tag
                    select o).AsQueryable();

                System.Func<account_tag, telvorio.Models.account_tagGridViewModel> proj = p => new telvorio.Models.account_tagGridViewModel
                    {
                        id = p.id,name = p.name,archived = p.archived,comment = p.comment,common_tag = p.common_tag
                    };

                string result = KendoGridHelper.GetFilteredJsonData(dbContext: dbx, queryableBase: data, skip: skip, take: take, page: page, pageSize: pageSize, defaultSortColumn: "id", sort: sort, filter: filter, baseFilter: base_filter, aggregate: aggregate, createObjectDelegate: proj, customFilterHandler: Account_tag_GridCustomFilterDelegate, stripFilterHandler: Account_tag_GridStripFilterDelegate, useObjectHandling: use_object_handling);

                return Content(result, "application/json");
            }
        }
    
        [QuabeRio.MultiTenantAccess()]
        public virtual ActionResult Act_listIndex()
        {
            using (EntitiesB dbx = new EntitiesB())
            {
                GridViewModel viewModel = new GridViewModel(Global.Label("Inbound Specs (Acts)"), 20, false){AddLink = Global.Path + "InboundWaybill/Form/0", AddTarget = Global.ViewModeMobile ? "_self" : "main", Filter = {{"archived", "0"}}, CacheEnabled = false};

                viewModel.AddSorting(new GridSort() { Field = "sentdate", Dir = "desc" });

                dbx.Configuration.LazyLoadingEnabled = false;

                if (Act_list_currency_idGridDelegate == null)
                {
                    Act_list_currency_idGridDelegate = delegate (QuabeRio.AppData.EntitiesB dbo) { return (from m in dbo.currency orderby m.name select m).ToList(); };
                }

                viewModel.AddRelatedData("currency_id", Act_list_currency_idGridDelegate(dbx).Where(m => m.archived == false).Select(a => new { text = a.name, value = a.id }).ToList());

                viewModel.ApplyUrlOptions();

                ViewData.Model = viewModel;

                Session["WR_LAST_GRID_URL"] = this.Request.Url.AbsoluteUri;

                return View();
            }
        }
    }
}
