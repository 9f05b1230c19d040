using System;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.UI;
using telvorio.Models;
using Microsoft.AspNet.SignalR;
using T4MVCExtensions;
using QuabeRio;

namespace telvorio.Controllers
{
	[PageLayout(PageLayoutType.Tablet)]
	[BenchCheck]
	public partial class TabletProcessingController : QuabeRio.DbController
	{
		private static readonly string used_pack_info_key = "used_pack_info";

		[GeneratedCode("T4MVC", "2.0")]
		static readonly ActionNamesClass s_actions = new ActionNamesClass();

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_BenchesList
		{
			public readonly string redirect_url = "redirect_url";
		}
		static readonly ActionParamsClass_BenchesList s_params_BenchesList = new ActionParamsClass_BenchesList();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_SetBench
		{
			public readonly string id = "id";
			public readonly string redirect_url = "redirect_url";
		}
		static readonly ActionParamsClass_SetBench s_params_SetBench = new ActionParamsClass_SetBench();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_WorksList
		{
			public readonly string id = "id";
			public readonly string redirectMessage = "redirectMessage";
			public readonly string forklift = "forklift";
			public readonly string skip_redirect_to_single_work = "skip_redirect_to_single_work";
		}
		static readonly ActionParamsClass_WorksList s_params_WorksList = new ActionParamsClass_WorksList();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_WorkersList
		{
			public readonly string id = "id";
			public readonly string step_id = "step_id";
			public readonly string sample_team_id = "sample_team_id";
		}
		static readonly ActionParamsClass_WorkersList s_params_WorkersList = new ActionParamsClass_WorkersList();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_WorkersListSave
		{
			public readonly string id = "id";
			public readonly string step_id = "step_id";
			public readonly string operator_id = "operator_id";
			public readonly string team_string = "team_string";
		}
		static readonly ActionParamsClass_WorkersListSave s_params_WorkersListSave = new ActionParamsClass_WorkersListSave();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_WorkersListSaveFixed
		{
			public readonly string id = "id";
			public readonly string fixed_team_id = "fixed_team_id";
		}
		static readonly ActionParamsClass_WorkersListSaveFixed s_params_WorkersListSaveFixed = new ActionParamsClass_WorkersListSaveFixed();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_EndStep
		{
			public readonly string id = "id";
			public readonly string logout = "logout";
		}
		static readonly ActionParamsClass_EndStep s_params_EndStep = new ActionParamsClass_EndStep();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_PacksList
		{
			public readonly string bookingID = "bookingID";
			public readonly string workID = "workID";
			public readonly string benchName = "benchName";
			public readonly string workNumber = "workNumber";
			public readonly string orderNumber = "orderNumber";
			public readonly string filter_sizes = "filter_sizes";
			public readonly string forklift = "forklift";
			public readonly string step_id = "step_id";
			public readonly string filter_number = "filter_number";
		}
		static readonly ActionParamsClass_PacksList s_params_PacksList = new ActionParamsClass_PacksList();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_SearchFromStock
		{
			public readonly string prefix = "prefix";
			public readonly string number = "number";
			public readonly string sizes = "sizes";
			public readonly string mark = "mark";
			public readonly string species_id = "species_id";
			public readonly string grade_id = "grade_id";
			public readonly string ppp = "ppp";
			public readonly string processing_partition_id = "processing_partition_id";
			public readonly string workID = "workID";
			public readonly string kd_id = "kd_id";
		}
		static readonly ActionParamsClass_SearchFromStock s_params_SearchFromStock = new ActionParamsClass_SearchFromStock();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_AddPacksToWork
		{
			public readonly string id = "id";
			public readonly string step_id = "step_id";
			public readonly string product_ids = "product_ids";
			public readonly string confirmed = "confirmed";
		}
		static readonly ActionParamsClass_AddPacksToWork s_params_AddPacksToWork = new ActionParamsClass_AddPacksToWork();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_AddOrUpdateLoadToWork
		{
			public readonly string id = "id";
			public readonly string step_id = "step_id";
			public readonly string load_id = "load_id";
			public readonly string article_id = "article_id";
			public readonly string length = "length";
			public readonly string quantity = "quantity";
		}
		static readonly ActionParamsClass_AddOrUpdateLoadToWork s_params_AddOrUpdateLoadToWork = new ActionParamsClass_AddOrUpdateLoadToWork();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_RemoveProductFromWorkInput
		{
			public readonly string work_id = "work_id";
			public readonly string product_id = "product_id";
			public readonly string prev_hall_id = "prev_hall_id";
		}
		static readonly ActionParamsClass_RemoveProductFromWorkInput s_params_RemoveProductFromWorkInput = new ActionParamsClass_RemoveProductFromWorkInput();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_GetPreviousHall
		{
			public readonly string productId = "productId";
		}
		static readonly ActionParamsClass_GetPreviousHall s_params_GetPreviousHall = new ActionParamsClass_GetPreviousHall();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_GetPackInfo
		{
			public readonly string productID = "productID";
		}
		static readonly ActionParamsClass_GetPackInfo s_params_GetPackInfo = new ActionParamsClass_GetPackInfo();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_SavePackComment
		{
			public readonly string productID = "productID";
			public readonly string comment = "comment";
		}
		static readonly ActionParamsClass_SavePackComment s_params_SavePackComment = new ActionParamsClass_SavePackComment();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_DescribeNewPack
		{
			public readonly string id = "id";
			public readonly string step_id = "step_id";
			public readonly string processing_partition_id = "processing_partition_id";
			public readonly string output_id = "output_id";
			public readonly string abc_packs = "abc_packs";
		}
		static readonly ActionParamsClass_DescribeNewPack s_params_DescribeNewPack = new ActionParamsClass_DescribeNewPack();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_GenerateOutputs
		{
			public readonly string model = "model";
		}
		static readonly ActionParamsClass_GenerateOutputs s_params_GenerateOutputs = new ActionParamsClass_GenerateOutputs();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_GetUnusedLabelsCount
		{
			public readonly string processing_partition_id = "processing_partition_id";
			public readonly string work_id = "work_id";
			public readonly string bench_id = "bench_id";
			public readonly string prefix = "prefix";
			public readonly string with_suffix = "with_suffix";
		}
		static readonly ActionParamsClass_GetUnusedLabelsCount s_params_GetUnusedLabelsCount = new ActionParamsClass_GetUnusedLabelsCount();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_Work
		{
			public readonly string id = "id";
			public readonly string step_id = "step_id";
			public readonly string from_desktop = "from_desktop";
		}
		static readonly ActionParamsClass_Work s_params_Work = new ActionParamsClass_Work();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_UpdateStepFeedback
		{
			public readonly string id = "id";
			public readonly string text = "text";
		}
		static readonly ActionParamsClass_UpdateStepFeedback s_params_UpdateStepFeedback = new ActionParamsClass_UpdateStepFeedback();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_PackSawSave
		{
			public readonly string workId = "workId";
			public readonly string stepId = "stepId";
			public readonly string productId = "productId";
			public readonly string length = "length";
			public readonly string leftoverLength = "leftoverLength";
		}
		static readonly ActionParamsClass_PackSawSave s_params_PackSawSave = new ActionParamsClass_PackSawSave();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_UpdateNoOutputPacks
		{
			public readonly string work_id = "work_id";
			public readonly string step_id = "step_id";
		}
		static readonly ActionParamsClass_UpdateNoOutputPacks s_params_UpdateNoOutputPacks = new ActionParamsClass_UpdateNoOutputPacks();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_DeleteProduct
		{
			public readonly string workID = "workID";
			public readonly string productID = "productID";
		}
		static readonly ActionParamsClass_DeleteProduct s_params_DeleteProduct = new ActionParamsClass_DeleteProduct();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_ProductProcessingFinished
		{
			public readonly string workID = "workID";
			public readonly string productID = "productID";
			public readonly string step_id = "step_id";
		}
		static readonly ActionParamsClass_ProductProcessingFinished s_params_ProductProcessingFinished = new ActionParamsClass_ProductProcessingFinished();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_ChangePack
		{
			public readonly string workId = "workId";
			public readonly string productId = "productId";
			public readonly string mark = "mark";
			public readonly string packageId = "packageId";
			public readonly string stepId = "stepId";
		}
		static readonly ActionParamsClass_ChangePack s_params_ChangePack = new ActionParamsClass_ChangePack();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_PutPackToKilnDryer
		{
			public readonly string workId = "workId";
			public readonly string productId = "productId";
			public readonly string kilnFloorX = "kilnFloorX";
			public readonly string kilnFloorY = "kilnFloorY";
		}
		static readonly ActionParamsClass_PutPackToKilnDryer s_params_PutPackToKilnDryer = new ActionParamsClass_PutPackToKilnDryer();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_UpdateProcessedPacks
		{
			public readonly string work_id = "work_id";
			public readonly string step_id = "step_id";
		}
		static readonly ActionParamsClass_UpdateProcessedPacks s_params_UpdateProcessedPacks = new ActionParamsClass_UpdateProcessedPacks();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_SetProductHall
		{
			public readonly string product_id = "product_id";
			public readonly string hall_id = "hall_id";
		}
		static readonly ActionParamsClass_SetProductHall s_params_SetProductHall = new ActionParamsClass_SetProductHall();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_SetProductHallByNumber
		{
			public readonly string id = "id";
			public readonly string number = "number";
		}
		static readonly ActionParamsClass_SetProductHallByNumber s_params_SetProductHallByNumber = new ActionParamsClass_SetProductHallByNumber();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_AddTag
		{
			public readonly string workID = "workID";
			public readonly string productID = "productID";
			public readonly string tagID = "tagID";
			public readonly string tagDesc = "tagDesc";
		}
		static readonly ActionParamsClass_AddTag s_params_AddTag = new ActionParamsClass_AddTag();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_RemoveTag
		{
			public readonly string workID = "workID";
			public readonly string productID = "productID";
			public readonly string tagID = "tagID";
		}
		static readonly ActionParamsClass_RemoveTag s_params_RemoveTag = new ActionParamsClass_RemoveTag();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_AddPiecesToPack
		{
			public readonly string productID = "productID";
			public readonly string processingOutputID = "processingOutputID";
			public readonly string workID = "workID";
			public readonly string stepID = "stepID";
			public readonly string piecesCount = "piecesCount";
			public readonly string speciesID = "speciesID";
			public readonly string gradeID = "gradeID";
			public readonly string piecesLength = "piecesLength";
			public readonly string isBuffer = "isBuffer";
			public readonly string bufferID = "bufferID";
		}
		static readonly ActionParamsClass_AddPiecesToPack s_params_AddPiecesToPack = new ActionParamsClass_AddPiecesToPack();
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_UpdateOutput
		{
			public readonly string oid = "oid";
			public readonly string wid = "wid";
			public readonly string sid = "sid";
		}
		static readonly ActionParamsClass_UpdateOutput s_params_UpdateOutput = new ActionParamsClass_UpdateOutput();
		static readonly ActionParamsClass_ChangePppOnlyResult s_params_ChangePppOnlyResult = new ActionParamsClass_ChangePppOnlyResult();
		static readonly ActionParamsClass_PacksReady s_params_PacksReady = new ActionParamsClass_PacksReady();
		static readonly ActionParamsClass_ChangeShiftType s_params_ChangeShiftType = new ActionParamsClass_ChangeShiftType();
		static readonly ActionParamsClass_SetWorkKeepNumberBase s_params_SetWorkKeepNumberBase = new ActionParamsClass_SetWorkKeepNumberBase();
		static readonly ActionParamsClass_StepDateChanged s_params_StepDateChanged = new ActionParamsClass_StepDateChanged();
		static readonly ActionParamsClass_WorkToStandby s_params_WorkToStandby = new ActionParamsClass_WorkToStandby();
		static readonly ActionParamsClass_FinishWork s_params_FinishWork = new ActionParamsClass_FinishWork();
		static readonly ActionParamsClass_GetStepOutcomeJson s_params_GetStepOutcomeJson = new ActionParamsClass_GetStepOutcomeJson();
		static readonly ActionParamsClass_GetStepVolumeOutJson s_params_GetStepVolumeOutJson = new ActionParamsClass_GetStepVolumeOutJson();
		static readonly ActionParamsClass_UpdateTotals s_params_UpdateTotals = new ActionParamsClass_UpdateTotals();
		static readonly ActionParamsClass_BringToBenchNumber s_params_BringToBenchNumber = new ActionParamsClass_BringToBenchNumber();
		static readonly ActionParamsClass_BringToBench s_params_BringToBench = new ActionParamsClass_BringToBench();
		static readonly ActionParamsClass_Overview s_params_Overview = new ActionParamsClass_Overview();
		static readonly ActionParamsClass_SplitProduct s_params_SplitProduct = new ActionParamsClass_SplitProduct();
		static readonly ActionParamsClass_FinishWaybill s_params_FinishWaybill = new ActionParamsClass_FinishWaybill();
		static readonly ActionParamsClass_WaybillAccount s_params_WaybillAccount = new ActionParamsClass_WaybillAccount();
		static readonly ActionParamsClass_ContractChange s_params_ContractChange = new ActionParamsClass_ContractChange();
		static readonly ActionParamsClass_WaybillPack s_params_WaybillPack = new ActionParamsClass_WaybillPack();
		static readonly ActionParamsClass_WaybillPackList s_params_WaybillPackList = new ActionParamsClass_WaybillPackList();
		static readonly ActionParamsClass_WaybillArticleList s_params_WaybillArticleList = new ActionParamsClass_WaybillArticleList();
		static readonly ActionParamsClass_WaybillArticle s_params_WaybillArticle = new ActionParamsClass_WaybillArticle();
		static readonly ActionParamsClass_WaybillPrint s_params_WaybillPrint = new ActionParamsClass_WaybillPrint();
		static readonly ActionParamsClass_WaybillSaveRefNumber s_params_WaybillSaveRefNumber = new ActionParamsClass_WaybillSaveRefNumber();
		static readonly ActionParamsClass_UseAsBuffer s_params_UseAsBuffer = new ActionParamsClass_UseAsBuffer();
		static readonly ActionParamsClass_ReturnUnused s_params_ReturnUnused = new ActionParamsClass_ReturnUnused();
		static readonly ActionParamsClass_ProductionReport s_params_ProductionReport = new ActionParamsClass_ProductionReport();
		static readonly ActionParamsClass_ProductionPlanning s_params_ProductionPlanning = new ActionParamsClass_ProductionPlanning();

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionNamesClass
		{
			public readonly string Index = "Index";
			public readonly string BenchesList = "BenchesList";
			public readonly string SetBench = "SetBench";
			public readonly string WorksList = "WorksList";
			public readonly string StepList = "StepList";
			public readonly string WorkersList = "WorkersList";
			public readonly string WorkersListSave = "WorkersListSave";
			public readonly string WorkersListSaveFixed = "WorkersListSaveFixed";
			public readonly string EndStep = "EndStep";
			public readonly string PacksList = "PacksList";
			public readonly string SearchFromStock = "SearchFromStock";
			public readonly string AddPacksToWork = "AddPacksToWork";
			public readonly string AddOrUpdateLoadToWork = "AddOrUpdateLoadToWork";
			public readonly string RemoveProductFromWorkInput = "RemoveProductFromWorkInput";
			public readonly string GetPreviousHall = "GetPreviousHall";
			public readonly string GetPackInfo = "GetPackInfo";
			public readonly string SavePackComment = "SavePackComment";
			public readonly string DescribeNewPack = "DescribeNewPack";
			public readonly string GenerateOutputs = "GenerateOutputs";
			public readonly string GetUnusedLabelsCount = "GetUnusedLabelsCount";
			public readonly string Work = "Work";
			public readonly string UpdateStepFeedback = "UpdateStepFeedback";
			public readonly string PackSawSave = "PackSawSave";
			public readonly string UpdateNoOutputPacks = "UpdateNoOutputPacks";
			public readonly string DeleteProduct = "DeleteProduct";
			public readonly string ProductProcessingFinished = "ProductProcessingFinished";
			public readonly string ChangePack = "ChangePack";
			public readonly string PutPackToKilnDryer = "PutPackToKilnDryer";
			public readonly string UpdateProcessedPacks = "UpdateProcessedPacks";
			public readonly string SetProductHall = "SetProductHall";
			public readonly string SetProductHallByNumber = "SetProductHallByNumber";
			public readonly string AddTag = "AddTag";
			public readonly string RemoveTag = "RemoveTag";
			public readonly string AddPiecesToPack = "AddPiecesToPack";
			public readonly string UpdateOutput = "UpdateOutput";
			public readonly string ChangePppOnlyResult = "ChangePppOnlyResult";
			public readonly string PacksReady = "PacksReady";
			public readonly string ChangeShiftType = "ChangeShiftType";
			public readonly string SetWorkKeepNumberBase = "SetWorkKeepNumberBase";
			public readonly string StepDateChanged = "StepDateChanged";
			public readonly string WorkToStandby = "WorkToStandby";
			public readonly string FinishWork = "FinishWork";
			public readonly string GetStepOutcomeJson = "GetStepOutcomeJson";
			public readonly string GetStepVolumeOutJson = "GetStepVolumeOutJson";
			public readonly string UpdateTotals = "UpdateTotals";
			public readonly string BringToBenchNumber = "BringToBenchNumber";
			public readonly string BringToBench = "BringToBench";
			public readonly string Overview = "Overview";
			public readonly string Javascript = "Javascript";
			public readonly string SplitProduct = "SplitProduct";
			public readonly string FinishWaybill = "FinishWaybill";
			public readonly string WaybillAccount = "WaybillAccount";
			public readonly string ContractChange = "ContractChange";
			public readonly string WaybillPack = "WaybillPack";
			public readonly string WaybillPackList = "WaybillPackList";
			public readonly string WaybillArticleList = "WaybillArticleList";
			public readonly string WaybillArticle = "WaybillArticle";
			public readonly string WaybillPrint = "WaybillPrint";
			public readonly string WaybillSaveRefNumber = "WaybillSaveRefNumber";
			public readonly string UseAsBuffer = "UseAsBuffer";
			public readonly string ReturnUnused = "ReturnUnused";
			public readonly string ProductionReport = "ProductionReport";
			public readonly string ProductionPlanning = "ProductionPlanning";
		}
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionNameConstants
		{
			public const string Index = "Index";
			public const string BenchesList = "BenchesList";
			public const string SetBench = "SetBench";
			public const string WorksList = "WorksList";
			public const string StepList = "StepList";
			public const string WorkersList = "WorkersList";
			public const string WorkersListSave = "WorkersListSave";
			public const string WorkersListSaveFixed = "WorkersListSaveFixed";
			public const string EndStep = "EndStep";
			public const string PacksList = "PacksList";
			public const string SearchFromStock = "SearchFromStock";
			public const string AddPacksToWork = "AddPacksToWork";
			public const string AddOrUpdateLoadToWork = "AddOrUpdateLoadToWork";
			public const string RemoveProductFromWorkInput = "RemoveProductFromWorkInput";
			public const string GetPreviousHall = "GetPreviousHall";
			public const string GetPackInfo = "GetPackInfo";
			public const string SavePackComment = "SavePackComment";
			public const string DescribeNewPack = "DescribeNewPack";
			public const string GenerateOutputs = "GenerateOutputs";
			public const string GetUnusedLabelsCount = "GetUnusedLabelsCount";
			public const string Work = "Work";
			public const string UpdateStepFeedback = "UpdateStepFeedback";
			public const string PackSawSave = "PackSawSave";
			public const string UpdateNoOutputPacks = "UpdateNoOutputPacks";
			public const string DeleteProduct = "DeleteProduct";
			public const string ProductProcessingFinished = "ProductProcessingFinished";
			public const string ChangePack = "ChangePack";
			public const string PutPackToKilnDryer = "PutPackToKilnDryer";
			public const string UpdateProcessedPacks = "UpdateProcessedPacks";
			public const string SetProductHall = "SetProductHall";
			public const string SetProductHallByNumber = "SetProductHallByNumber";
			public const string AddTag = "AddTag";
			public const string RemoveTag = "RemoveTag";
			public const string AddPiecesToPack = "AddPiecesToPack";
			public const string UpdateOutput = "UpdateOutput";
			public const string ChangePppOnlyResult = "ChangePppOnlyResult";
			public const string PacksReady = "PacksReady";
			public const string ChangeShiftType = "ChangeShiftType";
			public const string SetWorkKeepNumberBase = "SetWorkKeepNumberBase";
			public const string StepDateChanged = "StepDateChanged";
			public const string WorkToStandby = "WorkToStandby";
			public const string FinishWork = "FinishWork";
			public const string GetStepOutcomeJson = "GetStepOutcomeJson";
			public const string GetStepVolumeOutJson = "GetStepVolumeOutJson";
			public const string UpdateTotals = "UpdateTotals";
			public const string BringToBenchNumber = "BringToBenchNumber";
			public const string BringToBench = "BringToBench";
			public const string Overview = "Overview";
			public const string Javascript = "Javascript";
			public const string SplitProduct = "SplitProduct";
			public const string FinishWaybill = "FinishWaybill";
			public const string WaybillAccount = "WaybillAccount";
			public const string ContractChange = "ContractChange";
			public const string WaybillPack = "WaybillPack";
			public const string WaybillPackList = "WaybillPackList";
			public const string WaybillArticleList = "WaybillArticleList";
			public const string WaybillArticle = "WaybillArticle";
			public const string WaybillPrint = "WaybillPrint";
			public const string WaybillSaveRefNumber = "WaybillSaveRefNumber";
			public const string UseAsBuffer = "UseAsBuffer";
			public const string ReturnUnused = "ReturnUnused";
			public const string ProductionReport = "ProductionReport";
			public const string ProductionPlanning = "ProductionPlanning";
		}


		static readonly ViewsClass s_views = new ViewsClass();
	}
}
#pragma warning restore 1591
