using telvorio.Models;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Web.Mvc;
using QuabeRio;
using telvorio.Enums;
using QuabeRio.Classes;
using System.Web;
using telvorio.Classes;
using System.Web.Routing;
using System.Transactions;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using QuabeRio.AppData;
using CsvHelper;
using Telerik.Reporting.XmlSerialization;
using System.Data.Entity;
using work_status = telvorio.Enums.ProcessingWorkStatus;

namespace telvorio.Controllers
{
    public partial class WorkController : QuabeRio.DbController
    {
        #region Combos
        public virtual ActionResult ComboAjaxSearchStep(int original_id = 0, bool show_more = false, int? reset_id = null)
        {
            string str = Request.QueryString["filter[filters][0][value]"].Coalesce();
            var q = Db.processing_step.Include(m => m.processing_work.contract.account1);
            if (original_id > 0)
            {
                q = q.Where(m => m.id == original_id);
            }
            else
            {
                q = q.Where(m => m.processing_work.archived == false || m.processing_work.work_status_id != (int)work_status.Archived);
                if (!string.IsNullOrEmpty(str))
                    q = q.Where(m => m.processing_work.number.ToString() == str || m.processing_work.number_suffix.StartsWith(str)
                        || (m.start_time.Year + "-" + m.start_time.Month + "-" + m.start_time.Day).StartsWith(str)
                        || (m.processing_team_c != null && m.processing_team_c.name_c.Contains(str)));
            }
            List<processing_step> list = q.OrderByDescending(m => m.id == reset_id).ThenByDescending(m => m.id).Take(Global.ComboLimit(show_more)).ToList();
            var nameAndId = list.Select(m => new IdPairTitle()
            {
                id = m.id,
                name = m.name_processed + " - " + m.processing_work.number + m.processing_work.number_suffix + " " + m.start_time.ToDate(),
                title = m.processing_work.contract.account1.name + ": " + m.processing_work.number + m.processing_work.number_suffix + " " + m.processing_date_time.ToDateTimeOrNull() + " " + m.processing_step1?.name_processed
            })
           .ToList();
            return Content(new { Results = nameAndId }.Serialize(), "application/json");
        }
        public virtual ActionResult ComboAjaxDataStep(int id)
        {
            var step = Db.processing_step.First(m => m.id == id);

            var produced = step.product_made.Select(m => new IdPair(m.id, m.GetPackDescription())).ToList();
            var consumed = step.product_used.Select(m => new IdPair(m.id, m.GetPackDescription())).ToList();

            var treatmentIds = step.processing_work.processing_treatment.Select(m => new IdPair(m.product_id, m.product.GetPackDescription())).ToList();
            var fillerList = ComboFiller.GetStepOperators(Db, id);

            return Content(new { id = id, processing_work_id = step.processing_work_id, produce_product = produced, consume_products = consumed.Concat(treatmentIds), operators = fillerList }.Serialize(), "application/json");
        }
        public virtual ActionResult ComboAjaxSearchWorkGroup(int original_id = 0, bool show_more = false, int? reset_id = null)
        {
            string str = Request.QueryString["filter[filters][0][value]"].Coalesce();
            var q = Db.processing_work_group.AsQueryable();

            if (string.IsNullOrEmpty(str) && original_id > 0)
                q = q.Where(m => m.id == original_id);
            else
                q = q.Where(m =>
                    (string.IsNullOrEmpty(str) || m.name.StartsWith(str) || m.number.ToString().EndsWith(str))
                    && m.archived == false);
            List<processing_work_group> list = q.OrderByDescending(m => m.id == reset_id).ThenByDescending(m => m.id).Take(Global.ComboLimit(show_more)).ToList();
            var nameAndId = list.Select(m => new IdPairTitle()
            {
                id = m.id,
                name = m.name ?? "***",
                title = m.number.ToString()
            }).ToList();
            return Content(new { Results = nameAndId }.Serialize(), "application/json");
        }
        #endregion Combos

        public virtual ActionResult InstructionsUnderstood(int id)
        {
            Db.processing_work.Single(m => m.id == id).instructions_understood = Global.NowLocal;
            Db.SaveSafe(true);
            return Content("OK");
        }

        public virtual ActionResult CalcOutputStats(TimberDataStore data)
        {
            return Json(new TimberData((ITimberData)data));
        }
        public virtual ActionResult CalculateTreatedPacksTotal(int id, int? treatment_id, decimal? price, int? price_basis_id, bool hour_based, decimal? duration_hours, bool price_change)
        {
            WorkTreatedPackCost result = null;
            processing_work workDb;
            using (var Db = new EntitiesB())
            {
                workDb = Db.processing_work.FirstOrDefault(m => m.id == id);
                if (workDb.keep_pack)
                {
                    workDb.price = price;
                    workDb.hour_based = hour_based;
                    workDb.duration_hours = duration_hours;
                    workDb.price_basis_id = price_basis_id;
                    workDb.treatment_id = treatment_id;
                    workDb.price_change = price_change;
                    result = ProductPriceTreatment.CalculateTreatedPackPrice(workDb);
                }
            }
            return Json(result);
        }
        public virtual ActionResult ChangePackSteps(List<int> product_ids, int work_id, int? current_step_id, int? new_step_id, bool used = false)
        {
            if (product_ids != null && product_ids.Count > 0 && new_step_id > 0 && work_id > 0)
            {
                List<product> products = null;
                products = Db.product.Where(m => product_ids.Contains(m.id)).ToList();

                if (!used)
                {
                    if (Shared.PackEntryBySteps)
                    {
                        products.SelectMany(m => m.pieces.SelectMany(n => n.processing_result_made))
                            .Where(m => m.processing_step_id == current_step_id)
                            .ForEach(m => m.processing_step_id = new_step_id.Value);

                        products.Where(m => m.processing_step_id_made == current_step_id)
                           .ForEach(m => m.processing_step_id_made = new_step_id.Value);
                    }
                    else
                    {
                        products.Where(m => m.processing_work_id_out == work_id)
                           .ForEach(m => m.processing_step_id_made = new_step_id.Value);
                    }
                }
                else
                {
                    products.Where(m => m.processing_work_id_in == work_id)
                   .ForEach(m => m.processing_step_id_used = new_step_id.Value);
                }

                if (Shared.Settings.work_enable_production_buffer)
                {
                    products.ForEach(m => m.UpdateBufferType());
                }

                Db.EFSave(true);
            }

            return Content("ok");
        }
        #region proceess document forward
        [HttpPost, ValidateInput(false)]
        public virtual ActionResult ForwardAsWaybill(WorkFormModel model)
        {
            var result = SaveWork(Db, model);
            return Content(Url.Action(MVC.Waybill.Form(0, model.item.keep_pack ? GoodsRecordOrigin.Work_goods : GoodsRecordOrigin.Work_machines, result.Work.id)));
        }
        [HttpPost, ValidateInput(false)]
        public virtual ActionResult ForwardAsSpec(WorkFormModel model)
        {
            var result = SaveWork(Db, model);
            return Content(Url.Action(MVC.Specification.Form(0, model.item.keep_pack ? GoodsRecordOrigin.Work_goods : GoodsRecordOrigin.Work_machines, result.Work.id)));
        }
        [HttpPost, ValidateInput(false)]
        public virtual ActionResult ForwardAsWork(WorkFormModel model)
        {
            var result = SaveWork(Db, model);
            return Content(Url.Action(MVC.Work.Form(0, false, null, false, model.item.keep_pack ? GoodsRecordOrigin.Work_goods : GoodsRecordOrigin.Work_machines, result.Work.id)));
        }
        [HttpPost, ValidateInput(false)]
        public virtual ActionResult ForwardAsBooking(WorkFormModel model)
        {
            var result = SaveWork(Db, model);
            return Content(Url.Action(MVC.Booking.Form(0, null, null, null, model.item.keep_pack ? GoodsRecordOrigin.Work_goods : GoodsRecordOrigin.Work_machines, result.Work.id)));
        }

        #endregion proceess document forward

        #region NewTickets

        public virtual ActionResult BenchUsersFormLink()
        {
            return this.Redirect(Url.Action(MVC.Generated.Processing_benchForm(id: 0, copy: false, saved: false)));
        }

        public virtual ActionResult BenchUsersForm(int id)
        {
            //Ahora añadimos los usuarios que puedan ponerse a un bench:
            processing_bench bench = Db.processing_bench.Find(id);
            List<wr_user> allUsers = Db.wr_user.Include(m => m.wr_user_profile.user_options).Where(m => !m.archived).ToList();
            List<wr_user> allWorkers = new List<wr_user>();
            foreach (var user in allUsers)
            {
                if (user.wr_user_profile.user_options.Count() == 1 && user.wr_user_profile.user_options.First().role_worker)
                {
                    allWorkers.Add(user);
                }
            }

            var viewModel = new ProcessingBenchUserModel()
            {
                id = id,
                benchName = bench.name,
                locationName = bench.location.name,
                accountName = Db.account.Find(bench.location.account_id).name,
                benchRelations = Db.processing_bench_user.Where(m => m.processing_bench_id == id).ToList(),
                allUsers = allWorkers.OrderBy(m => m.name).ToList()

            };
            viewModel.PopulateBenchUserIDs();
            return View(viewModel);
        }
        //Llamado por AJAX, actualiza los estados de las relaciones BenchUser
        public virtual JsonResult BenchUsersFormUpdate(int benchID, int userID, bool userOnBench)
        {
            //Sin importar si el usuario estaba ya ligado o no, este servicio lo coloca o lo saca del bench
            //Sólo testeamos que el servicio se este usando sobre bancos y usuarios existentes y no archivados.
            if (!BenchExists(benchID) || !UserExists(userID))
            {
                return new JsonResponse(Global.Label("Bench or User does not exist or is archived"), false).ToJson();
            }
            processing_bench_user connection = Db.processing_bench_user.FirstOrDefault(m => m.processing_bench_id == benchID && m.user_id == userID);
            if (connection == null && userOnBench)
            {
                Db.processing_bench_user.Add(new processing_bench_user()
                {
                    processing_bench_id = benchID,
                    user_id = userID
                });
                Db.SaveSafe(true);
                return new JsonResponse(Global.Label("User added to bench")).ToJson();
            }
            else
            {
                if (connection != null && !userOnBench)
                {
                    Db.processing_bench_user.Remove(connection);
                    Db.SaveSafe(true);
                    return new JsonResponse(Global.Label("User removed from bench")).ToJson();
                }
            }
            return new JsonResponse(false).ToJson();
        }

        private bool BenchExists(int benchID)
        {
            var bench = Db.processing_bench.Find(benchID);
            if (bench != null && bench.archived == false)
                return true;
            return false;
        }
        private bool UserExists(int userID)
        {
            var user = Db.wr_user.Find(userID);
            if (user != null && user.archived == false) 
                return true;

            return false;
        }

        #endregion

        #region T4MVC
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        protected WorkController(T4MVC.Dummy d)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(System.Threading.Tasks.Task<ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(System.Threading.Tasks.Task<ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult Form()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult ActionChooser()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ActionChooser, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult PrintOutput()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintOutput, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult PrintOutputLabels()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintOutputLabels, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual JsonResult CompareWorkOutputValueToInputValue()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.CompareWorkOutputValueToInputValue, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult AjaxSaveWork()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AjaxSaveWork, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult AddInputPacksToWork()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddInputPacksToWork, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult RemoveProductFromWorkInput()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RemoveProductFromWorkInput, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult ToggleUseAsProductionBuffer()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ToggleUseAsProductionBuffer, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult GetMisplacedPacks()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMisplacedPacks, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult Test()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Test, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult SaveNewGroup()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveNewGroup, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult SaveProductsGroup()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveProductsGroup, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult GetNextOutputNr()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetNextOutputNr, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult StepReport()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.StepReport, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult StepReportData()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.StepReportData, null);
        }

        [NonAction]
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public virtual ActionResult StepReportDataPct()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.StepReportDataPct, null);
        }
        #endregion T4MVC

    }
}
