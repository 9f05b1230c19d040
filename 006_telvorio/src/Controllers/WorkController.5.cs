/*
 * Holds work-order actions for grouping products, numbering outputs, charting step outcomes and
 * turning open contract delivery rows into processing outputs. GenerateOutputs and
 * GenerateByMarking build a GenerateOutputsModel of candidate rows, and their save actions pass
 * the selected rows to SaveWorkOutputRows. That helper only adds entities to the shared Db
 * context, so each caller must save afterwards. GenerateByMarkingSave must store the contract and
 * the work before it adds outputs, because their generated ids are copied into the new rows.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using Ent = QuabeRio.AppData.EntitiesB;
using AppData = QuabeRio.AppData;
using System.Data.SqlClient;
using System.Data;
using telvorio.Enums;
using System.Data.Entity;
using telvorio.Models;
using telvorio.Classes;
using QuabeRio.AppData;

namespace telvorio.Controllers;

public partial class WorkController: QuabeRio.DbController
{
	/// <summary>
	/// Takes the most recently sent contract that is not archived and whose comment is
	/// "production-default", and returns its id, or null when there is none.
	/// </summary>
	static int? DefaultContractID(Ent db)
	{
		return db.contract.Where(m => m.archived == false && m.comment == "production-default").OrderByDescending(m => m.sentdate).Select(m => (int?)m.id).FirstOrDefault();
	}

	/// <summary>
	/// True only when the Articles feature is on, the work has been saved (id above zero) and its
	/// bench does not use volume-based stock. If the Steps feature is on, the shift must also be
	/// open or the work must be external.
	/// </summary>
	static bool ShowAnyLoadsAllowed(QuabeRio.AppData.processing_work item, bool shiftOpen, bool isExternalWork)
	{
		return Classes.Shared.Articles && item.id > 0 && !item.processing_bench.volume_based_stock && (!Classes.Shared.Steps || shiftOpen || isExternalWork);
	}

	public virtual ActionResult SaveNewGroup(int item_id, string name)
	{
		// An empty name is stored as null rather than as an empty string.
		if (string.IsNullOrEmpty(name)) name = null;

		var group = new AppData.split_in
		{
			name = name,
			processing_work_id = item_id
		};

		Db.split_in.Add(group);

		// The new id is only known once the save has run, so the response is built after it.
		Global.EFSave(Db, true, true);

		return Content(group.id.ToString());
	}
	public virtual ActionResult SaveProductsGroup(int? group_id, List<int> product_ids)
	{
		// A zero or negative group id clears the grouping. The listed products are then stored
		// with no split_in.
		if (group_id <= 0) group_id = null;

		// Ids that match no product are skipped without an error.
		var products = Db.product.Where(m => product_ids.Contains(m.id)).ToList();

		foreach (var m in products) m.split_in_id = group_id;

		Global.EFSave(Db, true, true);

		return Content("ok");
	}
	/// <summary>
	/// Returns one more than the highest number already used by output groups with this prefix.
	/// Groups with neither a first nor a last number are left out.
	/// </summary>
	public virtual ActionResult GetNextOutputNr(string prefix)
	{
		var yourGroups = Db.processing_output.Where(m => m.processing_output_group.number_prefix == prefix && (m.processing_output_group.number_first != null || m.processing_output_group.number_last != null)).ToList();

		int max = 0;
		if (yourGroups.Count != 0)
		{
			// The highest last number is the starting point. A null maximum counts as 0.
			max = yourGroups.Max(m => m.processing_output_group.number_last) ?? 0;
			// A higher first number wins. For example, a maximum last of 120 and a maximum first
			// of 130 give 130, so the response is 131. With no matching groups the response is 1.
			if (yourGroups.Max(m => m.processing_output_group.number_first) > max) max = yourGroups.Max(m => m.processing_output_group.number_first) ?? 0;
		}

		max++;

		return Content(max.ToString());
	}

	/// <summary>
	/// The id is used as a contract id here. The report offers two months: the month of the
	/// contract's sent date and the month after it.
	/// </summary>
	public virtual ActionResult StepReport(int id)
	{
		var mdl = new TeamOutcomeReportModel();

		mdl.ID = id;

		using (var db = new AppData.Ent())
		{
			var w = db.contract.Find(id);

			mdl.Name = w.number_full;

			mdl.Months.Add(new DateTime(w.sentdate.Year, w.sentdate.Month, 1));
			// AddMonths handles the year change, so a December sent date gives 1 December and 1
			// January of the next year.
			mdl.Months.Add(new DateTime(w.sentdate.AddMonths(1).Year, w.sentdate.AddMonths(1).Month, 1));
		}

		return View(mdl);
	}

	/// <summary>
	/// Returns a stacked bar chart of step volumes from processing_outcome_report, serialized for a
	/// Kendo chart. The month argument is expected as year and month joined by an underscore.
	/// </summary>
	public virtual ActionResult StepReportData(int? id, string month)
	{
		var sql = "select * from processing_outcome_report where ";

		if (id != null) sql += " processing_order_id=" + id;

		if (!string.IsNullOrEmpty(month))
		{
			// int.Parse throws if either part is missing or not numeric.
			var yr = int.Parse(month.Split('_')[0]);
			var mn = int.Parse(month.Split('_')[1]);

			sql += " yr=" + yr + " and mn=" + mn;
		}

		var t = QuabeRio.Sql.getTable(sql);

		var qq = new QuabeRio.Charting.ChartInfo();
		qq.view_type = "stack bar";
		qq.scale = "qualitative";
		qq.title = "Outcome in Volume";

		// Every series reads from the same table. Step values are shown with three decimals.
		qq.series.Add(new QuabeRio.Charting.ChartSeries(qq) { data = t, x_field = "worker", y_field = "step1", precision = 3, name = "Step 1" });
		qq.series.Add(new QuabeRio.Charting.ChartSeries(qq) { data = t, x_field = "d", y_field = "step2", precision = 3, name = "Step 2" });
		qq.series.Add(new QuabeRio.Charting.ChartSeries(qq) { data = t, x_field = "d", y_field = "step3", precision = 3, name = "Step 3" });
		qq.series.Add(new QuabeRio.Charting.ChartSeries(qq) { data = t, x_field = "d", y_field = "losses", precision = 3, name = "Losses" });

		var kk = QuabeRio.Charting.ChartInfoWeb.Kendo(qq); ;

		var s = QuabeRio.Global.Serialize(kk);

		return Content(s); ;
	}

	/// <summary>
	/// Does the same as StepReportData, but plots the percentage columns with one decimal.
	/// </summary>
	public virtual ActionResult StepReportDataPct(int? id, string month)
	{
		var sql = "select * from processing_outcome_report where ";

		if (id != null) sql += " processing_order_id=" + id;

		if (!string.IsNullOrEmpty(month))
		{
			var yr = int.Parse(month.Split('_')[0]);
			var mn = int.Parse(month.Split('_')[1]);

			sql += " yr=" + yr + " and mn=" + mn;
		}

		var t = QuabeRio.Sql.getTable(sql);

		var qq = new QuabeRio.Charting.ChartInfo();
		qq.view_type = "stack bar";
		qq.scale = "qualitative";
		qq.title = "Outcome in Percent";

		qq.series.Add(new QuabeRio.Charting.ChartSeries(qq) { data = t, x_field = "worker", y_field = "step1_pct", precision = 1, name = "Step 1" });
		qq.series.Add(new QuabeRio.Charting.ChartSeries(qq) { data = t, x_field = "d", y_field = "step2_pct", precision = 1, name = "Step 2" });
		qq.series.Add(new QuabeRio.Charting.ChartSeries(qq) { data = t, x_field = "d", y_field = "step3_pct", precision = 1, name = "Step 3" });
		qq.series.Add(new QuabeRio.Charting.ChartSeries(qq) { data = t, x_field = "d", y_field = "losses_pct", precision = 1, name = "Losses" });

		var kk = QuabeRio.Charting.ChartInfoWeb.Kendo(qq); ;

		var s = QuabeRio.Global.Serialize(kk);

		return Content(s); ;
	}

	/// <summary>
	/// Builds the candidate list for a work. Open delivery rows become new options, and outputs
	/// that already exist are matched to them by product attributes.
	/// </summary>
	public virtual ActionResult GenerateOutputs(int id)
	{
		var mdl = new GenerateOutputsModel();

		mdl.id = id;

		var work = Db.processing_work.Include(m => m.contract).Single(m => m.id == id);

		mdl.work_number = work.number_full;
		mdl.contract_number = work.contract.number_full;

		// A contract counts as internal when its account is our own company.
		var intContract = work.contract.account_id == Classes.Shared.Settings.account_id_our_company;

		// Open delivery rows are those whose row, goods line and contract are not archived and
		// whose row is not finished.
		var qryDelRows = Db.contract_delivery.Include(m => m.contract_goods.grade).Include(m => m.contract_goods.species).Include(m => m.contract_goods.grade).Include(m => m.contract_goods.profile).Include(m => m.contract_goods.treatment).Include(m => m.contract_goods.contract_goods_length).Include(m => m.contract_delivery_length).Where(m => m.archived == false && m.contract_goods.archived == false && m.contract_goods.contract.archived == false && m.finished == false);

		//for internal contracting some gradings belong to production contract and others to logistic contract
		//and we are going to put outputs from both grading types into the same product over there
		//and we need to filter only rows to work contract for technical reasons:
		if (!intContract || !Global.AppSetting("temp_generate_work_outputs_legacy_internal_contract_logic")) qryDelRows = qryDelRows.Where(m => m.contract_goods.contract_id == work.contract_id);

		PrepareContractRows(mdl, qryDelRows);

		var db = Db;

		var existing = db.processing_output.Include(m => m.grade).Include(m => m.species);

		// In the legacy internal mode, outputs of every work under the same contract count as
		// existing. Otherwise only outputs of this work count.
		if (intContract && Global.AppSetting("temp_generate_work_outputs_legacy_internal_contract_logic"))
			existing = existing.Where(m => m.processing_output_group.processing_work.contract_id == work.contract_id);
		else
			existing = existing.Where(m => m.processing_output_group.processing_work_id == id);


		var existingOutput = existing.ToList().Select(m => new ProcessingOutputCandidate() { output = m }).ToList();

		foreach (var c in mdl.options)
		{
			var data = c.output;

			// One existing output can match several options, and it is then counted in each of
			// them.
			var relatedProducts = existingOutput.Where(m =>
				m.output.height_nominal == data.height_nominal &&
				m.output.width_nominal == data.width_nominal &&
				m.output.length == data.length &&
				m.output.species_id == data.species_id &&
				m.output.grade_id == data.grade_id &&
				m.output.profile_id == data.profile_id &&
				data.treatment_id == m.output.treatment_id && data.treatment_refinement == m.output.treatment_refinement &&
				m.output.ppp == data.ppp &&
				m.output.mark == data.mark).ToList();

			c.existing_meters = relatedProducts.Sum(m => m.output.Quantity().meters.Coalesce());

			//if all existing relating to this produce have packaging data we will count total pieces as well
			if (relatedProducts.All(m => m.packs != null))
				c.existing_packs = relatedProducts.Sum(m => m.packs.Coalesce());

			foreach (var ss in relatedProducts) ss.connected = true;

			var ds = new AppData.TimberDataStore(data);

			// Pack-based data is used when packs were counted. Otherwise the existing quantity is
			// expressed in linear meters.
			if (c.existing_packs > 0)
				c.existing_data = new AppData.TimberData(ds, c.existing_packs, PriceBasis.PackBasedV);
			else
				c.existing_data = new AppData.TimberData(ds, c.existing_meters, PriceBasis.LinearV);
		}

		//Here we pick up all those existing rows that are not connected:
		foreach (var zz in existingOutput.Where(m => m.connected == false))
		{
			zz.connected = false;
			mdl.options.Add(zz);
		}

		return View(mdl);
	}

	/// <summary>
	/// Adds the selected rows to the work with id mdl.id, saves once, and then returns to the work
	/// form.
	/// </summary>
	public virtual ActionResult GenerateOutputsSave(GenerateOutputsModel mdl)
	{
		SaveWorkOutputRows(mdl);

		Global.EFSave(Db, true, true);

		return Redirect(Url.Action(MVC.Work.Form(mdl.id)));
	}

	/// <summary>
	/// Offers open delivery rows that carry the given mark, plus a list of non-archived benches for
	/// the new work.
	/// </summary>
	public virtual ActionResult GenerateByMarking(string mark, int? contract_id = null)
	{
		var mdl = new GenerateOutputsModel();

		mdl.mark = mark;

		var qryDelRows = Db.contract_delivery.Include(m => m.contract_goods.grade).Include(m => m.contract_goods.species).Include(m => m.contract_goods.grade).Include(m => m.contract_goods.profile).Include(m => m.contract_goods.treatment).Include(m => m.contract_goods.contract_goods_length).Include(m => m.contract_delivery_length).Where(m => m.archived == false && m.contract_goods.archived == false && m.contract_goods.contract.archived == false && m.finished == false && m.mark == mark);

		PrepareContractRows(mdl, qryDelRows);

		var contractOptions = Db.contract.Where(m => m.archived == false && m.account_id == Classes.Shared.Settings.account_id_our_company).OrderByDescending(m => m.number).Select(m => new IdPair { id = m.id, name = m.number.ToString() }).ToList();

		// Id 0 stands for creating a new contract. GenerateByMarkingSave looks for this value.
		contractOptions.Insert(0, new IdPair(0, "Create new contract"));

		mdl.ComboLists.Add("bench_id", Db.processing_bench.Where(m => m.archived == false).OrderBy(m => m.name).Select(m => new { id = m.id, name = m.name }).ToList(), "id", "name");

		return View(mdl);
	}

	/// <summary>
	/// Adds one output for each selected option, each in its own new group tied to work mdl.id.
	/// Nothing is saved here, so mdl.id must already hold a stored work id.
	/// </summary>
	void SaveWorkOutputRows(GenerateOutputsModel mdl)
	{
		var db = Db;

		foreach (var c in mdl.options.Where(m => m.selected))
		{
			var grp = new AppData.processing_output_group() { processing_work_id = mdl.id, processing_partition_id = 4005 };

			var s = c.output;

			var newOutput = new AppData.processing_output()
			{
				article_id = s.article_id,
				height_nominal = s.height_nominal,
				width_nominal = s.width_nominal,
				height_sales = s.height_sales,
				width_sales = s.width_sales,
				length = s.length,
				length_mix_id = s.length_mix_id,
				species_id = s.species_id,
				grade_id = s.grade_id,
				glue_id = s.glue_id,
				sawing_pattern_id = s.sawing_pattern_id,

				contract_goods_id = s.contract_goods_id,
				processing_bench_id = s.processing_bench_id,
				profile_id = s.profile_id,
				treatment_id = s.treatment_id,
				treatment_refinement = s.treatment_refinement,

				cert_id = s.cert_id,
				ppp = s.ppp,
				mark = s.mark,
				quantity = s.quantity,
				timber_unit_id = s.timber_unit_id,

				packaging_id = s.packaging_id,

				processing_output_group = grp,
			};

			// The group is inserted through the navigation property together with its output.
			db.processing_output.Add(newOutput);
		}
	}
	public virtual ActionResult GenerateByMarkingSave(GenerateOutputsModel model)
	{
		//Create a new one Production contract if that was requested:
		if (model.contract_id.Coalesce() == 0)
		{
			var newCt = DataFactory.Contract(Db);

			newCt.number = AppData.contract.NextNumber(Db);
			newCt.account_id = Classes.Shared.Settings.account_id_our_company;
			newCt.account_id_supplier = Classes.Shared.Settings.account_id_our_company;

			newCt.currency_id = 1;

			Db.contract.Add(newCt);

			// This save happens at once so that the generated contract id can be given to the
			// work.
			Global.EFSave(Db, true, true);

			model.contract_id = newCt.id;
		}

		var w = new AppData.processing_work()
		{
			contract_id = model.contract_id.Value,
			processing_bench_id = model.bench_id,
			number = NumberGeneration(Db, null),
			StartTime = Global.NowLocal,
			stock_use = Global.NowLocal
		};
		Db.processing_work.Add(w);

		// This save gives the work its id before SaveWorkOutputRows uses it through model.id.
		Global.EFSave(Db, true, true);

		model.id = w.id;

		foreach (var c in model.options.Where(m => m.selected))
		{
			// Selected outputs take the bench picked for the new work, whatever bench their
			// delivery row had.
			c.output.processing_bench_id = model.bench_id;
		}

		SaveWorkOutputRows(model);

		Global.EFSave(Db, true, true);

		return Redirect(Url.Action(MVC.Work.Form(model.id)));
	}
}
