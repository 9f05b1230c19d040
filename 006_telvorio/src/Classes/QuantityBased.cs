/*
 * Saves load rows (load_move) posted from a form and keeps their roundwood figures in step:
 * volumes by diameter class, contract and article prices, range systems and range rules for
 * fine-measured logs, load price and purchase waybill totals. SaveLoads is the entry point; it
 * passes each row through SetProductInContext, which maps the posted row onto the tracked row and,
 * for roundwood, runs either the full RoundwoodLoadRecheck or only CalculateRoundLoadCost. The
 * recheck runs in a fixed order: volumes (range system or per-log calculation), then prices, then
 * cached diameter-class data, then cost, which in turn refreshes the waybill's cached total and
 * volume. The "woody_roundwood_scanners" app setting switches every step between the range-based
 * path and the diameter-class path. The remaining helpers build log counts for forwarded and
 * oddment loads, pick range rules, and build headings and origins for loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes.Roundwood;
using telvorio.Classes.Import;
using telvorio.Controllers;
using telvorio.Enums;
using telvorio.Models;
using static QuabeRio.Base;
using static QuabeRio.Global;
using static QuabeRio.EnumDecore;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq.Expressions;
using Owin;

namespace telvorio.Classes
{
    public class QuantityBased
    {
        /// <summary>
        /// Private pair type that adds a list of type ids to the members inherited from IdPairArch.
        /// </summary>
        private class IdPairTypes : IdPairArch
        {
            public List<int> type_ids;
        }
        
        /// <summary>
        /// Builds the load-row subform model. The certificate combo is registered under the key
        /// name + "[].cert_id", so it binds to the cert field of every row in the array called
        /// name.
        /// </summary>
        public static LoadRowsFormModel SubFormModel(EntitiesB db, List<load_move> loads, LoadMoveType move_type, object viewbag, string name = "loads")
        {
            LoadRowsFormModel subFormModel = new LoadRowsFormModel();
            subFormModel.ComboLists.Add(name + "[].cert_id", ComboFiller.GetCerts(true));
            subFormModel.loads = loads;
            subFormModel.move_type = move_type;
            subFormModel.name = name;
            // The form shows and edits the original-currency price. SetProductInContext reverses
            // this on save: it copies the posted price back into price_orig and then derives the
            // converted price.
            foreach (load_move l in subFormModel.loads) l.price = l.price_orig;
            return subFormModel;
        }

        
        /// <summary>
        /// Merges posted rows with the rows already loaded from the database and returns every row
        /// that is not deleted, new and existing alike. New rows are added to the context and
        /// existing rows are updated in place. Rows flagged deleted are collected and removed at
        /// the end, after any forward links to them are cleared. rate and price_basis_id are passed
        /// through to the price conversion in SetProductInContext.
        /// </summary>
        public static List<load_move> SaveLoads(EntitiesB db, List<load_move> model_loads, List<load_move> db_moves, decimal rate, int price_basis_id)
        {
            List<int> ids_deleted = new List<int>();
            List<load_move> loads_from_db = new List<load_move>();
            foreach (load_move model_load in model_loads)
            {
                // Posted rows with id 0 and no article are ignored entirely, so a blank row in the
                // form creates nothing.
                if (model_load.id == 0 && model_load.article_id != 0)
                {
                    load_move l = new load_move {price_autocalc = model_load.MadeInWork};
                    // The article must be attached before mapping, because SetProductInContext
                    // reads dbRow.article.type_id_fixed and type_id.
                    l.article = db.article.Single(m => m.id == model_load.article_id);
                    
                    // A new row is always treated as changed, so a roundwood row gets the full
                    // recheck rather than only a cost recalculation.
                    l.changed = true;
                    load_move load = SetProductInContext(db, l, model_load, rate, price_basis_id);
                    if (!load.deleted) {
                        db.load_move.Add(load);
                        loads_from_db.Add(load);
                    }
                    else {
                        ids_deleted.Add(load.id);
                    }
                }
            }

            foreach (load_move l in db_moves)
            {
                // Single throws if the posted list has no row with this id or has more than one.
                load_move nr = model_loads.Single(m => m.id == l.id);
                
                // Only a change of length, article or contract delivery counts. The comparison
                // must run before SetProductInContext, because MapALoad overwrites these fields on
                // the tracked row; any other edit to a roundwood row only recomputes its cost.
                bool changed_bool = l.length != nr.length || l.article_id != nr.article_id || l.contract_delivery_id != nr.contract_delivery_id;
                l.changed = changed_bool;
                
                load_move load = SetProductInContext(db, l, nr, rate, price_basis_id);
                if (!load.deleted) loads_from_db.Add(load);
                else ids_deleted.Add(load.id);
            }

            // Clears load_id_forward on every load that points at a row about to be removed, so
            // that no remaining load keeps a forward link to a removed row.
            foreach (int del_id in ids_deleted) {
                // Sets load_id_forward of loads forwarded to the deleted load to NULL.
                
                var other_local_moves = db.load_move.Where(m => m.load_id_forward == del_id).ToList();

                foreach (var item in other_local_moves) {
                    item.load_id_forward = null;
                }
            }
            
            foreach (int del_id in ids_deleted) {
                load_move load = db.load_move.Find(del_id);

                // The sums run in memory after ToList, where an empty set gives zero. A load with
                // no range rows therefore counts as zero volume.
                decimal stock_volume = db.round_range_load_stock.Where(m => m.load_move_id == load.id).ToList().Sum(m => m.volume);
                decimal trade_volume = db.round_range_load_trade.Where(m => m.load_move_id == load.id).ToList().Sum(m => m.volume);
                bool zero_volume = stock_volume + trade_volume == decimal.Zero;

                // The exception leaves the removals from earlier iterations of this loop staged in
                // the context.
                if (!zero_volume) {
                    throw new WoodpeckerBusinessException(Label("Cannot delete load") + ": " + load.article?.name + " " + load.description + ". " + Label("Roundwood range volumes have to be zero."));
                }

                // The load's range log, stock range and trade range rows are removed together with
                // the load.
                db.load_move.Remove(load);
                db.round_range_log.RemoveRange(db.round_range_log.Where(m => m.load_move_id == load.id));
                db.round_range_load_stock.RemoveRange(db.round_range_load_stock.Where(m => m.load_move_id == load.id));
                db.round_range_load_trade.RemoveRange(db.round_range_load_trade.Where(m => m.load_move_id == load.id));
            }

            return loads_from_db;
        }


        /// <summary>
        /// Copies a posted row onto the tracked row. A deleted row takes only its id and the
        /// deleted flag. Otherwise the posted price becomes price_orig, and price becomes that
        /// value divided by rate. For example, a posted price of 50 with rate 2 gives price_orig 50
        /// and price 25. A non-null price with rate 0 makes the division throw.
        /// </summary>
        private static load_move SetProductInContext(EntitiesB db, load_move dbRow, load_move modelRow, decimal rate, int price_basis_id)
        {
            if (modelRow.deleted) {
                dbRow.id = modelRow.id;
                dbRow.deleted = true;
            } else {
                // The posted row itself is changed here, so after this call it also holds the
                // converted price that MapALoad copies across.
                modelRow.price_orig = modelRow.price;
                decimal? m3_price = modelRow.price_orig;
                // Under Shared.Meters, for type_id_fixed 5100 and price_basis_id 3098, the price
                // is scaled by length. For example, price_orig 30 and length 3000 give 30 / 3000 *
                // 1000 = 10 before the rate is applied. A null length makes the price null.
                if (Shared.Meters && dbRow.article.type_id_fixed == 5100 && price_basis_id == 3098) m3_price = modelRow.price_orig / modelRow.length * 1000.0m;
                modelRow.price = m3_price / rate;
                
                bool is_roundwood = dbRow.article.type_id == 5101;
                // The previous delivery id is captured before MapALoad overwrites it; the
                // comparison tells the recheck whether the trade range must be rebuilt.
                int? last_delivery_id = dbRow.contract_delivery_id;
                bool delivery_changed = last_delivery_id != modelRow.contract_delivery_id;

                DbTableMapper.MapALoad(dbRow, modelRow, is_roundwood);

                if (is_roundwood) {
                    LoadMoveAfterSave(dbRow);
                    
                    // Passes manual_price true, so in the diameter-class path the posted
                    // price_orig stays as the class-1 price and is not replaced by the contract or
                    // article price.
                    if (dbRow.changed) {
                        RoundwoodLoadRecheck(db, dbRow, true, delivery_changed, null);
                    } else {
                        CalculateRoundLoadCost(dbRow);
                    }
                }
            }
            return dbRow;
        }

        /// <summary>
        /// Counts the load's diameter rows into classes, using the load's own class boundaries, and
        /// caches the results on the load. quantity2 receives the piece total and quantity the
        /// volume total. A null load is ignored.
        /// </summary>
        public static void ReadAndCacheLoadData(load_move load)
        {
            if (load == null) return;
            CountVolume load_data = ReadLoadData(load.id, load.round_diameter, load.round_diameter12, load.round_diameter23, load.round_diameter34);

            load.quantity2 = load_data.pieces_total;
            load.quantity = load_data.volume_total_r3;

            load.round_volume_reject = load_data.volume_reject;
            load.round_volume_d1 = load_data.volume_d1;
            load.round_volume_d2 = load_data.volume_d2;
            load.round_volume_d3 = load_data.volume_d3;
            load.round_volume_d4 = load_data.volume_d4;
        }

        /// <summary>
        /// With null logs_stat the result carries only load_id and empty totals.
        /// </summary>
        public static CountVolume ReadLoadData(int load_id, IEnumerable<round_diameter> logs_stat, int? diam12, int? diam23, int? diam34)
        {
            CountVolume out_loadq = new CountVolume();
            out_loadq.load_id = load_id;
            if (logs_stat != null) {
                foreach (round_diameter logs in logs_stat) AddRoundLoadVolumes(out_loadq, logs, diam12, diam23, diam34);
            }
            return out_loadq;
        }

        /// <summary>
        /// A row whose reject_id is null or 0 counts as good; any other reject_id adds its pieces
        /// and volume to the reject totals. Good volume goes into one of four classes. With diam12
        /// 20, diam23 30 and diam34 0: diameter 20 goes to d1, because the first boundary is
        /// inclusive; 25 goes to d2; and 35 goes to d3, because a boundary that coalesces to zero
        /// leaves that class open-ended. When diam12 does not coalesce to a positive value, all
        /// good volume goes to d1.
        /// </summary>
        public static void AddRoundLoadVolumes(CountVolume loadq, round_diameter logs, int? diam12, int? diam23, int? diam34)
        {
            if (logs.reject_id == null || logs.reject_id == 0) {
                loadq.pieces_good += logs.counter;
                loadq.volume_good += logs.volume_r3;
                if (Coalesce(diam12) > 0) {
                    if (logs.diameter <= Coalesce(diam12)) loadq.volume_d1 += logs.volume_r3;
                    else if (logs.diameter < Coalesce(diam23) || Coalesce(diam23) == 0) loadq.volume_d2 += logs.volume_r3;
                    else if (logs.diameter < Coalesce(diam34) || Coalesce(diam34) == 0) loadq.volume_d3 += logs.volume_r3;
                    else loadq.volume_d4 += logs.volume_r3;
                } else {
                    loadq.volume_d1 += logs.volume_r3;
                }
            } else {
                loadq.pieces_reject += logs.counter;
                loadq.volume_reject += logs.volume_r3;
            }
        }

        /// <summary>
        /// The load price is set first, because the waybill total computed next reads the load
        /// prices.
        /// </summary>
        public static void CalculateRoundLoadCost(load_move load)
        {
            CalculateRoundLoadCostValue(load);
            UpdateRoundwoodPurchaseWaybillTotal(load.purchase_waybill);
        }

        /// <summary>
        /// A price is set only when quantity is positive and the load either is measured
        /// (measured_time set), has measuring skipped, or is not tied to any purchase waybill;
        /// otherwise price is cleared. For a coefficient-based load, good volume is priced at
        /// price_orig and reject volume at price_reject. For example, price_orig 40, manual volume
        /// 10, reject 2 at 10 and quantity 10 give (40 × 8 + 2 × 10) / 10 = 32.
        /// </summary>
        private static void CalculateRoundLoadCostValue(load_move load)
        {
            decimal? price_base;

            if (load.quantity > decimal.Zero && (!(load.measured_time == null && !load.measure_skipped) || (load.purchase_waybill_id == null && load.purchase_waybill == null))) {
                
                if (load.measure_skipped) {
                    price_base = load.price_orig;
                } else {
                    if (load.CoefBased()) {
                        price_base = (load.price_orig * (load.VolumeManual() - Coalesce(load.round_volume_reject)) + Coalesce(load.round_volume_reject) * Coalesce(load.price_reject)) / load.quantity;
                    } else {
                        // Scanner path: the price is the volume-weighted price of the stock range
                        // rows. If any row with positive volume has no price, the price becomes
                        // null, and the loop stops at that row.
                        if (Global.AppSetting("woody_roundwood_scanners")) {
                            
                            bool noPrice = false;
                            decimal volume_by_difference = 0;
                            foreach (round_range_load_stock l in load.round_range_load_stock) {
                                if (l.volume > decimal.Zero) {
                                    if (l.price != null) volume_by_difference += Coalesce(l.volume * l.price);
                                    else { 
                                        noPrice = true;
                                    }
                                }
                                if (noPrice) {
                                    break;
                                }
                            }
                            if (noPrice) price_base = null;
                            else price_base = volume_by_difference / load.quantity;
                        } else {
                            // Diameter-class path. For example, d1 5 m3 at 30, d2 3 m3 at 50 and
                            // reject 2 m3 at 10, with quantity 10, give (150 + 150 + 20) / 10 =
                            // 32.
                            price_base = (Coalesce(load.round_volume_d1) * Coalesce(load.round_price_d1) + Coalesce(load.round_volume_d2) * Coalesce(load.round_price_d2) +
                                          Coalesce(load.round_volume_d3) * Coalesce(load.round_price_d3) + Coalesce(load.round_volume_d4) * Coalesce(load.round_price_d4) +
                                          Coalesce(load.round_volume_reject) * Coalesce(load.price_reject)) / load.quantity;
                        }
                        load.price_orig = Base.Round6(price_base); //Rounded to match correctly to total amount which is rounded to six decimals
                    }
                }
                // In the coefficient branch price_orig keeps the contract or manual value and only
                // price holds the average. In the two branches above, both fields end up with the
                // same rounded value.
                load.price = Base.Round6(price_base);
            } else {
                load.price = null;
            }
        }

        /// <summary>
        /// Cached totals are recomputed only when the waybill has no product rows; otherwise they
        /// are left untouched.
        /// </summary>
        private static void UpdateRoundwoodPurchaseWaybillTotal(purchase_waybill pw)
        {
            if (pw != null) {
                if (!pw.product.Any()) {
                    UpdateCachedTotalAndVolume(pw);
                }
            }
        }

        #region Fine measurement helpers

        /// <summary>
        /// Reloads the article, together with article2, when the navigation is missing or no longer
        /// matches article_id. Returns null for articles whose type_id_fixed is not 5101, and the
        /// callers use that null to skip the load.
        /// </summary>
        private static article CheckArticle(EntitiesB db, load_move l)
        {
            if (l.article == null || l.article.id != l.article_id) l.article = db.article.Include(m => m.article2).Single(m => m.id == l.article_id);

            return l.article.type_id_fixed != 5101 ? null : l.article;
        }

        #endregion
        
        #region Calculations

        /// <summary>
        /// The order matters. Volumes come first. Prices come next, because in the diameter-class
        /// path they copy the class boundaries that ReadAndCacheLoadData then uses. Cost comes
        /// last, because it reads the cached quantity. contract_number only narrows the contract
        /// search.
        /// </summary>
        public static void RoundwoodLoadRecheck(EntitiesB db, load_move l, bool manual_price = false, bool contract_changed = false, string contract_number = null, bool check_vep = false)
        {
            if (Global.AppSetting("woody_roundwood_scanners")) 
                RoundwoodRangeSystemCheckStock(db, l);
            else 
                RoundwoodCalculateLogs(db, l);

            RoundwoodFindPrices(db, l, manual_price, contract_changed, contract_number);
            
            if (!Global.AppSetting("woody_roundwood_scanners")) {
                ReadAndCacheLoadData(l);
                SetMeasureMethod(db, l);
            }

            CalculateRoundLoadCost(l);

            // The VEP check runs only on request and only when the waybill navigation is loaded.
            if (check_vep && l.purchase_waybill != null) VEPCheck(l.purchase_waybill, new[] { l });
        }

        /// <summary>
        /// Applies only to new purchased loads. The article's measure method wins; otherwise the
        /// supplier account of the purchase waybill supplies it. Missing navigations are loaded
        /// along the way.
        /// </summary>
        private static void SetMeasureMethod(EntitiesB db, load_move l)
        {
            if (l.id == 0 && l.Purchased) {
                if (l.article == null) l.article = db.article.Single(m => m.id == l.article_id);
                if (l.article.measure_method_id != null) {
                    l.measure_method_id = l.article.measure_method_id;
                } else {
                    if (l.purchase_waybill == null) l.purchase_waybill = db.purchase_waybill.Single(m => m.id == l.purchase_waybill_id);
                    if (l.purchase_waybill.account_from == null) l.purchase_waybill.account_from = db.account.Single(m => m.id == l.purchase_waybill.account_id_from);
                    l.measure_method_id = l.purchase_waybill.account_from.measure_method_id;
                }
            }
        }

        /// <summary>
        /// Keeps the current stock range system if it belongs to the load's article; otherwise it
        /// picks a new one and calls ChangeStockRangeSystem. That call throws if the load already
        /// has active fine-measured logs.
        /// </summary>
        public static void RoundwoodRangeSystemCheckStock(EntitiesB db, load_move l)
        {
            bool initiateChange = true;
            if (l.round_range_system_id_stock != null) {
                // Single throws if the stored stock range system id no longer exists.
                if (db.round_range_system.Single(m => m.id == l.round_range_system_id_stock).article_id == l.article_id) initiateChange = false;
            }

            if (initiateChange) {
                if (l.article == null) l.article = db.article.Single(m => m.id == l.article_id);
                int? system_id_new;
                if (l.article.round_range_system_id_stock != null) {
                    system_id_new = l.article.round_range_system_id_stock;
                    
                } else {
                    int account_id = l.AccountIDLocal;
                    var query = db.round_range_system.Where(m => 
                        m.article_id == l.article_id && (m.limit_to_stock_vs_trade_id == 5200 || m.limit_to_stock_vs_trade_id == null) 
                        && (m.account_id == account_id || m.account_id == null));
                      // Ordering by a bool puts false first, so systems with limit 5200 come
                      // before unrestricted ones, account-specific systems come before general
                      // ones, and the newest wr_created wins any remaining tie. With no candidate,
                      // system_id_new is null and the load ends up with no stock system.
                      var list = query.ToList().OrderBy(m => m.limit_to_stock_vs_trade_id == null).ThenBy(m => m.account_id == null).ThenByDescending(m => m.wr_created);
                    round_range_system r = list.FirstOrDefault();
                    
                    system_id_new = r?.id;
                } 
                ChangeStockRangeSystem(db, l, system_id_new);
            }
        }
  
        
        public static bool AnyActiveLogs(load_move load)
        {
            // A log counts as active while deleted_at is null.
            return load.round_range_log.Any(m => m.deleted_at == null);
        }

        /// <summary>
        /// Replaces the load's stock range rows with one empty row for each non-archived range of
        /// the new system. A null new_system_id leaves the load with no stock rows. The guard runs
        /// first, so nothing is removed when the change is refused.
        /// </summary>
        public static void ChangeStockRangeSystem(EntitiesB db, load_move load, int? new_system_id)
        {
            CheckStockRangeSystemChangeAllowed(load);
            // Old rows are removed only when a system was set before; stock rows on a load without
            // a system id are left in place.
            if (load.round_range_system_id_stock != null) db.round_range_load_stock.RemoveRange(load.round_range_load_stock);
            if (new_system_id != null) {
                var new_range = db.round_range.Where(m => m.round_range_system_id == new_system_id && m.archived == false).ToList();
                foreach (round_range r in new_range) {
                    load.round_range_load_stock.Add(new round_range_load_stock {
                        load_move = load,
                        round_range_id =  r.id
                    });
                }
            }

            load.round_range_system_id_stock = new_system_id;
        }

        public static void CheckStockRangeSystemChangeAllowed(load_move load)
        {
            if (AnyActiveLogs(load)) throw new Exception("Woodpecker: Can't change stock range system for load ID: " + load.id + " when it already contains fine-measured logs.");
        }

        #region Roundwood logs

        /// <summary>
        /// Only loads whose article has type_id_fixed 5101 get here. A zero length is treated as
        /// missing and replaced by the article's length. Each diameter row's volume becomes counter
        /// times the single-log volume, so 4 logs at 0.25 m3 give 1.0 m3. The article's species
        /// navigation must be loadable.
        /// </summary>
        public static void RoundwoodCalculateLogs(EntitiesB db, load_move l)
        {
            article a = CheckArticle(db, l);
            if (a == null) return;

            l.length = ZeroIsNull(l.length) ?? a.length;
            if (l.length > 0) {
                foreach (round_diameter r in l.round_diameter) {
                    if (l.length != null) {
                        r.volume = r.counter * Shared.LogVolume(r.diameter, l.length.Value, l.article.species.bole_shape_id, l.measure_method_id);
                    }
                }
            }
        }

        /// <summary>
        /// Narrows the contract delivery rows step by step and returns the first remaining one, or
        /// null when there is no purchase waybill or nothing matches. An explicit
        /// contract_delivery_id is only re-validated against article and archive flags. Without
        /// one, our company must be the buyer, and the supplier must be the waybill sender or, when
        /// no contract number is given, our company.
        /// </summary>
        public static contract_delivery FindBestContractRow(EntitiesB db, load_move l, string contract_number)
        {
            List<contract_delivery> contract_matches;
            purchase_waybill pw = l.purchase_waybill;

            if (pw != null) {
                int our_company_id = Shared.Settings.account_id_our_company;
                var contract_rows = db.contract_delivery
                    .Include(m => m.contract_goods.article);
                
                if (l.contract_delivery_id != null) {
                    contract_rows = contract_rows.Where(m =>
                        m.id == l.contract_delivery_id
                        && m.contract_goods.article_id == l.article_id
                        && m.archived == false
                        && m.contract_goods.archived == false);
                } else {
                    if (string.IsNullOrEmpty(contract_number)) {
                        contract_rows = contract_rows.Where(m => m.contract_goods.contract.account_id_supplier == pw.account_id_from || m.contract_goods.contract.account_id_supplier == our_company_id);
                    } else {
                        contract_rows = contract_rows.Where(m => m.contract_goods.contract.account_id_supplier == pw.account_id_from);
                    }
                    
                    contract_rows = contract_rows.Where(m => m.contract_goods.contract.account_id == our_company_id
                        && m.contract_goods.article_id == l.article_id
                        && m.contract_goods.contract.archived == false
                        && m.contract_goods.archived == false
                        && m.archived == false
                        && m.finished == false);
                }

                // A row passes when its goods have no length, the exact length, a
                // length_min–length range with no explicit length list, or the load's length in
                // that list. For example, min 3000 and max 6000 with no list accept a length of
                // 4500.
                if (l.length > 0) {
                    contract_rows = contract_rows.Where(m => m.contract_goods.length == null 
                        || m.contract_goods.length == l.length 
                        || (m.contract_goods.length_min <= l.length && m.contract_goods.length >= l.length && !m.contract_goods.contract_goods_length.Any())
                        || m.contract_goods.contract_goods_length.Any(n => n.length == l.length));
                }

                if (!string.IsNullOrEmpty(contract_number)) {
                    // Contracts without an order number stay eligible next to those whose number
                    // matches.
                    contract_rows = contract_rows.Where(m => m.contract_goods.contract.order_number == contract_number || m.contract_goods.contract.order_number == null );
                }
                
                // OrderBy on HasValue puts deliveries without a due date first, then the rest by
                // latest due date. The index-0 pick at the end follows this order.
                contract_matches = contract_rows.ToList().OrderBy(m => m.due.HasValue).ThenByDescending(m => m.due).ToList();
                
                if (contract_matches.Count > 1) {
                    // Each tie-break stage keeps its narrowed list only when it leaves at least
                    // one match, so a stage never empties the result by itself.
                    var matches_once_more = contract_matches.Where(m => m.contract_goods.contract.account_id_supplier == pw.account_id_from).ToList();
                    if (matches_once_more.Count > 0) contract_matches = matches_once_more;
                }
                
                
                if (contract_matches.Count > 1) {
                    // This destination filter has no fallback, so it can leave no match, in which
                    // case the method returns null.
                    contract_matches = contract_matches.Where(m => m.contract_goods.contract.account_id_seller_destination_dyn == pw.account_id_to || m.contract_goods.contract.account_id_seller_destination_dyn == null).ToList();

                    if (contract_matches.Count > 1) {
                        var matches_once_more = contract_matches.Where(m => m.account_id_destination_seller_dyn == pw.account_id_to).ToList();
                        if (matches_once_more.Count > 0) {
                            contract_matches = matches_once_more;
                        }
                        else {
                            matches_once_more = contract_matches.Where(m => m.account_id_destination_seller_dyn == null && m.contract_goods.contract.account_id_seller_destination_dyn == pw.account_id_to).ToList();
                            if (matches_once_more.Count > 0) contract_matches = matches_once_more;
                        }
                    }
                }
                
                if (contract_matches.Count > 1) {
                    // Prefers deliveries due today or later, or with no due date, compared with
                    // the local date.
                    var matches_once_more = contract_matches.Where(m => m.due >= Global.NowLocal.Date || m.due == null).ToList();
                    if (matches_once_more.Count > 0) contract_matches = matches_once_more;
                }
            }
            else {
                contract_matches = new List<contract_delivery>();
            }

            if (contract_matches.Count == 0) return null; 
            return contract_matches[0];
        }

        #region Measurement system checking

        /// <summary>
        /// The contract is searched only for new loads or for loads that already have one; a saved
        /// load without a contract stays without one. In the scanner path the trade ranges are
        /// rebuilt only for new loads or after a contract change, then refreshed.
        /// </summary>
        public static void RoundwoodFindPrices(EntitiesB db, load_move l, bool manual_price, bool contract_changed, string contract_number)
        {
            if (l.id == 0 || l.contract_delivery_id != null) {
                l.contract_delivery = FindBestContractRow(db, l, contract_number);
                l.contract_delivery_id = l.contract_delivery?.id;
            }

            if (Global.AppSetting("woody_roundwood_scanners")) {
                if (contract_changed || l.id == 0) {
                    RoundwoodChangeTradeRange(db, l, l.contract_delivery?.contract_goods.round_range_system_id);
                    FineMeasurementBeatle.RefreshRanges(db, l);
                }
            } else {
                RoundwoodFindPricesWithoutRanges(db, l, manual_price);
            }
        }

        /// <summary>
        /// Rebuilds the trade range rows from scratch: one row per range of the new system, priced
        /// from the contract's range prices. Each log is then assigned its first matching rule, and
        /// its count and nominal volume are added to that rule's range row. Clearing the system
        /// instead clears each log's trade rule.
        /// </summary>
        public static void RoundwoodChangeTradeRange(EntitiesB db, load_move l, int? new_trade_range_system_id)
        {
            if (l.round_range_system_id_trade != null) db.round_range_load_trade.RemoveRange(l.round_range_load_trade);

            l.round_range_system_id_trade = new_trade_range_system_id;

            if (l.round_range_system_id_trade != null) {
                List<contract_round_range> price_rows = l.contract_delivery_id != null ? 
                    db.contract_round_range.Include(m => m.round_range).Where(m => m.contract_delivery_id == l.contract_delivery_id).ToList() : 
                    new List<contract_round_range>();

                decimal distance_extra_price = 0;
                contract_goods g = l.contract_delivery?.contract_goods;
                if (g != null) { 
                    // Requires the purchase_waybill navigation whenever the contract goods have a
                    // positive distance threshold. For example, a threshold of 100 km, a supply
                    // distance of 120 and an extra of 3 turn a range price of 45 into 48; reject
                    // ranges stay at 45.
                    if (g.distance_extra_kilometers > 0 && l.purchase_waybill.supply_distance >= g.distance_extra_kilometers) distance_extra_price = Coalesce(g.distance_extra_price);
                }

                List<round_range> ranges = db.round_range.Where(m => m.round_range_system_id == new_trade_range_system_id).ToList();
                
                Dictionary<int, round_range_load_trade> new_list = new Dictionary<int, round_range_load_trade>();
                foreach (round_range mr in ranges) {
                    bool reject = mr.reject;
                    // SingleOrDefault throws if the contract holds two price rows for the same
                    // range.
                    decimal? new_price = price_rows?.SingleOrDefault(m => m.round_range_id == mr.id)?.price;
                    new_list.Add(mr.id, new round_range_load_trade {
                        load_move = l,
                        round_range_id = mr.id,
                        price = Coalesce(new_price) + (reject ? decimal.Zero : distance_extra_price)
                    });
                }

                List<round_range_rule> rules = RulesBySystemID(db, l.round_range_system_id_trade.Value);

                foreach (round_range_log log in l.round_range_log) {
                    // A log without a nominal length falls back to the load's length; with
                    // neither, the whole rebuild is aborted.
                    if (!(log.length_nominal ?? l.length).HasValue)
                        throw new WoodpeckerBusinessException("Woodpecker: no nominal length set for log " + log.sort_nr + "(ID:" + log.id + ")");
                    
                    int length_value = (log.length_nominal ?? l.length).Value;
                    round_range_rule rule = SelectRangeRule(rules, log.diameter_narrow, length_value, log.round_grade_id, log.reject_reason_id);
                    
                    if (rule == null) throw new WoodpeckerBusinessException("Woodpecker: no range found for log "+ log.sort_nr + " (ID:" + log.id + ")");
                    
                    log.round_range_rule_id_trade = rule.id;
                    log.round_range_rule1 = rule;
                    // The rule's range must belong to this system's ranges; otherwise the
                    // dictionary lookup throws.
                    round_range_load_trade nn = new_list[rule.round_range_id];
                    nn.counter += 1;
                    nn.volume += log.volume_nominal;
                }
                // Rows are attached only after all logs are counted, so each one enters the load
                // with its final totals.
                foreach (round_range_load_trade new_row in new_list.Values) l.round_range_load_trade.Add(new_row);
            } else { // When round_range_system_id_trade has been cleared, round_range_log rule for trade acts as NULL
                foreach (round_range_log log in l.round_range_log) log.round_range_rule_id_trade = null;
            }
        }
        #endregion
        
        /// <summary>
        /// Copies the class prices and diameter boundaries onto the load. When there is no contract
        /// delivery they come from the article; otherwise they come from the delivery and its
        /// contract goods, with price_seller taking precedence over price.
        /// </summary>
        public static void RoundwoodFindPricesWithoutRanges(EntitiesB db, load_move l, bool manual_price)
        {
            article a = CheckArticle(db, l);
            if (a == null) return;

            decimal? price_purchase, price_purchase2, price_purchase3, price_purchase4, price_purchase_reject;
            int? round_diameter_min, round_diameter12, round_diameter23, round_diameter34, round_diameter_max;

            if (l.contract_delivery == null) {
                price_purchase = a.price_purchase;
                price_purchase2 = a.price_purchase2;
                price_purchase3 = a.price_purchase3;
                price_purchase4 = a.price_purchase4;
                price_purchase_reject = a.price_purchase_reject;

                round_diameter_min = a.round_diameter_min;
                round_diameter12 = a.round_diameter12;
                round_diameter23 = a.round_diameter23;
                round_diameter34 = a.round_diameter34;
                round_diameter_max = a.round_diameter_max;
            } else {
                price_purchase = l.contract_delivery.price_seller ?? l.contract_delivery.price;
                price_purchase2 = l.contract_delivery.round_price2;
                price_purchase3 = l.contract_delivery.round_price3;
                price_purchase4 = l.contract_delivery.round_price4;
                price_purchase_reject = l.contract_delivery.round_price_reject;

                round_diameter_min = l.contract_delivery.contract_goods.round_diameter_min;
                round_diameter12 = l.contract_delivery.contract_goods.round_diameter12;
                round_diameter23 = l.contract_delivery.contract_goods.round_diameter23;
                round_diameter34 = l.contract_delivery.contract_goods.round_diameter34;
                round_diameter_max = l.contract_delivery.contract_goods.round_diameter_max;
            }

            if (manual_price)
            {
                // With manual_price the user's price_orig stays the class-1 price; otherwise
                // price_orig is overwritten by the looked-up price.
                l.round_price_d1 = l.price_orig;
            }
            else
            {
                l.round_price_d1 = price_purchase;
                l.price_orig = price_purchase;
            }

            l.round_price_d2 = price_purchase2;
            l.round_price_d3 = price_purchase3;
            l.round_price_d4 = price_purchase4;

            l.price_reject = price_purchase_reject;

            l.round_diameter_min = round_diameter_min;
            l.round_diameter12 = round_diameter12;
            l.round_diameter23 = round_diameter23;
            l.round_diameter34 = round_diameter34;
            l.round_diameter_max = round_diameter_max;
        }

        #endregion

        #endregion

        /// <summary>
        /// Coefficient-based loads not yet measured are valued at manual volume × price_orig; every
        /// other load at price × quantity. RoundWaybillTotal is applied once to the sum, not to
        /// each load.
        /// </summary>
        public static decimal LoadsTotal(IEnumerable<load_move> all_loads)
        {
            decimal sum_of_loads_calc = 0;
            foreach (load_move l in all_loads) {
                if (l.CoefBased() && l.measured_time == null) sum_of_loads_calc += Coalesce(l.VolumeManual() * l.price_orig);
                else sum_of_loads_calc += l.price.Coalesce() * l.quantity;
            }
            return RoundWaybillTotal(sum_of_loads_calc);
        }

        /// <summary>
        /// Uses the same valuation rule as LoadsTotal and also sums volume the same way. Both
        /// results go through RoundWaybillTotal before being cached on the waybill.
        /// </summary>
        public static void UpdateCachedTotalAndVolume(purchase_waybill pw)
        {
            decimal currwaybill_total_precise = 0, purchase_trip_volume = 0;
            
            foreach (load_move load in pw.load_move) {
                if (load.CoefBased() && load.measured_time == null) {
                    currwaybill_total_precise += load.VolumeManual().Coalesce() * load.price_orig.Coalesce();
                    purchase_trip_volume += load.VolumeManual().Coalesce();
                }
                else {
                    currwaybill_total_precise += Coalesce(load.price.Coalesce() * load.quantity);
                    purchase_trip_volume += Coalesce(load.quantity);
                }
            }

            pw.total_value_c = RoundWaybillTotal(currwaybill_total_precise);
            pw.roundwood_volume_c = RoundWaybillTotal(purchase_trip_volume);
        }

        /// <summary>
        /// Single rounding point for waybill figures, used for both the cached value and the cached
        /// volume.
        /// </summary>
        public static decimal RoundWaybillTotal(decimal precise)
        {
            return Base.Round4(precise);
        }

        #region Move

        public static void CheckLoad(load_move load)
        {
        }

        #endregion

        #region Volume counting

        /// <summary>
        /// Counts both incoming and oddment logs into a new block.
        /// </summary>
        public static CountBlock CountLogs(EntitiesB db, load_move lm)
        {
            CountBlock out_block = new CountBlock();
            CountLogs(db, out_block, lm, null);
            return out_block;
        }

        /// <summary>
        /// plus_only true counts only incoming logs, false only oddment logs, and null both.
        /// Incoming logs come from loads forwarded to lm, or from lm itself when none is forwarded.
        /// The block's average prices are blended by volume: a block with 10 m3 at 30 plus new
        /// loads of 5 m3 worth 200 gives (300 + 200) / 15 ≈ 33.33.
        /// </summary>
        public static void CountLogs(EntitiesB db, CountBlock current_block, load_move lm, bool? plus_only)
        {
            if (plus_only == true || plus_only == null) {

                // The earlier totals are captured before AddLogs runs, so the blend weighs the
                // block's prior state against the newly added loads.
                decimal out_without_fwds = current_block.volume_good;
                decimal out_avg_without_fwds = current_block.avg_price_good ?? 0;
                
                decimal reject_diameters_volume_without_fwds = current_block.volume_reject;
                decimal reject_diameters_avg_price_without_fwds = current_block.avg_price_reject ?? 0;

                List<load_move> loads_from_db = db.load_move.Include(m => m.round_diameter)
                    .Where(m => m.load_id_forward == lm.id).ToList();
                LoadVolumeValue load_volumes = new LoadVolumeValue();

                if (loads_from_db.Count > 0) {
                    foreach (load_move l in loads_from_db) {
                        // A forwarded load counts as an oddment when it appears in any oddment
                        // list.
                        bool oddment = l.load_oddment_of_list.Any();
                        foreach (round_diameter r in l.round_diameter) {
                            current_block.AddLogs(r, true, oddment);
                        }
                        load_volumes.Add(l);
                    }
                } else {
                    foreach (round_diameter r in lm.round_diameter) current_block.AddLogs(r, true, false);
                    load_volumes.Add(lm);
                }

                // Each blend runs only when the new loads have that kind of volume, which also
                // keeps CalcPriceGood and CalcPriceReject away from their zero-volume exception.
                if (load_volumes.volume_good > decimal.Zero) current_block.avg_price_good = (out_without_fwds * out_avg_without_fwds + load_volumes.volume_good * load_volumes.CalcPriceGood()) / (out_without_fwds + load_volumes.volume_good);
                if (load_volumes.volume_reject > decimal.Zero) current_block.avg_price_reject = (reject_diameters_volume_without_fwds * reject_diameters_avg_price_without_fwds + load_volumes.volume_reject * load_volumes.CalcPriceReject()) / 
                                                                                                (reject_diameters_volume_without_fwds + load_volumes.volume_reject);
            }
            if (plus_only == false || plus_only == null) {
                // Logs of the load referenced by load_id_oddment are added as minus entries
                // flagged as oddment; Single throws if that load is missing.
                if (lm.load_id_oddment != null) {
                    load_move l = db.load_move.Single(m => m.id == lm.load_id_oddment);
                    foreach (round_diameter r in l.round_diameter) {
                        current_block.AddLogs(r, false, true);
                    }
                }
            }
        }
        /// <summary>
        /// Accumulates volume and value over loads: good volume from quantity valued at price,
        /// reject volume valued at price_reject. Pieces come from quantity2, truncated to int.
        /// </summary>
        public class LoadVolumeValue
        {
            public decimal volume_good { get; private set; }
        
            public decimal value_good { get; private set; }
        
            public decimal volume_reject { get; private set; }
        
            public decimal value_reject { get; private set; }
        
            public int pieces_good { get; private set; }
            
            public void Add(load_move orig)
            {
                volume_good += orig.quantity;
                volume_reject += Coalesce(orig.round_volume_reject);

                value_good += orig.quantity * Coalesce(orig.price);
                value_reject += orig.round_volume_reject.Coalesce() * orig.price_reject.Coalesce();

                pieces_good += (int)Coalesce(orig.quantity2);
            }

            /// <summary>
            /// Average good price is total value divided by total volume; it throws when there is
            /// no good volume.
            /// </summary>
            public decimal CalcPriceGood()
            {
                if (volume_good == decimal.Zero) throw new Exception("Woodpecker: Can't set price for load (" + 0 + ") because original loads have no volume");
                return value_good / volume_good;
            }
            
            public decimal CalcPriceReject()
            {
                if (volume_reject == decimal.Zero) throw new Exception("Woodpecker: Can't set reject price for load (" + 0 + ") because original loads have no reject volume");
                return value_reject / volume_reject;
            }
        }

        /// <summary>
        /// Gives the price for one diameter: load.price for oddments or when no first boundary is
        /// set, otherwise the class price. With boundaries 20, 30 and null: diameter 20 gets the
        /// class-2 price, 35 gets class 3, and a null boundary leaves its class open-ended.
        /// </summary>
        public static decimal? DiamPrice(int diameter, load_move load, bool is_oddment)
        {
            decimal? price;
            if (load.round_diameter12 == null || is_oddment) {
                price = load.price;
            } else {
                if (diameter < load.round_diameter12) price = load.round_price_d1;
                else if (diameter < load.round_diameter23 || load.round_diameter23 == null) price = load.round_price_d2;
                else if (diameter < load.round_diameter34 || load.round_diameter34 == null) price = load.round_price_d3;
                else price = load.round_price_d4;
            }
            return price;
        }


        #endregion

        #region db_read

        /// <summary>
        /// Runs the per-load hook, then recomputes the load cost and its waybill totals; returns
        /// the same item.
        /// </summary>
        public static load_move LoadMoveAfterSave(EntitiesB db, load_moveFormViewModel frm, load_move item)
        {
            LoadMoveAfterSave(item);
            CalculateRoundLoadCost(item);

            return item;
        }
        
        public static void LoadMoveAfterSave(load_move load)
        {
        }

        #endregion

        #region Measurement system checking

        public static round_range_rule CalculateRangeRule(EntitiesB db, int range_system_id, int diameter, int length, int? grade_id, int? reject_id)
        {
            var rules = RulesBySystemID(db, range_system_id);
            return SelectRangeRule(rules, diameter, length, grade_id, reject_id);
        }

        /// <summary>
        /// Only non-archived rules of non-archived ranges are returned, ordered by priority_number,
        /// so the lowest number is tried first.
        /// </summary>
        public static List<round_range_rule> RulesBySystemID(EntitiesB db, int range_system_id)
        {
            return db.round_range_rule.Where(m => m.round_range.round_range_system_id == range_system_id && m.archived == false && m.round_range.archived == false).OrderBy(m => m.priority_number).ToList();
        }

        /// <summary>
        /// Returns the first rule, in list order, that fits the log, or null. Diameter and length
        /// bounds are inclusive, and a null bound is open. The grade must be equal, or the rule's
        /// grade null. A log with a reject reason matches an equal reason or a rule with reason
        /// 5520; a log without one matches only rules without one. For example, with rules 10–19
        /// and then unbounded, diameter 25 gets the second rule.
        /// </summary>
        public static round_range_rule SelectRangeRule(List<round_range_rule> rules, int diameter, int length, int? grade_id, int? reject_id)
        {
            round_range_rule rr = null;
            foreach (round_range_rule mr in rules) {
                if ((mr.diameter_min == null || diameter >= mr.diameter_min) && (mr.diameter_max == null || diameter <= mr.diameter_max) &&
                    (mr.length_min == null || length >= mr.length_min) && (mr.length_max == null || length <= mr.length_max) &&
                    (grade_id == mr.round_grade_id || mr.round_grade_id == null) && (reject_id == mr.reject_reason_id || (reject_id != null && mr.reject_reason_id == 5520))) {
                    rr = mr;
                    break;
                }
            }

            return rr;
        }

        #endregion

        #region VEP

        /// <summary>
        /// Folds each roundwood load's cadastre check into the waybill field, passing in the
        /// previous result, so the value accumulates across loads in order. Each load's article
        /// must be loaded.
        /// </summary>
        public static void VEPCheck(purchase_waybill db_waybill, IEnumerable<load_move> all_loads)
        {
            foreach (load_move l in all_loads) {
                if (l.article.type_id_fixed == 5101 && !string.IsNullOrEmpty(l.cadastre_code)) {
                    db_waybill.nature_protection_check = Classes.Import.VEP.CheckCompile(l.cadastre_code, l.cert_id, db_waybill.nature_protection_check);
                }
            }
        }

        #endregion
        
        #region Load helpers
        
        /// <summary>
        /// The first link set decides, checked in a fixed order: waybill, invoice, used step, made
        /// step. A load with none of these counts as warehouse.
        /// </summary>
        public static GoodsRecordOrigin LoadMoveOrigin(load_move load)
        {
            if (load.purchase_waybill_id != null) {
                return GoodsRecordOrigin.Waybill;
            } else if (load.invoice_id != null) {
                return GoodsRecordOrigin.Project;
            } else if (load.processing_step_id_used != null) {
                return GoodsRecordOrigin.ManualWorker;
            } else if (load.processing_step_id_made != null) {
                return GoodsRecordOrigin.ManualWorkerFound;
            } else {
                return GoodsRecordOrigin.Warehouse;
            }
        }

        /// <summary>
        /// doc_type overrides the derived origin; the navigation used by the chosen case must be
        /// loaded. Any value outside the five handled cases throws.
        /// </summary>
        public static string LoadHeading(load_move load, GoodsRecordOrigin? doc_type = null)
        {
            string out_heading;

            GoodsRecordOrigin doc_type_approved = doc_type ?? LoadMoveOrigin(load);
            switch (doc_type_approved) {
                case GoodsRecordOrigin.Waybill:
                    out_heading = Label("Inbound Specification").MergeSpace(load.purchase_waybill.number_seller).Merge(load.purchase_waybill.number_full, " / ");
                    break;
                case GoodsRecordOrigin.Project:
                    out_heading = Label("Specification") + " " + load.invoice.number_full;
                    break;
                case GoodsRecordOrigin.ManualWorkerFound:
                    out_heading = Label("Work") + " " + load.WorkMade.number_full + " " + Label("Found");
                    break;
                case GoodsRecordOrigin.ManualWorker:
                    out_heading = Label("Work") + " " + load.processing_step.processing_work.number_full + ", " + Label("Shift") + " " + load.processing_step.start_time.Display();
                    break;
                case GoodsRecordOrigin.Warehouse:
                    out_heading = Label("Waybill") + " " + load.waybill.number_full;
                    break;
                default:
                    throw new Exception("Woodpecker: unexpected load origin");
            }
            return out_heading;
        }
        #endregion
        
        /// <summary>
        /// Recomputed on every access: each GoodsRecordType value becomes an id/name pair with a
        /// translated name, serialized as a string.
        /// </summary>
        public static string TranslatedTypes =>
            Serialize(EnumDecore.GetValues(typeof(GoodsRecordType)).Cast<QuabeRioEnumValueAttribute>().Select(m => new IdPair {id = m.id, name = Label(m.name)}).ToList());

    }
}
