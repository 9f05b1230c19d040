/*
 * Tablet actions for a processing work: opening the work screen, saving step feedback, sawing a
 * pack into finished and leftover products, deleting, finishing or changing packs, placing packs
 * in a kiln, moving packs between halls, and tagging products. Static helpers pick an input
 * sample, keep output suffixes unique and add length and output entries without duplicates. Most
 * actions that change data first call AssertWorkIsNotFinished and then persist through
 * Global.EFSave on the shared Db context. Rule violations surface as WoodpeckerBusinessException,
 * which DeleteProduct turns into a JSON response.
 */
using telvorio.Classes;
using telvorio.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Base;
using static QuabeRio.Global;
using system = System;
using static telvorio.Classes.ProcessingTools;
using telvorio.Classes;

namespace telvorio.Controllers
{
    public partial class TabletProcessingController : QuabeRio.DbController
    {

        /// <summary>
        /// gets the input pack of the work closest to the given sizes, or a new pack on the work's stock account if there is none
        /// </summary>
        private static product GetInputSample(processing_work work, telvorio.Models.InsertPackData p, EntitiesB db)
        {
            // Ranks the work's input packs by closeness in height, then width, then most recent
            // actual_used, then highest id. For example, with a requested height of 50 and packs
            // of height 47 and 52, the 52 pack wins because its difference is 2 rather than 3.
            // AsNoTracking leaves the result detached from the context.
            var product = db.product.AsNoTracking().Where(m => m.processing_work_id_in == work.id).OrderBy(m => Math.Abs(m.height_purchase - p.height)).ThenBy(m => Math.Abs(m.width_purchase - p.width)).ThenByDescending(m => m.actual_used).ThenByDescending(m => m.id).FirstOrDefault();
            // With no input packs on the work, the result is a blank product that carries only the
            // work's stock account.
            if (product == null) product = new product() { account_id_stock = ((DataExtensionMethods.StockAccountID(work, db))) };
            return product;
        }


        /// <summary>
        /// Sets processing output suffix in the way it wouldn't collide with other outputs
        /// </summary>
        private static void SetOutputSuffix(List<string> suffixes, processing_output o)
        {
            // Keeps changing the suffix through IncreaseLastChar until it matches none already
            // taken.
            while (suffixes.Contains(o.number3))
                o.number3 = ProcessingTools.IncreaseLastChar(o.number3);
            // Registers the chosen suffix in the caller's list, so the next output checked against
            // the same list cannot reuse it.
            suffixes.Add(o.number3);
        }

        /// <summary>
        /// Adds a length option only when a value is given and no option has that id yet. A null
        /// length is ignored, and the display name is the number as text.
        /// </summary>
        private static void AddLengths(List<LengthSelect> lens, int? len)
        {
            if (len != null && lens.Where(m => m.id == len.Value).Count() == 0)
                lens.Add(new LengthSelect() { id = len.Value, name = len.Value.ToString() });
        }

        /// <summary>
        /// Outputs are unique by their nominal height and width pair, and the first one added for a
        /// pair is kept.
        /// </summary>
        private static void AddOutputs(List<processing_output> ops, processing_output op)
        {
            if (ops.Where(m => m.height_nominal == op.height_nominal && m.width_nominal == op.width_nominal).Count() == 0) ops.Add(op);
        }

        /// <summary>
        /// Production works get nothing. Otherwise an output is built from the product's purchase
        /// sizes with the default price basis, unless one with those nominal sizes already exists.
        /// </summary>
        private static void AddOutputs(List<processing_output> ops, product p, bool is_production = false)
        {
            if (!is_production && ops.Where(m => m.height_nominal == p.height_purchase && m.width_nominal == p.width_purchase).Count() == 0)
                ops.Add(new processing_output()
                {
                    height_nominal = p.height_purchase,
                    width_nominal = p.width_purchase,
                    timber_unit_id = Shared.DefaultPriceBasis
                });
        }

        #region AJAX

        public virtual ActionResult GetUnusedLabelsCount(int? processing_partition_id, int work_id, int bench_id, string prefix, bool with_suffix = false)
        {
            // Returns "0" whatever the arguments are.
            return Content("0");
        }

        public virtual ActionResult Work(int id, int? step_id, bool from_desktop = false)
        {
            var model = Models.TabletProcessingLoading.LoadWorkModelByWorkID(id, step_id);
            // if something has failed, just to the worker list
            if (model == null)
            {
                // When the work model cannot be loaded, the tablet goes back to the worker list
                // for that work and step.
                return Redirect(Url.Action(MVC.TabletProcessing.WorkersList(id, step_id, null)));
            }
            if (model.work.IsFinished)
            {
                var bench_id = ProcessingTools.BenchID;
                // A finished work cannot be opened again, so the tablet returns to the current
                // bench's work list with a message naming the work.
                return Redirect(Url.Action(MVC.TabletProcessing.WorksList(bench_id, string.Format(Label("Work {0} has been finished."), model.work.number_full))));
            }

            model.from_desktop = from_desktop;

            // Reading TempData marks the entry for removal after this request. The cast gives null
            // when no pack search was stored.
            var foundPack = (PackSearchResult)TempData[used_pack_info_key];

            model.used_pack_info = TabletProcessingLoading.UsedPackCheck(Db, model.work, foundPack);

            return View(model);
        }



        public virtual ActionResult UpdateStepFeedback(int id, string text)
        {
            processing_step step = Db.processing_step.FirstOrDefault(m => m.id == id);
            var feedback = new StepFeedback();
            // Blank text clears the feedback and returns an empty StepFeedback object as JSON.
            if (string.IsNullOrWhiteSpace(text))
            {
                step.feedback = null;
            }
            else
            {
                // The operator name is null when the step has no user.
                feedback = new StepFeedback() { time = Global.NowLocal, operator_name = step.wr_user?.name_system, text = text };
                step.feedback = Serialize(feedback);
            }
            Global.EFSave(Db);
            return Json(feedback);
        }

        public virtual ActionResult PackSawSave(int workId, int stepId, int productId, int length, int leftoverLength = 0)
        {
            var work = Db.processing_work.Include(m => m.processing_bench).Include(m => m.contract)
                .Single(m => m.id == workId);

            AssertWorkIsNotFinished(Db, work);

            // The source pack is read untracked so the mapped copies are built from a detached
            // entity. It is loaded again, tracked, before being marked.
            var source_pack = Db.product.AsNoTracking().Single(m => m.id == productId);

            product leftoverProduct = new product();


            var finished_product = DbTableMapper.MapAProductByMaterial(source_pack, work.processing_bench.keep_number_base);
            finished_product.processing_partition_id = 4012;
            product productProduct =
            ProcessingTools.GenerateProduct(Db, work, stepId, source_pack.ppp, length, null, finished_product, keep_nr : work.processing_bench.keep_number_base);
            // The finished product is linked to its source pack only through product_id_parent.
            productProduct.product_id_parent = productId; // Doesnt have relation table, so using fields on release

            // Builds an HTML description of the new products. A leftover's description is appended
            // after a <br/>.
            string featuresDescription = telvorio.Classes.ProcessingTools.GetPackDescription(productProduct);

            Db.product.Add(productProduct);                               // save 

            // Mark original packet
            var sourcePacketToUpdate = Db.product.First(m => m.id == productId);
            // The source pack is marked processed, moved to the work's stock account and placed in
            // the work's bench hall.
            sourcePacketToUpdate.actual_processed = Global.NowLocal;
            sourcePacketToUpdate.account_id_stock = work.StockAccountID(Db);
            sourcePacketToUpdate.hall_id_c = work.processing_bench_id;
            Global.EFSave(Db);

            ProductCalculations.MapTreatmentsAndCosts(Db, productProduct);
            Global.EFSave(Db);


            // A leftover product is made only for a positive leftover length, and it does not keep
            // the bench's number base.
            if (leftoverLength > 0)
            {
                var sourceMaterial = DbTableMapper.MapAProductByMaterial(source_pack, false);
                sourceMaterial.processing_partition_id = 4010;
                leftoverProduct =
                    ProcessingTools.GenerateProduct(Db, work, stepId, source_pack.ppp, leftoverLength, null, sourceMaterial, false, keep_nr: false);
                leftoverProduct.product_id_parent = productId; // Doesnt have relation table, so using fields on release
                Db.product.Add(leftoverProduct);                               // save 
                featuresDescription += "<br/>" + ProcessingTools.GetPackDescription(leftoverProduct);
                Global.EFSave(Db);

                ProductCalculations.MapTreatmentsAndCosts(Db, leftoverProduct);
                Global.EFSave(Db);
            }



            return Content(featuresDescription);
        }


        public virtual ActionResult UpdateNoOutputPacks(int work_id, int step_id)
        {
            var work = Models.TabletProcessingLoading.LoadWorkModelByWorkID(work_id, step_id);
            // Takes the first output of the first output group, so the loaded work must have at
            // least one of each.
            var output = work.timber_output_groups[0].outputs_with_packs_or_load[0];
            return PartialView(MVC.TabletProcessing.Views.OutputDescriptionPartial, output);
        }
        #region AJAX

        public virtual JsonResult DeleteProduct(int workID, int productID)
        {
            // Only WoodpeckerBusinessException becomes a JSON error. Any other exception
            // propagates.
            try
            {
                var work = Db.processing_work.Find(workID);

                AssertWorkIsNotFinished(Db, work);

                DeleteProductFromWork(Db, work, productID);

                Global.EFSave(Db);

                var s = new QuabeRio.Classes.JsonResponse(Label("Pack deleted"));
                return s.ToJson();
            }
            catch (WoodpeckerBusinessException ex)
            {
                return new QuabeRio.Classes.JsonResponse(ex).ToJson();
            }
        }

        public static void DeleteProductFromWork(EntitiesB db, processing_work work, int productID)
        {
            // Single throws when the delete query finds no product with this id.
            var q = ProductController.DeleteQuery(db).Where(m => m.id == productID).Single();

            // The check is repeated here so that callers of this static method are covered as
            // well.
            AssertWorkIsNotFinished(db, work);

            // Only products created less than 12 hours ago by local time can be deleted. A product
            // created at 10:00 can still be deleted at 21:00, but at 23:00 the exception is
            // thrown.
            if (q.wr_created > Global.NowLocal.AddHours(-12))
            {
                ProductController.DeleteProductSingle(db, q);
            }
            else
            {
                throw new WoodpeckerBusinessException("Can't delete product older than 12 hours, please consult office");
            }
        }

        public virtual ActionResult ProductProcessingFinished(int workID, int productID, int? step_id)
        {
            AssertWorkIsNotFinished(Db, workID);
            // Passes the work's keep_pack flag. The response is just the product id as text.
            ProcessingTools.ProductProcessingFinished(Db, workID, productID, step_id, Db.processing_work.Find(workID).keep_pack);
            Global.EFSave(Db);
            return Content(productID.ToString());
        }

        public virtual ActionResult ChangePack(int workId, int productId, string mark, int? packageId, int stepId)
        {
            AssertWorkIsNotFinished(Db, workId);
            var product = Db.product.Find(productId);
            // The mark is normalised with EmptyIsNull before the pack is finished for the step.
            product.mark = mark.EmptyIsNull();
            product.packaging_id = packageId;
            ProcessingTools.ProductProcessingFinished(Db, workId, product, stepId, true);
            Global.EFSave(Db);
            // Returns the updated pack description so the tablet can redraw it.
            return Content(ProcessingTools.GetPackDescription(product));
        }

        public virtual ActionResult PutPackToKilnDryer(int workId, int productId, int kilnFloorX, int kilnFloorY)
        {
            AssertWorkIsNotFinished(Db, workId);
            var product = Db.product.Find(productId);
            // Single requires exactly one treatment row linking this product to this work.
            var pack_treatment = Db.processing_treatment.Single(m => m.processing_work_id == workId && m.product_id == product.id);
            pack_treatment.kiln_floor_x = kilnFloorX;
            pack_treatment.kiln_floor_y = kilnFloorY;
            // z is the pack's level in the stack at floor cell (x, y): one more than the count of
            // other treatments of this work on that cell. With two packs already at (3,1), the new
            // one gets z = 3. The row itself is excluded, so putting a pack back on its own cell
            // does not count it twice.
            pack_treatment.kiln_floor_z = Db.processing_treatment.Count(m => m.id != pack_treatment.id && m.processing_work_id == workId && m.kiln_floor_x == kilnFloorX && m.kiln_floor_y == kilnFloorY) + 1;
            Global.EFSave(Db);
            return Content(productId.ToString());
        }

        public virtual ActionResult UpdateProcessedPacks(int work_id, int step_id)
        {
            AssertWorkIsNotFinished(Db, work_id);
            var work = Models.TabletProcessingLoading.LoadWorkModelByWorkID(work_id, step_id);
            return PartialView(MVC.TabletProcessing.Views.ProcessedPacksPartial, work.processed_products);
        }


        public virtual ActionResult SetProductHall(int product_id, int hall_id)
        {
            string message = "";
            var product = Db.product.Single(m => m.id == product_id);
            // The hall id is used to look up the active step on a bench.
            var active_step = ActiveStepOnBench(Db, hall_id);
            if (active_step != null)
            {
                var fits = TabletProcessingLoading.WorkMaterialCheck(active_step.processing_work, product);
                // A size mismatch only produces a warning, and the pack is moved to the hall
                // anyway.
                if (!fits)
                {
                    message = Label(TabletProcessingLoading.WrongSizesWarningText);
                }
            }
            SetPackHall(Db, product, hall_id);

            Global.EFSave(Db);

            // The reply is serialized JSON whose message is empty when the pack fits or no step is
            // active.
            return Content(Serialize(new { message = message }));
        }


        public virtual ActionResult SetProductHallByNumber(int id, string number)
        {
            var hall = Db.processing_bench.First(m => m.id == id);
            // The pack number is searched within the account of the hall's location, and
            // AssertStatusOk throws unless the search succeeded.
            var search = ProductCalculations.SearchLocalPack(Db, number, hall.location.account_id);

            search.AssertStatusOk();

            bool was_branched = false;

            // Nothing changes when the pack is already in this hall, and was_branched then stays
            // false.
            if (id != search.Pack?.hall_id_c)
            {
                // When SetPackHall refuses the change, the exception is thrown before anything is
                // saved.
                if (!SetPackHall(Db, search.Pack, hall.id))
                {
                    throw new WoodpeckerBusinessException(Label("Hall change skipped for this pack in different location") + ": '" + search.SearchedNumber + "'");
                }
                Global.EFSave(Db);
                was_branched = true;
            }

            return Json(new
            {
                number = search.Pack.number_printable,
                meters = search.Pack.meters,
                ppp = search.Pack.ppp,
                was_branched = was_branched
            });
        }



        public virtual ActionResult AddTag(int workID, int productID, int tagID, string tagDesc)
        {
            AssertWorkIsNotFinished(Db, workID);
            var product_tag = Db.product_tag.FirstOrDefault(m => m.product_id == productID && m.tag_id == tagID);
            var product = Db.product.First(m => m.id == productID);
            var tag = Db.tag.First(m => m.id == tagID);

            // A new tag is created, its message is appended to the product comment and the
            // addition is logged.
            if (product_tag == null)
            {
                product_tag = new product_tag()
                {
                    product_id = productID,
                    tag_id = tagID,
                    description = tagDesc,
                    sent_time = Global.NowLocal,
                    user_id = ProcessingTools.GetResponsibleWorker(workID, Db)
                };
                Db.product_tag.Add(product_tag);
                product.comment = product.comment + GetTagMsg(tag.name, product_tag.description);
                LogTagAdded(workID, productID, tagID, Db, product_tag, tag);
            }
            else if (!string.IsNullOrEmpty(tagDesc))
            {
                LogTagChange(workID, productID, tagID, tagDesc, Db, product_tag, tag);
                // The old message is removed before the description is overwritten, because
                // GetTagMsg must rebuild the text from the old description to find it in the
                // comment.
                product.comment = product.comment.Replace(GetTagMsg(tag.name, product_tag.description), "");
                product_tag.description = tagDesc;
                product.comment = product.comment + GetTagMsg(tag.name, product_tag.description);
            }

            Global.EFSave(Db);

            return Content("");

        }

        public virtual ActionResult RemoveTag(int workID, int productID, int tagID)
        {
            AssertWorkIsNotFinished(Db, workID);
            var product_tag = Db.product_tag.FirstOrDefault(m => m.product_id == productID && m.tag_id == tagID);
            var product = Db.product.First(m => m.id == productID);
            var tag = Db.tag.First(m => m.id == tagID);

            // Removing a tag the product does not have changes nothing. The product and tag
            // lookups with First still throw if either id does not exist.
            if (product_tag != null)
            {
                Db.product_tag.Remove(product_tag);
                LogTagRemoved(workID, productID, tagID, Db, product_tag, tag);
                product.comment = product.comment.Replace(GetTagMsg(tag.name, product_tag.description), "");
                Global.EFSave(Db);
            }

            return Content("");
        }
        #endregion AJAX
        #endregion
    }
}
