/*
 * Handles the tablet processing screen: entering pieces into produced packs, changing pieces per
 * pack, marking packs ready, changing steps and work status, and bringing existing packs onto a
 * work by number. Most actions load entities through the shared Db context and first check that
 * the work is not finished, which throws or redirects. They then change the tracked entities and
 * persist them with Global.EFSave. Pack changes also call NotifySave with the woodpeckerClientID
 * cookie value, or null when the cookie is absent. The JSON actions catch
 * WoodpeckerBusinessException and return it as a JSON error response instead of letting it
 * propagate.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using telvorio.Models;
using QuabeRio;
using T4MVCExtensions;
using telvorio.Classes;
using QuabeRio.AppData;
using Newtonsoft.Json;

namespace telvorio.Controllers
{
    public partial class TabletProcessingController : QuabeRio.DbController
    {
        /// <summary>
        /// Creates, updates or removes the single-length pack for one output and step. Positive
        /// piecesCount stores pieces, 0 or null can lead to deletion, and the response describes
        /// either the kept pack or the next theoretical number.
        /// </summary>
        public virtual JsonResult AddPiecesToPack(int productID, int processingOutputID, int workID, int stepID, int? piecesCount, int speciesID, int? gradeID, int piecesLength, bool isBuffer = false, int? bufferID = null)
        {
            try
            {
                // A productID of 0 yields an unsaved placeholder whose id stays 0, so the later
                // pack.id == 0 test decides whether a real pack is generated.
                var pack = productID == 0 ? new product() : Db.product.Include(m => m.product_piece).SingleOrDefault(m => m.id == productID);                
                // Existing packs must have exactly one piece row, which the Single() call further
                // down depends on.
                AssertProductDoesNotHaveMixedLengths(pack);                
                AssertLockedPackHasNotChanged(Db, pack, speciesID, gradeID, piecesLength, piecesCount);
                
                pack.species_id = speciesID;
                pack.grade_id = gradeID;

                var work = Db.processing_work.First(m => m.id == workID);                
                AssertWorkIsNotFinished(Db, work);
                
                // The output's length, species and grade are snapshotted before being overwritten.
                // DeleteProductIfNeeded can then restore them when the pack is kept.
                var output = Db.processing_output.Include(m => m.processing_output_group).Single(m => m.id == processingOutputID);
                var deleteProduct = false;
                var processingOutputInitialValues = new { length = output.length, speciesID = output.species_id, gradeID = output.grade_id };
                // These request values are written onto the tracked output before GenerateProduct
                // receives it.
                output.length = piecesLength;
                output.species_id = speciesID;
                output.grade_id = gradeID;
                var numbers = new List<ProductNumber>();
                var step = Db.processing_step.First(m => m.id == stepID);
                // A new pack is generated only when there is none yet and at least one piece is
                // entered.
                if (pack.id == 0 && piecesCount > 0)
                {
                    pack = ProcessingTools.GenerateProduct(Db, work, stepID, piecesCount.Value, piecesLength, output);
                    // Whichever of the purchase or sales sizes is filled gets copied into the
                    // other.
                    SetProductPurchaseOrSaleSizes(pack);
                    Db.product.Add(pack);
                }
                var productPiece = pack.product_piece.Single<product_piece>();
                UpdateProductPieceLength(productPiece, piecesLength);
                
                // In step mode each step keeps its own result row for the piece, and the piece
                // total is their sum. For example, step A at 10 and step B at 5 gives 15, and
                // zeroing step B leaves 10.
                if (Shared.PackEntryBySteps)
                {
                    var processingResult = productPiece.processing_result_made.SingleOrDefault<processing_result_made>(m => m.processing_step_id == stepID);
                    // A null piecesCount leaves the step rows untouched; only the sum below is
                    // recomputed.
                    if (piecesCount > 0)
                    {
                        if (processingResult == null)
                        {
                            processingResult = MapNewProcessingResult(productPiece, step);
                        }
                        processingResult.pieces = piecesCount.Value;
                    }
                    else if (piecesCount == 0)
                    {
                        if (processingResult != null)
                        {
                            // The deleted row stays in the piece's collection until saving, so its
                            // pieces are zeroed to keep the Sum on the total line correct.
                            Db.Entry(processingResult).State = System.Data.Entity.EntityState.Deleted;
                            processingResult.pieces = 0;
                            // When the removed row was the piece's only step result, the whole
                            // pack is marked for deletion.
                            var shouldRemoveProductPiece = productPiece.processing_result_made.Where(m => m.id != processingResult.id).Count() == 0;
                            if (shouldRemoveProductPiece) deleteProduct = true;
                        }
                    }

                    productPiece.pieces = productPiece.processing_result_made.Sum(m => m.pieces);
                }
                else
                {
                    // Without step mode, a count of 0 or null both mark the pack for deletion.
                    if (piecesCount > 0)
                    {
                        productPiece.pieces = piecesCount.Value;
                    }
                    else 
                    {
                        deleteProduct = true;
                    }
                }
                
                // A pack that already has actual_finished set is never deleted here, even with
                // zero pieces.
                deleteProduct = deleteProduct && !pack.actual_finished.HasValue;
                if (!deleteProduct)
                {
                    // Cached pack values are recomputed only for packs that stay.
                    pack.CalculateCache(Db);
                }
                // When stepID is 0 and the work has no steps, the work's start time is stamped on
                // the first entry, unless it is already set.
                if (!deleteProduct && stepID == 0 && Db.processing_step.Where(m => m.processing_work_id == workID).Count() == 0)
                {
                    var w = Db.processing_work.Single(m => m.id == workID);
                    var start = w.start_time;
                    if (start == null) w.start_time = Global.NowLocal;
                }
                TabletProcessingLoading.UpdateWorkStatusID(work);
                // With production buffers enabled, a pack flagged as buffer gets type 7501 if it
                // has none. A referenced buffer of type 7502 is moved to 7503.
                if (Shared.Settings.work_enable_production_buffer)
                {
                    if (isBuffer)
                    {
                        if (pack.buffer_type_id == null) pack.buffer_type_id = 7501;
                    }
                    if (bufferID > 0)
                    {
                        var buffer = Db.product.FirstOrDefault(m => m.id == bufferID);
                        if (buffer.buffer_type_id == 7502) buffer.buffer_type_id = 7503;
                    }
                }
                // The null-coalescing keeps the edited pack when it was not deleted. After a
                // deletion, the fresh theoretical product takes its place, so the response shows
                // the next number to fill.
                pack = DeleteProductIfNeeded(Db, pack, deleteProduct, work, output, processingOutputInitialValues) ?? pack;
                NotifySave(workID, Request.Cookies["woodpeckerClientID"] == null ? null : Request.Cookies["woodpeckerClientID"].Value);
                // remainingPieces simply echoes the requested count, and the totals fields are
                // always sent as 0.
                return new QuabeRio.Classes.JsonResponse(Global.Label("Saved"), new
                {
                    ppp = pack.ppp,
                    number = pack.number,
                    number3 = pack.number3,
                    number2 = pack.number2,
                    number1 = pack.number1,
                    numbersHtml = Global.RenderRazorView(MVC.TabletProcessing.Views.ProductNumber, new ProductTheoreticalNumber(pack), this),
                    productID = pack.id,
                    remainingPieces = piecesCount,
                    totalPacks = 0,
                    totalPieces = 0,
                    totalVolume = 0,
                    gradeID = pack.grade_id,
                    speciesID = pack.species_id,
                    length = pack.length
                }).ToJson();
            }
            catch (WoodpeckerBusinessException ex)
            {
                return new QuabeRio.Classes.JsonResponse(ex).ToJson();
            }
        }

        /// <summary>
        /// New packs (id 0) always pass, because only saved packs are checked for more than one
        /// piece row.
        /// </summary>
        private static void AssertProductDoesNotHaveMixedLengths(product pack)
        {
            if (pack.id != 0 && pack.product_piece.Count > 1)
            {
                throw new WoodpeckerBusinessException("Editing mixed length pack is not supported on tablet.");
            }
        }

        private static void AssertLockedPackHasNotChanged(EntitiesB db, product pack, int? species_id, int? grade_id, int length, int? pieces)
        {
            // For a pack created in a locked period, any differing length, pieces, species or
            // grade throws, and so does a null pieces, species or grade. For example, a locked
            // 3000 pack sent with length 3300 is rejected.
            if (PeriodLockTools.PackIsCreatedInLockedPeriod(db, pack) && (length != pack.length || pieces == null || pieces != pack.product_piece.First().pieces || species_id == null || species_id != pack.species_id || grade_id == null || grade_id != pack.grade_id))
            {
                throw new WoodpeckerBusinessException("Pack \"" + pack.number + "\" is locked and fields [Length, PPP, Species, Grade] cannot be changed.");
            }
        }

        /// <summary>
        /// If height_purchase is 50 and height_sales is 0, sales takes height 50 and the purchase
        /// width. When both are set or both are zero, nothing changes.
        /// </summary>
        private static void SetProductPurchaseOrSaleSizes(product product)
        {
            if (product.height_purchase > 0 && product.height_sales == 0)
            {
                product.height_sales = product.height_purchase;
                product.width_sales = product.width_purchase;
            }
            else if (product.height_sales > 0 && product.height_purchase == 0)
            {
                product.height_purchase = product.height_sales;
                product.width_purchase = product.width_sales;
            }
        }

        private static void UpdateProductPieceLength(product_piece productPiece, int piecesLength)
        {
            if (productPiece.length != piecesLength)
            {
                productPiece.length = piecesLength;
            }
        }

        /// <summary>
        /// Finishes AddPiecesToPack's persistence. It returns a new theoretical product when the
        /// pack was deleted, or null when the edited pack should be kept.
        /// </summary>
        private static product DeleteProductIfNeeded(EntitiesB Db, product product, bool deleteProduct, processing_work work, processing_output processingOutput, dynamic processingOutputInitialValues)
        {
            if (deleteProduct)
            {
                DeleteProductFromWork(Db, work, product.id);
                // The deletion is saved first, so that GetTheoreticalNr computes the next number
                // without the removed pack.
                Global.EFSave(Db, true);
                var newProduct = TabletProcessingLoading.GetTheoreticalNr(work.id, processingOutput.id, false);
                // The output still carries the request's length, species and grade here, so the
                // new product is mapped from those values. Its pieces are then cleared.
                DbTableMapper.MapAProductFromOutput(Db, newProduct, processingOutput);
                newProduct.product_piece.Clear();
                return newProduct;
            }
            else
            {
                // For a kept pack, the output's original values are restored before saving, so the
                // request's values are not written onto the output.
                processingOutput.length = processingOutputInitialValues.length;
                processingOutput.species_id = processingOutputInitialValues.speciesID;
                processingOutput.grade_id = processingOutputInitialValues.gradeID;
                Global.EFSave(Db, true);
                // Treatments and costs are mapped only after the first save, then saved again.
                ProductCalculations.MapTreatmentsAndCosts(Db, product);
                Global.EFSave(Db, true);
                return null;
            }
        }

        /// <summary>
        /// Sets both the navigation properties and the foreign-key ids. It also adds the row to the
        /// piece's collection, so the pieces Sum in AddPiecesToPack includes it.
        /// </summary>
        private static processing_result_made MapNewProcessingResult(product_piece productPiece, processing_step processingStep)
        {
            var processingResult = new processing_result_made();
            processingResult.product_piece = productPiece;
            processingResult.product_piece_id = productPiece.id;
            processingResult.processing_step = processingStep;
            processingResult.processing_step_id = processingStep.id;
            productPiece.processing_result_made.Add(processingResult);
            return processingResult;
        }

        public virtual ActionResult UpdateOutput(int oid, int wid, int sid)
        {
            AssertWorkIsNotFinished(Db, wid);
            var output = TabletProcessingLoading.SingleOutput(Db, oid, wid, sid);
            // An oid of 0 means a new output, which starts with the default price basis.
            if (oid == 0) output.output = new processing_output {timber_unit_id = Shared.DefaultPriceBasis};
            return PartialView(MVC.TabletProcessing.Views.OutputDescriptionPartial, output);
        }

        /// <summary>
        /// Only a pack with one piece row and a nonzero count is updated and saved. Otherwise the
        /// response returns the pack's current ppp and nothing is saved.
        /// </summary>
        public virtual JsonResult ChangePppOnlyResult(int pieces, int product_id)
        {
            try
            {
                product pack = Db.product.Include(m => m.product_piece).Single(m => m.id == product_id);
                AssertWorkIsNotFinished(Db, pack.work_made);
                // The pack's own species, grade and length are passed, so for a locked pack only a
                // change in pieces can trigger the lock error.
                AssertLockedPackHasNotChanged(Db, pack, pack.species_id, pack.grade_id, pack.length, (int?)pieces);
                if (pack.product_piece.Count() == 1 && pieces != 0)
                {
                    var productPiece = pack.product_piece.Single();
                    productPiece.pieces = pieces;
                    pack.CalculateCache(Db);
                    Global.EFSave(Db, true);
                }
                else
                {
                    pieces = pack.ppp;
                }
                NotifySave(pack.work_made.id, Request.Cookies["woodpeckerClientID"] == null ? null : Request.Cookies["woodpeckerClientID"].Value);
                return new QuabeRio.Classes.JsonResponse(Global.Label("PPP changed"), new 
                {
                    ppp = pieces.ToString()
                }).ToJson();
            }
            catch (WoodpeckerBusinessException ex)
            {
                return new QuabeRio.Classes.JsonResponse(ex).ToJson();
            }
        }

        /// <summary>
        /// Marks each listed pack finished and, for each, builds the next number data of its
        /// output. Everything is saved once after the loop.
        /// </summary>
        public virtual ActionResult PacksReady(List<int> pids)
        {
            var packs = Db.product.Where(m => pids.Contains(m.id)).ToList();
            var packsList = new List<object>();
            // Ends up holding the work of the last pack processed. It stays 0 when no packs match.
            int workID = 0;
            foreach (var pack in packs)
            {
                AssertWorkIsNotFinished(Db, pack.work_made);
                workID = pack.work_made.id;
                pack.actual_finished = Global.NowLocal;
                var op = Db.processing_output.Single(m => m.id == pack.processing_output_id.Value);
                var packsOfOp = Db.product.Where(m => m.processing_output_id == op.id).ToList();
                var numbers = TabletProcessingLoading.GetTheoreticalNr(pack.processing_work_id_out.Value, pack.processing_output_id.Value, true);
                if (Shared.Settings.work_enable_production_buffer)
                {
                    // With buffers enabled, the most recently created 7502-type pack of the same
                    // output takes the place of the theoretical number.
                    numbers = packsOfOp.Where(m => m.buffer_type_id == 7502).OrderByDescending(m => m.actual_creation).FirstOrDefault() ?? numbers;
                }
                var numberData = new ProductTheoreticalNumber(numbers)
                {
                    output_done = TabletProcessingLoading.OutputIsDone(op, packsOfOp),
                    output_id = op.id,
                    done_id = pack.id
                };
                packsList.Add(new
                {
                    numberData = numberData,
                    numberHtml = Global.RenderRazorView(MVC.TabletProcessing.Views.ProductNumber, numberData, this)
                });
            }
            Global.EFSave(Db, true);
            NotifySave(workID, Request.Cookies["woodpeckerClientID"] == null ? null : Request.Cookies["woodpeckerClientID"].Value);
            var ret = Content(JsonConvert.SerializeObject(packsList));
            return ret;
        }

        public virtual ActionResult ChangeShiftType(int current_shift_type, int step_id)
        {
            var step = Db.processing_step.First(m => m.id == step_id);
            AssertWorkIsNotFinished(Db, step.processing_work);
            // A current type of 0 switches the step to night shift, and any other value switches
            // it back to day. The reply is "1" or "0".
            step.night_shift = current_shift_type == 0 ? true : false;
            Global.EFSave(Db, true);
            return Content(step.night_shift ? "1" : "0");
        }

        public virtual ActionResult SetWorkKeepNumberBase(int workID, bool keepNumberBase)
        {
            var work = Db.processing_work.First(m => m.id == workID);
            AssertWorkIsNotFinished(Db, work);
            work.keep_number_base = keepNumberBase;
            Global.EFSave(Db, true);
            return Content(JsonConvert.SerializeObject(new
                {
                    keep_number_base = keepNumberBase
                }));
        }

        public virtual ActionResult StepDateChanged(DateTime date, int step_id, int work_id)
        {
            var work_step = Db.processing_step.First(m => m.id == step_id);
            AssertWorkIsNotFinished(Db, work_step.processing_work_id);
            // The start time is set first, so that AdjustStepEndTime works from the new start
            // before saving.
            work_step.start_time = date;
            AdjustStepEndTime(work_step);
            Global.EFSave(Db, true);
            return Content("");
        }
        
        public virtual ActionResult WorkToStandby(int id)
        {
            processing_work work = Db.processing_work.First(m => m.id == id);
            string message;
            if (AssertWorkIsNotFinishedShouldRedirect(Db, work, out message))
            {
                return RedirectToWorksList(message);
            }
            // Only a work with status 4031 moves to 4033. Other statuses are saved unchanged and
            // still redirect to the works list.
            if (work.work_status_id == 4031)
            {
                work.work_status_id = 4033;
            }
            Global.EFSave(Db, true);
            return RedirectToAction(MVC.TabletProcessing.WorksList(work.processing_bench_id, null, true));
        }

        public virtual ActionResult FinishWork(int wid, int bench_id)
        {
            processing_work work = Db.processing_work.First(m => m.id == wid);
            string message;
            if (AssertWorkIsNotFinishedShouldRedirect(Db, work, out message))
            {
                return RedirectToWorksList(message);
            }
            // Finishing sets status 4034 and closes every step of the work that has no end time,
            // using the current local time.
            work.work_status_id = 4034;
            var steps = Db.processing_step.Where(m => m.processing_work_id == wid && m.end_time == null).ToList();
            foreach (var s in steps) s.end_time = Global.NowLocal;
            Global.EFSave(Db, true);
            return Redirect(Url.Action(MVC.TabletProcessing.WorksList(bench_id)));
        }
        
        public virtual ActionResult GetStepOutcomeJson(int step_id, int bench_id)
        {
            // Always returns a serialized 0.0, whatever step or bench is given.
            return Content(Global.Serialize(0.0));
        }

        public virtual ActionResult GetStepVolumeOutJson(int step_id)
        {
            double out_vu = 0;
            return Content(Global.Serialize(out_vu));
        }

        public virtual ActionResult UpdateTotals(int id, int step_id)
        {
            // A separate EntitiesDiligent context shadows the controller's Db and is disposed once
            // the totals are serialized.
            using (var Db = new EntitiesDiligent())
            {
                var totals = TabletProcessingLoading.Stats(Db, id, step_id);
                return Content(Global.Serialize(totals, true));
            }
        }

        /// <summary>
        /// Looks up a pack by number within the work's stock account and adds the search result to
        /// the given step. A positive product_id is passed on as a flag.
        /// </summary>
        public virtual ActionResult BringToBenchNumber(int id, int step_id, string number, int? product_id = null)
        {
            try
            {
                processing_work work = Db.processing_work.Include(m => m.contract).Include(m => m.booking).FirstOrDefault(m => m.id == id);
                AssertWorkIsNotFinished(Db, work);
                int stockAccountID = work.StockAccountID(Db);
                PackSearchResult packSearchResult = ProductCalculations.SearchLocalPack(Db, number, stockAccountID, product_id, work);
                // AddPacksToWork is called before the status is checked, including when several
                // packs were found.
                AddPacksToWork(Db, new List<PackSearchResult> { packSearchResult }, step_id, (product_id ?? 0) > 0);
                // When several packs match, the client is sent a URL to the packs list filtered by
                // the typed number instead of a result.
                if (packSearchResult.Status == PackSearchStatus.MultipleFound)
                {
                    return new QuabeRio.Classes.JsonResponse(new
                    {
                        action = Url.Action(MVC.TabletProcessing.PacksList(work.booking_id, work.id, work.processing_bench.name, work.number_full, work.contract.number_full, null, false, step_id, number))
                    }).ToJson();
                }
                // An empty search message is replaced by a default "Pack '…' added to work" label.
                // isNotHandlable is true only when the pack was found but a message was still
                // returned.
                return new QuabeRio.Classes.JsonResponse(
                    Base.EmptyIsNull(packSearchResult.Message) == null
                        ? Global.Label("Pack") + " '" + packSearchResult.Pack?.number + "' " + Global.Label("added to work")
                        : packSearchResult.Message, new
                            {
                                packSearchResult = packSearchResult.Pack?.id,
                                needToConfirm = packSearchResult.Status == PackSearchStatus.NeedToConfirm,
                                isFound = packSearchResult.Status == PackSearchStatus.OK,
                                isNotHandlable = packSearchResult.Status == PackSearchStatus.OK && Base.EmptyIsNull(packSearchResult.Message) != null
                            }).ToJson();
            }
            catch (WoodpeckerBusinessException ex)
            {
                return new QuabeRio.Classes.JsonResponse(ex).ToJson();
            }
        }

        private static bool PackIsOnWork(processing_work work, product pack)
        {
            // True when the work has a treatment row for the pack, or when the pack's incoming
            // work is this work.
            return work.processing_treatment.FirstOrDefault(m => m.product_id == pack.id) != null || pack.processing_work_id_in == work.id;
        }
    }
}
