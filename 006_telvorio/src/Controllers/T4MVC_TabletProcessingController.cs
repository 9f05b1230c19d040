namespace telvorio.Controllers {
    using System;
    using System.Web;
    using System.Web.Mvc;

    /// <summary>
    /// T4MVC_TabletProcessingController
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("T4MVC", "2.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class T4MVC_TabletProcessingController : telvorio.Controllers.TabletProcessingController {
        public T4MVC_TabletProcessingController() : base(T4MVC.Dummy.Instance) { }

        [NonAction]
        public override System.Web.Mvc.ActionResult Index() {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Index);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult BenchesList(string redirect_url) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BenchesList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "redirect_url", redirect_url);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult SetBench(int id, string redirect_url) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SetBench);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "redirect_url", redirect_url);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult WorksList(int id, string redirectMessage, bool? forklift, bool? skip_redirect_to_single_work) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WorksList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "redirectMessage", redirectMessage);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "forklift", forklift);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "skip_redirect_to_single_work", skip_redirect_to_single_work);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult StepList() {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.StepList);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult WorkersList(int id, int? step_id, int? sample_team_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WorkersList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sample_team_id", sample_team_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult WorkersListSave(int id, int? step_id, int operator_id, string team_string) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WorkersListSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "operator_id", operator_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "team_string", team_string);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult WorkersListSaveFixed(int id, int fixed_team_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WorkersListSaveFixed);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "fixed_team_id", fixed_team_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult EndStep(int id, bool logout) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.EndStep);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "logout", logout);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult PacksList(int? bookingID, int? workID, string benchName, string workNumber, string orderNumber, string filter_sizes, bool forklift, int? step_id, string filter_number) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PacksList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "bookingID", bookingID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workID", workID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "benchName", benchName);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workNumber", workNumber);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "orderNumber", orderNumber);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter_sizes", filter_sizes);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "forklift", forklift);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "filter_number", filter_number);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult SearchFromStock(string prefix, string number, string sizes, string mark, int? species_id, int? grade_id, int? ppp, int? processing_partition_id, int workID, telvorio.Enums.YesNo? kd_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SearchFromStock);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "prefix", prefix);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number", number);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sizes", sizes);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "mark", mark);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "species_id", species_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "grade_id", grade_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "ppp", ppp);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "processing_partition_id", processing_partition_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workID", workID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "kd_id", kd_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult AddPacksToWork(int id, int step_id, System.Collections.Generic.List<int> product_ids, bool confirmed) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddPacksToWork);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_ids", product_ids);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "confirmed", confirmed);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult AddOrUpdateLoadToWork(int id, int? step_id, int? load_id, int article_id, int? length, decimal quantity) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddOrUpdateLoadToWork);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "load_id", load_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "article_id", article_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "length", length);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "quantity", quantity);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult RemoveProductFromWorkInput(int work_id, int product_id, int? prev_hall_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RemoveProductFromWorkInput);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_id", product_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "prev_hall_id", prev_hall_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult GetPreviousHall(int productId) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPreviousHall);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productId", productId);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult GetPackInfo(int productID) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetPackInfo);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productID", productID);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult SavePackComment(int productID, string comment) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SavePackComment);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productID", productID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "comment", comment);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult DescribeNewPack(int id, int step_id, int processing_partition_id, int? output_id, bool abc_packs) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.DescribeNewPack);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "processing_partition_id", processing_partition_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "output_id", output_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "abc_packs", abc_packs);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult GenerateOutputs(telvorio.Models.InsertPackModel model) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GenerateOutputs);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "model", model);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult GetUnusedLabelsCount(int? processing_partition_id, int work_id, int bench_id, string prefix, bool with_suffix) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetUnusedLabelsCount);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "processing_partition_id", processing_partition_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "bench_id", bench_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "prefix", prefix);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "with_suffix", with_suffix);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult Work(int id, int? step_id, bool from_desktop) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Work);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "from_desktop", from_desktop);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult UpdateStepFeedback(int id, string text) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UpdateStepFeedback);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "text", text);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult PackSawSave(int workId, int stepId, int productId, int length, int leftoverLength) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PackSawSave);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workId", workId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "stepId", stepId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productId", productId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "length", length);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "leftoverLength", leftoverLength);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult UpdateNoOutputPacks(int work_id, int step_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UpdateNoOutputPacks);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.JsonResult DeleteProduct(int workID, int productID) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.DeleteProduct);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workID", workID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productID", productID);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ProductProcessingFinished(int workID, int productID, int? step_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProductProcessingFinished);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workID", workID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productID", productID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ChangePack(int workId, int productId, string mark, int? packageId, int stepId) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangePack);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workId", workId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productId", productId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "mark", mark);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "packageId", packageId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "stepId", stepId);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult PutPackToKilnDryer(int workId, int productId, int kilnFloorX, int kilnFloorY) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PutPackToKilnDryer);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workId", workId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productId", productId);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "kilnFloorX", kilnFloorX);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "kilnFloorY", kilnFloorY);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult UpdateProcessedPacks(int work_id, int step_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UpdateProcessedPacks);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult SetProductHall(int product_id, int hall_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SetProductHall);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_id", product_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "hall_id", hall_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult SetProductHallByNumber(int id, string number) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SetProductHallByNumber);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number", number);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult AddTag(int workID, int productID, int tagID, string tagDesc) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.AddTag);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workID", workID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productID", productID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "tagID", tagID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "tagDesc", tagDesc);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult RemoveTag(int workID, int productID, int tagID) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.RemoveTag);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workID", workID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productID", productID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "tagID", tagID);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.JsonResult AddPiecesToPack(int productID, int processingOutputID, int workID, int stepID, int? piecesCount, int speciesID, int? gradeID, int piecesLength, bool isBuffer, int? bufferID) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.AddPiecesToPack);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productID", productID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "processingOutputID", processingOutputID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workID", workID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "stepID", stepID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "piecesCount", piecesCount);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "speciesID", speciesID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "gradeID", gradeID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "piecesLength", piecesLength);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "isBuffer", isBuffer);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "bufferID", bufferID);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult UpdateOutput(int oid, int wid, int sid) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UpdateOutput);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "oid", oid);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "wid", wid);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "sid", sid);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.JsonResult ChangePppOnlyResult(int pieces, int product_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.ChangePppOnlyResult);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pieces", pieces);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_id", product_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult PacksReady(System.Collections.Generic.List<int> pids) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.PacksReady);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pids", pids);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ChangeShiftType(int current_shift_type, int step_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ChangeShiftType);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "current_shift_type", current_shift_type);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult SetWorkKeepNumberBase(int workID, bool keepNumberBase) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SetWorkKeepNumberBase);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workID", workID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "keepNumberBase", keepNumberBase);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult StepDateChanged(System.DateTime date, int step_id, int work_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.StepDateChanged);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "date", date);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "work_id", work_id);
            return callInfo;
        }
        [NonAction]
        public override System.Web.Mvc.ActionResult WorkToStandby(int id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WorkToStandby);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult FinishWork(int wid, int bench_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.FinishWork);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "wid", wid);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "bench_id", bench_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult GetStepOutcomeJson(int step_id, int bench_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetStepOutcomeJson);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "bench_id", bench_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult GetStepVolumeOutJson(int step_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.GetStepVolumeOutJson);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult UpdateTotals(int id, int step_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.UpdateTotals);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult BringToBenchNumber(int id, int step_id, string number, int? product_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BringToBenchNumber);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number", number);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "product_id", product_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult BringToBench(int id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.BringToBench);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult Overview(int id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Overview);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult Javascript() {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Javascript);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.JsonResult SplitProduct(int productID, int newProductPieces, int workID, int stepID) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.SplitProduct);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productID", productID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "newProductPieces", newProductPieces);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "workID", workID);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "stepID", stepID);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.JsonResult FinishWaybill(int id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.FinishWaybill);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult WaybillAccount(int id, int account_id_to) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillAccount);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "account_id_to", account_id_to);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ContractChange(int id, int? contract_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ContractChange);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "contract_id", contract_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult WaybillPack(int id, string number) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillPack);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "number", number);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult WaybillPackList(int id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillPackList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult WaybillArticleList(int id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillArticleList);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult WaybillArticle(int id, int article_id, int? load_id, int? delivery_id, decimal quantity) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillArticle);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "article_id", article_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "load_id", load_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "delivery_id", delivery_id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "quantity", quantity);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult WaybillPrint(int id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillPrint);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult WaybillSaveRefNumber(int id, string buyer_ref) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.WaybillSaveRefNumber);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "buyer_ref", buyer_ref);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.JsonResult UseAsBuffer(int productID) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_JsonResult(Area, Name, ActionNames.UseAsBuffer);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "productID", productID);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ReturnUnused(int id, int pieces, int step_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ReturnUnused);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "id", id);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "pieces", pieces);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "step_id", step_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ProductionReport(string date, int? user_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProductionReport);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "date", date);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "user_id", user_id);
            return callInfo;
        }

        [NonAction]
        public override System.Web.Mvc.ActionResult ProductionPlanning(int days, int? bench_id) {
            var callInfo = new T4MVC.T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.ProductionPlanning);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "days", days);
            ModelUnbinderHelpers.AddRouteValues(callInfo.RouteValueDictionary, "bench_id", bench_id);
            return callInfo;
        }
    }
}
