/*
 * Builds the model for the processing-work edit form: it either loads an existing work with its
 * contract, bench and booking, or prepares a new work whose contract comes from the query string
 * or a default, and for a copy, from the source work. It then loads the steps and uses them to
 * decide which sections appear (steps, packs made, loads). It fills the output groups and appends
 * an empty template row, then registers dropdown lists under the form field paths they bind to. It
 * ends with stock and customer accounts, period locking, a grid of packs tied to the work, and
 * forwarding and form data.
 */
using System;
using System.Collections.Generic;
using telvorio.Enums;
using System.Linq;
using System.Web.Mvc;
using QuabeRio.AppData;
using telvorio.Models;
using telvorio.Classes;
using QuabeRio;
using static QuabeRio.Global;
using static QuabeRio.Base;
using System.Data;
using System.Data.Entity;
using System.Web;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Dispo = System.Collections.Generic.IEnumerable<QuabeRio.IdPair>;
using WorkStatus = telvorio.Enums.ProcessingWorkStatus;

namespace telvorio.Controllers
{
    public partial class WorkController : DbController
    {
        /// <summary>
        /// With copy set, workID is zeroed so a new work is prepared and original_id still points
        /// at the source. A step_id of 0 means a new shift is being added, while null means no step
        /// is selected. Forwarding data is only used when both fw_doc and fw_id are given.
        /// </summary>
        private WorkFormModel LoadWorkForm(EntitiesB db,int workID,bool model_saved, int? step_id, bool copy, GoodsRecordOrigin? fw_doc = null, int? fw_id = null)
        {
            var m = new WorkFormModel();

            m.model_saved = model_saved;

            m.is_full_model = true;
            
            m.work_form_sorting_id = UserPreference.Get<int?>(f => f.work_form_sorting_id);

            if (step_id == 0) m.add_new_shift = true;

            // Kept because a copy zeroes workID, yet the source id is still needed for its
            // contract, bench and output groups.
            int original_id = workID;

            if (copy) workID = 0;

            m.formHasChanged = false;

            m.is_work_form = true;

            m.show_autocalc = true;
            m.show_previous_treatment = Global.AppSetting("woody_processing_work_price_autocalc_previous_treatment");

            // For example, workID 15 without copy loads work 15 here; with copy it skips this
            // branch and the new work is filled from work 15 below.
            if (workID != 0)
            {
                m.item = db.processing_work
                    .Include(e => e.contract)
                    .Include(e => e.processing_bench)
                    .Include(e => e.booking)
                    .Single(e => e.id == workID);
            }
            else
            {
                // create work. prefill contract_id from create request parameter
                m.item = new processing_work();
                
                int? defaultContractId = null;
                // A contract id in the query string wins over DefaultContractID; a non-numeric
                // value makes Convert.ToInt32 throw.
                if (Request.QueryString["wf_v_processing_order_id"] != null)
                {
                    defaultContractId = Convert.ToInt32(Request.QueryString["wf_v_processing_order_id"]);
                }
                else
                {
                    defaultContractId = DefaultContractID(Db);
                }

                // Without any contract id a blank contract object is attached, so later code that
                // reads m.item.contract finds an object.
                if (defaultContractId.HasValue)
                {
                    m.item.contract_id = defaultContractId.Value;
                    m.item.contract = db.contract.Find(new object[] { m.item.contract_id });
                }
                else
                {
                    m.item.contract = new contract();
                }

                // Only a copy reaches this branch with original_id above 0, and it overrides the
                // contract chosen above. Contract, bench, group and number prefix and suffix are
                // copied, but not the number itself. The source booking is only passed on as
                // booking_copy_id. Single throws if the source work no longer exists.
                if (original_id > 0)
                {
                    var x = db.processing_work.Where(e => e.id == original_id).Include(e => e.contract).Include(e => e.processing_bench).Single();
                    m.item.contract = x.contract;
                    m.item.contract_id = m.item.contract.id;
                    m.item.processing_bench = x.processing_bench;
                    m.item.processing_bench_id = m.item.processing_bench.id;
                    m.item.processing_work_group_id = x.processing_work_group_id;
                    m.item.number_prefix = x.number_prefix;
                    m.item.number_suffix = x.number_suffix;

                    if (x.booking_id > 0)
                    {
                        m.booking_copy_id = x.booking_id;
                    }

                }
                else
                {
                    m.item.processing_bench = new processing_bench();
                }

                m.item.do_not_match_contracts = Global.AppSetting("woody_work_do_not_match_contracts_default");
            }

            // Both ids are 0 for a new or copied work; new_work_id is also the preselected value
            // of the "new_work_id" list.
            m.work_id = m.item.id;

            m.new_work_id = m.item.id;
            
            // Works without a booking, including every new one, use the application-wide default
            // matching type.
            m.booking_rule_matching_type_id = (m.item.booking == null) ? Global.AppSettingInt("woody_booking_match_rules_default") : m.item.booking.rule_matching_type_id;

            m.is_our_product = true; 

            m.step_id = step_id;
            
            LoadSteps(db, m);

            // m.steps is read after LoadSteps, which fills it from step_id. The steps section
            // needs the steps feature and either an unsaved work or our own execution.
            m.ShowSteps = Shared.Steps && (!m.item.HasID || m.IsOurExecution());

            // A null step_id compares as false, so only a real step or a new shift counts as
            // editing a step.
            bool isEditAStep = (m.step_id > 0 || m.add_new_shift);

            // Packs made are shown when steps are off, when a step is being edited, or for
            // external work.
            m.ShowPacksMade = !Shared.Steps || isEditAStep || m.IsExternal(); 

            m.ShowLoads = ShowAnyLoadsAllowed(m.item, /*pack_step*/isEditAStep, m.IsExternal());

            if (m.ShowPacksMade)
            {
                // read pack rows model
                m.partial_products = EditProductRowModel.LoadRowsW(m.IsExternal(), m.item.id, m.step_id);
            }

            // read partial_processing_outputs model
            m.partial_processing_outputs = ComboFiller.GetOutputGroupsByWork(db, original_id, null, !copy);

            foreach (var pog in m.partial_processing_outputs)
            {
                pog.outputs = pog.processing_output.ToList();

                // Zeroing the group, work and output ids leaves the copied rows with no ids of the
                // source work, so they belong to the new one.
                if (copy)
                {
                    pog.id = 0;
                    pog.processing_work_id = 0;

                    foreach (var po in pog.outputs)
                    {
                        po.id = 0;
                        po.processing_output_group_id = 0;
                    }
                }
            }


            // add empty rows
            // empty partition
            var optionGroup = new processing_output_group();
            // A blank group with one output, defaulting to Shared.DefaultPriceBasis, is always
            // appended as the empty row for new entries.
            optionGroup.outputs = new List<processing_output>() { new processing_output() { timber_unit_id = Shared.DefaultPriceBasis } };
            m.partial_processing_outputs.Add(optionGroup);

            if (m.ShowLoads)
            {
                // loads made
                m.loads_made = db.load_move.Where(e => e.processing_step_id_made.HasValue && e.processing_step_id_made == m.step_id).ToList();
                // Loads are matched by step id; with no step selected nothing matches, so one
                // blank row is added. The blank made row has price autocalculation switched on.
                if (m.loads_made.Count == 0)
                {
                    m.loads_made.Add(new load_move() { price_autocalc = true });
                }
                
                m.model_loads_made = QuantityBased.SubFormModel(db, m.loads_made, LoadMoveType.Make, ViewBag, nameof(m.loads_made));

                // loads used
                m.loads_used = db.load_move.Where(e => e.processing_step_id_used.HasValue && e.processing_step_id_used == m.step_id).ToList();
                // The used-loads list also gets a blank row, but with default values only.
                if (m.loads_used.Count == 0) m.loads_used.Add(new load_move());
                
                m.model_loads_used = QuantityBased.SubFormModel(db, m.loads_used, LoadMoveType.UseStep, ViewBag, nameof(m.loads_used));


                // Only the first waybill is used for remeasurement. Its label joins the external
                // number with the full number, which is passed through Quote with "()".
                if (m.item.waybill.Any())
                {
                    var w = m.item.waybill.First();
                    m.remeasure_waybill_id = w.id;
                    m.remeasure_waybill_number = w.external_number.MergeSpace(w.number_full.Quote("()"));

                }
            }

            // The step dropdown starts at the current step; its options are the saved steps (id >
            // 0) in sps.
            m.change_step_id = m.step_id; 

            var treatments = ComboFiller.GetTreatments(db, m.item.treatment_id);

            var profiles = ComboFiller.GetProcessingPartitions(0);
            
            var grades = ComboFiller.GetGrades(db, 0);

            var glues = ComboFiller.GetProfiles(db, 0);

            var cats = ComboFiller.GetSpecies(db, 0);

            var gluewoods = db.wr_enum_value_user
                .Where(e => e.enum_id == (int) EnumBase.Glue && !e.archived)
                .Select(e => new IdPairSelect() {id = e.id, name = e.name})
                .ToList();

            // Each label is the step's start time followed by "(team number) team name"; a missing
            // team gives empty parts.
            var sps = m.steps.Where(e => e.id > 0)
                .Select(e => new IdPairSelect() {id = e.id,
                    name = Display(e.start_time) + string.Format("({0}) {1}", e.processing_team_c?.number, e.processing_team_c?.name_c)
                }).ToList();

            var saws = db.wr_enum_value_user
                .Where(e => e.enum_id == (int) EnumBase.SawingPattern && !e.archived)
                .Select(e => new IdPairSelect() {id = e.id, name = e.name})
                .ToList();

            var batches = db.measurement_batch.Where(e => !e.archived)
                .Select(e => new IdPairSelect() {id = e.id, name = e.name}).ToList();

            // Target works for the "new_work_id" list are those not cancelled, not archived and on
            // a non-archived contract, with the highest number first.
            m.ComboLists.Add("new_work_id", db.processing_work
                .Where(e => e.work_status_id != (int)WorkStatus.Cancelled && !e.archived && !e.contract.archived)
                .OrderByDescending(e => e.number)
                .ToList(), "id","number_full");

            m.ComboLists.Add("work_form_sorting_id", EnumDecore.GetValues(typeof(WorkFormSorting))
                .OrderBy(f => f.sort_nr)
                .ThenBy(f => f.name));
            
            // Planning-only benches are dropped unless one is the work's current bench, so an
            // existing assignment stays selectable.
            var benches = ComboFiller.GetProcessingBenches(db, m.item.processing_bench_id)
                .Where(e => !e.planning_only || e.id == m.item.processing_bench_id).ToArray();
            
            // virtual stocks should not be assigned to works
            m.ComboLists.Add("item.processing_bench_id", benches
                .Where(e => !e.virtual_stock_only));

            m.ComboLists.Add("item.work_status_id", ComboFiller.GetProcessingWorkStatuses(db, m.item.work_status_id));

            m.ComboLists.Add("item.price_basis_id",
                ComboFiller.GetProcessingPriceBases(m.item.price_basis_id));

            m.ComboLists.Add("item.grade_id_rejected", ComboFiller.GetGrades());
            
            m.ComboLists.Add("item.treatment_id", treatments);

            m.ComboLists.Add("item.measurement_batch_id", batches);

            m.ComboLists.Add("item.packaging_id", ComboFiller.Packaging(Db));

            // option_label null means no empty choice is added to the step list.
            m.ComboLists.Add("change_step_id", sps, option_label: null);

            // booking
            m.ComboLists.Add("booking_rule_matching_type_id", typeof(BookingRuleMatchingType), false, false, "Allow");
			
            var certs = ComboFiller.GetCerts(true).ToList();
            var packagings = ComboFiller.Packaging(db);

            // Output rows use the certs list from ComboFiller.GetCerts(true).
            m.ComboLists.Add("partial_processing_outputs[].outputs[].cert_id", certs);
			
            // bundling detail
            m.ComboLists.Add("partial_processing_outputs[].processing_partition_id", profiles, "id", "name_both");

            m.ComboLists.Add("partial_processing_outputs[].outputs[].treatment_id", treatments);
            m.ComboLists.Add("partial_processing_outputs[].outputs[].grade_id", grades);
            m.ComboLists.Add("partial_processing_outputs[].outputs[].species_id", cats);
            m.ComboLists.Add("partial_processing_outputs[].outputs[].glue_id", gluewoods);
            m.ComboLists.Add("partial_processing_outputs[].outputs[].sawing_pattern_id", saws);
            m.ComboLists.Add("partial_processing_outputs[].outputs[].processing_bench_id", benches);


            m.ComboLists.Add("partial_processing_outputs[].outputs[].packaging_id", packagings);

            var lm = ComboFiller.GetLengthMix(); 

            m.ComboLists.Add("partial_processing_outputs[].outputs[].length_mix_id", lm, "id", "name_short");

            // accounts
            m.ComboLists.Add("partial_processing_outputs[].outputs[].account_id_stock", ComboFiller.GetAccountStock(db,0));

            // The unit list is reduced to simple price bases by Common.SimplePriceBasis.
            m.ComboLists.Add("partial_processing_outputs[].outputs[].timber_unit_id", Common.SimplePriceBasis(EnumDecore.GetValues(typeof(PriceBasis))), "id", "name_short", null);

            // Pack rows reuse the same lists as output rows, so these are built only once.
            if (m.ShowPacksMade) EditProductRowModel.SetPartialProductComboLists(m, db, treatments, profiles, grades, cats, gluewoods, saws);

            if (m.item.contract != null)
            {
                // The stock account is looked up only once a bench is set, since a new work's
                // blank bench leaves the id at 0.
                if (m.item.processing_bench_id != 0) m.account_id_stock = m.item.StockAccountID(db);

                m.default_contract_id = Coalesce
                (
                    m.item.SalesContractID(db)
                );

                // A contract id of 0 means no sales contract was found. Otherwise Single throws if
                // that contract row is missing.
                if (m.default_contract_id != 0)
                {
                    m.account_id_customer = db.contract.Single(e => e.id == m.default_contract_id).account_id;
                }
            }

            // -1 clears any number override carried in the model.
            m.number_override = -1; // remove number override data

            // locking
            m.PeriodClosedBeforeDate = PeriodLockTools.GetPeriodClosedBeforeDate(db);
            m.IsLockingFeatureEnabled = PeriodLockTools.IsLockingFeatureEnabled;
            m.locked = PeriodLockTools.IsLocked(db, m.item);
            
            // Packaging is hidden when its list is empty; glue and sawing pattern are shown only
            // when their lists have entries.
            m.hide_packaging = packagings.Count() == 0;

			m.hide_profile = Global.AppSetting("woody_hide_profile");
            // A work without a booking asks for the rule model of id 0.
            m.bookingRuleModel = Booking.GetBookingRuleModel(Db, m.item.booking_id ?? 0);
            m.show_glue = gluewoods.Count() > 0;
            m.show_sawing_pattern = saws.Count() > 0;

            // packs made

            m.usedPacksgrid = GridViewModelFactory.Create(new GridViewModel("", 20, true)
            {
                DataUrl = Path + "Generated/GetProcessing_product_inList",
                Aggregates =
                {
                    new GridAggregate() { Field = "volume_purchase", Aggregate = "sum" },
                    new GridAggregate() { Field = "volume", Aggregate = "sum" },
                    new GridAggregate() { Field = "running_meters", Aggregate = "sum" },
                    new GridAggregate() { Field = "ppp", Aggregate = "sum" },
                    new GridAggregate() { Field = "pack_price", Aggregate = "sum" },
                    new GridAggregate() { Field = "pack_base_price", Aggregate = "sum" },
                    new GridAggregate() { Field = "pack_treatment_all", Aggregate = "sum" },
                    new GridAggregate() { Field = "number_legacy", Aggregate = "count" },
                    new GridAggregate() { Field = "number", Aggregate = "count" },
                },
                Filter = new Dictionary<string, string>
                {
                    {
                        "processing_work_id", m.item.id.ToString()
                    }
                },
                Selectable = "row,multiple",
                Sorting = new List<GridSort>()
                {
                    new GridSort()
                    {
                        // Packs are filtered by this work's id, which is 0 for a new or copied
                        // work, sorted by pack number ascending, and loaded with a page size of
                        // 10000 so sums and counts cover all rows.
                        Field = "number",
                        Dir = "asc",
                    }
                },
                PageSize = 10000
            }, true);

            // Article columns are hidden when articles are off, and step time and operator columns
            // are hidden when steps are off or the work is external.
            if (!Shared.Articles)
            {
                m.usedPacksgrid.AddHidden("article_base", "article_der");
            }

            if (!Shared.Steps || m.IsExternal())
            {
                m.usedPacksgrid.AddHidden("start_time", "user_id_operator");
            }

            StockController.ApplyPackNumberSelection(m.usedPacksgrid);

            // The operator column is given the user list (name as text, id as value), ordered by
            // name.
            m.usedPacksgrid.AddRelatedData("user_id_operator", db.wr_user
                .OrderBy(e => e.name)
                .Select(a => new { text = a.name, value = a.id }).ToList());

            // direct documents from forwarding

            if (fw_doc != null && fw_id != null)
            {
                m.FwDocType = fw_doc;
                m.FwId = fw_id;

                // The forwarded document is linked to workID, which is 0 for a new or copied work.
                m.ForwardedDocument = new ForwardedDocument(Db, fw_doc.Value.MapToEntity(), fw_id.Value, QuabeRio.AppData.Entity.processing_work, workID);
            }


            // forms

            m.FormEntity = new FormEntity(Db, QuabeRio.AppData.Entity.processing_work, workID);

            // The model is returned as built.
            return m;
        }
    }
}
