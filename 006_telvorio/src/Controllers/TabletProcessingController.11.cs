using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Mvc;
using QuabeRio;

namespace telvorio.Controllers
{ 
    public partial class TabletProcessingController : DbController
    {
        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ContractChange()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ContractChange);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult WaybillPack()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillPack);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult WaybillPackList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillPackList);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult WaybillArticleList()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillArticleList);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult WaybillArticle()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillArticle);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult WaybillPrint()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillPrint);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult WaybillSaveRefNumber()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillSaveRefNumber);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult UseAsBuffer()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.UseAsBuffer);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ReturnUnused()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ReturnUnused);
        }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public TabletProcessingController Actions { get { return MVC.TabletProcessing; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_BenchesList BenchesListParams { get { return s_params_BenchesList; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_SetBench SetBenchParams { get { return s_params_SetBench; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_WorksList WorksListParams { get { return s_params_WorksList; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_WorkersList WorkersListParams { get { return s_params_WorkersList; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_WorkersListSave WorkersListSaveParams { get { return s_params_WorkersListSave; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_WorkersListSaveFixed WorkersListSaveFixedParams { get { return s_params_WorkersListSaveFixed; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_EndStep EndStepParams { get { return s_params_EndStep; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_PacksList PacksListParams { get { return s_params_PacksList; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_SearchFromStock SearchFromStockParams { get { return s_params_SearchFromStock; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_AddPacksToWork AddPacksToWorkParams { get { return s_params_AddPacksToWork; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_AddOrUpdateLoadToWork AddOrUpdateLoadToWorkParams { get { return s_params_AddOrUpdateLoadToWork; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_RemoveProductFromWorkInput RemoveProductFromWorkInputParams { get { return s_params_RemoveProductFromWorkInput; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetPreviousHall GetPreviousHallParams { get { return s_params_GetPreviousHall; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetPackInfo GetPackInfoParams { get { return s_params_GetPackInfo; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_SavePackComment SavePackCommentParams { get { return s_params_SavePackComment; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_DescribeNewPack DescribeNewPackParams { get { return s_params_DescribeNewPack; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GenerateOutputs GenerateOutputsParams { get { return s_params_GenerateOutputs; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetUnusedLabelsCount GetUnusedLabelsCountParams { get { return s_params_GetUnusedLabelsCount; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Work WorkParams { get { return s_params_Work; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_UpdateStepFeedback UpdateStepFeedbackParams { get { return s_params_UpdateStepFeedback; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_PackSawSave PackSawSaveParams { get { return s_params_PackSawSave; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_UpdateNoOutputPacks UpdateNoOutputPacksParams { get { return s_params_UpdateNoOutputPacks; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_DeleteProduct DeleteProductParams { get { return s_params_DeleteProduct; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ProductProcessingFinished ProductProcessingFinishedParams { get { return s_params_ProductProcessingFinished; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ChangePack ChangePackParams { get { return s_params_ChangePack; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_PutPackToKilnDryer PutPackToKilnDryerParams { get { return s_params_PutPackToKilnDryer; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_UpdateProcessedPacks UpdateProcessedPacksParams { get { return s_params_UpdateProcessedPacks; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_SetProductHall SetProductHallParams { get { return s_params_SetProductHall; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_SetProductHallByNumber SetProductHallByNumberParams { get { return s_params_SetProductHallByNumber; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_AddTag AddTagParams { get { return s_params_AddTag; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_RemoveTag RemoveTagParams { get { return s_params_RemoveTag; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_AddPiecesToPack AddPiecesToPackParams { get { return s_params_AddPiecesToPack; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_UpdateOutput UpdateOutputParams { get { return s_params_UpdateOutput; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ChangePppOnlyResult ChangePppOnlyResultParams { get { return s_params_ChangePppOnlyResult; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_PacksReady PacksReadyParams { get { return s_params_PacksReady; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ChangeShiftType ChangeShiftTypeParams { get { return s_params_ChangeShiftType; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_SetWorkKeepNumberBase SetWorkKeepNumberBaseParams { get { return s_params_SetWorkKeepNumberBase; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_StepDateChanged StepDateChangedParams { get { return s_params_StepDateChanged; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_WorkToStandby WorkToStandbyParams { get { return s_params_WorkToStandby; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_FinishWork FinishWorkParams { get { return s_params_FinishWork; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetStepOutcomeJson GetStepOutcomeJsonParams { get { return s_params_GetStepOutcomeJson; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_GetStepVolumeOutJson GetStepVolumeOutJsonParams { get { return s_params_GetStepVolumeOutJson; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_UpdateTotals UpdateTotalsParams { get { return s_params_UpdateTotals; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_BringToBenchNumber BringToBenchNumberParams { get { return s_params_BringToBenchNumber; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_BringToBench BringToBenchParams { get { return s_params_BringToBench; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_Overview OverviewParams { get { return s_params_Overview; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_SplitProduct SplitProductParams { get { return s_params_SplitProduct; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_FinishWaybill FinishWaybillParams { get { return s_params_FinishWaybill; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_WaybillAccount WaybillAccountParams { get { return s_params_WaybillAccount; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ContractChange ContractChangeParams { get { return s_params_ContractChange; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_WaybillPack WaybillPackParams { get { return s_params_WaybillPack; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_WaybillPackList WaybillPackListParams { get { return s_params_WaybillPackList; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_WaybillArticleList WaybillArticleListParams { get { return s_params_WaybillArticleList; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_WaybillArticle WaybillArticleParams { get { return s_params_WaybillArticle; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_WaybillPrint WaybillPrintParams { get { return s_params_WaybillPrint; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_WaybillSaveRefNumber WaybillSaveRefNumberParams { get { return s_params_WaybillSaveRefNumber; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_UseAsBuffer UseAsBufferParams { get { return s_params_UseAsBuffer; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ReturnUnused ReturnUnusedParams { get { return s_params_ReturnUnused; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ProductionReport ProductionReportParams { get { return s_params_ProductionReport; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ActionParamsClass_ProductionPlanning ProductionPlanningParams { get { return s_params_ProductionPlanning; } }

        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }
    }
}
