using telvorio.Classes;
using telvorio.Enums;
using telvorio.Models;
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Classes;
using static telvorio.Classes.Shared;
using WorkStatus = telvorio.Enums.ProcessingWorkStatus;

namespace telvorio.Controllers
{
    public partial class WorkController : DbController
    {
        [GeneratedCode("T4MVC", "2.0")]
        public const string NameConst = "Work";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Area = "";
        [GeneratedCode("T4MVC", "2.0")]
        public readonly string Name = "Work";

        public WorkController()
        {
        }

        public virtual ActionResult Form(int id, bool model_saved = false, int? step_id = null, bool copy = false, GoodsRecordOrigin? fw_doc = null, int? fw_id = null)
        {
            if (QuabeRio.Base.EmptyIsNull(Global.AppSettingStr("blazor_app_base_url")) != null && Request.Cookies["enable_preview_features"]?.Value == "true")
            {
                return Redirect(string.Format("{0}/work/formonly/{1}", Global.AppSettingStr("blazor_app_base_url"), id));
            }
            else
            {
                var model = LoadWorkForm(Db, id, model_saved, step_id, copy, fw_doc, fw_id);
                if (!SingleRestrictedUser.AccountOK(model.item.contract.account_id_supplier)) return Content("Access denied");
                return View(model);
            }
        }

        public virtual ActionResult ActionChooser(WorkFormModel model, int action)
        {
            var db_item = new processing_work();
            int? shift_id = null;
            // 27-Save production loss button on location form
            if (action == (int)ShiftButton.ProductionLoss)
            {
                model.item.work_status_id = (int) WorkStatus.ProductionLossRecord;
                action = (int)ShiftButton.Save;
            }

            // user clicks save/finish without changing any form inputs just to set the shift to new/finished should not create two prints
            if (model.formHasChanged || action == (int)ShiftButton.Save || action == (int)ShiftButton.Finish || model.item.id == 0)
            {
                // save values to DB
                var saveResult = SaveWork(Db, model);
                shift_id = saveResult.Shift?.id;
                db_item = saveResult.Work;
            }

            // PrimaryKey is not mapped, but for redirection purposes we need it, and it's existence is gauranteed
            // after the dbitem is stored in EF context and EFSave() is called.
            if (db_item.id == 0)
            {
                db_item.id = model.item.id;
            }

            return DetermineWorkFormSaveReturnAction(model, db_item, action, shift_id);
        }

        private ActionResult DetermineWorkFormSaveReturnAction(WorkFormModel model, processing_work db_item, int action, int? step_id)
        {
            if (model.jump_to_tablet)
            {
                return Redirect(Url.Action(MVC.TabletProcessing.Work(db_item.id, model.step_id, true)));
            }

            switch (action)
            {
                case (int)ShiftButton.Save:
                    return Redirect(Url.Action("Form", new { id = db_item.id, model_saved = true, step_id = model.add_new_shift ? 0 : step_id ?? model.step_id }));
                case (int)ShiftButton.GeneratePacks:
                    return Redirect(Url.Action("GeneratePacks", new { id = db_item.id }));
                case (int)ShiftButton.AddNewWork:
                    return Redirect(QuabeRio.Global.Path + "Work/Form/0?wf_v_processing_order_id=" + model.item.contract_id.ToString());
                case (int)ShiftButton.Finish:
                    return RedirectToAction("Success", "Home");
                case (int)ShiftButton.Copy:
                    return Redirect(Url.Action(MVC.Work.Form(model.item.id, copy: true))); // redirect so model gets rebound and fresh
            }

            return Content($"Woodpecker: Saving Work does not have this button ({action}) defined.");
        }

        public virtual ActionResult PrintOutput(int id)
        {
            var ds = new OutputPdfData(id);

            if (ds.Rows.Count > 0)
                return Shared.PrintedTelerikReport(PdfDataHelper.SpecificationTemplate, ds.Rows, "Output.pdf", null, Access.User.language);
            else
                return Content("No packs specified.");
        }

        public virtual ActionResult PrintOutputLabels(int id)
        {
            var ds = new OutputPdfData(id, true);

            var label = string.IsNullOrEmpty(ds.CustomTemplate) ? "Label.trdx" : ds.CustomTemplate;

            return Shared.PrintedTelerikReport(label, ds.Rows, "Labels.pdf", null, ds.Language);
        }

        public virtual JsonResult CompareWorkOutputValueToInputValue(int workID)
        {
            var work = Db.processing_work.Find(workID);
            if (work != null)
            {
                var check = new WorkValueCheck(Db, work);
                if (Shared.Settings.inventory_value_by_work_date)
                {
                    if (check.DifferenceInInputOutputValue())
                    {
                        return new JsonResponse(Global.Label("Work output value does not match input value."), false, new {needsConfirmation = true})
                        .ToJson();
                    }
                }
                else
                {
                    if (check.AnyPeriodsMismatch())
                    {

                        string results =
                            String.Join(
                                ", ",
                                check.MismatchingPeriods()
                                .Select(m => m.PeriodToString())
                                .ToList()
                            );

                        return new JsonResponse(Global.Label("Input/Output value mismatch in following periods")+": "+results+".", false, new { needsConfirmation = true })
                            .ToJson();
                    }
                }
            }

            return new JsonResponse().ToJson();
        }

        public virtual ActionResult AjaxSaveWork(WorkFormModel model)
        {
            var saveResult = SaveWork(Db, model);
            return Content(JsonConvert.SerializeObject(new
            {
                workId = saveResult.Work.id,
                numberPrefix = saveResult.Work.number_prefix,
                numberFull = saveResult.Work.number_full,
                numberSuffix = saveResult.Work.number_suffix,
                activeShiftId = saveResult.Shift?.id
            }));
        }

        public virtual ActionResult CreatePrivateBooking()
        {
            return Json(NewPrivateBooking(Db).id);
        }
        public static booking NewPrivateBooking(EntitiesB Db)
        {
            var b = new booking();
            b.number = (Db.booking.Max(m => (int?)m.number) ?? 0) + 1;
            b.name = "private";
            b.generated = true;
            b.rule_matching_type_id = Global.AppSettingInt("woody_booking_match_rules_default");
            var booking = b;
            
            Db.booking.Add(booking);
            Global.EFSave(Db, true, true);

            return booking;
        }

        public virtual ActionResult AddInputPacksToWork(int id, List<int> productIds, int? step_id, int? packaging_id)
        {
            return Content(ProcessingTools.AddInputPacks(Db, id, productIds, step_id, true, packaging_id));
        }

        /// <summary>
        /// Removes products from a given work's input and returns to stock
        /// </summary>
        /// <param name="product_ids">Products to be removed</param>
        /// <param name="work_id">work_id for which to remove the product from input</param>
        /// <returns>null data if no error was encountered</returns>
        public virtual ActionResult RemoveProductFromWorkInput(List<int> product_ids, int work_id, bool restore_halls)
        {
            ProcessingTools.RemoveFromInput(Db, product_ids, work_id, null, restore_halls);
            return Content(null);
        }

        public virtual ActionResult ToggleUseAsProductionBuffer(List<int> product_ids, int work_id)
        {
            return Content(null);
        }

        public virtual ActionResult GetMisplacedPacks(int id)
        {
            List<product> packs = Db.product.Where(m => (m.processing_work_id_in == id || m.processing_work_id_out == id) && m.misplaced_c).OrderBy(m => m.number2).ToList();
            return Content(JsonConvert.SerializeObject(packs.Select(m => m.number).ToList()));
        }

        private static WorkAndActiveShift SaveWork(EntitiesB db, WorkFormModel model)
        {
            var result = new WorkAndActiveShift();
            bool resetOutputValue = false, resetInputValue = false, contractChanged = false;
            UserPreference.Set(m => m.work_form_sorting_id, model.work_form_sorting_id);

            var dbItem = (model.item.id == 0) ? new processing_work() : db.processing_work.Find(model.item.id);
            var bench = db.processing_bench.Include(m=>m.location).Single(m => m.id == model.item.processing_bench_id);

            resetOutputValue = dbItem.stock_make != model.item.stock_make;
            resetInputValue = dbItem.stock_use != model.item.stock_use;

            AssertProcessingWorkValueWriteRightsForDate(db, model.item.stock_make, model.item.start_time, Global.Label("Not allowed to save output value to past date."));
            AssertProcessingWorkValueWriteRightsForDate(db, model.item.stock_use, model.item.start_time, Global.Label("Not allowed to save input value to past date."));

            if (Shared.Settings.inventory_value_by_work_date)
            {
                AssertLockedWorkDateHasNotChanged(db, model.item, dbItem);
            }

            PeriodLockTools.RequireIsOpen(db, dbItem);
            AssertWorkMadePacksHaveNoPriceChange(db, dbItem);

            if (!bench.planning_only)
            {
                // Start and end times
                dbItem.StartTime = model.item.StartTime;
                dbItem.DueTimeDisplay = model.item.DueTimeDisplay;
            }

            // Update the cost section
            MapProcessingCostToWorkModel(db, model, dbItem);

            if (model.item.id == 0)
            {
                // save item into database context
                db.processing_work.Add(dbItem);
            }
            else
            {
                // existing item, check the values
                AssertLockedWorkPriceHasNotChanged(db, model.item, dbItem);
            }

            dbItem.number = NumberGeneration(db, model.item.number);
            dbItem.number_prefix = model.item.number_prefix;
            dbItem.number_suffix = model.item.number_suffix;
            dbItem.stock_make = model.item.stock_make;
            dbItem.stock_use = model.item.stock_use;
            dbItem.price_change = model.item.price_change;
            // fw #4026 - Keep the pack when changing price is always on!
            dbItem.keep_pack = dbItem.price_change || model.item.keep_pack;
            dbItem.treatment_id = dbItem.price_change ? null : model.item.treatment_id;

            PeriodLockTools.RequireIsOpen(db, dbItem);

            // trigger recalculation of contract for treatment columns by setting 
            // log_stock back one day like when contracts are automatically changed
            contractChanged = dbItem.contract_id != model.item.contract_id;
            
            dbItem.contract = db.contract.Single(m => m.id == model.item.contract_id);
            dbItem.booking_id = model.item.booking_id;
            dbItem.processing_bench = bench;
            dbItem.archived = model.item.archived;
            dbItem.sort_nr = model.item.sort_nr;
            dbItem.work_status_id = model.item.work_status_id;
            dbItem.comment = model.item.comment;
            dbItem.keep_number_base = model.item.keep_number_base;
            dbItem.show_actual_creation_time = model.item.show_actual_creation_time;
            dbItem.do_not_match_contracts = model.item.do_not_match_contracts;
            dbItem.grade_id_rejected = model.item.grade_id_rejected;

            if (dbItem.instructions != model.item.instructions) // remove the "accept" time if changed from last by operator
                dbItem.instructions_understood = null;

            dbItem.instructions = model.item.instructions;
            dbItem.multiplicity_material = model.item.multiplicity_material;
            dbItem.measurement_batch_id = model.item.measurement_batch_id;

            dbItem.invoice_nr = model.item.invoice_nr;
            dbItem.waybill_nr = model.item.waybill_nr;


            // remove the items that have no id and appear to be added accidently by the form
            RemoveEmptyLoadsFromWorkModel(model);

            bool someLoadsAdded = model.loads_made != null && model.loads_made.Any() || model.loads_used != null && model.loads_used.Any();

            // make sure there is a shift for loads created from tablet
            if (model.shift == null && someLoadsAdded)
            {
                model.shift = new processing_step() 
                { 
                    id = 0, 
                    processing_work_id = dbItem.id,
                    start_time = model.item.start_time,
                    // put the shift on the creator of the work, makes most sense
                    user_id_operator = Access.ID,
                    // make sure shift is generated so it will be removed if worker doesn't assign loads to you
                    // when some other field really has been changed like the start time then the generated status will be removed
                    // only change is to loads
                    generated = true
                };
                // and teams have to be altered for shift to be generated to the form!! no need for datasheet
                model.alter_team = true;
            }

            processing_step shift = null;
            if (model.shift != null)
            {
                shift = SaveSteps(db, model, dbItem, resetOutputValue);
                model.step_id = shift.id;
            }

            // Handle the case when someone asked for a new group to be created
            if (model.create_work_group)
            {
                dbItem.processing_work_group = new processing_work_group()
                {
                    name = model.new_work_group_name,
                    number = (db.processing_work_group.Max(m => (int?)m.number) ?? 0) + 1
                };
            }
            else
            {
                dbItem.processing_work_group_id = model.item.processing_work_group_id;
            }

            SaveOutputRows(model, db, dbItem);

            // Booking relation. If booking value was copied from another order then some care has to be taken
            // not to destroy the same number of rules from that booking if it's a generated one
            if (model.booking_copy_id.ZeroIsNull() != null)
            {
                var original_booking = db.booking.FirstOrDefault(m => m.id == model.booking_copy_id);
                // it was copied from another work based on a provided similar criteria set, so link to that
                if (!original_booking.generated)
                {
                    dbItem.booking_id = model.booking_copy_id;
                }
                else // generated booking needs to be split and its rules copied to a new booking
                {
                    var new_booking = NewPrivateBooking(db);
                    foreach (var rule in original_booking.booking_rule)
                    {
                        new_booking.booking_rule.Add(new booking_rule()
                        {
                            priority = rule.priority,
                            height = rule.height,
                            height_min = rule.height_min,
                            width = rule.width,
                            width_min = rule.width_min,
                            length = rule.length,
                            length_min = rule.length_min,
                            kd_percent = rule.kd_percent,
                            mark = rule.mark,
                            grade_id = rule.grade_id,
                            species_id = rule.species_id,
                            treatment_id = rule.treatment_id,
                            profile_id = rule.profile_id,
                            instruction = rule.instruction
                        });

                    }
                    new_booking.rule_matching_type_id = original_booking.rule_matching_type_id;
                    dbItem.booking_id = new_booking.id;
                }
            }

            // product calc handles all the work output packs
            var updatedPacks = EditProductRowModel.SaveWork(db, model, dbItem);

            Global.EFSave(db, true, true);
            

            // Handle forwarding
            if(model.FwId != null && model.FwDocType != null)
            {
                model.ForwardedDocument = new ForwardedDocument(db, model.FwDocType.Value.MapToEntity(), model.FwId.Value, QuabeRio.AppData.Entity.TABLET_WORK, dbItem.id);

                // Stock from forwarded docuemnt?
                if(model.FwPacks)
                {
                    ProcessingTools.AddInputPacks(db, dbItem.id, model.ForwardedDocument.productIds.ToList(), model.step_id, true);
                }

                // This is a one shot thing
                model.FwId = null;
                model.FwDocType = null;
            }
            
            // then set the values to booking from form if there was no previous copy
            if (dbItem.booking != null && model.booking_copy_id.ZeroIsNull() == null)
            {
                dbItem.booking.rule_matching_type_id = model.booking_rule_matching_type_id;
            }
            ProductCalculations.SaveWorkPricesAndTreatments(db, dbItem.id);

            Global.EFSave(db, true, true);



            if (resetOutputValue || resetInputValue || contractChanged)
            {
                CheckPacksStock(db, dbItem);
            }

            // if it was possible to save team(s) for this step, then save material teams too
            if (ShowAnyLoadsAllowed(dbItem, model.step_id != null, model.IsExternal()))
            {
                // materials made
                List<load_move> loads;

                if (model.loads_made != null && model.loads_made.Any())
                {
                    foreach (var load in model.loads_made)
                    {
                        load.processing_step1 = shift;
                    }

                    loads = QuantityBased.SaveLoads(db, model.loads_made, shift.load_move1.ToList(), 1, 3094);
                }

                if (model.loads_used != null && model.loads_used.Any())
                {
                    foreach (var load in model.loads_used)
                    {
                        load.processing_step = shift;
                    }
                    loads = QuantityBased.SaveLoads(db, model.loads_used, shift.load_move.ToList(), 1, 3094);
                }
            }

            Global.EFSave(db, true, true);

            if (bench.generate_reject_after)
                AddRejectAfterOutputs(db, dbItem);

            // generate moves of all product (loads) that don't have one
            if (bench.volume_based_stock)
                ProcessingTools.QuantityBasedMoves(db, dbItem, shift);
            if(bench.generate_reject_after || bench.volume_based_stock)
                Global.EFSave(db, true, true);

            TabletProcessingController.NotifySave(dbItem.id, model.CurrentClientId, true);

            var productIds = dbItem.products_made.Select(m => m.id).ToList();
            productIds.AddRange(dbItem.products_used.Select(m => m.id));
            productIds.AddRange(dbItem.processing_treatment.Select(m => m.product_id));
            ViewCache.RegisterIndirectlyModifiedProducts(productIds);

            return new WorkAndActiveShift() { Work = dbItem, Shift = shift };
        }
        /// <summary>
        /// Removes the values for loads that are empty and new. 
        /// The only way to save an empty load to do nothing is to have an id for it 
        /// so we can load it back from db that way.
        /// </summary>
        /// <param name="model"></param>
        private static void RemoveEmptyLoadsFromWorkModel(WorkFormModel model)
        {
            if (model.loads_made != null)
            {
                model.loads_made = model.loads_made.Where(load => load.article_id != 0).ToList();
            }

            if (model.loads_used != null)
            {
                model.loads_used = model.loads_used.Where(load => load.article_id != 0).ToList();
            }
        }
    }
}
