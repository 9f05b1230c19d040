#region

using System;
using System.Collections.Generic;
using telvorio.Classes;
using QuabeRio;
using QuabeRio.AppData;

#endregion

namespace telvorio.Controllers
{
    public partial class WorkController : DbController
    {
        private class WorkAndActiveShift
        {
            public processing_work Work { get; set; }
            public processing_step Shift { get; set; }
        }



        private object dkr(contract_delivery m) =>
            new {
                m.id,
                m.contract_goods_id,
                m.contract_goods.article_id,
                height_nominal = m.contract_goods.PurchaseSizes().height,
                width_nominal = m.contract_goods.PurchaseSizes().width,
                height_sales = m.contract_goods.SalesSizes().height,
                width_sales = m.contract_goods.SalesSizes().width,
                m.contract_goods.length,
                m.contract_goods.length_min,
                m.contract_goods.species_id,
                m.contract_goods.species,
                m.contract_goods.grade_id,
                m.contract_goods.grade,
                m.contract_goods.glue_id,
                m.contract_goods.sawing_pattern_id,
                m.contract_goods.profile_id,
                m.contract_goods.profile,
                m.contract_goods.treatment_id,
                m.contract_goods.treatment,
                m.contract_goods.treatment_refinement,
                m.contract_goods.cert_id,
                m.contract_goods.ppp,
                m.packs,
                m.mark,
                m.due,
                timberdata = m,
                m.Quantity().meters,
                m.contract_goods.price_basis_id,
                m.contract_goods.contract_goods_length,
                m.contract_delivery_length,
                is_timber = m.contract_goods.IsTimber(Db),
                m.contract_goods.packaging_id };

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionNamesClass
        {
            public readonly string Form = "Form";
            public readonly string ActionChooser = "ActionChooser";
            public readonly string PrintOutput = "PrintOutput";
            public readonly string PrintOutputLabels = "PrintOutputLabels";
            public readonly string CompareWorkOutputValueToInputValue = "CompareWorkOutputValueToInputValue";
            public readonly string AjaxSaveWork = "AjaxSaveWork";
            public readonly string CreatePrivateBooking = "CreatePrivateBooking";
            public readonly string AddInputPacksToWork = "AddInputPacksToWork";
            public readonly string RemoveProductFromWorkInput = "RemoveProductFromWorkInput";
            public readonly string ToggleUseAsProductionBuffer = "ToggleUseAsProductionBuffer";
            public readonly string GetMisplacedPacks = "GetMisplacedPacks";
            public readonly string Test = "Test";
            public readonly string SaveNewGroup = "SaveNewGroup";
            public readonly string SaveProductsGroup = "SaveProductsGroup";
            public readonly string GetNextOutputNr = "GetNextOutputNr";
            public readonly string StepReport = "StepReport";
            public readonly string StepReportData = "StepReportData";
            public readonly string StepReportDataPct = "StepReportDataPct";
            public readonly string GenerateOutputs = "GenerateOutputs";
            public readonly string GenerateOutputsSave = "GenerateOutputsSave";
            public readonly string GenerateByMarking = "GenerateByMarking";
            public readonly string GenerateByMarkingSave = "GenerateByMarkingSave";
            public readonly string PayRoll = "PayRoll";
            public readonly string PayRollList = "PayRollList";
            public readonly string GetNextLabel = "GetNextLabel";
            public readonly string PrintLabels = "PrintLabels";
            public readonly string ReportMonth = "ReportMonth";
            public readonly string Report = "Report";
            public readonly string Planning = "Planning";
            public readonly string OutputData = "OutputData";
            public readonly string OutputDataSave = "OutputDataSave";
            public readonly string OutputDataDelete = "OutputDataDelete";
            public readonly string GenerateByContract = "GenerateByContract";
            public readonly string GenerateByContractSave = "GenerateByContractSave";
            public readonly string ComboAjaxSearch = "ComboAjaxSearch";
            public readonly string ComboAjaxSearchStep = "ComboAjaxSearchStep";
            public readonly string ComboAjaxDataStep = "ComboAjaxDataStep";
            public readonly string ComboAjaxSearchWorkGroup = "ComboAjaxSearchWorkGroup";
            public readonly string InstructionsUnderstood = "InstructionsUnderstood";
            public readonly string CalcOutputStats = "CalcOutputStats";
            public readonly string CalculateTreatedPacksTotal = "CalculateTreatedPacksTotal";
            public readonly string ChangePackSteps = "ChangePackSteps";
            public readonly string ForwardAsWaybill = "ForwardAsWaybill";
            public readonly string ForwardAsSpec = "ForwardAsSpec";
            public readonly string ForwardAsWork = "ForwardAsWork";
            public readonly string ForwardAsBooking = "ForwardAsBooking";
            public readonly string BenchUsersFormLink = "BenchUsersFormLink";
            public readonly string BenchUsersForm = "BenchUsersForm";
            public readonly string BenchUsersFormUpdate = "BenchUsersFormUpdate";
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionNameConstants
        {
            public const string Form = "Form";
            public const string ActionChooser = "ActionChooser";
            public const string PrintOutput = "PrintOutput";
            public const string PrintOutputLabels = "PrintOutputLabels";
            public const string CompareWorkOutputValueToInputValue = "CompareWorkOutputValueToInputValue";
            public const string AjaxSaveWork = "AjaxSaveWork";
            public const string CreatePrivateBooking = "CreatePrivateBooking";
            public const string AddInputPacksToWork = "AddInputPacksToWork";
            public const string RemoveProductFromWorkInput = "RemoveProductFromWorkInput";
            public const string ToggleUseAsProductionBuffer = "ToggleUseAsProductionBuffer";
            public const string GetMisplacedPacks = "GetMisplacedPacks";
            public const string Test = "Test";
            public const string SaveNewGroup = "SaveNewGroup";
            public const string SaveProductsGroup = "SaveProductsGroup";
            public const string GetNextOutputNr = "GetNextOutputNr";
            public const string StepReport = "StepReport";
            public const string StepReportData = "StepReportData";
            public const string StepReportDataPct = "StepReportDataPct";
            public const string GenerateOutputs = "GenerateOutputs";
            public const string GenerateOutputsSave = "GenerateOutputsSave";
            public const string GenerateByMarking = "GenerateByMarking";
            public const string GenerateByMarkingSave = "GenerateByMarkingSave";
            public const string PayRoll = "PayRoll";
            public const string PayRollList = "PayRollList";
            public const string GetNextLabel = "GetNextLabel";
            public const string PrintLabels = "PrintLabels";
            public const string ReportMonth = "ReportMonth";
            public const string Report = "Report";
            public const string Planning = "Planning";
            public const string OutputData = "OutputData";
            public const string OutputDataSave = "OutputDataSave";
            public const string OutputDataDelete = "OutputDataDelete";
            public const string GenerateByContract = "GenerateByContract";
            public const string GenerateByContractSave = "GenerateByContractSave";
            public const string ComboAjaxSearch = "ComboAjaxSearch";
            public const string ComboAjaxSearchStep = "ComboAjaxSearchStep";
            public const string ComboAjaxDataStep = "ComboAjaxDataStep";
            public const string ComboAjaxSearchWorkGroup = "ComboAjaxSearchWorkGroup";
            public const string InstructionsUnderstood = "InstructionsUnderstood";
            public const string CalcOutputStats = "CalcOutputStats";
            public const string CalculateTreatedPacksTotal = "CalculateTreatedPacksTotal";
            public const string ChangePackSteps = "ChangePackSteps";
            public const string ForwardAsWaybill = "ForwardAsWaybill";
            public const string ForwardAsSpec = "ForwardAsSpec";
            public const string ForwardAsWork = "ForwardAsWork";
            public const string ForwardAsBooking = "ForwardAsBooking";
            public const string BenchUsersFormLink = "BenchUsersFormLink";
            public const string BenchUsersForm = "BenchUsersForm";
            public const string BenchUsersFormUpdate = "BenchUsersFormUpdate";
        }


        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Form
        {
            public readonly string id = "id";
            public readonly string model_saved = "model_saved";
            public readonly string step_id = "step_id";
            public readonly string copy = "copy";
            public readonly string fw_doc = "fw_doc";
            public readonly string fw_id = "fw_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ActionChooser
        {
            public readonly string model = "model";
            public readonly string action = "action";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_PrintOutput
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_PrintOutputLabels
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_CompareWorkOutputValueToInputValue
        {
            public readonly string workID = "workID";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_AjaxSaveWork
        {
            public readonly string model = "model";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_AddInputPacksToWork
        {
            public readonly string id = "id";
            public readonly string productIds = "productIds";
            public readonly string step_id = "step_id";
            public readonly string packaging_id = "packaging_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_RemoveProductFromWorkInput
        {
            public readonly string product_ids = "product_ids";
            public readonly string work_id = "work_id";
            public readonly string restore_halls = "restore_halls";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ToggleUseAsProductionBuffer
        {
            public readonly string product_ids = "product_ids";
            public readonly string work_id = "work_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetMisplacedPacks
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Test
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_SaveNewGroup
        {
            public readonly string item_id = "item_id";
            public readonly string name = "name";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_SaveProductsGroup
        {
            public readonly string group_id = "group_id";
            public readonly string product_ids = "product_ids";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetNextOutputNr
        {
            public readonly string prefix = "prefix";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_StepReport
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_StepReportData
        {
            public readonly string id = "id";
            public readonly string month = "month";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_StepReportDataPct
        {
            public readonly string id = "id";
            public readonly string month = "month";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GenerateOutputs
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GenerateOutputsSave
        {
            public readonly string mdl = "mdl";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GenerateByMarking
        {
            public readonly string mark = "mark";
            public readonly string contract_id = "contract_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GenerateByMarkingSave
        {
            public readonly string model = "model";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_PayRoll
        {
            public readonly string year = "year";
            public readonly string month = "month";
            public readonly string user_id = "user_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GetNextLabel
        {
            public readonly string prefix = "prefix";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_PrintLabels
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ReportMonth
        {
            public readonly string year = "year";
            public readonly string month = "month";
            public readonly string account_id = "account_id";
            public readonly string cert_id = "cert_id";
            public readonly string species_id = "species_id";
            public readonly string ht5630 = "ht5630";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_Report
        {
            public readonly string id = "id";
            public readonly string work_id = "work_id";
            public readonly string cert_id = "cert_id";
            public readonly string species_id = "species_id";
            public readonly string ht5630 = "ht5630";
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GenerateByContract
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_GenerateByContractSave
        {
            public readonly string id = "id";
            public readonly string count = "count";
        }



        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxSearch
        {
            public readonly string original_id = "original_id";
            public readonly string show_more = "show_more";
            public readonly string reset_id = "reset_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxSearchStep
        {
            public readonly string original_id = "original_id";
            public readonly string show_more = "show_more";
            public readonly string reset_id = "reset_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxDataStep
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ComboAjaxSearchWorkGroup
        {
            public readonly string original_id = "original_id";
            public readonly string show_more = "show_more";
            public readonly string reset_id = "reset_id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_InstructionsUnderstood
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_CalcOutputStats
        {
            public readonly string data = "data";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_CalculateTreatedPacksTotal
        {
            public readonly string id = "id";
            public readonly string treatment_id = "treatment_id";
            public readonly string price = "price";
            public readonly string price_basis_id = "price_basis_id";
            public readonly string hour_based = "hour_based";
            public readonly string duration_hours = "duration_hours";
            public readonly string price_change = "price_change";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ChangePackSteps
        {
            public readonly string product_ids = "product_ids";
            public readonly string work_id = "work_id";
            public readonly string current_step_id = "current_step_id";
            public readonly string new_step_id = "new_step_id";
            public readonly string used = "used";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ForwardAsWaybill
        {
            public readonly string model = "model";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ForwardAsSpec
        {
            public readonly string model = "model";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ForwardAsWork
        {
            public readonly string model = "model";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_ForwardAsBooking
        {
            public readonly string model = "model";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_BenchUsersForm
        {
            public readonly string id = "id";
        }
        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ActionParamsClass_BenchUsersFormUpdate
        {
            public readonly string benchID = "benchID";
            public readonly string userID = "userID";
            public readonly string userOnBench = "userOnBench";
        }

        [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class ViewsClass
        {
            public readonly string BenchUsersForm = "~/Views/Work/BenchUsersForm.cshtml";
            public readonly string Form = "~/Views/Work/Form.cshtml";
            public readonly string GenerateByContract = "~/Views/Work/GenerateByContract.cshtml";
            public readonly string GenerateByMarking = "~/Views/Work/GenerateByMarking.cshtml";
            public readonly string GenerateOutputs = "~/Views/Work/GenerateOutputs.cshtml";
            public readonly string GenerateOutputsRows = "~/Views/Work/GenerateOutputsRows.cshtml";
            public readonly string OutputRowPartial = "~/Views/Work/OutputRowPartial.cshtml";
            public readonly string PayRoll = "~/Views/Work/PayRoll.cshtml";
            public readonly string PayRollList = "~/Views/Work/PayRollList.cshtml";
            public readonly string Planning = "~/Views/Work/Planning.cshtml";
            public readonly string Report = "~/Views/Work/Report.cshtml";
            public readonly string StepReport = "~/Views/Work/StepReport.cshtml";
            public readonly string StepSubForm = "~/Views/Work/StepSubForm.cshtml";
            public readonly string Test = "~/Views/Work/Test.cshtml";

            static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();
            public _ViewNamesClass ViewNames => s_ViewNames;
            public class _ViewNamesClass
            {
                public readonly string BenchUsersForm = "BenchUsersForm";
                public readonly string Form = "Form";
                public readonly string GenerateByContract = "GenerateByContract";
                public readonly string GenerateByMarking = "GenerateByMarking";
                public readonly string GenerateOutputs = "GenerateOutputs";
                public readonly string GenerateOutputsRows = "GenerateOutputsRows";
                public readonly string OutputRowPartial = "OutputRowPartial";
                public readonly string PayRoll = "PayRoll";
                public readonly string PayRollList = "PayRollList";
                public readonly string Planning = "Planning";
                public readonly string Report = "Report";
                public readonly string StepReport = "StepReport";
                public readonly string StepSubForm = "StepSubForm";
                public readonly string Test = "Test";
            }
        }
    }
}
