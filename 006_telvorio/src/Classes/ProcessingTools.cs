/*
 * Helpers for processing works on tablets and desktops. The chosen bench is kept in the "bench"
 * cookie, written by SetBench and read by BenchID and Bench. From that bench the code derives the
 * account, location and printer, and a separate printer cookie can override the printer. Other
 * helpers build output products and numbers and put packs into or take them out of a work's input.
 * They also finish packs, keep prices and stock rows current, and, for benches with
 * volume_based_stock, rebuild per-article load moves through QuantityBasedMoves. Most write paths
 * check the period lock first, save through Global.EFSave, and only then update stock and prices.
 */
using telvorio.Enums;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;
using System.Web.Mvc;
using static QuabeRio.Base;
using System.Web.UI;
using Telerik.Reporting;
using telvorio.Models;
using telvorio.Controllers;
using Newtonsoft.Json;

namespace telvorio.Classes {
    public static class ProcessingTools {
        /// <summary>
        /// Builds a new pseudo role on every access, with id -1 and sort_nr int.MaxValue, so it
        /// sorts after any role with a smaller sort number.
        /// </summary>
        public static processing_role operator_role { 
            get {
                return new processing_role { name = Global.Label("Operator"), id = -1, sort_nr = int.MaxValue};
            }
        }

        /// <summary>
        /// Divides the parent's length by 1000 before formatting. When simple is false it uses the
        /// parent's pieces instead: one piece gives its length, and pieces of 3000 and 4500 give
        /// the two formatted values joined by "-". Returns null when there is no parent, or when
        /// simple is false and the parent has no pieces.
        /// </summary>
        public static string GetParentsLength(product p, bool simple = true) {
            if (p.product_parent != null) {
                if (simple) { 
                    return (p.product_parent.length / 1000d).Display(1);
                } else
                if (p.product_parent.product_piece.Count == 1)
                    return (p.product_parent.product_piece.First().length / 1000d).Display(1);
                else
                if (p.product_parent.product_piece.Count > 1)
                    return (p.product_parent.product_piece.Min(m => m.length) / 1000d).Display(1) + "-" + (p.product_parent.product_piece.Max(m => m.length) / 1000d).Display(1);
            }
            return null;
        }

        /// <summary>
        /// Opens its own context and returns the booking's products that are not already a work
        /// input, not written off and not invoiced. Product and product_log are included so they
        /// can still be read after the context is disposed.
        /// </summary>
        public static List<product> GetBookedProducts(int bookingID, bool all = true) {
            using (EntitiesB db = new EntitiesB()) {
                List<product> ret = db.booking_product
                    .Include(m => m.product).Include(m => m.product.product_log)
                    .Where(m => m.booking_id == bookingID && m.product.processing_work_id_in == null && !m.product.wrote_off && m.product.invoice_id == null)
                    .OrderByDescending(m => m.hard_booking).OrderBy(m => m.product.number1).ThenBy(m => m.product.number2).ThenBy(m  => m.product.number3)
                    .Select(m  => m.product).ToList();
                    
                return ret;
            }
        }

        /// <summary>
        /// Returns the unarchived, started work on the bench that comes first by sort_nr and then
        /// start_time, excluding status 4032. First throws when no work matches.
        /// </summary>
        public static processing_work GetWorkByBench(int benchID) { 
            using (EntitiesB db = new EntitiesB()) {
                return db.processing_work.Include(m => m.processing_bench)
                    .Where(m => m.processing_bench_id == benchID && !m.archived && m.work_status_id != 4032 && m.start_time != null).OrderBy(m => m.sort_nr).ThenBy(m => m.start_time).First();
            }
        }

        /// <summary>
        /// Single throws when the id does not exist; bench and contract are included for use after
        /// the context is disposed.
        /// </summary>
        public static processing_work GetWorkByID(int workID) {
            using (EntitiesB db = new EntitiesB()) { 
                return db.processing_work.Include(m => m.processing_bench).Include(m => m.contract).Single(m => m.id == workID);
            }
        }

        /// <summary>
        /// A valid bench id is remembered in the "bench" cookie for 99 years. Users who are workers
        /// but not supervisors also get the current device renamed after the bench, unless the
        /// device name was set manually.
        /// </summary>
        public static void SetBench(int id, HttpContext http) {
            using (EntitiesB db = new EntitiesB()) { 
                processing_bench tb = db.processing_bench.FirstOrDefault(m => m.id == id);
                if (tb != null) { 
                    CookieCache.Store("bench", tb?.id.ToString(), Global.NowLocal.AddYears(99));
                } else {
                    // An unknown id leaves the cookie as it is and falls back to the bench already
                    // stored there, so the device rename below can still run.
                    tb = db.processing_bench.FirstOrDefault(m => m.id.ToString() == CookieCache.Load("bench").Value);
                }
                var options = (user_options)Access.User.options;
                if (options != null && options.role_worker && !options.role_supervisor && tb != null) { 
                    wr_device dev = db.wr_device.SingleOrDefault(m => m.guid == Access.Device.guid);
                    if (!dev.name_manually_modified) {
                        dev.name = QuabeRioAccessLoginDelegate.CalculateDeviceNameNumber(db, tb.name);
                        Global.EFSave(db, false);
                    }
                }
            }
        }

        /// <summary>
        /// Bench id stored by SetBench, converted from the cookie text with IntCold.
        /// </summary>
        public static int BenchID {
            get {
                return (CookieCache.Load("bench")?.Value).IntCold();
            }
        }

        /// <summary>
        /// Parses the step feedback JSON; the default argument is an empty JSON array.
        /// </summary>
        public static StepFeedback StepFeedback(string feedback = "[]") { 
            return JsonConvert.DeserializeObject<StepFeedback>(feedback ?? "");
        }

        /// <summary>
        /// Loads the cookie's bench with its location. When no bench matches and nullable is false,
        /// a normal request is redirected once to the bench list, with the current URL as the
        /// return address, and null is returned. An ajax request instead gets a business exception.
        /// </summary>
        public static processing_bench Bench(EntitiesB db, bool nullable = false) {
            processing_bench ret = db.processing_bench.Include(m => m.location).FirstOrDefault(m => m.id == BenchID);
            if (ret == null && !nullable) {
                if (!Global.IsAjax) { 
                    if (System.Web.HttpContext.Current.Response.IsRequestBeingRedirected == false) {
                        System.Web.HttpContext.Current.Response.Redirect(Global.Path + "TabletProcessing/BenchesList?redirect_url=" + HttpContext.Current.Request.Url);
                    }
                } else {
                    throw new WoodpeckerBusinessException("Woodpecker: Can't operate on this tablet because no bench set.");
                }
            }
            return ret;
        }

        /// <summary>
        /// Goes through the non-nullable Bench, so a missing bench triggers the redirect or
        /// exception described there.
        /// </summary>
        public static int LocalAccountID(EntitiesB db) {
            return Bench(db).location.account_id;
        }

        /// <summary>
        /// Tolerant variant: null when no bench is set or the bench has no location.
        /// </summary>
        public static int? LocalAccountId(EntitiesB db) {
            return Bench(db, true)?.location?.account_id;
        }

        public static int LocationID(EntitiesB db) {
            return Bench(db).location_id;
        }

        /// <summary>
        /// Name of the cookie whose value, when present, overrides the bench's printer on this
        /// tablet.
        /// </summary>
        private static readonly string  tablet_label_printer_override_key = "tabletLabelPrinter";

        /// <summary>
        /// The override cookie wins when IntWarm yields a value; otherwise the printer comes from
        /// the current bench, which requires a bench to be set.
        /// </summary>
        public static int? PrinterID(EntitiesB db) { 
            // Fetch printer id cookie value
            int? id = System.Web.HttpContext.Current.Request.Cookies[tablet_label_printer_override_key]?.Value.IntWarm();
            if (id.HasValue) {
                return id.Value;
            } else {
                return Bench(db).printer_id;
            }
        }

        /// <summary>
        /// Resolves the printer for this tablet and prints on it; a printer id that matches no row
        /// reaches the overload as null.
        /// </summary>
        public static string PrintPaper(EntitiesB db, Report report) { 
            int? printer_id = PrinterID(db);
            wr_printer printer = db.wr_printer.SingleOrDefault(m => m.id == printer_id);

            return PrintPaper(db, report, printer);
        }

        /// <summary>
        /// Returns a localized status text rather than throwing; copies is passed on to
        /// PrintingHandler unchanged.
        /// </summary>
        public static string PrintPaper(EntitiesB db, Report report, wr_printer printer, int? copies = null) {
            if (printer != null) {
                if (PrintingHandler.Print(db, report, printer, copies)) return Global.Label("Printed OK"); else return Global.Label("Label not printed");
            } else {
                return Global.Label("Failed - No printer set!");
            }
        }

        /// <summary>
        /// Highest number3 among products that share number1 and number2, compared as strings, so
        /// "b" ranks above "aa". Returns "z" when no product matches or every number3 is null.
        /// </summary>
        public static string GetMaxNr3(EntitiesB db, string nr1, int? nr2) { 
            return db.product.Where(m => m.number1 == nr1 && m.number2 == nr2).Max(m => m.number3) ?? "z";
        }

        /// <summary>
        /// Advances the last character of the suffix. Examples: null gives "a", "c" gives "d", "ab"
        /// gives "ac". A last character at or above 'z' appends "a" instead of wrapping, so "az"
        /// gives "aza".
        /// </summary>
        public static string IncreaseLastChar(string number3) {
            if (number3 == null) return "a";
            if (number3[number3.Length - 1] >= 'z') return number3 + "a";
            if (number3.Length == 1) return IncreaseCharHelper(number3);
            // Remove drops the last character and the helper returns only its successor, which is
            // appended back on.
            return number3.Remove(number3.Length - 1) + IncreaseCharHelper(number3);
        }

        /// <summary>
        /// Expect str.Last != 'z'
        /// </summary>
        private static string IncreaseCharHelper(string str) {
            // Increments the char code of the last character, so 'b' becomes 'c'; the rest of the
            // string is not returned.
            var c = str[str.Length - 1];
            c++;
            return c.ToString();
        }

        /// <summary>
        /// Same filter as the overload above, but uses the caller's context and loads no related
        /// rows.
        /// </summary>
        public static List<product> GetBookedProducts(EntitiesB db, int bookingID) {
            List<product> ret = db.booking_product.Where(m => m.booking_id == bookingID && !m.product.wrote_off && m.product.processing_work_id_in == null && m.product.invoice_id == null)
                .OrderBy(m => m.product.number1).ThenBy(m => m.product.number2).ThenBy(m  => m.product.number3).Select(m  => m.product).ToList();
                
            return ret;
        }

        /// <summary>
        /// Returns every product linked to the booking, with none of the written-off, input or
        /// invoice filters.
        /// </summary>
        public static List<product> GetBookedProductsAll(EntitiesB db, int? bookingID) {
            List<product> ret = db.booking_product.Where(m => m.booking_id == bookingID).Select(m => m.product).ToList();
                
            return ret;
        }

        /// <summary>
        /// Fills sample_product, or a new product, as an output of work. Output fields are mapped
        /// first, then one piece row is added with the given pieces and length. The step id is set
        /// as the making step and the price is reset to auto calculation with no base price. With a
        /// work, it sets the creation time, the bench as hall, the stock account, the output work
        /// and, for production partitions, the contract bindings. It ends by generating the number
        /// and the cache. Nothing is saved here.
        /// </summary>
        public static product GenerateProduct(EntitiesB db, processing_work work, int? step_id, int pieces, int length, processing_output output, product sample_product = null, 
                                              bool force_abc = false, long? force_abc_nr = null, bool keep_nr = false) {
            product new_product;
            // The sample object itself is filled and returned, not a copy, so the caller's
            // instance is changed.
            if (sample_product == null) new_product = new product();
            else                        new_product = sample_product;
            
            if (output != null) {
                DbTableMapper.MapAProductFromOutput(db, new_product, output);
            }
             
            // Loads the navigation properties when only the foreign keys are set, so they are
            // populated before the calculations that follow.
            if (new_product.treatment_id != null && new_product.treatment == null) {
                new_product.treatment = db.treatment.FirstOrDefault(m => m.id == new_product.treatment_id);
            }
            if (new_product.profile_id != null && new_product.profile == null) {
                new_product.profile = db.profile.FirstOrDefault(m => m.id == new_product.profile_id);
            }
                
            new_product.product_piece.Add(new product_piece { product = new_product, pieces = pieces, length = length });
            new_product.processing_step_id_made = step_id;
            new_product.price_autocalc = product.AutoCalcDefault;
            new_product.base_price = null;
            ProductCalculations.CheckFixedCost(new_product, work);
           
            processing_bench bench;
            if (work != null) { 
                new_product.actual_creation = Global.NowLocal;
                int account_id = work.StockAccountID(db);
                
                new_product.hall_id_c         = work.processing_bench_id;
                new_product.account_id_stock  = account_id;
                new_product.processing_work_id_out = work.id;

                // Uses the contract of the output's contract goods when the output has a positive
                // contract_goods_id, and the work's contract otherwise.
                contract contract_goods = ContractController.SalesContract(db, output?.contract_goods_id > 0 ? output.contract_goods.contract: work.contract);
                // The product is bound to the sales contract only for production partitions, and
                // only when the output names contract goods or the contract's account is not our
                // company's.
                if ((output?.contract_goods_id > 0 || contract_goods.account_id != Shared.Settings.account_id_our_company) && IsProduction(new_product.processing_partition_id)) {
                    new_product.contract_id = contract_goods.id;

                    // The contract goods id falls back to the sample product's delivery binding
                    // when the output gives none.
                    int? output_contract_goods_id = output?.contract_goods_id ?? sample_product.contract_delivery?.contract_goods_id;
                    new_product.contract_delivery_id = ProductContractBinding.FindBestMatchingDeliveryID(new_product, false, null, null, output_contract_goods_id);
                }
                    
                bench = work.processing_bench;
            } else
                bench = null;
            // Clearing number3 keeps a reused sample's suffix from reaching the number generator.
            new_product.number3 = null;
            ProductNumberGenerator.DoIt(db, new_product, output, bench, force_abc, force_abc_nr, false, keep_nr);
            
            new_product.CalculateCache(db);

            return new_product;
        }

        /// <summary>
        /// Returns the logged-in user when there is no work. With nobody logged in it returns 1,
        /// even when a work is given. Otherwise it returns the operator of the team on the work's
        /// newest step by id, or 0 when the work has no steps.
        /// </summary>
        public static int GetResponsibleWorker(int? workId, EntitiesB db) {
            if ((workId == null || workId == 0) && Access.In) return Access.ID;
            if (!Access.In) return 1;
            int ret = db.processing_step.Where(m => m.processing_work_id == workId).OrderByDescending(m => m.id).Select(m => m.processing_team_c.user_id_operator).FirstOrDefault();
            return ret;
        }

        public static string ungrouped_name = "Ungrouped";

        /// <summary>
        /// With number "P1", treatment "T", sizes "50x100", length 3000 and ppp 20, this gives "P1
        /// | T 50x100x3000 mm | 20 pcs". The pieces, partition and mark parts are omitted when null
        /// or empty.
        /// </summary>
        public static string GetPackDescription(string number, string sizes, int length, int? ppp, string mark, string processing_partition, string treatment) { 
            return number + " | " + treatment + " " + sizes + "x" + length + " " + Global.Label("mm") + (ppp == null ? "" : " | " + ppp + " " + Global.Label("pcs")) + (string.IsNullOrEmpty(processing_partition) ? "" : " | " + processing_partition) + (string.IsNullOrEmpty(mark) ? "" : " | " + mark);
        }

        public static string GetPackDescription(ProcessingPack p) { 
            return GetPackDescription(p.data.number, p.data.DisplaySizesPurchase(), p.data.length, p.data.ppp, p.data.mark, p.processing_partition, p.treatment);
        }

        /// <summary>
        /// The partition text is the localized short name of the partition enum value. The
        /// treatment text is the article's profile_group_name_fixed, or empty when the product has
        /// no article.
        /// </summary>
        public static string GetPackDescription(this product p) {
            string processing_partition = null;
            using (EntitiesB db = new EntitiesB()) { 
                if (p.processing_partition_id != null) processing_partition = ((telvorio.Enums.ProcessingOutputPartition)p.processing_partition_id).GetValue().name_short.Label();
            }
            string treatment = p.article == null ? "" : p.article.profile_group_name_fixed;
            return GetPackDescription(p.number, p.DisplaySizesPurchase(), p.length, p.ppp, p.mark, processing_partition, treatment);
        }
        
        /// <summary>
        /// Production partitions plus DryWoodReceiver.
        /// </summary>
        public static bool IsAnyProduction(ProcessingOutputPartition q) { 
            if (IsProduction(q) || q == ProcessingOutputPartition.DryWoodReceiver) {
                return true;
            } else return false;
        }

        /// <summary>
        /// Null means no partition and gives false; other values are cast to the enum.
        /// </summary>
        public static bool IsAnyProduction(int? q) {
            if (q == null) return false; 
            return IsAnyProduction((ProcessingOutputPartition)q.Value);
        }
        
        /// <summary>
        /// Only LengthwiseProductionOutput, Incineration and Depreciation count as production.
        /// </summary>
        public static bool IsProduction(ProcessingOutputPartition pa) {
            if (pa == ProcessingOutputPartition.LengthwiseProductionOutput || pa == ProcessingOutputPartition.Incineration || pa == ProcessingOutputPartition.Depreciation) return true;
            else return false;
        }

        /// <summary>
        /// Null gives false; other values are cast to the enum.
        /// </summary>
        public static bool IsProduction(int? pa_id) {
            if (pa_id == null) return false;
            return IsProduction((ProcessingOutputPartition)pa_id.Value);
        }

        /// <summary>
        /// Add several packs using selection on screen (checkboxes)
        /// </summary>
        public static string AddInputPacks(EntitiesB db, int work_id, List<int> productIds, int? step_id, bool desktop, int? packaging_id = null) {
            string errors = "";
            using (var transaction = db.Database.BeginTransaction()) {
                try { 
                    List<product> products = db.product.Where(m => productIds.Contains(m.id)).ToList();
                    processing_work work = db.processing_work.Include(m => m.processing_bench).Single(m => m.id == work_id);

                    foreach (product p in products) { 
                        errors += ProcessingTools.AddPackToWorkContent(db, work, step_id, p, work.keep_pack, desktop, packaging_id);
                    }
                    ProductCalculations.SaveWorkPricesAndTreatments(db, work.id);
                    transaction.Commit();
                } catch (Exception exc) {
                    transaction.Rollback();
                    throw new Exception("Error adding packs to work", exc);
                }
            }
            return errors;
        }

        /// <summary>
        /// Simple single-pack version (runs procedures necessary to do a send up with fixed price etc).
        /// Expects caller to run db.SaveChanges(). 
        /// </summary>
        public static string AddSinglePackToWork(EntitiesB db, processing_work work, int? step_id, product p, bool keep_pack, bool desktop, int? packaging_id = null) {
            string error = ProcessingTools.AddPackToWorkContent(db, work, step_id, p, keep_pack, desktop, packaging_id);
            Global.EFSave(db);
            ProductCalculations.SaveWorkPricesAndTreatments(db, work.id);
            return error;
        }

        /// <summary>
        /// Expects caller to do db.SaveChanges(). 
        /// </summary>
        private static string AddPackToWorkContent(EntitiesB db, processing_work work, int? step_id, product p, bool keep_pack, bool desktop, int? packaging_id = null) {
            // When inventory is valued by work date, the period of the work's due time must be
            // open too, not only the period RequireIsOpen checks.
            if (Shared.Settings.inventory_value_by_work_date && PeriodLockTools.IsPeriodClosed(db, work.due_time)) {
                throw new WoodpeckerBusinessException("Cannot add pack to work that is in a closed period.");
            }
            PeriodLockTools.RequireIsOpen(db, work);

            string error = "";
            bool not_avail;
            if (!keep_pack) not_avail = (p.processing_work_id_in != null || p.invoice_id != null);
            else            not_avail = false;

            // In move mode a skipped pack is reported as its number followed by an HTML line
            // break, ready for concatenation by AddInputPacks.
            if (not_avail){ error += p.number + "<br />";
            } else {                    
                error = "";
                
                if (!keep_pack) { 
                    p.work_used = work;
                    // Desktop entries record only the date; tablet entries record the full time.
                    p.actual_used = desktop ? Global.NowLocal.Date : Global.NowLocal;
                    p.processing_work_id_in = work.id;
                    p.contract_delivery_id = null;
                    p.contract_id = null;
                    UpdateProductStepID(p, step_id);
                    DataExtensionMethods.UpdateBufferType(p);
                } else { 
                    // A second treatment row for the same work and pack is refused, and the pack
                    // number is reported instead.
                    if (db.processing_treatment.Any(m => m.processing_work_id == work.id && m.product_id == p.id)) {
                        error += p.number;
                    } else {
                        // Packaging is only replaced by a positive id; null or zero keeps the
                        // current one.
                        if (packaging_id > 0) {
                            p.packaging_id = packaging_id;
                        }
                        db.processing_treatment.Add(new processing_treatment {
                            product_id = p.id, processing_work_id = work.id, processing_step_id = step_id, 
                            time_in = desktop ? (DateTime?)null : Global.NowLocal
                        });
                    }
                }
                // The pack moves to the work's bench when it is now this work's input, or when it
                // is input of no work and the work has no price_change.
                if (p.processing_work_id_in == work.id || (p.processing_work_id_in == null && !work.price_change)) {
                    ProductCalculations.HallChange(db, p, work.processing_bench_id, true);
                }
                db.product_log.Add(new product_log { parameter_id = work.id, log_record_type = "pack_from_stock_added_to_work", product_id = p.id, class_name = "WorkController", method_name= "AddInputPacks", description = "Searched and added to work " + work.number_full });

                // The save is just to generate an id for foreign key of product_stock.
                Global.EFSave(db);
                ProductStock.UpdateProductStock(db, p);
            }
            Global.EFSave(db);
            ProductCalculations.SaveWorkPricesAndTreatments(db, work.id);
            Global.EFSave(db);
            // Volume-based benches keep load moves in step with the packs, using the step given to
            // this call.
            if (work.processing_bench.volume_based_stock) {
                QuantityBasedMoves(db, work, db.processing_step.Find(step_id));
            }
            return error;
        }

        /// <summary>
        /// Loads the product by id and finishes it; the treatment row from the other overload is
        /// discarded.
        /// </summary>
        public static void ProductProcessingFinished(EntitiesB db, int work_id, int product_id, int? step_id, bool keep_pack) {
            product p = db.product.Find(product_id);
            ProductProcessingFinished(db, work_id, p, step_id, keep_pack);
        }

        /// <summary>
        /// With keep_pack it finds or creates the treatment row and stamps time_ready. A new row
        /// takes time_in from the pack's actual_used. Without keep_pack the pack must be this
        /// work's input; it is marked processed and its contract bindings are cleared. Nothing is
        /// saved here.
        /// </summary>
        public static processing_treatment ProductProcessingFinished(EntitiesB db, int work_id, product p, int? step_id, bool keep_pack) {
            processing_work work = db.processing_work.Single(m => m.id == work_id);
            PeriodLockTools.RequireIsOpen(db, work);

            if (keep_pack) {
                processing_treatment t = 
                    db.processing_treatment.SingleOrDefault(m => m.processing_work_id == work_id && m.product_id == p.id) 
                    ?? new processing_treatment();
                if (t.id == 0) {
                    t.processing_work_id = work_id;
                    t.processing_step_id = step_id;
                    t.product_id = p.id;
                    t.time_in = p.actual_used;
                    db.processing_treatment.Add(t);
                }
                t.time_ready = Global.NowLocal;
                return t;
            } else {
                // Guards against a pack that another screen has already moved into a different
                // work.
                if (p.processing_work_id_in != work_id) throw new Exception("Product (id " + p.id +") can't be finished in a work that it is not waiting in. You probably need to refresh your screen as the pack has been used in another work.");

                p.actual_processed = Global.NowLocal;
                p.contract_id = null;
                p.contract_delivery_id = null;
                
                return null;
                    
            }
        }

        /// <summary>
        /// Undoes AddPackToWorkContent for each product. A moved pack loses its input work and
        /// times, and a kept pack loses its treatment row. The pack's hall is restored when asked,
        /// a log row is written and the pack's stock is updated. Afterwards prices and treatments
        /// are recalculated and volume-based loads are rebuilt. Each pack is saved before its stock
        /// update.
        /// </summary>
        public static void RemoveFromInput(EntitiesB db, List<int> product_ids, int work_id, int? prev_hall_id = null, bool restore_halls = false) {
            processing_work work = db.processing_work.Single(m => m.id == work_id);
            PeriodLockTools.RequireIsOpen(db, work);

            List<product> products = db.product.Where(m => product_ids.Contains(m.id)).ToList();
            foreach (product p in products) {
                // Checked per pack, so the first pack of a closed period stops the loop with a
                // business exception.
                if (Shared.Settings.inventory_value_by_work_date && PeriodLockTools.IsPeriodClosed(db, work.due_time)) {
                    throw new WoodpeckerBusinessException("Cannot remove pack from work that is in a closed period.");
                }

                // An explicit previous hall wins; otherwise, with restore_halls, the bench before
                // the latest movement is used, with 0 turned into null.
                if (prev_hall_id != null) { 
                    ProductCalculations.HallChange(db, p, prev_hall_id, true);
                } else if (restore_halls) {
                    ProductCalculations.HallChange(db, p, ProcessingTools.PreviousHall(db, p.id).ZeroIsNull(), true);
                }

                if (p.processing_work_id_in == work_id) {
                    p.processing_work_id_in = null;
                    p.actual_used = null;
                    p.actual_processed = null;
                } else {
                    processing_treatment pt = db.processing_treatment.SingleOrDefault(m => m.processing_work_id == work_id && m.product_id == p.id);
                    if (pt != null) db.processing_treatment.Remove(pt);
                }

                db.product_log.Add(new product_log { product_id = p.id, log_record_type = "removed_from_work_input", description = "Removed from work input", value_before = work.number_full, value_id_before = work_id, class_name = "N/A", method_name = "RemoveProductFromWorkInput" });
                p.processing_step_id_used = null;
                p.UpdateBufferType();
                Global.EFSave(db);
                ProductStock.UpdateProductStock(db, p);
            }
            Global.EFSave(db);
            ProductCalculations.SaveWorkPricesAndTreatments(db, work_id);
            foreach (var p in products) { 
                ProductCalculations.MapTreatmentsAndCosts(db, p);
            }
            Global.EFSave(db);
            if (work.processing_bench.volume_based_stock) {
                QuantityBasedMoves(db, work, null);
            }
        }

        /// <summary>
        /// Looks at the latest movement by time_in. Returns null when there is no movement, and 0
        /// when the movement has no previous bench.
        /// </summary>
        public static int? PreviousHall(EntitiesB db, int productId) { 
            var mov = db.product_movement.Where(m => m.product_id == productId).OrderByDescending(m => m.time_in).FirstOrDefault();
            return mov?.processing_bench_id_previous.GetValueOrDefault();
        }

        /// <summary>
        /// Given a volume based work, add and remove loads where neccessary based on current packs. 
        /// </summary>
        public static void QuantityBasedMoves(EntitiesB db, int work_id) {
            processing_work work = db.processing_work.Include(m => m.processing_bench).Single(m => m.id == work_id);
            QuantityBasedMoves(db, work, null);
        }

        /// <summary>
        /// Given a volume based work, add and remove loads where neccessary based on current packs. 
        /// </summary>
        public static void QuantityBasedMoves(EntitiesB db, processing_work work, processing_step step) {
            {   // Input
                List<product> packs = db.product.Where(m => m.processing_work_id_in == work.id).ToList();
                List<load_move> loads = db.load_move.Where(m => m.processing_step1.processing_work_id == work.id).ToList();
                PacksToLoads(db, packs, loads, work.id, step?.id, work.processing_bench.location_id, true);
            }
            {   // Output
                List<product> packs = db.product.Where(m => m.processing_work_id_out == work.id).ToList();
                List<load_move> loads = db.load_move.Where(m => m.processing_step.processing_work_id == work.id).ToList();
                PacksToLoads(db, packs, loads, work.id, step?.id, work.processing_bench.location_id, false);
            }
            Global.EFSave(db);
        }

        /// <summary>
        /// Calculate SUM(Pack.meters) grouped by artile and create sumarized stock moves of the same cumulated number.
        /// </summary>
        public static void PacksToLoads(EntitiesB db, IEnumerable<product> packs, IEnumerable<load_move> loads, int work_id, int? step_id, int location_id, bool direction_in) {
            Dictionary<int, load_move> loadsByArticle = new Dictionary<int, load_move>();
            foreach (load_move l in loads) {
                // Each article may have only one load per direction, because the totals are
                // written into a single load.
                if (loadsByArticle.ContainsKey(l.article_id)) {
                    throw new Exception("Woodpecker: Volume based stock converter work can't have more than 1 made loads of the same article.");
                }
                loadsByArticle[l.article_id] = l;
            }
            Dictionary<int, decimal> aggregatedMeters = new Dictionary<int, decimal>();
            foreach (product p  in packs) {
                // Packs without an article cannot be grouped and stop the whole sync.
                if (p.article_id == null) throw new Exception("Woodpecker: The volume-based stock can't do packs that have no article set.");
                int article_id = p.article_id.Value;
                decimal old_value;
                // A missing key leaves old_value at 0, so the first pack of an article starts its
                // total from zero.
                aggregatedMeters.TryGetValue(article_id, out old_value);
                aggregatedMeters[article_id] = old_value + p.meters;
            }
            foreach (var kvp in aggregatedMeters) {
                int article_id = kvp.Key;
                decimal quantity = kvp.Value;
                load_move load;
                if (loadsByArticle.TryGetValue(article_id, out load)) {
                    load.quantity = kvp.Value;
                } else {
                    load = new load_move { article_id = article_id, quantity = quantity };
                    if (direction_in) {
                        load.processing_step_id_made = step_id;
                        load.stock_id_to = location_id;
                    } else { 
                        load.processing_step_id_used = step_id;
                        load.stock_id_from = location_id;
                    }
                    db.load_move.Add(load);
                }
            }
            // Existing loads whose article no longer has packs are deleted, so removed packs do
            // not leave stale quantities.
            foreach (load_move load in loadsByArticle.Values) {
                if (!aggregatedMeters.ContainsKey(load.article_id)) 
                    db.load_move.Remove(load);
            }
        }
        
        /// <summary>
        /// The first step to use the pack is kept: a later step never overwrites an existing
        /// processing_step_id_used, and a null step changes nothing.
        /// </summary>
        public static void UpdateProductStepID(product p, int? step_id_p) {
            if (step_id_p != null && p.processing_step_id_used == null) {
                p.processing_step_id_used = step_id_p.Value;
            }
        }
    }
}
