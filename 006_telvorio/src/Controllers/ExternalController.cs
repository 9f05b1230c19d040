using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes;
using System.IO;
using Newtonsoft.Json;
using telvorio.Models;
using System.Data.SqlClient;
using System.Data.Entity;
using telvorio.Classes.Import;
using Woodpecker.APInterface;
using telvorio.Classes.Roundwood;
using static telvorio.Classes.Roundwood.FineMeasurementBeatle;

namespace telvorio.Controllers
{
    [QuabeRioAuthorize, AccessLogging]
    public class ExternalController : Controller
    {
        #region Actions
        #region Import

        public virtual ActionResult ImportWaybill()
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var loader = new ImportWayBills(dbo);
                var model = new ImportTaskModel()
                {
                    ModelName = "Waybills".Label(),
                    ListUrl = Global.Url.Action(Actions.GetIncomingWaybills()),
                    SaveUrl = Global.Url.Action(Actions.InsertWayBills()),
                    SaveMappingUrl = Global.Url.Action(Actions.SaveMapping())
                };

                model.ComboLists.Add("ConnectionID", loader.ConnectionsSelect);
                return View(Views.ImportItemHeader, model);
            }
        }

        public virtual ActionResult ImportSpec()
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                dbo.temporary_query_values.Single().roundwood_import_issue = false; //Reset earlier issues
                dbo.SaveSafe(true);
                IntegrationStatusCheck(dbo);
                var loader = new ImportSpecs(dbo);

                var model = new ImportTaskModel()
                {
                    ModelName = "Specs".Label(),
                    ListUrl = Global.Url.Action(Actions.SpecList()),
                    SaveUrl = Global.Url.Action(Actions.InsertSpecs()),
                    SaveMappingUrl = Global.Url.Action(Actions.SaveMapping())
                };

                model.ComboLists.Add("ConnectionID", loader.ConnectionsSelect);
                return View(Views.ImportItemHeader, model);
            }
        }

        public virtual ActionResult ImportContract(int? id = null)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var loader = new ImportContracts(dbo);
                var model = new ImportTaskModel()
                {
                    ModelName = "Contracts".Label(),
                    ListUrl = Global.Url.Action(Actions.GetIncomingContracts()),
                    SaveUrl = Global.Url.Action(Actions.InsertContracts()),
                    SaveMappingUrl = Global.Url.Action(Actions.SaveMapping()),
                    ConnectionID = id

                };

                model.ComboLists.Add("ConnectionID", loader.ConnectionsSelect);
                return View(Views.ImportItemHeader, model);
            }
        }

        public virtual ActionResult ImportProcessingProducts(int? id = null)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var temp_stateString = dbo.temporary_query_values.Single().processing_works_state ?? "[]";
                var temp_state = JsonConvert.DeserializeObject<List<IdPair>>(temp_stateString);
                temp_state.RemoveAll(m => m.id == id);
                dbo.temporary_query_values.Single().processing_works_state = temp_state.Serialize();
                dbo.SaveSafe(true);
                IntegrationStatusCheck(dbo);
                var loader = new ImportProcessings(dbo);

                var model = new ImportTaskModel()
                {
                    ModelName = "Processed Products".Label(),
                    ControlsPartial = Views.ImportProcessingsFilters,
                    ListUrl = Global.Url.Action(Actions.GetIncomingProcessingProducts()),
                    SaveUrl = Global.Url.Action(Actions.InsertProcessingProducts()),
                    SaveMappingUrl = Global.Url.Action(Actions.SaveMapping()),
                    ConnectionID = id

                };

                model.ComboLists.Add("ConnectionID", loader.ConnectionsSelect);
                return View(Views.ImportItemHeader, model);
            }
        }

        public virtual ActionResult GetIncomingWaybills(int connection_id, string since_date = null, string before_date = null, string number = null)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var before = (before_date == null ? null : before_date.DateFromJsString()) ?? Global.NowLocal;
                var since = (since_date == null ? null : since_date.DateFromJsString()) ?? before.AddDays(-30);
                List<int> incoming_numbers = null;
                if (!string.IsNullOrEmpty(number))
                    incoming_numbers = JsonConvert.DeserializeObject<List<int>>(number);
                var loader = new ImportWayBills(dbo, connection_id);
                loader.PullIncomingItems(loader.Connections[connection_id], since, before, incoming_numbers);

                return View(Views.ImportWaybill, loader.FormModel);
            }
        }

        public virtual ActionResult SpecList(int connection_id, string since_date = null, string before_date = null, string number = null)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var before = (before_date == null ? null : before_date.DateFromJsString()) ?? Global.NowLocal;
                var since = (since_date == null ? null : since_date.DateFromJsString()) ?? before.AddDays(-30);
                List<string> incoming_numbers = null;
                if (!string.IsNullOrEmpty(number))
                    incoming_numbers = JsonConvert.DeserializeObject<List<string>>(number);
                var connection = dbo.external_connection.Single(m => m.id == connection_id);

                ViewResult result;
                if (connection.url.Contains("evr") && connection.url.Contains("veoseleht"))
                {
                    var loader = new ImportEVR(dbo, connection_id);
                    loader.PullIncomingItems(loader.Connections[connection_id], since, before, incoming_numbers);
                    result = View(Views.ImportWaybill, loader.FormModel);
                }
                else
                {
                    var loader = new ImportSpecs(dbo, connection_id);
                    loader.PullIncomingItems(loader.Connections[connection_id], since, before, incoming_numbers);
                    result = View(Views.ImportWaybill, loader.FormModel);
                }

                dbo.SaveSafe(true);
                return result;
            }
        }

        public virtual ActionResult GetIncomingContracts(int connection_id, string since_date = null, string before_date = null, string number = null)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var before = (before_date == null ? null : before_date.DateFromJsString()) ?? Global.NowLocal;
                var since = (since_date == null ? null : since_date.DateFromJsString()) ?? before.AddDays(-30);
                List<string> incoming_numbers = null;
                if (!string.IsNullOrEmpty(number))
                    incoming_numbers = JsonConvert.DeserializeObject<List<string>>(number);
                var loader = new ImportContracts(dbo, connection_id);
                loader.PullIncomingItems(loader.Connections[connection_id], since, before, incoming_numbers);
                dbo.SaveSafe(true);

                return View(Views.ImportContract, loader.FormModel);
            }
        }

        public virtual ActionResult GetIncomingProcessingProducts(int connection_id, string since_date = null, string before_date = null, string number = null, string import_filters = null)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var before = (before_date == null ? null : before_date.DateFromJsString()) ?? Global.NowLocal;
                var since = (since_date == null ? null : since_date.DateFromJsString()) ?? before.AddDays(-30);
                List<int> incoming_numbers = null;
                if (!string.IsNullOrEmpty(number))
                    incoming_numbers = JsonConvert.DeserializeObject<List<int>>(number);
                List<GridFilter> filters = null;
                if (import_filters != null)
                    filters = JsonConvert.DeserializeObject<List<GridFilter>>(import_filters);
                var loader = new ImportProcessings(dbo, connection_id);
                loader.PullIncomingItems(dbo, loader.Connections[connection_id], since, before, incoming_numbers, filters);
                return View(Views.ImportProcessing, loader.FormModel);
            }
        }

        public virtual ActionResult ImportRun(int id)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                return View(dbo.external_import_run.Find(id) ?? new external_import_run());
            }
        }
        #endregion

        #region Grid initialization
        public virtual ActionResult Import_Runs()
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var model = new GridViewModel("Import results");
                if (model.Sorting == null)
                {
                    model.Sorting = new List<GridSort> { new GridSort { Field = "wr_created", Dir = "desc" } };
                }

                dbo.Configuration.LazyLoadingEnabled = false;
                dbo.Configuration.LazyLoadingEnabled = false;
                var jsonSettings = new JsonSerializerSettings
                {
                    PreserveReferencesHandling = PreserveReferencesHandling.Objects,
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                };

                model.AddRelatedData("user_id", JsonConvert.SerializeObject(dbo.wr_user
                    .ToList().Where(m => !m.archived)
                    .Select(f => new
                    {
                        label = f.name_system,
                        value = f.id
                    }).ToList(), jsonSettings));
                model.AddRelatedData("import_type_id", JsonConvert.SerializeObject(
                    EnumDecore.Get<ExternalLinkType>().Values.Where(m => !m.archived).Select(f => new
                    {
                        label = f.name,
                        value = f.id
                    }).ToList(), jsonSettings));
                model.ApplyUrlOptions();

                ViewData.Model = model;
                if (Request.Url != null) Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;
                return View();
            }
        }

        public virtual ActionResult GetImportRuns()
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                return Content(QuabeRio.KendoGridHelper.GetFilteredJsonpData<EntitiesB, external_import_run, external_import_run>(dbo,
                   dbo.external_import_run.AsQueryable(),
                    "id",
                    p => new external_import_run()
                    {
                        id = p.id,
                        message = p.message,
                        wr_created = p.wr_created,
                        user_id = p.user_id,
                        import_type_id = p.import_type_id
                    }), "application/json");
            }
        }
        #endregion

        #region Import obejcts to local databse
        [HttpPost]
        public virtual ActionResult InsertWayBills(string itemString)
        {
            return View(Views.ImportSave, InsertWayBillsOrSpecs(itemString));
        }

        [HttpPost]
        public virtual ActionResult InsertSpecs(string itemString)
        {
            return View(Views.ImportSave, InsertWayBillsOrSpecs(itemString, true));
        }

        static List<string> InsertWayBillsOrSpecs(string itemString, bool direct = false)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var items = JsonConvert.DeserializeObject<List<IncomingItem<ImportWaybillModel>>>(itemString, new EscapeQuoteConverter());

                List<string> results;
                if (items.Count > 0)
                {
                    ImportWayBills loader;
                    if (direct)
                        loader = new ImportSpecs(dbo, items[0].connection_id);
                    else
                        loader = new ImportWayBills(dbo, items[0].connection_id);
                    results = loader.Insert(itemString);
                }
                else
                {
                    results = new List<string>();
                    results.Add("No items selected to import.");
                }

                Global.EFSave(dbo,true);

                return results;
            }
        }
        [HttpPost]
        public virtual ActionResult InsertContracts(string itemString)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var items = JsonConvert.DeserializeObject<List<IncomingItem<ImportContractModel>>>(itemString, new EscapeQuoteConverter());

                var results = new List<string>();
                if (items.Count > 0)
                {
                    var loader = new ImportContracts(dbo, items[0].connection_id);
                    results = loader.Insert(itemString);
                    if (loader.SingleConnection.url.Contains("prihandel"))
                    {
                        ImportHandler.CheckPrihandelContracts(dbo);
                        IntegrationStatusCheck(dbo);
                    }
                }
                else
                {
                    results.Add("No items selected to import.");
                }

                Global.EFSave(dbo,true);

                return View(Views.ImportSave, results);
            }
        }

        [HttpPost]
        public virtual EmptyResult SaveMapping(int connection_id, string mappings_json)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var models = JsonConvert.DeserializeObject<List<external_mapping>>(mappings_json);
                ImportHandler.NewMappings(dbo, models);
                Global.EFSave(dbo,true);
                return null;
            }
        }

        [HttpPost]
        public virtual ActionResult DateLimit(int connection_id)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                int since = 0;
                int before = 30;
                if (dbo.external_connection.Any(m => m.id == connection_id && m.url.Contains("veoseleht") && m.url.Contains("evr")))
                {
                    since = 30;
                    before = 7;
                }
                var result = new { since, before};
                return Json(result);
            }
        }

        [HttpPost]
        public virtual ActionResult InsertProcessingProducts(string itemString, string mappings_json)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var items = JsonConvert.DeserializeObject<List<IncomingItem<ImportProcessingWorkModel>>>(itemString, new EscapeQuoteConverter());

                var results = new List<string>();
                if (items.Count > 0)
                {
                    int prev_order = 0;
                    processing_work prev_work = null;
                    var loader = new ImportProcessings(dbo, items[0].connection_id);
                    foreach (var item in items)
                    {
                        string result = item.Message;
                        if (item.Status != IncomingStatusEnum.Error)
                        {
                            if (item.Data.as_single && item.Data.ProcessingOrder.local_id == prev_order)
                            {
                                //add to prev work.
                                item.Data.local_work = prev_work;
                                if (prev_work == null)
                                    throw new Exception("Woodpecker: importing multiple works to single order should have a work set.");
                                item.Data.local_id = prev_work.id;
                            }
                            prev_work = loader.SaveItem(item.Data, out result);
                            prev_order = item.Data.ProcessingOrder.local_id;
                        }
                        results.Add(result);
                    }
                }
                else
                {
                    results.Add("No items selected to import.");
                }
                
                string message = String.Join("<br/>\n\r", results);
                dbo.external_import_run.Add(new external_import_run{message = message, user_id = Access.ID, wr_created = Global.NowLocal, import_type_id = 4303});
                Global.EFSave(dbo,true);
                return View(Views.ImportSave, results);
            }
        }
        #endregion

        #region External Mapping Actions
        public virtual ActionResult External_mappingForm(long id = 0, bool copy = false, bool saved = false)
        {
            var model = new external_mappingFormViewModel();
            using (EntitiesB dbo = new EntitiesB())
            {
                model.item = dbo.external_mapping.Find(id);
                if (model.item == null)
                {
                    model.item = new external_mapping();
                }

                if (External_mapping_account_idFormDelegate == null)
                {
                    External_mapping_account_idFormDelegate = (mdl, db) => db.account.Where(m => !m.archived || m.id == mdl.item.account_id).OrderBy(m => m.name).ToList();
                }
                model.ComboLists.Add("item.account_id", External_mapping_account_idFormDelegate(model, dbo), "id", "name", "..", false, false);
                model.ComboLists.Add("item.mapping_type_id", EnumDecore.Get<ExternalMappingType>().Values.OrderBy(m => m.name));
                if (External_mapping_account_id_reverseFormDelegate == null)
                {
                    External_mapping_account_id_reverseFormDelegate = (mdl, db) => db.account.Where(m => !m.archived || m.id == mdl.item.account_id_reverse).OrderBy(m => m.name).ToList();
                }
                model.ComboLists.Add("item.account_id_reverse", External_mapping_account_id_reverseFormDelegate(model, dbo), "id", "name", "..", false, false);
                model.ComboLists.Add("item.local_id_account", dbo.account.Where(m => !m.archived).OrderBy(m => m.name).ToList(), "id", "name", "..", false, false);
                model.ComboLists.Add("item.local_id_article", dbo.article.Where(m => !m.archived).OrderBy(m => m.name).ToList(), "id", "name", "..", false, false);
                model.ComboLists.Add("item.local_id_grade", dbo.grade.Where(m => !m.archived).OrderBy(m => m.name).ToList(), "id", "name", "..", false, false);
                model.ComboLists.Add("item.local_id_profile", dbo.profile.Where(m => !m.archived).OrderBy(m => m.name).ToList(), "id", "name", "..", false, false);
                model.ComboLists.Add("item.local_id_impregnation", dbo.treatment_impregnation.Where(m => !m.archived).OrderBy(m => m.name).ToList(), "id", "name", "..", false, false);
                model.ComboLists.Add("item.local_id_paint", dbo.treatment_paint.Where(m => !m.archived).OrderBy(m => m.name).ToList(), "id", "name", "..", false, false);
                model.ComboLists.Add("item.local_id_shape", dbo.treatment_shape.Where(m => !m.archived).OrderBy(m => m.name).ToList(), "id", "name", "..", false, false);
                model.ComboLists.Add("item.local_id_species", dbo.species.Where(m => !m.archived).OrderBy(m => m.name).ToList(), "id", "name", "..", false, false);

                if (External_mapping_FormPreviewDelegate != null)
                {
                    model = External_mapping_FormPreviewDelegate(model);
                }

                if (copy)
                {
                    model.item.id = 0;
                }

                model.model_saved = saved;

                return View(Views.External_mappingForm, model);
            }
        }

        [ValidateInput(false)]
        [HttpPost]
        public virtual ActionResult External_mappingSave(telvorio.Models.external_mappingFormViewModel model, int action = 0)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var item = External_mappingFormSaveHelper(dbo, model, Request);
                model.item = item;

                if (Global.ViewModeMobile && action == 22) return Redirect(Session["WR_LAST_GRID_URL"] as string);
                else if (action == 22) return RedirectToAction("Blank", "Home");
                else if (action == 25) return RedirectToAction("External_mappingForm", new { id = 0, copy = true });
                return RedirectToAction("External_mappingForm", new { id = item.id, copy = (action == 23), saved = true });
            }
        }

        public static external_mapping External_mappingFormSaveHelper(EntitiesB db, external_mappingFormViewModel model, HttpRequestBase request)
        {
            var item = db.external_mapping.Find(model.item.id);
            if (item == null)
            {
                item = db.external_mapping.Add(new external_mapping());
            }

            item.account_id = model.item.account_id;
            item.mapping_type_id = model.item.mapping_type_id;
            item.local_id = model.item.local_id;
            item.external_name = model.item.external_name;
            item.external_number = model.item.external_number;
            item.account_id_reverse = model.item.account_id_reverse;


            if (External_mapping_FormPreSaveDelegate != null)
            {
                item = External_mapping_FormPreSaveDelegate(db, model, item);
            }

            Global.EFSave(db,true);

            if (External_mapping_FormPostSaveDelegate != null)
            {
                External_mapping_FormPostSaveDelegate(model, db);
            }

            return item;
        }

        public virtual ActionResult External_mappingIndex()
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                var model = new GridViewModel("External Mapping".Label());
                model.AddLink = Global.Path + "External/External_mappingForm/0";
                if (Global.ViewModeMobile)
                    model.AddTarget = "_self";
                else
                    model.AddTarget = "main";
                model.AddSorting(new GridSort { Field = "local_id", Dir = "desc" });
                dbo.Configuration.LazyLoadingEnabled = false;


                if (External_mapping_account_idGridDelegate == null)
                {
                    External_mapping_account_idGridDelegate = (db) => db.account.OrderBy(m => m.name).ToList();
                }
                model.AddRelatedData("account_id", External_mapping_account_idGridDelegate(dbo).Where(m => !m.archived).Select(a => new { label = a.name, value = a.id }).ToList());
                model.AddRelatedData("mapping_type_id", EnumDecore.Get<ExternalMappingType>().Values.Where(m => !m.archived).Select(a => new { label = a.name, value = a.id }).ToList());
                if (External_mapping_account_id_reverseGridDelegate == null)
                {
                    External_mapping_account_id_reverseGridDelegate = (db) => db.account.OrderBy(m => m.name).ToList();
                }
                model.AddRelatedData("account_id_reverse", External_mapping_account_id_reverseGridDelegate(dbo).Where(m => !m.archived).Select(a => new { label = a.name, value = a.id }).ToList());
                model.ApplyUrlOptions();
                ViewData.Model = model;
                Session["WR_LAST_GRID_URL"] = Request.Url.AbsoluteUri;

                return View();
            }
        }
        #endregion

        #region External Mapping Grid Actions
        [HttpPost]
        public virtual ActionResult GetExternal_mappingList(int skip, int? take, int page, int? pageSize, List<GridSort> sort = null, GridFilter filter = null, List<GridAggregate> aggregate = null, bool use_object_handling = false, GridFilter base_filter = null)
        {
            using (EntitiesB dbo = new EntitiesB())
            {
                dbo.Database.CommandTimeout = 180;

                var data = KendoGridHelper.GetFilteredJsonData<EntitiesB, external_mapping, external_mappingGridViewModel>(dbo,
                    dbo.external_mapping.AsQueryable(),
                    skip,
                    take,
                    page,
                    pageSize,
                    "id",
                    sort,
                    filter,
                    base_filter,
                    aggregate,
                    p => new external_mappingGridViewModel
                    {
                        id = p.id,
                        account_id = p.account_id,
                        mapping_type_id = p.mapping_type_id,
                        local_id = p.local_id,
                        external_name = p.external_name,
                        external_number = p.external_number,
                        account_id_reverse =  p.account_id_reverse,
						Mapping_type = p.Mapping_type,
                        IsLocalArchived = p.IsLocalArchived
                    }, null, null, use_object_handling);

                return Content(data, "application/json");
            }
        }
        #endregion

        public static Func<external_mappingFormViewModel, EntitiesB, IEnumerable> External_mapping_account_idFormDelegate = null;
        public static Func<external_mappingFormViewModel, EntitiesB, IEnumerable> External_mapping_account_id_reverseFormDelegate = null;

        #region External Mapping Form Delegate
        public static Func<external_mappingFormViewModel, external_mappingFormViewModel> External_mapping_FormPreviewDelegate = null;

        public static Func<EntitiesB, external_mappingFormViewModel, external_mapping, external_mapping> External_mapping_FormPreSaveDelegate = null;

        public static Action<external_mappingFormViewModel, EntitiesB> External_mapping_FormPostSaveDelegate = null;
        #endregion

        #region External Mapping Grid Delegate
        public static Func<EntitiesB, List<account>> External_mapping_account_idGridDelegate = null;
        public static Func<EntitiesB, List<account>> External_mapping_account_id_reverseGridDelegate = null;

        #endregion
        #endregion

        #region T4MVC
        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "External";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "External";

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ExternalController() { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected ExternalController(T4MVC.Dummy d) { }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(Task<ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult GetIncomingWaybills()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetIncomingWaybills);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult SpecList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SpecList);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult GetIncomingContracts()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetIncomingContracts);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult GetIncomingProcessingProducts()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetIncomingProcessingProducts);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult ImportRun()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ImportRun);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult InsertWayBills()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.InsertWayBills);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult InsertSpecs()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.InsertSpecs);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult InsertContracts()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.InsertContracts);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual EmptyResult SaveMapping()
        {
            return new T4MVC_System_Web_Mvc_EmptyResult(Area, Name, ActionNames.SaveMapping);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult DateLimit()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DateLimit);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult InsertProcessingProducts()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.InsertProcessingProducts);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult External_mappingSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.External_mappingSave);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public virtual ActionResult GetExternal_mappingList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetExternal_mappingList);
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ExternalController Actions { get { return MVC.External; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ImportContract ImportContractParams { get { return s_params_ImportContract; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ImportProcessingProducts ImportProcessingProductsParams { get { return s_params_ImportProcessingProducts; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetIncomingWaybills GetIncomingWaybillsParams { get { return s_params_GetIncomingWaybills; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_SpecList SpecListParams { get { return s_params_SpecList; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetIncomingContracts GetIncomingContractsParams { get { return s_params_GetIncomingContracts; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetIncomingProcessingProducts GetIncomingProcessingProductsParams { get { return s_params_GetIncomingProcessingProducts; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_ImportRun ImportRunParams { get { return s_params_ImportRun; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_InsertWayBills InsertWayBillsParams { get { return s_params_InsertWayBills; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_InsertSpecs InsertSpecsParams { get { return s_params_InsertSpecs; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_InsertContracts InsertContractsParams { get { return s_params_InsertContracts; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_SaveMapping SaveMappingParams { get { return s_params_SaveMapping; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_DateLimit DateLimitParams { get { return s_params_DateLimit; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_InsertProcessingProducts InsertProcessingProductsParams { get { return s_params_InsertProcessingProducts; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_External_mappingForm External_mappingFormParams { get { return s_params_External_mappingForm; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_External_mappingSave External_mappingSaveParams { get { return s_params_External_mappingSave; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ActionParamsClass_GetExternal_mappingList GetExternal_mappingListParams { get { return s_params_GetExternal_mappingList; } }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCode("T4MVC", "2.0")]
        static readonly ActionNamesClass s_actions = new ActionNamesClass();
        static readonly ActionParamsClass_ImportContract s_params_ImportContract = new ActionParamsClass_ImportContract();
        static readonly ActionParamsClass_ImportProcessingProducts s_params_ImportProcessingProducts = new ActionParamsClass_ImportProcessingProducts();
        static readonly ActionParamsClass_GetIncomingWaybills s_params_GetIncomingWaybills = new ActionParamsClass_GetIncomingWaybills();
        static readonly ActionParamsClass_SpecList s_params_SpecList = new ActionParamsClass_SpecList();
        static readonly ActionParamsClass_GetIncomingContracts s_params_GetIncomingContracts = new ActionParamsClass_GetIncomingContracts();
        static readonly ActionParamsClass_GetIncomingProcessingProducts s_params_GetIncomingProcessingProducts = new ActionParamsClass_GetIncomingProcessingProducts();
        static readonly ActionParamsClass_ImportRun s_params_ImportRun = new ActionParamsClass_ImportRun();
        static readonly ActionParamsClass_InsertWayBills s_params_InsertWayBills = new ActionParamsClass_InsertWayBills();
        static readonly ActionParamsClass_InsertSpecs s_params_InsertSpecs = new ActionParamsClass_InsertSpecs();
        static readonly ActionParamsClass_InsertContracts s_params_InsertContracts = new ActionParamsClass_InsertContracts();
        static readonly ActionParamsClass_SaveMapping s_params_SaveMapping = new ActionParamsClass_SaveMapping();
        static readonly ActionParamsClass_DateLimit s_params_DateLimit = new ActionParamsClass_DateLimit();
        static readonly ActionParamsClass_InsertProcessingProducts s_params_InsertProcessingProducts = new ActionParamsClass_InsertProcessingProducts();
        static readonly ActionParamsClass_External_mappingForm s_params_External_mappingForm = new ActionParamsClass_External_mappingForm();
        static readonly ActionParamsClass_External_mappingSave s_params_External_mappingSave = new ActionParamsClass_External_mappingSave();
        static readonly ActionParamsClass_GetExternal_mappingList s_params_GetExternal_mappingList = new ActionParamsClass_GetExternal_mappingList();
        static readonly ViewsClass s_views = new ViewsClass();

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string ImportWaybill = "ImportWaybill";
            public readonly string ImportSpec = "ImportSpec";
            public readonly string ImportContract = "ImportContract";
            public readonly string ImportProcessingProducts = "ImportProcessingProducts";
            public readonly string GetIncomingWaybills = "GetIncomingWaybills";
            public readonly string SpecList = "SpecList";
            public readonly string GetIncomingContracts = "GetIncomingContracts";
            public readonly string GetIncomingProcessingProducts = "GetIncomingProcessingProducts";
            public readonly string ImportRun = "ImportRun";
            public readonly string Import_Runs = "Import_Runs";
            public readonly string GetImportRuns = "GetImportRuns";
            public readonly string InsertWayBills = "InsertWayBills";
            public readonly string InsertSpecs = "InsertSpecs";
            public readonly string InsertContracts = "InsertContracts";
            public readonly string SaveMapping = "SaveMapping";
            public readonly string DateLimit = "DateLimit";
            public readonly string InsertProcessingProducts = "InsertProcessingProducts";
            public readonly string External_mappingForm = "External_mappingForm";
            public readonly string External_mappingSave = "External_mappingSave";
            public readonly string External_mappingIndex = "External_mappingIndex";
            public readonly string GetExternal_mappingList = "GetExternal_mappingList";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string ImportWaybill = "ImportWaybill";
            public const string ImportSpec = "ImportSpec";
            public const string ImportContract = "ImportContract";
            public const string ImportProcessingProducts = "ImportProcessingProducts";
            public const string GetIncomingWaybills = "GetIncomingWaybills";
            public const string SpecList = "SpecList";
            public const string GetIncomingContracts = "GetIncomingContracts";
            public const string GetIncomingProcessingProducts = "GetIncomingProcessingProducts";
            public const string ImportRun = "ImportRun";
            public const string Import_Runs = "Import_Runs";
            public const string GetImportRuns = "GetImportRuns";
            public const string InsertWayBills = "InsertWayBills";
            public const string InsertSpecs = "InsertSpecs";
            public const string InsertContracts = "InsertContracts";
            public const string SaveMapping = "SaveMapping";
            public const string DateLimit = "DateLimit";
            public const string InsertProcessingProducts = "InsertProcessingProducts";
            public const string External_mappingForm = "External_mappingForm";
            public const string External_mappingSave = "External_mappingSave";
            public const string External_mappingIndex = "External_mappingIndex";
            public const string GetExternal_mappingList = "GetExternal_mappingList";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ImportContract
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ImportProcessingProducts
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetIncomingWaybills
        {
            public readonly string connection_id = "connection_id";
            public readonly string since_date = "since_date";
            public readonly string before_date = "before_date";
            public readonly string number = "number";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_SpecList
        {
            public readonly string connection_id = "connection_id";
            public readonly string since_date = "since_date";
            public readonly string before_date = "before_date";
            public readonly string number = "number";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetIncomingContracts
        {
            public readonly string connection_id = "connection_id";
            public readonly string since_date = "since_date";
            public readonly string before_date = "before_date";
            public readonly string number = "number";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetIncomingProcessingProducts
        {
            public readonly string connection_id = "connection_id";
            public readonly string since_date = "since_date";
            public readonly string before_date = "before_date";
            public readonly string number = "number";
            public readonly string import_filters = "import_filters";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_ImportRun
        {
            public readonly string id = "id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_InsertWayBills
        {
            public readonly string itemString = "itemString";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_InsertSpecs
        {
            public readonly string itemString = "itemString";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_InsertContracts
        {
            public readonly string itemString = "itemString";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_SaveMapping
        {
            public readonly string connection_id = "connection_id";
            public readonly string mappings_json = "mappings_json";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_DateLimit
        {
            public readonly string connection_id = "connection_id";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_InsertProcessingProducts
        {
            public readonly string itemString = "itemString";
            public readonly string mappings_json = "mappings_json";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_External_mappingForm
        {
            public readonly string id = "id";
            public readonly string copy = "copy";
            public readonly string saved = "saved";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_External_mappingSave
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ActionParamsClass_GetExternal_mappingList
        {
            public readonly string skip = "skip";
            public readonly string take = "take";
            public readonly string page = "page";
            public readonly string pageSize = "pageSize";
            public readonly string sort = "sort";
            public readonly string filter = "filter";
            public readonly string aggregate = "aggregate";
            public readonly string use_object_handling = "use_object_handling";
            public readonly string base_filter = "base_filter";
        }

        [GeneratedCode("T4MVC", "2.0"), DebuggerNonUserCode]
        public class ViewsClass
        {
            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames { get { return s_ViewNames; } }

            public class _ViewNamesClass
            {
                public readonly string External_mappingForm = "External_mappingForm";
                public readonly string External_mappingIndex = "External_mappingIndex";
                public readonly string External_mappingPartialIndex = "External_mappingPartialIndex";
                public readonly string Import_runs = "Import_runs";
                public readonly string Import_runsPartial = "Import_runsPartial";
                public readonly string ImportContract = "ImportContract";
                public readonly string ImportItemHeader = "ImportItemHeader";
                public readonly string ImportProcessing = "ImportProcessing";
                public readonly string ImportProcessingsFilters = "ImportProcessingsFilters";
                public readonly string ImportRun = "ImportRun";
                public readonly string ImportSave = "ImportSave";
                public readonly string ImportWaybill = "ImportWaybill";
                public readonly string Mappings = "Mappings";
            }

            public readonly string External_mappingForm = "~/Views/External/External_mappingForm.cshtml";
            public readonly string External_mappingIndex = "~/Views/External/External_mappingIndex.cshtml";
            public readonly string External_mappingPartialIndex = "~/Views/External/External_mappingPartialIndex.cshtml";
            public readonly string Import_runs = "~/Views/External/Import_runs.cshtml";
            public readonly string Import_runsPartial = "~/Views/External/Import_runsPartial.cshtml";
            public readonly string ImportContract = "~/Views/External/ImportContract.cshtml";
            public readonly string ImportItemHeader = "~/Views/External/ImportItemHeader.cshtml";
            public readonly string ImportProcessing = "~/Views/External/ImportProcessing.cshtml";
            public readonly string ImportProcessingsFilters = "~/Views/External/ImportProcessingsFilters.cshtml";
            public readonly string ImportRun = "~/Views/External/ImportRun.cshtml";
            public readonly string ImportSave = "~/Views/External/ImportSave.cshtml";
            public readonly string ImportWaybill = "~/Views/External/ImportWaybill.cshtml";
            public readonly string Mappings = "~/Views/External/Mappings.cshtml";
        }
        #endregion
    }
}
