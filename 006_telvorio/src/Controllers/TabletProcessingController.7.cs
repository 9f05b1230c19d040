/*
 * Handles packs on tablet processing work: adding scanned packs to a work after booking-rule
 * checks, bringing a pack to a bench, listing a work's packs, setting a pack's hall and device
 * coordinates, writing tag log rows, and splitting one pack into two. AddPacksToWork passes each
 * search result to AddPackToWork, which checks for duplicates and booking rules before
 * AddUsedPackToWork attaches the pack through ProcessingTools. Business exceptions become messages
 * on the result. BringToBench finds the single active work on a bench and either adds the pack to
 * it or only moves the pack to that hall. SplitProduct runs in one transaction that marks the
 * original as consumed, creates two packs sharing its pieces and prices, and then adds their piece
 * rows.
 */
using System;
using System.Collections.Generic;
using QuabeRio;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data.Entity;
using telvorio.Models;
using telvorio.Classes;
using telvorio.Enums;
using QuabeRio.AppData;
using static QuabeRio.Base;
using QuabeRio.Classes;

namespace telvorio.Controllers
{
    public partial class TabletProcessingController : DbController
    {
        /// <summary>
        /// Håndtera packsökresultat som skannats in på arbetet
        /// </summary>
        private static void AddPacksToWork(EntitiesB Db, List<PackSearchResult> packSearchResults, int step_id, bool confirmed)
        {
            // Stays null unless the work has exactly one packaging; in that case every pack in the
            // batch is given that packaging.
            int? packagingID = null;

            List<packaging> packList;
            List<string> marks;
            // Packagings are loaded from the first result's work and used for all results, so the
            // list must hold at least one result.
            Models.TabletProcessingLoading.LoadMarksAndPakings(Db,
                packSearchResults.FirstOrDefault().Work.id, out marks, out packList);
            if (packList.Count == 1)
            {
                packagingID = packList.FirstOrDefault().id;
            }

            foreach (PackSearchResult searchResult in packSearchResults)
            {
                // The try sits inside the loop, so a business exception on one pack becomes that
                // result's Message and the loop goes on with the next result.
                try
                {
                    //A gone pack on an unfinished invoice is treated as OK
                    if (searchResult.Status == PackSearchStatus.Gone
                        && searchResult.Pack.invoice_id.HasValue && !searchResult.Pack.invoice.finished.HasValue)
                        searchResult.Status = PackSearchStatus.OK;
                    // AddPackToWork may change Status to PackAlreadyOnWork, NeedToConfirm,
                    // DontMatch or Gone, and that new status is what the check below reads.
                    AddPackToWork(Db, searchResult, step_id, confirmed, packagingID);
                    if (searchResult.Status != PackSearchStatus.OK)
                    {
                        // A non-OK result is logged under a path naming the work, then
                        // AssertStatusOk is called; a WoodpeckerBusinessException raised there
                        // lands in the catch below.
                        ProductStock.LogErrorProductNotFound($"tabletProcessing/work/{searchResult.Work.id}", searchResult.SearchedNumber, searchResult.Status);
                        searchResult.AssertStatusOk();
                    }
                    else if (Shared.Settings.tablet_work_skip_used_pack_confirmation)
                    {
                        // With this setting on, an OK pack is marked finished for the step at
                        // once, and each pack is saved separately.
                        ProcessingTools.ProductProcessingFinished(Db, searchResult.Work.id, searchResult.Pack, step_id,
                            searchResult.Work.keep_pack);
                        Global.EFSave(Db, true);
                    }
                }
                catch (WoodpeckerBusinessException ex)
                {
                    searchResult.Message = ex.Message;
                }
            }
        }


        /// <summary>
        /// Does nothing when Pack is null. The checks run in order: already on the work, then
        /// booking rules, then the add. Each later step runs only while Status is still OK, so a
        /// status that was not OK on entry also prevents the add.
        /// </summary>
        private static void AddPackToWork(EntitiesB Db, PackSearchResult searchResult, int step_id, bool confirmed = false, int? packaging_id = null)
        {
            if (searchResult.Pack != null)
            {
                // No return here; the OK checks below skip the rest once the status is
                // overwritten.
                if (PackIsOnWork(searchResult.Work, searchResult.Pack))
                {
                    searchResult.Status = PackSearchStatus.PackAlreadyOnWork;
                }

                if (searchResult.Status == PackSearchStatus.OK)
                {
                    // Booking rules are checked only when the work has a booking with a matching
                    // type set.
                    if (searchResult.Work.booking?.rule_matching_type_id != null)
                    {
                        if (!Classes.Booking.ProductBookingRuleMatch(searchResult.Work.booking, searchResult.Pack))
                        {
                            // A matching type other than these three leaves Status OK, so the pack
                            // is added with no message.
                            switch ((BookingRuleMatchingType)searchResult.Work.booking.rule_matching_type_id)
                            {
                                case BookingRuleMatchingType.AlertAndConfirm:
                                    // When the caller has not confirmed, the result asks for
                                    // confirmation; once confirmed, the pack is added with no
                                    // message.
                                    if (!confirmed)
                                        searchResult.Status = PackSearchStatus.NeedToConfirm;
                                    break;
                                case BookingRuleMatchingType.Block:
                                    searchResult.Status = PackSearchStatus.DontMatch;
                                    break;
                                case BookingRuleMatchingType.Alert:
                                    // The pack is still added; only a message naming the pack
                                    // number is set.
                                    searchResult.Message = QuabeRio.Global.Label("Pack does not match booking rules, but is added") + ": '" + searchResult.Pack.number + "'";
                                    break;
                            }
                        }
                    }
                }
                if (searchResult.Status == PackSearchStatus.OK)
                {
                    // Any non-empty message from the add is treated as failure and mapped to Gone,
                    // which the caller then logs.
                    string msg = AddUsedPackToWork(Db, searchResult.Work, step_id, searchResult.Pack, packaging_id);
                    if (!string.IsNullOrEmpty(msg))
                    {
                        searchResult.Status = PackSearchStatus.Gone;
                    }
                }
            }
        }


        /// <summary>
        /// Plocka paket till en bänk utifrån "Hitta paket" funktionalitet
        /// </summary>
        /// <param name="id">Paket id som TD känner när svar ska presenteras för att plocka paketet till en bänk</param>
        public virtual ActionResult BringToBench(int id)
        {
            // The bench comes only from ProcessingTools.BenchID and is used only when it is
            // positive; otherwise the user is sent to the pack list.
            int? BenchID = null;
            if (Classes.ProcessingTools.BenchID > 0)
            {
                //Om det finns en fast bänk TD
                BenchID = Classes.ProcessingTools.BenchID;
            }

            if (!BenchID.HasValue)
            {
                return Redirect(Url.Action(MVC.TabletProcessing.PacksList()));
            }
            else
            {
                //Om det finns en bänk - t.ex. i TD
                product p = BringToBench(Db, id, BenchID.Value);
                // Persists whatever changes the static overload left pending on the work path.
                Global.EFSave(Db, true);
                // If the pack became input to a work, go to that work's page; otherwise show the
                // pack itself.
                if (p.processing_work_id_in != null)
                {
                    return Redirect(Url.Action(MVC.TabletProcessing.Work(p.processing_work_id_in.Value, null)));
                }
                else
                {
                    return View(p);
                }
            }
        }

        /// <summary>
        /// hall_id is used both as the bench for ActiveStepOnBench and as the hall for SetPackHall.
        /// Single throws if no product has that id.
        /// </summary>
        public static product BringToBench(EntitiesB db, int product_id, int hall_id)
        {
            product product = db.product.Single(m => m.id == product_id);
            var ps = ActiveStepOnBench(db, hall_id);
            if (ps != null)
            {
                // No packaging id is passed here, and the returned message is ignored.
                AddUsedPackToWork(db, ps.processing_work, ps.id, product);
            }
            else
            {
                SetPackHall(db, product_id, hall_id);
            }

            return product;
        }

        /// <summary>
        /// Updates the work's status before the add. The pack is kept or not according to the
        /// work's keep_pack. A non-empty return is read by callers as failure.
        /// </summary>
        private static string AddUsedPackToWork(EntitiesB db, processing_work work, int? step_id, product p, int? packaging_id = null)
        {
            Models.TabletProcessingLoading.UpdateWorkStatusID(work);
            string s = ProcessingTools.AddSinglePackToWork(db, work, step_id, p, work.keep_pack, false, packaging_id);
            return s;
        }



        /// <summary>
        /// Returns null unless exactly one work on the bench has status OK; for example, two OK
        /// works give null, so BringToBench only changes the pack's hall. Otherwise it returns the
        /// last step without an end time, in the order of the loaded collection.
        /// </summary>
        public static processing_step ActiveStepOnBench(EntitiesB db, int bench_id)
        {
            List<processing_work> workList = db.processing_work.Include(m => m.processing_step).Where(m => m.processing_bench_id == bench_id && m.work_status_id == (int)ProcessingWorkStatus.OK).ToList();
            processing_work processing_work = null;
            if (workList.Count == 1)
                processing_work = workList.Single();
            processing_step res = null;
            if (processing_work != null)
                res = processing_work.processing_step.Where(m => m.end_time == null).LastOrDefault();

            return res;
        }



        /// <summary>
        /// Overview Packs
        /// </summary>
        /// <param name="id">Work ID</param>
        public virtual ActionResult Overview(int id)
        {
            ProcessingPackList model = new ProcessingPackList();
            // Single throws when the work does not exist; the stock account is passed to every
            // ProcessingPack.
            int stock_id = Db.processing_work.Single(m => m.id == id).StockAccountID(Db);

            // Packs come from three sources: those produced by the work, those treated in it, and
            // those consumed by it, which are flagged as used.
            model.packs = Db.product.AsNoTracking().Include(m=>m.product_tag).Include(m=>m.processing_bench).Include(m=>m.processing_output.processing_bench).Where(m => m.processing_work_id_out == id).ToList().Select(m => new ProcessingPack(m, stock_id)).ToList();
            model.packs.AddRange(Db.processing_treatment.AsNoTracking().Include(m=>m.product.product_tag).Include(m => m.product.processing_bench).Include(m => m.product.processing_output.processing_bench).Where(m => m.processing_work_id == id).ToList().Select(m => new ProcessingPack(m.product, stock_id)));
            model.packs.AddRange(Db.product.AsNoTracking().Include(m=>m.product_tag).Include(m => m.processing_bench).Include(m => m.processing_output.processing_bench).Where(m => m.processing_work_id_in == id).ToList().Select(m => new ProcessingPack(m, stock_id) { used = true }));
            // Newest date first, then unused before used (false sorts before true), then
            // partition, then pack number.
            model.packs = model.packs.OrderByDescending(m => m.time.Date).ThenBy(m => m.used).ThenBy(m => m.processing_partition).ThenBy(m => m.data.number).ToList();
            model.tags = Classes.ComboFiller.GetTags(Db);

            model.benches = Classes.ComboFiller.GetProcessingBenches(Db, 0);

            // Subtotals are shown unless the app setting hides them.
            model.display_sub_totals = !Global.AppSetting("woody_tablet_stock_hide_subtotals");
            model.group_by_date = true;
            model.group_by_processing_partition = true;
            model.work = Db.processing_work.AsNoTracking().Include(m=>m.contract).Single(m=>m.id==id);

            return View(model);
        }

        public virtual ActionResult Javascript()
        {
            return View();
        }

        /// <summary>
        /// Coordinates are set whatever HallChange returns; the HallChange result is passed back to
        /// the caller.
        /// </summary>
        public static bool SetPackHall(EntitiesB db, product p, int hall_id)
        {
            var res = ProductCalculations.HallChange(db,p,hall_id);
            SetPackCoordinates(p);
            return res;
        }

        public static void SetPackCoordinates(product pack)
        {
            // A null device id is passed on when there is no device. Coordinates are written only
            // when both latitude and longitude are present; otherwise the pack keeps its old ones.
            WRDeviceLocationModel devicePosition = WRDeviceLocation.FindByDeviceId(Access.Device?.id);
            if (devicePosition != null && devicePosition.Latitude!=null && devicePosition.Longitude!=null)
            {
                pack.latitude = devicePosition.Latitude.Value;
                pack.longitude = devicePosition.Longitude.Value;
            }
        }


        /// <summary>
        /// Loads the product by id (First throws if none) and saves immediately after the hall
        /// change.
        /// </summary>
        private static void SetPackHall(EntitiesB db, int product_id, int hall_id)
        {
            product p = db.product.First(m => m.id == product_id);
            SetPackHall(db, p, hall_id);
            Global.EFSave(db,true);
        }

        /// <summary>
        /// Only adds the log row to the context; it is stored when the caller saves. value_after is
        /// the tag name, plus ": description" when the product tag has one.
        /// </summary>
        private static void LogTagAdded(int? workID,int productID, int tagID, EntitiesB db, product_tag pt,tag t)
        {
            db.product_log.Add(new product_log()
            {
                product_id = productID,
                log_record_type = "add_tag",
                method_name = "AddTag",
                class_name = "ProcessingController",
                parameter_id = tagID,
                parameter_id_description = "tag_id",
                description = "Tag added",
                value_after = t.name + (pt.description == null ? "" : ": " + pt.description)
            });
        }




        /// <summary>
        /// value_before uses the product tag's current description and value_after uses tagDesc.
        /// For tag "Grade" going from "A" to "B", that gives "Grade: A" and "Grade: B". When the
        /// current description is null, value_after is just "Grade".
        /// </summary>
        private static void LogTagChange(int? workID,int productID, int tagID, string tagDesc, EntitiesB db, product_tag pt,tag t)
        {
            db.product_log.Add(new product_log()
            {
                product_id = productID,
                log_record_type = "change_tag",
                method_name = "AddTag",
                class_name = "ProcessingController",
                parameter_id = tagID,
                parameter_id_description = "tag_id",
                description = "Tag changed",
                value_after = t.name + (pt.description == null ? "" : ": " + tagDesc),
                value_before = t.name + ": " + pt.description
            });
        }




        /// <summary>
        /// For example ("Grade", "A") gives " [Grade - A]", and a null or empty description gives "
        /// [Grade]".
        /// </summary>
        private static string GetTagMsg(string tag_name, string tag_desc)
        {
            return " [" + tag_name + (string.IsNullOrEmpty(tag_desc) ? "" : " - " + tag_desc) + "]";
        }

        /// <summary>
        /// Added to the context only. The removed tag's text goes into value_before.
        /// </summary>
        private static void LogTagRemoved(int? workID,int productID, int tagID, EntitiesB db, product_tag pt,tag t)
        {
            db.product_log.Add(new product_log()
            {
                product_id = productID,
                log_record_type = "remove_tag",
                method_name = "RemoveTag",
                class_name = "ProcessingController",
                parameter_id = tagID,
                parameter_id_description = "tag_id",
                description = "Tag removed",
                value_before = t.name + (pt.description == null ? "" : ": " + pt.description)
            });
        }

        /// <summary>
        /// Counts distinct number2 values in the inclusive range for the prefix, using its own
        /// context. with_suffix selects packs whose number3 is set or unset. For example, packs
        /// numbered 5, 5 and 7 in range 1–10 give 2.
        /// </summary>
        private static int GetUsedNrsCount(string prefix, int nr_first, int nr_last, bool with_suffix)
        {
            using (Ent db = new Ent())
            {
                var query = db.product
                    .Where(m => m.number1 == prefix && nr_first <= m.number2 && nr_last >= m.number2);
                if (with_suffix)
                    query = query.Where(m => m.number3 != null);
                else
                    query = query.Where(m => m.number3 == null);
                int cnt = query.Select(m => m.number2).Distinct().Count();
                return cnt;
            }
        }

        public virtual JsonResult SplitProduct(int productID, int newProductPieces, int workID, int stepID)
        {
            try
            {
                // All saves run inside this transaction, so an exception before Commit leaves
                // nothing stored. Only business exceptions are turned into a JSON error; others
                // propagate.
                using (var dbAccess = Db.Database.BeginTransaction())
                {
                    int hallID;

                    var work = Db.processing_work.Find(workID);
                    // The work's bench id is used as the hall of both resulting packs.
                    hallID = work.processing_bench_id;

                    AssertWorkIsNotFinished(Db, work);

                    var product = Db.product.Find(productID);

                    // The original is consumed into the work and removed from its contract and
                    // delivery.
                    MarkProductAsProcessed(product, workID);

                    // Only the first piece row's count and length are read, so the split treats
                    // the pack as having a single length.
                    int originalProductPieces = product.pieces[0].pieces;

                    // For example, an original of 10 pieces with 10 requested throws; 4 requested
                    // passes.
                    AssertProductPieces(originalProductPieces, newProductPieces);

                    var newProduct = DbTableMapper.MapAProductByMaterial(product, true);
                    MapNewProduct(Db, newProduct, product, workID, stepID, hallID, newProductPieces, originalProductPieces);

                    Db.product.Add(newProduct);
                    // This save gives newProduct the id its piece row needs later.
                    Global.EFSave(Db, true);

                    var oldProductChanged = DbTableMapper.MapAProductByMaterial(product, true);
                    MapOldChangedProduct(Db, oldProductChanged, product, workID, stepID, hallID, newProductPieces, originalProductPieces);

                    Db.product.Add(oldProductChanged);
                    // This save gives the remainder pack the id passed to CreateProductPieces.
                    Global.EFSave(Db, true);

                    int originalProductLength = product.pieces[0].length;
                    CreateProductPieces(Db, newProduct, oldProductChanged.id, originalProductLength, newProductPieces, originalProductPieces);

                    Global.EFSave(Db, true);

                    dbAccess.Commit();

                    return new JsonResponse(
                        Global.Label("Pack successfully split"),
                        new
                        {
                            product_description = ProcessingTools.GetPackDescription(product),
                            product_id = product.id,
                            new_product_id = newProduct.id,
                            old_product_id = oldProductChanged.id
                        }
                        ).ToJson();
                }
            }
            catch (WoodpeckerBusinessException ex)
            {
                return new JsonResponse(ex).ToJson();
            }
        }

        /// <summary>
        /// Sets the consuming work and processing time, clears the contract links, then updates the
        /// buffer type from the new state.
        /// </summary>
        private static void MarkProductAsProcessed(product product, int workID)
        {
            product.processing_work_id_in = workID;
            product.actual_processed = Global.NowLocal;
            product.contract_id = null;
            product.contract_delivery_id = null;

            product.UpdateBufferType();
        }

        private static void AssertProductPieces(int originalProductPieces, int newProductPieces)
        {
            if (newProductPieces >= originalProductPieces)
            {
                throw new WoodpeckerBusinessException("New pack has to have less pieces than the original pack when splitting.");
            }
        }

        private static void MapNewProduct(EntitiesB Db, product newProduct, product originalProduct, int workID, int stepID, int hallID, int newProductPieces, int originalProductPieces)
        {
            newProduct.account_id_stock = originalProduct.account_id_stock;
            newProduct.processing_work_id_out = workID;
            newProduct.processing_step_id_made = stepID;
            // Prices are split in proportion to pieces: price 100 with 4 of 10 pieces gives 40
            // here and 60 for the remainder.
            newProduct.base_price = (originalProduct.base_price * newProductPieces) / originalProductPieces;
            newProduct.price = (originalProduct.price * newProductPieces) / originalProductPieces;
            newProduct.hall_id_c = hallID;
            newProduct.number2 = FindNextNumber2(Db, newProduct);
        }

        private static void MapOldChangedProduct(EntitiesB Db, product oldProductChanged, product originalProduct, int workID, int stepID, int hallID, int newProductPieces, int originalProductPieces)
        {
            oldProductChanged.account_id_stock = originalProduct.account_id_stock;
            oldProductChanged.processing_work_id_out = workID;
            oldProductChanged.processing_step_id_made = stepID;
            oldProductChanged.base_price = (originalProduct.base_price * (originalProductPieces - newProductPieces)) / originalProductPieces;
            oldProductChanged.price = (originalProduct.price * (originalProductPieces - newProductPieces)) / originalProductPieces;
            oldProductChanged.hall_id_c = hallID;
            oldProductChanged.number2 = FindNextNumber2(Db, oldProductChanged);
        }

        /// <summary>
        /// Starts from the copied number2 and counts up until number1, number2 and number3 are
        /// unique apart from this pack's own id. For example, if 120 and 121 are taken, it returns
        /// 122. More than 5000 steps throws. A null number2 throws on the cast.
        /// </summary>
        private static int FindNextNumber2(EntitiesB db, product product)
        {
            int i = 0;
            int newProduct2Number = (int)product.number2;
            while (!ProductCalculations.ProductNrIsUniqueInDB(db, product.number1, newProduct2Number, product.number3, product.id))
            {
                newProduct2Number++;
                if (++i > 5000)
                {
                    throw new WoodpeckerBusinessException("Something went wrong finding a new pack number.");
                }
            }
            return newProduct2Number;
        }

        private static void CreateProductPieces(EntitiesB Db, product newProduct, int oldProductChangedID, int originalProductLength, int newProductPieces, int originalProductPieces)
        {
            // Each volume is width × height × length × pieces / 1,000,000,000, using the new
            // pack's width and height for both packs. For example, 50 × 100 × 3000 × 4 gives 0.06.
            decimal volume1 = (((decimal)newProduct.width * (decimal)newProduct.height * originalProductLength * newProductPieces) / 1000000000);
            decimal volume2 = (((decimal)newProduct.width * (decimal)newProduct.height * originalProductLength * (originalProductPieces - newProductPieces)) / 1000000000);

            // Purchase and sales volume are set to the same value; the remainder pack gets the
            // pieces left after the split.
            Db.product_piece.Add(new product_piece()
            {
                product_id = newProduct.id,
                length = originalProductLength,
                pieces = newProductPieces,
                volume_purchase = volume1,
                volume_sales = volume1
            });
            Db.product_piece.Add(new product_piece()
            {
                product_id = oldProductChangedID,
                length = originalProductLength,
                pieces = originalProductPieces - newProductPieces,
                volume_purchase = volume2,
                volume_sales = volume2
            });
        }
    }
}
