using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web;
using System.Web.Mvc;
using QuabeRio;

// T4MVC generated helper classes
#pragma warning disable 1591

namespace telvorio.Controllers
{
    public partial class WorkController : DbController
    {
        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GenerateOutputs() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateOutputs);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GenerateOutputsSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateOutputsSave);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GenerateByMarking() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateByMarking);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GenerateByMarkingSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateByMarkingSave);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult PayRoll()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PayRoll);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GetNextLabel()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetNextLabel);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult PrintLabels()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabels);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ReportMonth()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ReportMonth);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult Report()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Report);
        }
            
        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GenerateByContract() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateByContract);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult GenerateByContractSave()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateByContractSave);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ComboAjaxDataStep()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxDataStep);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult InstructionsUnderstood()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.InstructionsUnderstood);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult CalcOutputStats() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CalcOutputStats);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult CalculateTreatedPacksTotal() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CalculateTreatedPacksTotal);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ChangePackSteps() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangePackSteps);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ForwardAsWaybill() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWaybill);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ForwardAsSpec() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsSpec);
        }
            
        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ForwardAsWork() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWork);
        }
            
        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult ForwardAsBooking() {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsBooking);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual ActionResult BenchUsersForm()
        {
            return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BenchUsersForm);
        }

        [NonAction]
        [GeneratedCode("T4MVC", "2.0")]
        [DebuggerNonUserCode]
        public virtual JsonResult BenchUsersFormUpdate()
        {
            return new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.BenchUsersFormUpdate);
        }

        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public WorkController Actions { get { return MVC.Work; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionNamesClass ActionNames { get { return s_actions; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_Form FormParams { get { return s_params_Form; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_ActionChooser ActionChooserParams { get { return s_params_ActionChooser; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_PrintOutput PrintOutputParams { get { return s_params_PrintOutput; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_PrintOutputLabels PrintOutputLabelsParams { get { return s_params_PrintOutputLabels; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_CompareWorkOutputValueToInputValue CompareWorkOutputValueToInputValueParams { get { return s_params_CompareWorkOutputValueToInputValue; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_AjaxSaveWork AjaxSaveWorkParams { get { return s_params_AjaxSaveWork; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_AddInputPacksToWork AddInputPacksToWorkParams { get { return s_params_AddInputPacksToWork; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_RemoveProductFromWorkInput RemoveProductFromWorkInputParams { get { return s_params_RemoveProductFromWorkInput; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_ToggleUseAsProductionBuffer ToggleUseAsProductionBufferParams { get { return s_params_ToggleUseAsProductionBuffer; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_GetMisplacedPacks GetMisplacedPacksParams { get { return s_params_GetMisplacedPacks; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_Test TestParams { get { return s_params_Test; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_SaveNewGroup SaveNewGroupParams { get { return s_params_SaveNewGroup; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_SaveProductsGroup SaveProductsGroupParams { get { return s_params_SaveProductsGroup; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_GetNextOutputNr GetNextOutputNrParams { get { return s_params_GetNextOutputNr; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_StepReport StepReportParams { get { return s_params_StepReport; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_StepReportData StepReportDataParams { get { return s_params_StepReportData; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_StepReportDataPct StepReportDataPctParams { get { return s_params_StepReportDataPct; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_GenerateOutputs GenerateOutputsParams { get { return s_params_GenerateOutputs; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_GenerateOutputsSave GenerateOutputsSaveParams { get { return s_params_GenerateOutputsSave; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_GenerateByMarking GenerateByMarkingParams { get { return s_params_GenerateByMarking; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_GenerateByMarkingSave GenerateByMarkingSaveParams { get { return s_params_GenerateByMarkingSave; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_PayRoll PayRollParams { get { return s_params_PayRoll; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_GetNextLabel GetNextLabelParams { get { return s_params_GetNextLabel; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_PrintLabels PrintLabelsParams { get { return s_params_PrintLabels; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_ReportMonth ReportMonthParams { get { return s_params_ReportMonth; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_Report ReportParams { get { return s_params_Report; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_GenerateByContract GenerateByContractParams { get { return s_params_GenerateByContract; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_GenerateByContractSave GenerateByContractSaveParams { get { return s_params_GenerateByContractSave; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxSearch ComboAjaxSearchParams { get { return s_params_ComboAjaxSearch; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxSearchStep ComboAjaxSearchStepParams { get { return s_params_ComboAjaxSearchStep; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxDataStep ComboAjaxDataStepParams { get { return s_params_ComboAjaxDataStep; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_ComboAjaxSearchWorkGroup ComboAjaxSearchWorkGroupParams { get { return s_params_ComboAjaxSearchWorkGroup; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_InstructionsUnderstood InstructionsUnderstoodParams { get { return s_params_InstructionsUnderstood; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_CalcOutputStats CalcOutputStatsParams { get { return s_params_CalcOutputStats; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_CalculateTreatedPacksTotal CalculateTreatedPacksTotalParams { get { return s_params_CalculateTreatedPacksTotal; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_ChangePackSteps ChangePackStepsParams { get { return s_params_ChangePackSteps; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_ForwardAsWaybill ForwardAsWaybillParams { get { return s_params_ForwardAsWaybill; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_ForwardAsSpec ForwardAsSpecParams { get { return s_params_ForwardAsSpec; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_ForwardAsWork ForwardAsWorkParams { get { return s_params_ForwardAsWork; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_ForwardAsBooking ForwardAsBookingParams { get { return s_params_ForwardAsBooking; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_BenchUsersForm BenchUsersFormParams { get { return s_params_BenchUsersForm; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ActionParamsClass_BenchUsersFormUpdate BenchUsersFormUpdateParams { get { return s_params_BenchUsersFormUpdate; } }
        [GeneratedCode("T4MVC", "2.0")] [DebuggerNonUserCode]
        public ViewsClass Views { get { return s_views; } }

        [GeneratedCode("T4MVC", "2.0")]
        private static readonly ActionNamesClass s_actions = new ActionNamesClass();
        private static readonly ActionParamsClass_Form s_params_Form = new ActionParamsClass_Form();
        private static readonly ActionParamsClass_ActionChooser s_params_ActionChooser = new ActionParamsClass_ActionChooser();
        private static readonly ActionParamsClass_PrintOutput s_params_PrintOutput = new ActionParamsClass_PrintOutput();
        private static readonly ActionParamsClass_PrintOutputLabels s_params_PrintOutputLabels = new ActionParamsClass_PrintOutputLabels();
        private static readonly ActionParamsClass_CompareWorkOutputValueToInputValue s_params_CompareWorkOutputValueToInputValue = new ActionParamsClass_CompareWorkOutputValueToInputValue();
        private static readonly ActionParamsClass_AjaxSaveWork s_params_AjaxSaveWork = new ActionParamsClass_AjaxSaveWork();
        private static readonly ActionParamsClass_AddInputPacksToWork s_params_AddInputPacksToWork = new ActionParamsClass_AddInputPacksToWork();
        private static readonly ActionParamsClass_RemoveProductFromWorkInput s_params_RemoveProductFromWorkInput = new ActionParamsClass_RemoveProductFromWorkInput();
        private static readonly ActionParamsClass_ToggleUseAsProductionBuffer s_params_ToggleUseAsProductionBuffer = new ActionParamsClass_ToggleUseAsProductionBuffer();
        private static readonly ActionParamsClass_GetMisplacedPacks s_params_GetMisplacedPacks = new ActionParamsClass_GetMisplacedPacks();
        private static readonly ActionParamsClass_Test s_params_Test = new ActionParamsClass_Test();
        private static readonly ActionParamsClass_SaveNewGroup s_params_SaveNewGroup = new ActionParamsClass_SaveNewGroup();
        private static readonly ActionParamsClass_SaveProductsGroup s_params_SaveProductsGroup = new ActionParamsClass_SaveProductsGroup();
        private static readonly ActionParamsClass_GetNextOutputNr s_params_GetNextOutputNr = new ActionParamsClass_GetNextOutputNr();
        private static readonly ActionParamsClass_StepReport s_params_StepReport = new ActionParamsClass_StepReport();
        private static readonly ActionParamsClass_StepReportData s_params_StepReportData = new ActionParamsClass_StepReportData();
        private static readonly ActionParamsClass_StepReportDataPct s_params_StepReportDataPct = new ActionParamsClass_StepReportDataPct();
        private static readonly ActionParamsClass_GenerateOutputs s_params_GenerateOutputs = new ActionParamsClass_GenerateOutputs();
        private static readonly ActionParamsClass_GenerateOutputsSave s_params_GenerateOutputsSave = new ActionParamsClass_GenerateOutputsSave();
        private static readonly ActionParamsClass_GenerateByMarking s_params_GenerateByMarking = new ActionParamsClass_GenerateByMarking();
        private static readonly ActionParamsClass_GenerateByMarkingSave s_params_GenerateByMarkingSave = new ActionParamsClass_GenerateByMarkingSave();
        private static readonly ActionParamsClass_PayRoll s_params_PayRoll = new ActionParamsClass_PayRoll();
        private static readonly ActionParamsClass_GetNextLabel s_params_GetNextLabel = new ActionParamsClass_GetNextLabel();
        private static readonly ActionParamsClass_PrintLabels s_params_PrintLabels = new ActionParamsClass_PrintLabels();
        private static readonly ActionParamsClass_ReportMonth s_params_ReportMonth = new ActionParamsClass_ReportMonth();
        private static readonly ActionParamsClass_Report s_params_Report = new ActionParamsClass_Report();
        private static readonly ActionParamsClass_GenerateByContract s_params_GenerateByContract = new ActionParamsClass_GenerateByContract();
        private static readonly ActionParamsClass_GenerateByContractSave s_params_GenerateByContractSave = new ActionParamsClass_GenerateByContractSave();
        private static readonly ActionParamsClass_ComboAjaxSearch s_params_ComboAjaxSearch = new ActionParamsClass_ComboAjaxSearch();
        private static readonly ActionParamsClass_ComboAjaxSearchStep s_params_ComboAjaxSearchStep = new ActionParamsClass_ComboAjaxSearchStep();
        private static readonly ActionParamsClass_ComboAjaxDataStep s_params_ComboAjaxDataStep = new ActionParamsClass_ComboAjaxDataStep();
        private static readonly ActionParamsClass_ComboAjaxSearchWorkGroup s_params_ComboAjaxSearchWorkGroup = new ActionParamsClass_ComboAjaxSearchWorkGroup();
        private static readonly ActionParamsClass_InstructionsUnderstood s_params_InstructionsUnderstood = new ActionParamsClass_InstructionsUnderstood();
        private static readonly ActionParamsClass_CalcOutputStats s_params_CalcOutputStats = new ActionParamsClass_CalcOutputStats();
        private static readonly ActionParamsClass_CalculateTreatedPacksTotal s_params_CalculateTreatedPacksTotal = new ActionParamsClass_CalculateTreatedPacksTotal();
        private static readonly ActionParamsClass_ChangePackSteps s_params_ChangePackSteps = new ActionParamsClass_ChangePackSteps();
        private static readonly ActionParamsClass_ForwardAsWaybill s_params_ForwardAsWaybill = new ActionParamsClass_ForwardAsWaybill();
        private static readonly ActionParamsClass_ForwardAsSpec s_params_ForwardAsSpec = new ActionParamsClass_ForwardAsSpec();
        private static readonly ActionParamsClass_ForwardAsWork s_params_ForwardAsWork = new ActionParamsClass_ForwardAsWork();
        private static readonly ActionParamsClass_ForwardAsBooking s_params_ForwardAsBooking = new ActionParamsClass_ForwardAsBooking();
        private static readonly ActionParamsClass_BenchUsersForm s_params_BenchUsersForm = new ActionParamsClass_BenchUsersForm();
        private static readonly ActionParamsClass_BenchUsersFormUpdate s_params_BenchUsersFormUpdate = new ActionParamsClass_BenchUsersFormUpdate();
        private static readonly ViewsClass s_views = new ViewsClass();
    }
}

#pragma warning restore 1591
