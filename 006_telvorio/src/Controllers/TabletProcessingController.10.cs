using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Mvc;
using telvorio.Classes;
using telvorio.Models;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
    public partial class TabletProcessingController : DbController
    {
        public virtual ActionResult ProductionPlanning(int days = 2, int? bench_id = null)
        {
            List<planning_output> planning;
            List<ProductionPlanningItem> plan_items;
            ProductionPlanningForm form;
            bench_id = bench_id ?? ProcessingTools.BenchID;
            var now = DateTime.Today.AddDays(days);
            
            form = new ProductionPlanningForm();
            form.bench_id = bench_id;
            form.days = days;

            planning = Db.planning_output.Where(m => m.status_percent < 100 && m.processing_bench_id == bench_id && m.start_time < now && !m.planning_phase.paint)
            .ToList();

            plan_items = planning
            .Select(m => new ProductionPlanningItem(m))
            .OrderBy(m => m.WorkSchedule)    
            .ToList();

            form.items = plan_items;

            form.ComboLists.Add("bench_id", Db.planning_output.Where(m => m.status_percent < 100 && !m.planning_phase.paint)
                .Select(m => m.processing_bench).Select(m => new { id = m.id, name = m.name}).Distinct().OrderBy(m => m.name).ToList(),"id","name");

            form.ComboLists.Add(
                "days",
                new List<int>() { 2, 3, 4, 5, 6, 7 }.Select(m => new IdPair(m, m.ToString())), true);

            return View(form);
        }

        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "TabletProcessing";

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public TabletProcessingController()
        {
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        protected TabletProcessingController(T4MVC.Dummy d)
        {
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoute(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToAction(Task<ActionResult> taskResult)
        {
            return RedirectToAction(taskResult.Result);
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
        {
            var callInfo = result.GetT4MVCResult();
            return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
        {
            return RedirectToActionPermanent(taskResult.Result);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult BenchesList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BenchesList, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult SetBench()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SetBench, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult WorksList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WorksList, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult WorkersList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WorkersList, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult WorkersListSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WorkersListSave, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult WorkersListSaveFixed()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WorkersListSaveFixed, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult EndStep()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.EndStep, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult SearchFromStock()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SearchFromStock, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult AddPacksToWork()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddPacksToWork, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult AddOrUpdateLoadToWork()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddOrUpdateLoadToWork, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult RemoveProductFromWorkInput()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RemoveProductFromWorkInput, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GetPreviousHall()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPreviousHall, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GetPackInfo()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPackInfo, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult SavePackComment()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SavePackComment, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult DescribeNewPack()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DescribeNewPack, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GenerateOutputs()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateOutputs, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GetUnusedLabelsCount()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetUnusedLabelsCount, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult Work()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Work, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult UpdateStepFeedback()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UpdateStepFeedback, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult PackSawSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PackSawSave, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult UpdateNoOutputPacks()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UpdateNoOutputPacks, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult DeleteProduct()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.DeleteProduct, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ProductProcessingFinished()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProductProcessingFinished, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ChangePack()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangePack, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult PutPackToKilnDryer()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PutPackToKilnDryer, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult UpdateProcessedPacks()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UpdateProcessedPacks, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult SetProductHall()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SetProductHall, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult SetProductHallByNumber()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SetProductHallByNumber, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult AddTag()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddTag, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult RemoveTag()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RemoveTag, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult AddPiecesToPack()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.AddPiecesToPack, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult UpdateOutput()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UpdateOutput, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult ChangePppOnlyResult()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.ChangePppOnlyResult, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult PacksReady()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PacksReady, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ChangeShiftType()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangeShiftType, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult SetWorkKeepNumberBase()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SetWorkKeepNumberBase, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult StepDateChanged()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.StepDateChanged, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult WorkToStandby()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WorkToStandby, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult FinishWork()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FinishWork, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GetStepOutcomeJson()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetStepOutcomeJson, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GetStepVolumeOutJson()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetStepVolumeOutJson, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult UpdateTotals()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UpdateTotals, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult BringToBenchNumber()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BringToBenchNumber, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult BringToBench()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BringToBench, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult Overview()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Overview, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult SplitProduct()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.SplitProduct, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult FinishWaybill()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.FinishWaybill, null);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult WaybillAccount()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillAccount, null);
        }
    }
}
