/*
 * Helpers for saving a processing work. They set its duration and pricing from the form or from
 * the bench's processing cost, and pick a work number. They create or update output groups,
 * outputs and the shift step, derive consumed loads from a bill of materials, add reject output
 * rows and refresh the stock of linked products. They refuse saves that would alter prices in a
 * closed period or on made packs whose prices changed. All of them work on the EntitiesB context
 * they are given, and several read db_work.id or db_work.start_time, so those must already be set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using telvorio.Classes;
using telvorio.Models;
using Telerik.Reporting;
using QuabeRio;
using QuabeRio.AppData;
#pragma warning disable CS0618 // Type or member is obsolete

namespace telvorio.Controllers
{
    public partial class WorkController : DbController
    {
        /// <summary>
        /// Duration comes from one of two sources. With the woody_work_form_duration setting on,
        /// the typed duration is copied. Otherwise it is derived from the due and start times, and
        /// if either is null the stored duration is left unchanged.
        /// </summary>
        private static void MapProcessingCostToWorkModel(EntitiesB db, WorkFormModel model, processing_work db_work)
        {
            if (Global.AppSetting("woody_work_form_duration"))
            {
                db_work.duration_hours   = model.item.duration_hours;
            }
            else
            {
                if (model.item.StartTime != null && model.item.DueTimeDisplay != null)
                {
                    // For example, a start of 08:00 and a due time of 12:30 give a TimeSpan of 4.5
                    // hours, stored as 4.5.
                    db_work.duration_hours   = (Decimal?) ((model.item.DueTimeDisplay - model.item.StartTime)?.TotalHours);
                }
            }
            
            // The price is looked up again only when the bench differs from the stored one. The
            // exception is a new work whose form already has a price or price basis, which keeps
            // the typed values. Every other case, including an unchanged bench, copies price,
            // basis and hour_based from the form.
            if (model.item.processing_bench_id != db_work.processing_bench_id && !(!db_work.HasID && ModelHasCostInfo(model)))
            {
                // This finds a non-archived cost row for the new bench whose validity window
                // contains the work's start time, with a null bound meaning open-ended. Because it
                // reads db_work.start_time, the start must be mapped before this method runs.
                var processingCost = db.processing_cost.FirstOrDefault(m =>
                    !m.archived &&
                    m.processing_bench_id == model.item.processing_bench_id &&
                     (m.valid_from == null || m.valid_from <= db_work.start_time) &&
                     (m.valid_to == null || m.valid_to >= db_work.start_time)
                    ); 
                
                MapFromProcessingCost(db_work, processingCost, model.item.duration_hours);
            }
            else
            {
                db_work.price          = model.item.price;
                db_work.price_basis_id = model.item.price_basis_id;
                db_work.hour_based     = model.item.hour_based;
            }
        }

        /// <summary>
        /// A form counts as carrying cost info when either the price or the price basis is filled.
        /// </summary>
        private static bool ModelHasCostInfo(WorkFormModel model)
        {
            return model.item.price != null || model.item.price_basis_id != null;
        }


        /// <summary>
        /// With no matching cost, price and basis are cleared and hour_based is set to false. The
        /// hour-based check tests the form's typed duration, not db_work's. A duration just
        /// computed from the start and due times is therefore still reset to 0 when the form's
        /// field is null.
        /// </summary>
        private static void MapFromProcessingCost(processing_work db_work, processing_cost processingCost, decimal? modelDurationHours)
        {
            if (processingCost == null )
            {
                db_work.price = null;
                db_work.price_basis_id = null;
                db_work.hour_based = false;
            }
            else
            {   
                db_work.price = processingCost.cost;
                db_work.price_basis_id = processingCost.price_basis_id;
                db_work.hour_based = processingCost.hour_based;
                
                if (processingCost.hour_based && modelDurationHours == null)
                {
                    db_work.duration_hours = 0;
                }
            }
        }

        /// <summary>
        /// An explicitly fixed number is used as is; otherwise processing_work.NextNumber supplies
        /// one.
        /// </summary>
        public static int NumberGeneration(EntitiesB db, int? fixed_number)
        {
            return fixed_number != null ? fixed_number.Value : processing_work.NextNumber(db);
        }

        /// <summary>
        /// Only the first made load drives the BOM. For each component of that article's
        /// non-archived BOM, the existing load_move of this work's steps for the component article
        /// is reused, or a new one is created. The new move draws from the stock the made load went
        /// to. Afterwards the form's used-load rows are dropped from the model.
        /// </summary>
        private static void RunBOMDemo(EntitiesB db, processing_work db_work, WorkFormModel model)
        {
            if (model.loads_made?.Count > 0)
            {
                var lm        = model.loads_made[0];
                var article_id = lm.article_id;
                var bom       = db.bom.Include(m => m.bom_component).Where(m => m.article_id == article_id && !m.archived).FirstOrDefault();
                if (bom != null)
                {
                    foreach (var comp in bom.bom_component)
                    {
                        // This query goes through processing_step to the database, so moves added
                        // earlier in this loop and not yet saved are not found by it.
                        var lu = db.load_move.Where(m => m.processing_step.processing_work_id == db_work.id && m.article_id == comp.article_id).FirstOrDefault();
                        if (lu == null)
                        {
                            lu = new load_move { WorkUsed = db_work, article_id = comp.article_id, stock_id_from = lm.stock_id_to };
                            db.load_move.Add(lu);
                        }

                        // Quantity is the component quantity times the made quantity; for example
                        // 2.5 per unit with 40 made gives 100.
                        lu.quantity = comp.quantity.Coalesce() * lm.quantity;
                    }

                    model.loads_used = null;
                }
            }
        }


        /// <summary>
        /// Distinct nominal height and width pairs are gathered from outputs in partitions 4005,
        /// 4006 and 4011. Any pair not already present among live outputs in partition 4008 gets a
        /// new 4008 group holding one output of that size.
        /// </summary>
        private static void AddRejectAfterOutputs(EntitiesB db, processing_work db_item)
        {
            var processing_partition_ids = new List<int?>
            {
                4005, 4006, 4011
            };
            var db_outputs2 = db.processing_output.Where(m => m.processing_output_group.processing_work_id == db_item.id && processing_partition_ids.Contains(m.processing_output_group.processing_partition_id)).ToList();
            var dimensions = new List<HeightAndWidth>();
            foreach (var o in db_outputs2)
            {
                // Pairs with a missing height or width are skipped, and duplicates are kept once.
                // For example, 50x100, 50x100 and 50x150 give two pairs.
                if (o.height_nominal != null && o.width_nominal != null && dimensions.Count(m => m.height == o.height_nominal  && m.width == o.width_nominal) == 0)
                {
                    dimensions.Add(new HeightAndWidth{height = o.height_nominal.Value, width = o.width_nominal.Value});
                }
            }
            foreach (var s in dimensions)
            {
                if ( db.processing_output.Count(m => 
                    m.processing_output_group.processing_work_id == db_item.id && 
                    m.processing_output_group.processing_partition_id == 4008 &&
                    m.width_nominal == s.width &&
                    m.height_nominal == s.height &&
                    !m.archived &&
                    !m.processing_output_group.archived) == 0 )
                {
                    var newGroup = new processing_output_group();
                    var newOutput = new processing_output
                    {
                        timber_unit_id = Shared.DefaultPriceBasis
                    };
                    newGroup.processing_output.Add(newOutput);
                    newGroup.processing_partition_id = 4008;
                    newGroup.processing_work = db_item;
                    newOutput.height_nominal = s.height;
                    newOutput.width_nominal = s.width;
                    newOutput.height_sales = newOutput.height_nominal;
                    newOutput.width_sales = newOutput.width_nominal;
                    // Species and treatment come from the first source output with the same width
                    // only, so height is not matched here.
                    var o = db_outputs2.Where(m => m.width_nominal == s.width).FirstOrDefault();
                    newOutput.species_id = o?.species_id;
                    newOutput.treatment_id = o?.treatment_id;
                    newOutput.treatment_refinement = o?.treatment_refinement;
                    // The work's rejected grade is used when set, otherwise the bench's.
                    newOutput.grade_id = db_item.grade_id_rejected ?? db_item.processing_bench.grade_id_rejected;
                    db.processing_output_group.Add(newGroup);
                }
            }
        }

        /// <summary>
        /// This recalculates stock for products the work made or consumed, then for products with a
        /// treatment on this work. A product in both lists is updated twice.
        /// </summary>
        private static void CheckPacksStock(EntitiesB db, processing_work db_item)
        {
            var work_id    = db_item.id;
            var db_products = db.product.Where(m => m.processing_work_id_out == work_id || m.processing_work_id_in == work_id).ToList();
            
            foreach (var prod in db_products)
            {
                ProductStock.UpdateProductStock(db, prod, false);
            }

            var db_products2 = db.product.Where(m => m.processing_treatment.Any(n => n.processing_work_id == work_id )).ToList();
            foreach (var prod in db_products2)
            {
                ProductStock.UpdateProductStock(db, prod, false);
            }
        }
        

        

        /// <summary>
        /// A null output list means the form sent no output rows, and nothing is touched. Existing
        /// rows are matched against the work's groups loaded from ComboFiller. A group or output id
        /// absent from that set makes First throw.
        /// </summary>
        public static void SaveOutputRows(WorkFormModel model, EntitiesB db, processing_work dbWork)
        {
            List<processing_output_group> output_rows_module = model.partial_processing_outputs;
            if (output_rows_module != null)
            {
                var output_rows_db = ComboFiller.GetOutputGroupsByWork(db, model.item.id, null, true);

                foreach (processing_output_group group_m in output_rows_module)
                {
                    processing_output_group group_db = null;
                    if (group_m.id != 0)
                        group_db = output_rows_db.First(m => m.id == group_m.id);
                        
                    // A new group is created only when it has a partition, a number prefix or a
                    // number bound, and at least one output that is saved or not archived. Any
                    // other unsaved group is ignored along with its outputs.
                    if (group_m.id == 0 
                        && ((group_m.processing_partition_id != 0 && group_m.processing_partition_id != null)
                            || !string.IsNullOrEmpty(group_m.number_prefix)
                            || group_m.number_first != null || group_m.number_last != null)
                        && group_m.outputs.Any(m => m.id != 0 || !m.archived))
                    {
                        group_db = new processing_output_group();
                        db.processing_output_group.Add(group_db);
                    }

                    if( group_db != null)
                    {
                        DbTableMapper.MapProcessingOutputGroup(group_db, group_m);
                        group_db.processing_work = dbWork;

                        foreach (processing_output output_m in group_m.outputs)
                        {
                            processing_output output_db = null;
                            if (output_m.id != 0)
                                output_db = output_rows_db.First(m => m.id == group_m.id).processing_output.First(m => m.id == output_m.id);

                            // A new output already marked archived is never created.
                            if (output_m.id == 0 && !output_m.archived)
                            {
                                output_db = new processing_output();
                                group_db.processing_output.Add(output_db);
                            }
                
                            if (output_db != null)
                            {
                                // The article is attached with article2 before mapping; Single
                                // throws if the id does not exist.
                                if (output_m.article_id != null)
                                    output_m.article = db.article.Include(m => m.article2).Single(m => m.id == output_m.article_id);
                                DbTableMapper.MapProcessingOutput(output_db, output_m);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// A shift id of 0 adds a new step to the work; otherwise the existing step is loaded.
        /// </summary>
        private static processing_step SaveSteps(EntitiesB db, WorkFormModel model, processing_work dbw, bool start_time_changed)
        {
            processing_step dbstep;

            if (model.shift.id == 0)
            {
                dbstep = new processing_step();
                dbw.processing_step.Add(dbstep);
            }
            else
            {
                dbstep = db.processing_step.Find(model.shift.id);
            }

            // The old generated flag is read here, before it is overwritten below. A generated
            // step whose work start changed takes the stock make time, unless Steps is on and the
            // model is our execution; all other steps take the shift start. AdjustStepEndTime runs
            // only after the start is set.
            dbstep.start_time       = (!Shared.Steps || !model.IsOurExecution()) && start_time_changed && dbstep.generated ? model.item.stock_make : model.shift.start_time;
            TabletProcessingController.AdjustStepEndTime(dbstep);
            dbstep.night_shift      = model.shift.night_shift;
            dbstep.comment          = model.shift.comment;
            dbstep.op_hours_only    = model.shift.op_hours_only;
            dbstep.duration_hours   = model.shift.duration_hours;
            dbstep.generated        = model.shift.generated;

            // When the team is altered, its hands are saved and the operator is taken from the
            // saved team. Otherwise the chosen team id is stored and its operator is read, which
            // throws if the team is not found.
            if (model.alter_team)
            {
                dbstep.processing_team_c = Team.SaveHands(db, dbstep, model.shift.user_id_operator, model.shift.team_hand);
                dbstep.user_id_operator = dbstep.processing_team_c.user_id_operator;
            }
            else
            {
                dbstep.processing_team_id = model.shift.processing_team_id;
                dbstep.user_id_operator = db.processing_team_c.Find(model.shift.processing_team_id).user_id_operator;
            }

            return dbstep;
        }

        /// <summary>
        /// This check compares the form's values against the stored work, so it must run before the
        /// form is copied onto dbWork. It applies only when the due time falls in a closed period.
        /// </summary>
        private static void AssertLockedWorkPriceHasNotChanged(EntitiesB db, processing_work modelWork, processing_work dbWork)
        {
            if (PeriodLockTools.IsPeriodClosed(db, modelWork.due_time) && (modelWork.price != dbWork.price || modelWork.price_basis_id != dbWork.price_basis_id))
            {
                throw new WoodpeckerBusinessException("Can't change work's Price & Price basis because period is locked.");
            }
        }
        
        private static void AssertWorkMadePacksHaveNoPriceChange(EntitiesB db, processing_work dbWork)
        {
            // The numbers of made packs whose price changed are collected, and the exception lists
            // them, for example "Packs: 101, 102".
            var packs_with_changed_price_numbers = dbWork.products_made.Where(m => telvorio.Classes.Product.IsPriceChanged(db, m)).Select(m => m.number).ToList();
            if (packs_with_changed_price_numbers.Any())
            {
                throw new WoodpeckerBusinessException("Can't save work that have made packs with changed prices. Packs: " + String.Join(", ", packs_with_changed_price_numbers.ToArray()));
            }
        }
    }
}
