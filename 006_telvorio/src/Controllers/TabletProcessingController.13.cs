using System.CodeDom.Compiler;
using System.Diagnostics;

namespace telvorio.Controllers
{
	public partial class TabletProcessingController
	{
		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_ChangePppOnlyResult
		{
			public readonly string pieces = "pieces";
			public readonly string product_id = "product_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_PacksReady
		{
			public readonly string pids = "pids";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_ChangeShiftType
		{
			public readonly string current_shift_type = "current_shift_type";
			public readonly string step_id = "step_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_SetWorkKeepNumberBase
		{
			public readonly string workID = "workID";
			public readonly string keepNumberBase = "keepNumberBase";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_StepDateChanged
		{
			public readonly string date = "date";
			public readonly string step_id = "step_id";
			public readonly string work_id = "work_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_WorkToStandby
		{
			public readonly string id = "id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_FinishWork
		{
			public readonly string wid = "wid";
			public readonly string bench_id = "bench_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_GetStepOutcomeJson
		{
			public readonly string step_id = "step_id";
			public readonly string bench_id = "bench_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_GetStepVolumeOutJson
		{
			public readonly string step_id = "step_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_UpdateTotals
		{
			public readonly string id = "id";
			public readonly string step_id = "step_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_BringToBenchNumber
		{
			public readonly string id = "id";
			public readonly string step_id = "step_id";
			public readonly string number = "number";
			public readonly string product_id = "product_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_BringToBench
		{
			public readonly string id = "id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_Overview
		{
			public readonly string id = "id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_SplitProduct
		{
			public readonly string productID = "productID";
			public readonly string newProductPieces = "newProductPieces";
			public readonly string workID = "workID";
			public readonly string stepID = "stepID";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_FinishWaybill
		{
			public readonly string id = "id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_WaybillAccount
		{
			public readonly string id = "id";
			public readonly string account_id_to = "account_id_to";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_ContractChange
		{
			public readonly string id = "id";
			public readonly string contract_id = "contract_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_WaybillPack
		{
			public readonly string id = "id";
			public readonly string number = "number";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_WaybillPackList
		{
			public readonly string id = "id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_WaybillArticleList
		{
			public readonly string id = "id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_WaybillArticle
		{
			public readonly string id = "id";
			public readonly string article_id = "article_id";
			public readonly string load_id = "load_id";
			public readonly string delivery_id = "delivery_id";
			public readonly string quantity = "quantity";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_WaybillPrint
		{
			public readonly string id = "id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_WaybillSaveRefNumber
		{
			public readonly string id = "id";
			public readonly string buyer_ref = "buyer_ref";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_UseAsBuffer
		{
			public readonly string productID = "productID";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_ReturnUnused
		{
			public readonly string id = "id";
			public readonly string pieces = "pieces";
			public readonly string step_id = "step_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_ProductionReport
		{
			public readonly string date = "date";
			public readonly string user_id = "user_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ActionParamsClass_ProductionPlanning
		{
			public readonly string days = "days";
			public readonly string bench_id = "bench_id";
		}

		[GeneratedCode("T4MVC", "2.0")]
		[DebuggerNonUserCode]
		public class ViewsClass
		{
			private static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();

			public _ViewNamesClass ViewNames
			{
				get { return s_ViewNames; }
			}

			public class _ViewNamesClass
			{
				public readonly string BenchesList = "BenchesList";
				public readonly string BringToBench = "BringToBench";
				public readonly string DescribeNewPack = "DescribeNewPack";
				public readonly string OutputDescriptionPartial = "OutputDescriptionPartial";
				public readonly string Overview = "Overview";
				public readonly string PackDescriptionPartial = "PackDescriptionPartial";
				public readonly string PacksList = "PacksList";
				public readonly string PacksListPack = "PacksListPack";
				public readonly string PackTagsHalls = "PackTagsHalls";
				public readonly string ProcessedPacksPartial = "ProcessedPacksPartial";
				public readonly string ProductionPlanning = "ProductionPlanning";
				public readonly string ProductionReport = "ProductionReport";
				public readonly string ProductNumber = "ProductNumber";
				public readonly string StepList = "StepList";
				public readonly string TeamDescPartial = "TeamDescPartial";
				public readonly string WaybillArticleList = "WaybillArticleList";
				public readonly string Work = "Work";
				public readonly string WorkersList = "WorkersList";
				public readonly string WorksList = "WorksList";
			}

			public readonly string BenchesList = "~/Views/TabletProcessing/BenchesList.cshtml";
			public readonly string BringToBench = "~/Views/TabletProcessing/BringToBench.cshtml";
			public readonly string DescribeNewPack = "~/Views/TabletProcessing/DescribeNewPack.cshtml";
			public readonly string OutputDescriptionPartial = "~/Views/TabletProcessing/OutputDescriptionPartial.cshtml";
			public readonly string Overview = "~/Views/TabletProcessing/Overview.cshtml";
			public readonly string PackDescriptionPartial = "~/Views/TabletProcessing/PackDescriptionPartial.cshtml";
			public readonly string PacksList = "~/Views/TabletProcessing/PacksList.cshtml";
			public readonly string PacksListPack = "~/Views/TabletProcessing/PacksListPack.cshtml";
			public readonly string PackTagsHalls = "~/Views/TabletProcessing/PackTagsHalls.cshtml";
			public readonly string ProcessedPacksPartial = "~/Views/TabletProcessing/ProcessedPacksPartial.cshtml";
			public readonly string ProductionPlanning = "~/Views/TabletProcessing/ProductionPlanning.cshtml";
			public readonly string ProductionReport = "~/Views/TabletProcessing/ProductionReport.cshtml";
			public readonly string ProductNumber = "~/Views/TabletProcessing/ProductNumber.cshtml";
			public readonly string StepList = "~/Views/TabletProcessing/StepList.cshtml";
			public readonly string TeamDescPartial = "~/Views/TabletProcessing/TeamDescPartial.cshtml";
			public readonly string WaybillArticleList = "~/Views/TabletProcessing/WaybillArticleList.cshtml";
			public readonly string Work = "~/Views/TabletProcessing/Work.cshtml";
			public readonly string WorkersList = "~/Views/TabletProcessing/WorkersList.cshtml";
			public readonly string WorksList = "~/Views/TabletProcessing/WorksList.cshtml";
		}
	}
}
