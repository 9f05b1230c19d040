/*
 * Loads everything a tablet screen shows for one processing work. This covers the work with its
 * bench, contract, booking and steps; the packs waiting, treated or used as input; and the made
 * packs sorted under their output groups and outputs. MainStructure builds this model, and both
 * LoadWorkModelByWorkID and Stats call it. A model built without the cache flag is parked in
 * Application state, and the next Stats call for that work takes it once and removes it. Made
 * packs are merged onto outputs by output id, and packs with no active output land in a synthetic
 * default output. Other helpers decide whether an output's ordered quantity is reached and turn a
 * pack search result into a status and a label message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Entity;
using QuabeRio.AppData;
using QuabeRio;
using EnumDecore = QuabeRio.EnumDecore;
using Enums = telvorio.Enums;
using Classes = telvorio.Classes;
using Data = System.Data;
using System.Configuration;
using telvorio.Controllers;

namespace telvorio.Models
{
    public static class TabletProcessingLoading
    {
        /// <summary>
        /// UsedPackCheck passes this text to Global.Label when a found pack fails the work's
        /// booking rule.
        /// </summary>
        public static readonly string WrongSizesWarningText = "Used pack sizes do not match instructions!";
        /// <summary>
        /// Marks come only from non-archived outputs in non-archived groups of the work. Blank or
        /// whitespace marks and outputs without packaging are skipped, and both lists are reduced
        /// to distinct entries before they are returned.
        /// </summary>
        public static void LoadMarksAndPakings(EntitiesB db, int workId, out List<string> marks, out List<packaging> packings)
        {
            var outputs = db.processing_output.Include(m => m.packaging).Where(m => m.processing_output_group.processing_work_id == workId && !m.archived && !m.processing_output_group.archived).ToList();
            marks = new List<string>();
            packings = new List<packaging>();
            foreach (var output in outputs)
            {
                if (!string.IsNullOrWhiteSpace(output.mark)) marks.Add(output.mark);
                if (output.packaging != null) packings.Add(output.packaging);
            }
            marks = marks.Distinct().ToList();
            packings = packings.Distinct().ToList();
        }
        public static void UpdateWorkStatusID(processing_work work)
        {
            // A work that is still Initiated keeps that status, and any other status becomes
            // Started. Only the entity is changed, so saving it is up to the caller.
            if (work.work_status_id != (int)Enums.ProcessingWorkStatus.Initiated) work.work_status_id = (int)Enums.ProcessingWorkStatus.Started;
        }
        /// <summary>
        /// Builds the view of one output for a step. It loads the output with both
        /// article-to-profile-group chains, wraps each pack made for it, sorts them, then marks the
        /// unfinished pack and the latest internally buffered pack.
        /// </summary>
        public static OutputWithPacksOrLoad SingleOutput(EntitiesB db, int output_id, int work_id, int step_id)
        {
            var output = new OutputWithPacksOrLoad(db.processing_output.Include(m=>m.article.profile.profile_group).Include(m => m.article.article2.profile.profile_group).Single(m => m.id == output_id));
            var model = PackModelStaticPieces(db);
            var products_in = new List<product>(MadePacks(db, work_id, output_id));
            // Packs buffered as Production, External or USPZ do not count toward the output.
            // Internal-buffered packs stay in the list because DetectBuffered looks for them.
            products_in.RemoveAll(m => ((Enums.ProductBufferType?)m.buffer_type_id).IsOneOf(Enums.ProductBufferType.Production, Enums.ProductBufferType.External, Enums.ProductBufferType.USPZ));
            foreach (var product in products_in)
            {
                output.products.Add(new PackDescriptionViewModel(product, false, step_id, model));
            }
            output.products = TabletProcessingWorkModel.SortPacks(output.products);
            // species_id is null here, so a ghost pack takes the output's species or falls back to
            // 0.
            DetectUnfinished(db, output, step_id, null);
            DetectBuffered(db, output);
            return output;
        }

        /// <summary>
        /// The context is left open: the returned model's entities load their relations lazily
        /// while the view is rendered, like the model MainStructure keeps in application state.
        /// </summary>
        public static TabletProcessingWorkModel LoadWorkModelByWorkID(int work_id, int? step_id)
        {
            var db = new EntitiesB();
            // use_cache is false, so the built model is also stored in Application state for the
            // next Stats call on this work.
            return MainStructure(db, work_id, step_id, PackModelStaticPieces(db), false);
        }

        /// <summary>
        /// Returns null when the work has no step at all. pack_form is handed to every pack view
        /// model, and Stats passes null for it.
        /// </summary>
        private static TabletProcessingWorkModel MainStructure(EntitiesB db, int work_id, int? step_id, FormModel pack_form, bool use_cache)
        {
            // The key is per work, so models of different works don't collide in the
            // application-wide store.
            var work_cache_key = "woody_tablet_work_main_structure_one_time_cache_" + work_id.ToString();
            var model = use_cache ? (TabletProcessingWorkModel)HttpContext.Current.Application[work_cache_key] : null;
            if (model != null)
            {
                // Removing on read means a stored model serves exactly one cached call, and the
                // next cached call rebuilds it from the database.
                HttpContext.Current.Application.Remove(work_cache_key);
                return model;
            }
            model = new TabletProcessingWorkModel();

            // Single throws when no work has this id.
            model.work = db.processing_work
                .Include(m => m.processing_bench)
                .Include(m => m.contract.account1)
                .Include("booking.booking_rule.species")
                .Include("booking.booking_rule.grade")
                .Include("booking.booking_rule.treatment")
                .Include("booking.booking_rule.account")
                .Include("booking.booking_rule.profile")
                .Include("processing_step.processing_team_c.wr_user1")
                .Include("measurement_batch.measurement_rule.measurement_dimension")
                .Single(m => m.id == work_id);
            // True only when the work has a measurement batch with a non-archived Step-type rule
            // that has at least one non-archived dimension. The == true turns the null from a
            // missing batch into false.
            model.HasStepMeasurementRules = model.work.measurement_batch?.measurement_rule.Any(m => !m.archived && m.type_id == (int)Enums.MeasurementRuleType.Step && m.measurement_dimension.Any(n => !n.archived)) == true;
            model.current_step = GetCurrentStep(step_id, model.work);
            model.step_feedback = Classes.ProcessingTools.StepFeedback(model.current_step?.feedback);

            // process packs
            if (model.current_step == null) return null;

            // Saw-form benches list no treated or used packs. The lists still have to exist
            // because buffered packs may be added to used_products further down.
            if (model.work.processing_bench.saw_form)
            {
                model.treated_products = new List<PackDescriptionViewModel>();
                model.used_products = new List<PackDescriptionViewModel>();
            }
            else
            {
                // Waiting packs come first in the input list, ordered by the time they were taken
                // into use.
                model.products_in = WaitingPacks(db, model.work.id, model.work.processing_bench_id);
                var treated = TreatedPacks(db, model.work.id);
                model.treated_products = treated.Select(m => new PackDescriptionViewModel(m, pack_form)).ToList();
                // Treated packs that are not Ready still count as input waiting for processing,
                // while Ready ones are added to the used list below.
                model.products_in.AddRange(treated.Where(m => !m.Ready).Select(m => m.Pack));
                model.used_products = UsedPacks(db, work_id, model.current_step.id, pack_form);
                model.used_products.AddRange(treated.Where(m => m.Ready).Select(m => new PackDescriptionViewModel(m, pack_form)).ToList());
                // The last input species comes from the last waiting pack, or else from the last
                // used pack. With neither, it stays unset.
                if (model.products_in.Count != 0) model.last_inp_species_id = model.products_in[model.products_in.Count - 1].species_id;
                else if (model.used_products.Count > 0) model.last_inp_species_id = model.used_products.Last().product.species_id;

            }
            // outputs are in PRODUCTION FRAME, REJECT BIN, NOT IN USE, ROUND
            var og = ActiveOutputGroups(db, work_id);

            // Only timber groups take part in pack distribution and in the per-output statistics.
            model.timber_output_groups = og.Where(m => m.IsTimber).ToList();
            model.other_output_groups = og.Where(m => !m.IsTimber).ToList();
            // outputs are ready to get there packs by FIFO
            var outputs = ActiveOutputs(model.timber_output_groups).OrderBy(m => m.output.id).ToList();
            // A synthetic group with the Default partition id holds made packs whose output is not
            // among the active ones.
            var no_output_group = new processing_output_group()
            {
                wr_enum_value = new wr_enum_value()
                {
                    id = (int)Enums.ProcessingOutputPartition.Default,
                }
            };
            var no_output = new OutputGroupWithPacks(no_output_group);
            // The default output uses the default price basis as its unit, so statistics built on
            // it have a unit.
            var no_output_pack = new OutputWithPacksOrLoad(new processing_output()
            {
                processing_output_group = no_output_group,
                timber_unit_id = Classes.Shared.DefaultPriceBasis,
            });
            // The default output goes to the front of the displayed groups. It is not in the
            // outputs list built above, so DistributePacks reaches it only through its no_output
            // parameter, while Stats does include it when it flattens timber_output_groups.
            no_output.outputs_with_packs_or_load.Insert(0, no_output_pack);
            model.timber_output_groups.Insert(0, no_output);

            // The ascending order by output id is required by the single forward pass in
            // DistributePacks.
            List<product> packs_sorted = MadePacks(db, work_id, null).OrderBy(m => m.processing_output_id).ToList();

            // With the production buffer on, packs made into the Production or External buffer are
            // shown as used input instead of output. They are removed from distribution, and the
            // used list drops Internal and USPZ buffered packs.
            if (Classes.Shared.Settings.work_enable_production_buffer)
            {
                // Stats reads the returned flag of these used entries to count them back with a
                // negative sign.
                model.used_products.AddRange(packs_sorted.Where(m => m.buffer_type_id == (int)Enums.ProductBufferType.Production || m.buffer_type_id == (int)Enums.ProductBufferType.External).Select(m => new PackDescriptionViewModel(m, true, null, pack_form, true)).ToList());
                packs_sorted.RemoveAll(m => ((Enums.ProductBufferType?)m.buffer_type_id).IsOneOf(Enums.ProductBufferType.Production, Enums.ProductBufferType.External, Enums.ProductBufferType.USPZ));
                model.used_products.RemoveAll(m => ((Enums.ProductBufferType?)m.product.buffer_type_id).IsOneOf(Enums.ProductBufferType.Internal, Enums.ProductBufferType.USPZ));
            }
            DistributePacks(outputs, packs_sorted, no_output_pack, model.current_step.id, pack_form);
            // Only uncached builds are stored. The model is stored by reference before the buyer
            // fields below are set, and those later assignments still reach it.
            if (!use_cache) HttpContext.Current.Application[work_cache_key] = model;
            var buyer_contract = ContractController.SalesContract(db, model.work.contract);
            model.contract_number = buyer_contract.number_full;
            // The buyer's name is shown only when the setting allows it and the buyer is not our
            // own company. Otherwise it is an empty string.
            if (Classes.Shared.Settings.tablet_work_show_customer && buyer_contract.account_id != Classes.Shared.Settings.account_id_our_company)
            {
                model.buyer_name = db.account.Single(m => m.id == buyer_contract.account_id).name.Quote("()");
            }
            else
            {
                model.buyer_name = "";
            }
            return model;
        }

        /// <summary>
        /// Loads the work's non-archived output groups untracked, with their outputs and relations.
        /// Groups are kept only when they have a partition and at least one non-archived output.
        /// Outputs are kept only when they have an article or a non-zero size, and groups left
        /// without outputs are dropped.
        /// </summary>
        static List<OutputGroupWithPacks> ActiveOutputGroups(EntitiesB db, int work_id)
        {
            var r = new List<OutputGroupWithPacks>();
            var output_groups = db.processing_output_group.AsNoTracking()
                .Include(m => m.wr_enum_value)
                .Include(m => m.processing_output)
                .Include("processing_output.article.profile.profile_group")
                .Include("processing_output.article.article2.profile.profile_group")
                .Include("processing_output.packaging")
                .Include("processing_output.species")
                .Include("processing_output.treatment")
                .Include("processing_output.profile")
                .Include("processing_output.processing_bench")
                .Where(m => m.processing_work_id == work_id && !m.archived).ToList();
            // Either the application setting or the settings flag turns on ordering by the first
            // output's sort number and then its id. Otherwise the database order is kept.
            if (QuabeRio.Global.AppSetting("woody_processing_output_force_entry_order") || Classes.Shared.Settings.work_output_sorting)
            {
                output_groups = output_groups.OrderBy(m => m.processing_output.FirstOrDefault()?.sort_nr).ThenBy(m => m.processing_output.FirstOrDefault()?.id).ToList();
            }
            // All contract goods descriptions are fetched in one query and looked up by id below.
            // A goods id with no contract_goods row would make the dictionary indexer throw.
            var goodsIds = output_groups.SelectMany(m => m.processing_output).Where(m => m.contract_goods_id != null).Select(m => m.contract_goods_id).Distinct().ToList();
            var contractGoods = db.contract_goods.Where(m => goodsIds.Contains(m.id)).ToDictionary(m => m.id, n => n.description);
            foreach (var output_group in output_groups.Where(m => m.processing_partition_id != null && m.processing_output.Where(n => !n.archived).Any()))
            {
                var W = new OutputGroupWithPacks(output_group);
                W.processing_partition = ((Enums.ProcessingOutputPartition)output_group.processing_partition_id).GetValue().name_short;
                foreach (var output in output_group.processing_output)
                {
                    var O = new OutputWithPacksOrLoad(output);
                    // An output with article 0, height 0 and width 0 is skipped. The same output
                    // with width 100 is kept.
                    if (output.article_id > 0 || O.Sizes.height + O.Sizes.width > 0)
                    {
                        O.contract_good_description = output.contract_goods_id > 0 ? contractGoods[output.contract_goods_id.GetValueOrDefault()] : "";
                        W.outputs_with_packs_or_load.Add(O);
                    }
                }
                if (W.outputs_with_packs_or_load.Any())
                {
                    r.Add(W);
                }
            }
            return r;
        }
        /// <summary>
        /// Flattens the outputs in group order. MainStructure reorders the result by output id,
        /// while Stats uses this order as it is.
        /// </summary>
        static List<OutputWithPacksOrLoad> ActiveOutputs(List<OutputGroupWithPacks> groups)
        {
            var r = new List<OutputWithPacksOrLoad>();
            foreach (var group in groups)
            {
                r.AddRange(group.outputs_with_packs_or_load);
            }
            return r;
        }
        /// <summary>
        /// Merges two lists that are both ascending by output id, with an index that only moves
        /// forward. For outputs [3,5,9] and packs of outputs [3,3,4,9,12], both 3s match output 3.
        /// Pack 4 moves the index to 5, finds no match and goes to no_output. Pack 9 moves the
        /// index to 9 and matches, and pack 12 stops at the last output without a match and goes to
        /// no_output.
        /// </summary>
        static void DistributePacks(List<OutputWithPacksOrLoad> sorted_outputs, List<product> sorted_packs, OutputWithPacksOrLoad no_output, int step_id, FormModel pack_form)
        {
            var i = 0;
            foreach (var product in sorted_packs)
            {
                OutputWithPacksOrLoad output;
                if (sorted_outputs.Count == 0)
                {
                    output = no_output;
                }
                else
                {
                    // The index guard stops at the last output so the indexer never runs past the
                    // end, which lets packs beyond the last output id fall through to no_output.
                    while (product.processing_output_id > sorted_outputs[i].output.id && i < sorted_outputs.Count - 1)
                    {
                        i++;
                    }
                    var current_output = sorted_outputs[i];
                    if (product.processing_output_id == current_output.output.id)
                    {
                        output = current_output;
                    }
                    else
                    {
                        output = no_output;
                    }
                }
                var pack = new PackDescriptionViewModel(product, false, step_id, pack_form);
                output.products.Add(pack);
            }
        }

        /// <summary>
        /// The combo lists are built once per request and kept in HttpContext.Items. A later call
        /// in the same request returns them even when it passes a different context.
        /// </summary>
        private static FormModel PackModelStaticPieces(EntitiesB db)
        {
            var key = "woody_tablet_work_pack_model_static_pieces";
            if (HttpContext.Current.Items[key] != null)
            {
                return (FormModel)HttpContext.Current.Items[key];
            }
            var r = new FormModel();
            r.ComboLists.Add("tags", db.tag.Where(m => !m.archived).OrderBy(m => m.free_text).ThenBy(m => m.free_text_required).ThenBy(m => m.name).ToList());
            r.ComboLists.Add("halls", Classes.ComboFiller.GetHalls(db, Classes.ProcessingTools.LocalAccountID(db)));
            r.ComboLists.Add("product.species_id", Classes.ComboFiller.GetSpecies(db, 0), "id", "name", "..", false, false);
            r.ComboLists.Add("product.grade_id", Classes.ComboFiller.GetGrades(), "id", "name", "..", false, false);

            HttpContext.Current.Items[key] = r;
            return r;
        }
        /// <summary>
        /// Reads the configured count. A missing, unparsable or zero value gives 10, so "25" gives
        /// 25 while "abc" gives 10.
        /// </summary>
        private static int MadePacksShow
        {
            get
            {
                var val = 0;
                Int32.TryParse(ConfigurationManager.AppSettings["woody_tablet_made_packs_show_count"], out val);
                if (val == 0) val = 10;
                return val;
            }
        }
        /// <summary>
        /// Returns the packs made by the work, optionally only those of one output. Processing
        /// results per piece are loaded eagerly only when pack entry by steps is on, which is also
        /// when DetectUnfinished reads them.
        /// </summary>
        private static List<product> MadePacks(EntitiesB db, int work_id, int? output_id)
        {
            List<product> r;
            var S = db.product
                .Include(m => m.product_tag)
                .Include(m => m.product_piece)
                .Include(m => m.article.profile.profile_group)
                .Include(m => m.article.article2.profile.profile_group)
                .Include(m => m.treatment)
                .Where(m => m.processing_work_id_out == work_id);
            if (Classes.Shared.PackEntryBySteps)
            {
                S = S.Include("product_piece.processing_result_made");
            }
            if (output_id.HasValue)
            {
                S = S.Where(m => m.processing_output_id == output_id);
            }
            r = S.ToList();
            return r;
        }
        /// <summary>
        /// Builds per-output totals from the cached model. Each output gets a totals set in its
        /// main unit, made of every pack's whole and own-step figures, with its ordered quantity as
        /// the target. Production-partition outputs also feed the Production list, and treated
        /// packs add further Production sets. Used input quantities are summed as well.
        /// </summary>
        public static TabletWorkStats Stats(EntitiesB db, int work_id, int step_id)
        {
            // Returned buffer packs count against used input: each quantity is multiplied by -1
            // and the pack count is set to 0. A returned pack of 12.5 m³ and 40 pieces adds -12.5
            // m³, -40 pieces and no pack.
            const int takeback = -1;
            // use_cache is true, so a model parked by LoadWorkModelByWorkID for this work is taken
            // once instead of reloaded.
            var raw = MainStructure(db, work_id, step_id, null, true);
            var outputs = ActiveOutputs(raw.timber_output_groups);
            var r = new TabletWorkStats();
            foreach (var o in outputs)
            {
                var minibundle_total = o.output.minibundle_total;
                var unitId = (int)o.MainUnit;
                var process_work_stats = new TabletWorkTotalsSet(new TimberDataStore() { minibundle_total = minibundle_total, unit_id = unitId });
                foreach (var pack in o.products)
                {
                    process_work_stats.Add(CalcStats(pack.product, minibundle_total, RelatedShifts(step_id)));
                }
                process_work_stats.id = o.output.id;
                process_work_stats.unit_id = unitId;
                process_work_stats.unit_id_secondary = (int?)o.SecondaryUnit;

                // Every output goes into ByOutput and the overall totals, but only production
                // partitions go into Production.
                if (Classes.ProcessingTools.IsAnyProduction(o.output.processing_output_group.processing_partition_id))
                {
                    r.Production.Add(process_work_stats);
                }
                // The target is the output's ordered quantity expressed in its main unit.
                process_work_stats.target = new TimberData(o.output, o.output.Quantity().UnitQuantity(unitId), (Enums.PriceBasis)unitId);
                r.ByOutput.Add(process_work_stats);
                r.Total.all.Add(process_work_stats.all);
                r.Total.my.Add(process_work_stats.my);
            }
            foreach (var pack in raw.treated_products)
            {
                var set = new TabletWorkTotalsSet();
                set.Add(CalcStats(pack.product, null, RelatedShifts(step_id)));
                r.Production.Add(set);
            }
            if (raw.work.processing_bench.saw_form)
            {

            }
            else
            {
                foreach (var pack in raw.used_products)
                {
                    var ps2 = pack.product.Quantity();
                    if (Classes.Shared.Settings.work_enable_production_buffer && pack.returned)
                    {
                        ps2.packs = 0;
                        ps2.meters *= takeback;
                        ps2.square_meters *= takeback;
                        ps2.volume *= takeback;
                        ps2.pieces *= -1;
                    }
                    r.UsedPacks.all.Add(ps2);
                }
            }
            return r;
        }
        /// <summary>
        /// Splits one pack into whole-pack figures and the figures of the given steps. The set is
        /// created while quantity_base is 0, and quantity_base is then set to the pack's meters
        /// before the whole-pack figures are built from the same store. With null step ids, the own
        /// figures have 0 pieces and no pack.
        /// </summary>
        private static TabletWorkTotalsSet CalcStats(product p, int? minibundle_total, List<int> related_step_ids)
        {
            var ps = p.QuantityStore();
            ps.quantity_base = 0M;
            var set = new TabletWorkTotalsSet(ps);
            ps.quantity_base = p.meters;
            ps.minibundle_total = minibundle_total;
            var all = new TimberData(ps);
            set.all.Add(all);
            var pieces = 0;
            var counts = false;
            if (related_step_ids != null)
            {
                // With single-step entry, a pack made in one of the given steps counts with all of
                // its pieces. Otherwise only the per-step processing results of the given steps
                // count: results of 40 pieces from step 7 and 60 from step 8 give 40 for steps
                // [7].
                if (!QuabeRio.Global.AppSetting("woody_pack_entry_by_multiple_steps") && p.processing_step_id_made != null && related_step_ids.Contains(p.processing_step_id_made.Value))
                {
                    foreach (var package in p.product_piece.ToList())
                    {
                        pieces += package.pieces;
                        counts = true;
                    }
                }
                else
                {
                    foreach (var pr in p.product_piece.SelectMany(m => m.processing_result_made))
                    {
                        if (related_step_ids.Contains(pr.processing_step_id))
                        {
                            pieces += pr.pieces;
                            counts = true;
                        }
                    }
                }
            }
            var my = new TimberData(ps, pieces, Enums.PriceBasis.Piece);
            // A pack with any counted pieces adds exactly one pack to the own figures, however
            // many piece rows it has.
            if (counts) my.packs = 1;
            set.my.Add(my);
            return set;
        }
        static List<int> RelatedShifts(int step_id)
        {
            // The related steps are just the given step itself.
            return new List<int>() { step_id };
        }
        static bool NeedWorkStats(List<processing_output> outputs)
        {
            return true;
        }
        /// <summary>
        /// Finds the single pack that is created but not finished. When none exists, it builds an
        /// unsaved ghost pack from the output's last pack numbers. It then sets the ghost's or the
        /// real pack's result count and whether the output is done.
        /// </summary>
        private static void DetectUnfinished(EntitiesB db, OutputWithPacksOrLoad o_wp, int step_id, int? species_id)
        {
            if (o_wp.output == null) return;// no outputs added to this WORK yet
            for (var i = 0; i < o_wp.products.Count; i++)  // find the unfinished product in this output
            {
                if (o_wp.products[i].product.actual_creation != null && o_wp.products[i].product.actual_finished == null)
                {
                    if (o_wp.unfinished_product != null)
                    {
                        // Two created but unfinished packs on one output stop loading with an
                        // exception that names both pack numbers.
                        throw new Exception("Woodpecker: More than one unfinished packs detected in work step ID = " + step_id.ToString() +
                            ". Pack numbers: " + o_wp.unfinished_product.number + " and " + o_wp.products[i].product.number + " output ID: " + o_wp.output.id.ToString());
                    }
                    o_wp.unfinished_product = o_wp.products[i].product;
                    o_wp.length = o_wp.products[i].product.length;
                    o_wp.products[i].unfinished = true;
                }
            }
            if (o_wp.unfinished_product == null) // default unfinished product
            {
                o_wp.unfinished_product = GetLastNumber(db, o_wp.output.id); // if no unfinished product found, create ghost
                // The species is taken from the output, then from the parameter, and is 0 when
                // both are missing.
                o_wp.unfinished_product.species_id = o_wp.output.species_id ?? species_id.GetValueOrDefault();
                o_wp.unfinished_product.grade_id = o_wp.output.grade_id;
                o_wp.unfinished_product.profile_id = o_wp.output.profile_id;
                o_wp.length = o_wp.output.length.GetValueOrDefault();
            }
            if (Classes.Shared.PackEntryBySteps)
            {
                // SingleOrDefault throws when the pack has more than one piece row. A ghost pack
                // has none, so its count stays unset.
                var piece = o_wp.unfinished_product.product_piece.SingleOrDefault();
                var pr = piece?.processing_result_made.FirstOrDefault(m => m.processing_step_id == step_id);
                if (pr != null)
                {
                    o_wp.unfinished_product.work_result_count = pr.pieces;
                }
            }
            else
            {
                // Without step entry, the count is the pack's ppp value.
                o_wp.unfinished_product.work_result_count = o_wp.unfinished_product.ppp;
            }
            o_wp.is_done = OutputIsDone(o_wp.output, o_wp.products.Select(m => m.product).ToList());
        }
        static void DetectBuffered(EntitiesB db, OutputWithPacksOrLoad o_wp)
        {
            if (o_wp.output == null) return;
            // Picks the most recently created Internal-buffered pack. With none, buffered_product
            // keeps whatever it held.
            var buffered = o_wp.products.Select(m => m.product).Where(m => m.buffer_type_id == (int)Enums.ProductBufferType.Internal).OrderByDescending(m => m.actual_creation).FirstOrDefault();
            if (buffered != null)
            {
                o_wp.buffered_product = buffered;
            }
        }
        /// <summary>
        /// An output without an ordered quantity is never done. Otherwise the made packs are summed
        /// in the output's unit and compared with the ordered amount, and any other unit throws.
        /// </summary>
        public static bool OutputIsDone(processing_output op, List<product> products)
        {
            var done = false;
            if (op.quantity != null)
            {
                switch ((Enums.PriceBasis)op.timber_unit_id)
                {
                    case Enums.PriceBasis.Loose:
                        done = products.Count >= op.Quantity().packs.Value;
                        break;
                    // A small tolerance absorbs rounding. Ordered 10 m³ with packs summing 9.9995
                    // gives 10.0005, so the output counts as done.
                    case Enums.PriceBasis.CubicMeter:
                        done = (products.Sum(m => m.volume_purchase) + 0.001M) >= op.Quantity().volume;
                        break;
                    // The same rule applies with 0.01 m of slack.
                    case Enums.PriceBasis.RunningMeter:
                        done = (products.Sum(m => m.meters) + 0.01M) >= op.Quantity().meters;
                        break;
                    case Enums.PriceBasis.Piece:
                        done = products.Sum(m => m.ppp) >= op.Quantity().pieces;
                        break;
                    case Enums.PriceBasis.Bundle:
                        done = (products.Sum(m => m.ppp) / Common.MinibundleTotalCalc(op.article.minibundle_total_fixed)) >= op.Quantity().bundles;
                        break;
                    // Area is summed per pack as meters times width, with 0.01 of slack.
                    case Enums.PriceBasis.SquareMeter:
                        done = (products.Sum(m => m.meters * m.width) + 0.01M) >= op.Quantity().square_meters;
                        break;
                    default:
                        throw new Exception("Woodpecker: Unexpected price basis");
                }
            }
            return done;
        }
        /// <summary>
        /// Waiting input is packs taken into this work that are not processed yet, in first-in
        /// order by time used and then by pack numbers.
        /// </summary>
        static List<product> WaitingPacks(EntitiesB db, int work_id, int bench_id)
        {
            var used_products = db.product.AsNoTracking().Include(m => m.product_piece).Include(m => m.article.article2.profile.profile_group).Include(m => m.article.profile.profile_group).Include(m => m.contract_delivery1.contract_goods.article.article2).Include(m => m.packaging).Where(m => m.processing_work_id_in == work_id && m.actual_used != null && m.actual_processed == null).ToList();
            used_products = used_products.OrderBy(m => m.actual_used).ThenBy(m => m.number1).ThenBy(m => m.number2).ToList();
            return used_products;
        }
        /// <summary>
        /// Returns every pack with this work as its input that is not waiting. These are packs with
        /// no used time or with a processed time, each wrapped as used input.
        /// </summary>
        public static List<PackDescriptionViewModel> UsedPacks(EntitiesB db, int work_id, int step_id, FormModel pack_form)
        {
            var used_products = new List<PackDescriptionViewModel>();
            var products = db.product.AsNoTracking()
                .Include(m => m.product_piece)
                .Include(m => m.article.article2.profile.profile_group)
                .Include(m => m.article.profile.profile_group)
                .Include(m => m.treatment)
                .Where(m => m.processing_work_id_in == work_id && !(m.actual_used != null && m.actual_processed == null)).ToList();
            foreach (var product in products)
            {
                used_products.Add(new PackDescriptionViewModel(product, true, null, pack_form));
            }
            return used_products;
        }
        /// <summary>
        /// The treatment rows of the work are read in order of time in and turned into packs with
        /// their ready time. The projection runs in memory after ToList.
        /// </summary>
        private static IEnumerable<TreatedPack> TreatedPacks(EntitiesB db, int work_id)
        {
            var treated = db.processing_treatment.AsNoTracking()
                .Where(m => m.processing_work_id == work_id)
                .OrderBy(m => m.time_in)
                .Include(m => m.product.product_piece)
                .Include(m => m.product.packaging)
                .Include(m => m.product.contract_delivery1.contract_goods.article.article2)
                .ToList().Select(m => new TreatedPack() { Pack = m.product, TimeReady = m.time_ready }).ToList();
            return treated;
        }

        /// <summary>
        /// Opens its own context and returns an unsaved pack with the number parts of the output's
        /// latest pack.
        /// </summary>
        public static product GetTheoreticalNr(int work_id, int output_id, bool force_as_first_pack = false)
        {
            using (var db = new EntitiesB())
            {
                return GetLastNumber(db, output_id);
            }
        }
        /// <summary>
        /// The latest pack is the one with the highest id. When the output has no packs, the
        /// returned pack keeps default number parts.
        /// </summary>
        private static product GetLastNumber(EntitiesB db, int output_id)
        {
            product r = new product();
            var lp = db.product.Where(m => m.processing_output_id == output_id).OrderByDescending(m => m.id).FirstOrDefault();
            if (lp != null)
            {
                r.number1 = lp.number1;
                r.number2 = lp.number2;
                r.number3 = lp.number3;
            }
            return r;
        }
        /// <summary>
        /// called in view html, so cached for repetition, not all
        /// </summary>
        public static string MapDescription(string number1, string number3)
        {
            // The descriptor map is loaded once per request. ToDictionary throws if two active
            // values share a name.
            Dictionary<string, string> numbers = (Dictionary<string, string>)HttpContext.Current.Items["woody_output_number_descriptors"];
            if (numbers == null)
            {
                using (var db = new EntitiesB())
                {
                    numbers = db.wr_enum_value_user.AsNoTracking().Where(m => m.enum_id == 42 && !m.archived && m.description != null).ToDictionary(k => k.name, v => v.description);
                    HttpContext.Current.Items["woody_output_number_descriptors"] = numbers;
                }
            }
            // The lookup key joins the numbers with a slash, so "A" and "12" look up "A/12".
            // Stored descriptions are non-null, so only a missing key can equal the default pair
            // and return "".
            var any = numbers.Where(m => m.Key == number1 + "/" + number3).SingleOrDefault();
            var r = any.Equals(default(KeyValuePair<string, string>)) ? "" : any.Value;
            return r;
        }
        /// <summary>
        /// An explicit step id must belong to the work, or Single throws. Without one, the most
        /// recently started open step is used, then the most recently started step of any kind, and
        /// null when the work has no steps.
        /// </summary>
        static processing_step GetCurrentStep(int? step_id, processing_work work)
        {
            processing_step r = null;
            if (step_id.HasValue)
                r = work.processing_step.Where(m => m.id == step_id).Single();
            else
                r = work.processing_step.Where(m => !m.end_time.HasValue).OrderByDescending(m => m.start_time).FirstOrDefault();
            if (r == null) r = work.processing_step.OrderByDescending(m => m.start_time).FirstOrDefault(); // if we finished all steps
            return r;
        }
        /// <summary>
        /// DefaultIfEmpty makes a step with no load moves sum to 0 instead of failing on an empty
        /// sum.
        /// </summary>
        private static decimal GetVolumeInRoundLoad(EntitiesB db, int step_id) // calc carried volume
        {
            return
                (from m in db.load_move where m.processing_step_id_used == step_id select m.quantity).DefaultIfEmpty(decimal.Zero).Sum();
        }
        private static decimal GetStepOutcomeForPacks(EntitiesB db, int step_id)
        {
            return decimal.Zero;
        }

        /// <summary>
        /// Lists the operator first with the operator role, then one entry per team member row of
        /// the step's team. A user with two role rows therefore appears twice.
        /// </summary>
        private static void SetTeamDescription(TabletProcessingWorkModel r, EntitiesB db, processing_step last_step, wr_user _operator)
        {
            r.team_description.Add(new TeamDescription() { user = _operator, roles = new List<processing_role>() { Classes.ProcessingTools.operator_role } });
            var logged_roles = db.processing_team_member_c.Include(m => m.wr_user1).Include(m => m.processing_role).Where(m => m.processing_team_id == last_step.processing_team_id).ToList();
            foreach (var lr in logged_roles)
            {
                r.team_description.Add(new TeamDescription() { user = lr.wr_user1, roles = new List<processing_role>() { lr.processing_role } });
            }
        }


        public static bool WorkMaterialCheck(processing_work work, product pack)
        {
            // A work without a booking accepts any pack. Otherwise the pack must match the booking
            // rule.
            if (work.booking != null)
            {
                return Classes.Booking.ProductBookingRuleMatch(work.booking, pack);
            }
            return true;
        }

        /// <summary>
        /// Turns a pack search result into a status, a label message and the pack id. A null result
        /// gives null.
        /// </summary>
        public static SearchedPackInfo UsedPackCheck(EntitiesB db, processing_work work, Classes.PackSearchResult result)
        {
            if (result == null)
            {
                return null;
            }
            var searched = new SearchedPackInfo();
            searched.number = result.SearchedNumber ;
            if (result.Status == Classes.PackSearchStatus.OK)
            {
                if (WorkMaterialCheck(work, result.Pack))
                {
                    searched.message = Global.Label("OK");
                    searched.status = UsedPackSearchStatus.OK;
                }
                else
                {
                    searched.message = Global.Label(WrongSizesWarningText);
                    searched.status = UsedPackSearchStatus.FoundButWrongData;
                }
            }
            else
            {
                if (result.Status == Classes.PackSearchStatus.Gone)
                {
                    // A gone pack counts as already used when it went into this work, or when it
                    // has no input work and the work keeps packs.
                    if ((result.Pack.processing_work_id_in == work.id) || (result.Pack.processing_work_id_in == null && work.keep_pack))
                    {
                        searched.status = UsedPackSearchStatus.AlreadyUsed;
                        searched.message = Global.Label("Pack already used");
                        
                    }
                    else
                    {
                        // Rewriting the status lets the Elsewhere check below handle this pack.
                        // The change is also visible to the caller through the result object.
                        result.Status = Classes.PackSearchStatus.Elsewhere;
                    }
                }
                if (result.Status == Classes.PackSearchStatus.NotFound || result.Status == Classes.PackSearchStatus.InvalidNumber)
                {
                    searched.status = UsedPackSearchStatus.NotFound;
                    searched.message = Global.Label("Pack not found!");
                }
                if (result.Status == Classes.PackSearchStatus.Elsewhere)
                {
                    searched.status = UsedPackSearchStatus.GoneElsewhere;
                    searched.message = Global.Label("Pack is used elsewhere");
                }
                if (result.Status == Classes.PackSearchStatus.MultipleFound)
                {
                    searched.status = UsedPackSearchStatus.MultipleFound;
                    searched.message = Global.Label("Multiple packs found, please use stock to refine search");
                }
            }
            // The notification flag comes straight from settings, whatever the search outcome.
            searched.show_notifications = Classes.Shared.Settings.tablet_pack_use_show_notifications;
            searched.id = (result.Pack?.id).Coalesce();

            return searched;
        }
    }
}
