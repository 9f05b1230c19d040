namespace telvorio.Controllers {
    [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class T4MVC_WorkController : telvorio.Controllers.WorkController {
        public T4MVC_WorkController() : base(T4MVC.Dummy.Instance) { }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Form(int id, bool model_saved, int? step_id, bool copy, telvorio.Enums.GoodsRecordOrigin? fw_doc, int? fw_id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Form);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model_saved", model_saved);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "copy", copy);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "fw_doc", fw_doc);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "fw_id", fw_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ActionChooser(telvorio.Models.WorkFormModel model, int action) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ActionChooser);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "action", action);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult PrintOutput(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintOutput);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult PrintOutputLabels(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintOutputLabels);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.JsonResult CompareWorkOutputValueToInputValue(int workID) {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.CompareWorkOutputValueToInputValue);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workID", workID);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult AjaxSaveWork(telvorio.Models.WorkFormModel model) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AjaxSaveWork);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult CreatePrivateBooking() {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CreatePrivateBooking);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult AddInputPacksToWork(int id, System.Collections.Generic.List<int> productIds, int? step_id, int? packaging_id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddInputPacksToWork);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productIds", productIds);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "packaging_id", packaging_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult RemoveProductFromWorkInput(System.Collections.Generic.List<int> product_ids, int work_id, bool restore_halls) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RemoveProductFromWorkInput);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_ids", product_ids);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "restore_halls", restore_halls);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ToggleUseAsProductionBuffer(System.Collections.Generic.List<int> product_ids, int work_id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ToggleUseAsProductionBuffer);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_ids", product_ids);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetMisplacedPacks(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetMisplacedPacks);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Test(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Test);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult SaveNewGroup(int item_id, string name) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveNewGroup);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "item_id", item_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "name", name);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult SaveProductsGroup(int? group_id, System.Collections.Generic.List<int> product_ids) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveProductsGroup);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "group_id", group_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_ids", product_ids);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetNextOutputNr(string prefix) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetNextOutputNr);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "prefix", prefix);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult StepReport(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.StepReport);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult StepReportData(int? id, string month) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.StepReportData);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "month", month);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult StepReportDataPct(int? id, string month) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.StepReportDataPct);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "month", month);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GenerateOutputs(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateOutputs);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GenerateOutputsSave(telvorio.Models.GenerateOutputsModel mdl) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateOutputsSave);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "mdl", mdl);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GenerateByMarking(string mark, int? contract_id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateByMarking);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "mark", mark);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "contract_id", contract_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GenerateByMarkingSave(telvorio.Models.GenerateOutputsModel model) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateByMarkingSave);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult PayRoll(int year, int month, int user_id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PayRoll);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "year", year);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "month", month);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "user_id", user_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult PayRollList() {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PayRollList);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GetNextLabel(string prefix) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetNextLabel);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "prefix", prefix);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult PrintLabels(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PrintLabels);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ReportMonth(int year, int month, int account_id, int cert_id, int species_id, bool? ht5630) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ReportMonth);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "year", year);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "month", month);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id", account_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cert_id", cert_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "species_id", species_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "ht5630", ht5630);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Report(int id, int work_id, int cert_id, int species_id, bool? ht5630) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Report);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "cert_id", cert_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "species_id", species_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "ht5630", ht5630);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult Planning() {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Planning);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult OutputData() {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.OutputData);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult OutputDataSave() {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.OutputDataSave);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult OutputDataDelete() {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.OutputDataDelete);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GenerateByContract(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateByContract);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult GenerateByContractSave(int id, int count) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateByContractSave);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "count", count);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ComboAjaxSearch(int original_id, bool show_more, int? reset_id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearch);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ComboAjaxSearchStep(int original_id, bool show_more, int? reset_id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearchStep);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ComboAjaxDataStep(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxDataStep);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ComboAjaxSearchWorkGroup(int original_id, bool show_more, int? reset_id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ComboAjaxSearchWorkGroup);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "original_id", original_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "show_more", show_more);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "reset_id", reset_id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult InstructionsUnderstood(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.InstructionsUnderstood);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult CalcOutputStats(QuabeRio.AppData.TimberDataStore data) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CalcOutputStats);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "data", data);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult CalculateTreatedPacksTotal(int id, int? treatment_id, decimal? price, int? price_basis_id, bool hour_based, decimal? duration_hours, bool price_change) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.CalculateTreatedPacksTotal);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "treatment_id", treatment_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "price", price);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "price_basis_id", price_basis_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "hour_based", hour_based);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "duration_hours", duration_hours);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "price_change", price_change);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ChangePackSteps(System.Collections.Generic.List<int> product_ids, int work_id, int? current_step_id, int? new_step_id, bool used) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangePackSteps);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_ids", product_ids);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "current_step_id", current_step_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "new_step_id", new_step_id);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "used", used);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ForwardAsWaybill(telvorio.Models.WorkFormModel model) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWaybill);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ForwardAsSpec(telvorio.Models.WorkFormModel model) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsSpec);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ForwardAsWork(telvorio.Models.WorkFormModel model) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsWork);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult ForwardAsBooking(telvorio.Models.WorkFormModel model) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ForwardAsBooking);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult BenchUsersFormLink() {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BenchUsersFormLink);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.ActionResult BenchUsersForm(int id) {
            var callInfo = new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BenchUsersForm);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [System.Web.Mvc.NonActionAttribute]
        public override System.Web.Mvc.JsonResult BenchUsersFormUpdate(int benchID, int userID, bool userOnBench) {
            var callInfo = new T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.BenchUsersFormUpdate);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "benchID", benchID);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "userID", userID);
            System.Web.Mvc.ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "userOnBench", userOnBench);
            return callInfo;
        }
    }
}
