/*
 * Handles pack (product) bookkeeping: adding packs to waybills and invoices, spreading
 * processing-work prices over output packs, binding packs to bookings, moving packs between halls,
 * and finding packs by number. It also picks the matching fixed material cost rule for a pack.
 * Waybill and invoice changes save through EFSave or SaveSafe, then recompute stock, treatment and
 * totals from the rows now attached. Work price recalculation runs for each distinct work a pack
 * was consumed into. In the non-legacy mode it repeats for every period from the starting one
 * onward. Most helpers change tracked entities without saving, so the caller's later save makes
 * the change permanent.
 */
using telvorio.Enums;
using telvorio.InventoryValue;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Classes;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using System.Data.Entity;
namespace telvorio.Classes
{
    /// <summary>
    /// Static helpers taking an EntitiesB context, several of them written as extension methods on
    /// it.
    /// </summary>
    public static class ProductCalculations
    {
        /// <summary>
        /// Thin wrapper that maps price treatment with no work cost; it neither updates stock nor
        /// saves.
        /// </summary>
        public static void MapTreatmentsAndCosts(EntitiesB db, product p)
        {
            ProductPriceTreatment.Map(db, p);
        }

        /// <summary>
        /// Stock is updated first and price treatment is mapped afterwards on the same entity.
        /// restoreHall reaches only the stock update. Nothing is saved here.
        /// </summary>
        public static void MapStockAndTreatment(EntitiesB db, product p, bool restoreHall = false)
        {
            ProductStock.UpdateProductStock(db, p, restoreHall);
            ProductPriceTreatment.Map(db, p);
        }
        /// <summary>
        /// Totals are recomputed from the rows currently attached, then every pack on the waybill
        /// is remapped. Nothing is saved, so callers save afterwards.
        /// </summary>
        public static void WaybillPacksStockAndTreatment(this EntitiesB db, waybill wb)
        {
            SaveWaybillTotals(db, wb);

            var products = wb.waybill_row
                .Select(m => m.product);

            foreach (product p in products)
            {
                MapStockAndTreatment(db, p);
            }
        }

        public static void WaybillTreatmentChange(this EntitiesB db, waybill waybill)
        {
            // Distinct ensures each incoming work is recalculated once, even when many packs on
            // the waybill were consumed by the same work.
            var work_ids = waybill.waybill_row
                .Where(m => m.product.processing_work_id_in != null)
                .Select(m => m.product.processing_work_id_in.Value)
                .Distinct().ToList();

            foreach (var work_id in work_ids)
            {
                SaveWorkPricesAndTreatments(db, work_id);
            }
        }

        /// <summary>
        /// Rows are attached in memory and saved once after the loop. An exception thrown inside
        /// the loop leaves this method without saving. Duplicate ids in productIds also throw: the
        /// second occurrence finds the row that was attached for the first one.
        /// </summary>
        public static void WaybillAddProducts(this EntitiesB db, int[] productIds, waybill w, bool desktop = true, int? hallId = null)
        {
            List<product> products = new List<product>();
            foreach (var productId in productIds)
            {
                // ProductOnWaybill checks the in-memory row collection, so it also sees rows added
                // earlier in this loop.
                if (ProductOnWaybill(w, productId))
                {
                    throw new WoodpeckerBusinessException("Pack is already on waybill.");
                }
                var wr = new waybill_row { waybill = w, product_id = productId };
                // Rows added from a non-desktop client are marked as checked at once.
                if (!desktop)
                {
                    wr.@checked = DateTime.Now;
                }

                // The pack is loaded through the context, so its modifier fields below are tracked
                // and saved by the EFSave call after the loop.
                var p = db.product.Find(productId);
                products.Add(p);

                p.wr_modified = Global.NowLocal;
                p.wr_modifier = Access.ID;
                w.waybill_row.Add(wr);
            }

            // The rows are persisted before the stock and treatment pass, which reads
            // w.waybill_row with the new rows included.
            Global.EFSave(db);

            // This pass does not save, and neither does HallChange below. The caller saves
            // afterwards, as AddProductToWaybillByNumber does.
            ProductCalculations.WaybillPacksStockAndTreatment(db, w);

            foreach (var p in products)
            {
                // The same hallId is applied to every added pack. HallChange's result is ignored
                // here, so a pack whose stock account differs from the hall's account keeps its
                // old hall and no error is raised.
                if (hallId != null)
                {
                    HallChange(db, p, hallId, true);
                }
            }
           
        }

        public static bool ProductOnWaybill(waybill waybill, int productID)
        {
            return waybill.waybill_row.Any(m => m.product_id == productID);
        }

        /// <summary>
        /// Ids must both be positive, or nothing happens. The save and the stock and treatment
        /// remap run even when the pack has no row on this waybill.
        /// </summary>
        public static void WaybillRemoveProductFrom(this EntitiesB db, int productID, waybill waybill)
        {
            if (productID > 0 && waybill.id > 0)
            {
                var p = db.product.Find(productID);

                // SingleOrDefault throws if the waybill holds more than one row for the same pack.
                var wr = waybill.waybill_row.SingleOrDefault(m => m.product_id == productID);
                if (wr != null)
                {
                    db.waybill_row.Remove(wr);
                    // The pack's hall is cleared only when the waybill delivers to the account
                    // that currently holds the pack's stock.
                    if (waybill.account_id_to == p.account_id_stock)
                        p.hall_id_c = null;
                    p.wr_modified = Global.NowLocal;
                    p.wr_modifier = Access.ID;
                }

                Global.EFSave(db);

                // The app setting decides whether the stock update may restore the pack's hall
                // after removal.
                MapStockAndTreatment(db, p, Shared.Settings.spec_and_waybill_restore_product_hall_on_remove);
            }
        }

        /// <summary>
        /// Totals are derived from the packs in the row collection, so call this after rows change.
        /// Example: packs priced 100 and 250 with volumes 1.2 and 0.8 give total 350, volume 2.0
        /// and packs 2. Nothing is saved here.
        /// </summary>
        public static void SaveWaybillTotals(this EntitiesB db, waybill wb)
        {

            var packs = wb.waybill_row.Count;
            var total = wb.waybill_row.Sum(m => m.product.price);
            var volume = wb.waybill_row.Sum(m => m.product.volume);
            var volume_purchase = wb.waybill_row.Sum(m => m.product.volume_purchase);

            wb.total = total;
            wb.volume = volume;
            wb.volume_purchase = volume_purchase;
            wb.packs = packs;
        }

        public static void InboundWaybillSave(EntitiesB db, int purchaseWaybillID)
        {

            // The query is materialised before mapping, so every pack of the purchase waybill is
            // processed once.
            var products = db.product.Where(m => m.purchase_waybill_id == purchaseWaybillID).ToList();
            InboundWaybillSave(db, products);
        }
        /// <summary>
        /// Each pack is remapped and its bron flag reset. Then every processing work the packs were
        /// consumed into is recalculated and saved.
        /// </summary>
        public static void InboundWaybillSave(EntitiesB db, IEnumerable<product> products)
        {

            foreach (var p in products)
            {
                ProductPriceTreatment.Map(db, p);
                // bron always mirrors whether the pack has a contract, overwriting any earlier
                // value.
                if (p.contract_id != null)
                    p.bron = true;
                else
                    p.bron = false;
            }

            var work_ids = products
                .Where(m => m.processing_work_id_in != null)
                .Select(m => m.processing_work_id_in.Value)
                .Distinct().ToList();

            foreach (var work_id in work_ids)
            {
                SaveWorkPricesAndTreatments(db, work_id);
            }
        }

        /// <summary>
        /// SaveWorkPrices only changes tracked entities; the SaveSafe call here is what persists
        /// them.
        /// </summary>
        public static void SaveWorkPricesAndTreatments(EntitiesB db, int work_id)
        {
            SaveWorkPrices(db, work_id);
            db.SaveSafe();
        }
        /// <summary>
        /// The legacy setting picks one pass over all packs entering or leaving the work, whatever
        /// their period. Otherwise the work is recalculated period by period using Engine prices
        /// and the work cost.
        /// </summary>
        private static void SaveWorkPrices(EntitiesB db, int work_id)
        {
            if (Global.AppSetting("woody_processing_work_price_autocalc_legacy"))
            {
                // The legacy mode uses every pack produced by or consumed into the work, with no
                // period filter.
                var packs = db.product.Where(m => m.processing_work_id_out == work_id || m.processing_work_id_in == work_id).ToList();
                CalculationPackSet calc = new CalculationPackSet(packs, work_id);
                // When produced autocalc packs have zero purchase volume, nothing changes in
                // legacy mode, not even the treatment mapping.
                if (calc.CanCalculate)
                {
                    ShareBasePriceLegacy(calc);
                    SharePreviousTreatmentLegacy(db, work_id, calc);
                    MapTreatment(db, calc, work_id, null);
                }
            }
            else
            {
                Period period;

                // The starting period depends on the setting: the open period when inventory value
                // follows work date, otherwise ActivePeriod(db, 0).
                if (Shared.Settings.inventory_value_by_work_date)
                {
                    period = Period.OpenPeriod;
                }
                else
                {
                    period = Period.ActivePeriod(db, 0);
                }

                // Single throws if the work id does not exist.
                bool volume_based_stock = db.processing_work.Single(m => m.id == work_id).processing_bench.volume_based_stock;

                // This period and each following one returned by Next are recalculated until Next
                // returns null.
                while(period!=null)
                {
                    var productsEngaged = PacksEngaged(db, period, work_id);

                    var calc = new CalculationPackSet(productsEngaged, work_id);
                    // Benches with volume-based stock skip base price sharing but still get their
                    // treatment mapped with the work cost.
                    if (!volume_based_stock)
                    {
                        ShareBasePrice(db, period, productsEngaged, work_id);
                    }

                    // The work cost is computed only over the produced packs that take an
                    // automatic price.
                    WorkCost wc = ProcessingCost.ByWorkCost(db, work_id, calc.MadeAutocalc.AsQueryable());
                    MapTreatment(db, calc, work_id, wc);

                    period = period.Next(db);
                }
            }
        }

        /// <summary>
        /// Does nothing unless the autocalc switch setting is on. Prices are calculated over the
        /// period's date window for this work, then written back to the packs.
        /// </summary>
        private static void ShareBasePrice(EntitiesB db, Period period, List<product> products, int work_id)
        {
            if (!Global.AppSetting("woody_processing_work_price_autocalc_switch")) return;
            CalcResult res = Engine.CalculatePrices(products, null, period.Start, period.End, work_id);
            Engine.WritePackPricesNoBulker(res);
        }

        /// <summary>
        /// The sum of base_price × volume_purchase over Used packs, minus the same sum over
        /// non-autocalc Made packs, is divided by the autocalc volume. Example: Used 200 × 5 = 1000
        /// and non-autocalc Made 150 × 2 = 300, with autocalc volume 2.8, give (1000 − 300) / 2.8 =
        /// 250 for each autocalc pack. The only caller runs this when CanCalculate is true, so the
        /// divisor is positive.
        /// </summary>
        private static void ShareBasePriceLegacy(CalculationPackSet packs)
        {
            if (!Global.AppSetting("woody_processing_work_price_autocalc_switch")) return;
            var used_price = Base.Coalesce(packs.Made.Where(m => !m.price_autocalc).Sum(m => m.base_price * m.volume_purchase));
            var made_price = Base.Coalesce(packs.Used.Sum(m => m.base_price * m.volume_purchase));
            var price_change = Base.Coalesce((made_price - used_price) / packs.AutocalcVolume);
            foreach (var p in packs.MadeAutocalc)
            {
                // A negative share leaves base_price null instead of storing a negative price.
                p.base_price = price_change < 0 ? (decimal?)null : Base.Round4(price_change);
            }
        }

        /// <summary>
        /// This is called only from the legacy branch, where the legacy setting is already true.
        /// The second condition therefore always holds there, and only the switch setting decides.
        /// </summary>
        private static void SharePreviousTreatmentLegacy(EntitiesB db, int work_id, CalculationPackSet packs)
        {
            if (!Global.AppSetting("woody_processing_work_price_autocalc_switch")) return;
            if (Global.AppSetting("woody_processing_work_price_autocalc_previous_treatment") || Global.AppSetting("woody_processing_work_price_autocalc_legacy"))
            {
                SharePreviousTreatmentCostLegacy(packs);
            }
        }

        /// <summary>
        /// Produced packs are mapped with the work cost, which is null in legacy mode. Packs
        /// referenced by this work's processing_treatment rows are then remapped without a work
        /// cost.
        /// </summary>
        private static void MapTreatment(EntitiesB db, CalculationPackSet packs, int work_id, WorkCost wc)
        {
            foreach (var p in packs.Made)
            {
                ProductPriceTreatment.Map(db, p, wc);
            }

            // The packs are collected through the processing_treatment rows of this work, not
            // through the product work ids.
            var workUsedPacksThatHadWawmachineTreatment = db.processing_treatment.Where(m => m.processing_work_id == work_id).Select(m => m.product).ToList();

            foreach (var p in workUsedPacksThatHadWawmachineTreatment)
            {
                ProductPriceTreatment.Map(db, p);
            }
        }

        /// <summary>
        /// The markup of each consumed pack is (price − base_price) × volume_purchase; the summed
        /// markup is divided by the autocalc volume. Example: one used pack with price 260, base
        /// 200 and volume 5 gives 300, and autocalc volume 2 gives 150 per unit. Produced packs
        /// without automatic distribution get null.
        /// </summary>
        private static void SharePreviousTreatmentCostLegacy(CalculationPackSet packs)
        {
            // This guard keeps Used non-null and the divisor positive.
            if (!packs.CanCalculate) return;

            var prev_treatment_costs = Base.Coalesce(
                                   packs.Used.Sum(m => (m.price - m.base_price) * m.volume_purchase));

            var prev_treat_cost = prev_treatment_costs / packs.AutocalcVolume;

            foreach (var p in packs.Made)
            {
                if (p.AutoOutputPriceDist)
                    p.price_previous_tr_c = prev_treat_cost;
                else
                    p.price_previous_tr_c = null;
            }
        }

        /// <summary>
        /// Limits the period's product query to packs entering or leaving this work, and
        /// materialises it for the calculations.
        /// </summary>
        public static List<product> PacksEngaged(EntitiesB db, Period period, int work_id)
        {
            var productsEngaged = Engine.ProductsQ(db, period, true).Where(m => m.processing_work_id_in == work_id || m.processing_work_id_out == work_id).ToList();
            return productsEngaged;
        }

        #region Specification treatment and price apportioning


        /// <summary>
        /// Splits a work's packs into produced ones (Made, out-work id matches) and consumed ones
        /// (Used, in-work id matches). Used is filled only when the autocalc volume is positive, so
        /// read it only when CanCalculate is true.
        /// </summary>
        private class CalculationPackSet
        {
            public CalculationPackSet(List<product> products, int work_id)
            {
                Made = products.Where(m => m.processing_work_id_out == work_id).ToList();
                MadeAutocalc = Made.Where(m => m.AutoOutputPriceDist).ToList(); //To be processed further
                // Example: produced autocalc packs with purchase volumes 1.5 and 0.5 give 2.0.
                // With none, the volume is 0 and Used stays null.
                AutocalcVolume = MadeAutocalc.Sum(m => m.volume_purchase);
                if (AutocalcVolume > 0)
                {
                    Used = products.Where(m => m.processing_work_id_in == work_id).ToList();
                    CanCalculate = true;
                }
            }
            public List<product> Made { get; }
            public List<product> MadeAutocalc { get; }
            public List<product> Used { get; }
            public decimal AutocalcVolume { get; }
            public bool CanCalculate { get; private set; } = false;
        }

        #endregion

        /// <summary>
        /// Re-runs the stock update for every pack on the invoice. It does not save.
        /// </summary>
        public static void SpecSaveRecheck(EntitiesB db, int invoice_id)
        {
            var products = db.product.Where(m => m.invoice_id == invoice_id).ToList();
            foreach (var p in products)
            {
                ProductStock.UpdateProductStock(db, p);
            }
        }

        /// <summary>
        /// First throws if the invoice does not exist. Totals come from a database query, so only
        /// saved invoice assignments are counted.
        /// </summary>
        public static void SpecSaveTotals(EntitiesB db, int invoice_id)
        {
            var invoice = db.invoice.First(m => m.id == invoice_id);
            var products = db.product.Where(m => m.invoice_id == invoice_id).ToList();

            invoice.volume = products.Sum(m => m.volume);
            invoice.packs = products.Count;
        }

        /// <summary>
        /// Ids with no matching pack are skipped without notice. This path is treated as a desktop
        /// call.
        /// </summary>
        public static List<ProductNumberWithMismatch> AddProductsToInvoice(EntitiesB db, int invoice_id, List<int> product_ids, bool force_packs)
        {
            var products = db.product.Where(m => product_ids.Contains(m.id)).ToList();
            return AddProductsToInvoice(db, invoice_id, products, force_packs, true);
        }

        /// <summary>
        /// Non-desktop single-pack variant. It returns the first conflict found, or null when the
        /// pack was added.
        /// </summary>
        public static ProductNumber AddProductToInvoice(EntitiesB db, int invoice_id, product product, bool force_packs)
        {
            var products = new List<product> { product };
            var packs_on_another_spec = AddProductsToInvoice(db, invoice_id, products, force_packs, false).FirstOrDefault();
            return packs_on_another_spec;
        }

        /// <summary>
        /// Returns packs that could not be added, or an empty list. If any pack already sits on
        /// another invoice, only those are returned and nothing changes. Otherwise each pack is
        /// matched to a contract delivery: conflicts are either logged and forced (force_packs) or
        /// returned and skipped. Non-conflicting packs are assigned, logged and stock-updated, and
        /// the invoice totals are saved.
        /// </summary>
        public static List<ProductNumberWithMismatch> AddProductsToInvoice(EntitiesB db, int invoice_id, List<product> products, bool force_packs, bool desktop)
        {
            var packsOnAnotherSpec = products
                .Where(m => m.invoice_id != null && m.invoice_id != invoice_id)
                .Select(m => new ProductNumberWithMismatch(m, null))
                .ToList();

            // This early return happens before the period lock check and before any pack is
            // touched.
            if (packsOnAnotherSpec.Count > 0) return packsOnAnotherSpec;

            var invoice = db.invoice.Single(m => m.id == invoice_id);
            var invoiceProductsEmpty = invoice.product.Count == 0;
            var packsIncorrectContract = new List<ProductNumberWithMismatch>();
            var contract = db.contract.Include(m=>m.contract_goods).SingleOrDefault(m => m.id == invoice.contract_id);

            PeriodLockTools.RequireIsOpen(db, invoice);

            foreach (var p in products)
            {
                string contract_line_nr = "";
                bool contract_mismatch;
                bool no_contract_goods = false;
                contract_row_filled bestmatch = null;

                if (p.shipment_id != null)
                    invoice.shipment_id = p.shipment_id;

                // The invoice's contract is swapped onto the pack only for the delivery search and
                // then restored. Because of this, the pack's own contract_id is still intact when
                // it is assigned below.
                if (invoice.contract_id != null)
                {
                    if (contract != null && contract.contract_goods?.Count > 0)
                    {
                        var temp = p.contract_id;
                        p.contract_id = invoice.contract_id;
                        bestmatch = ProductContractBinding.FindBestMatchingDelivery(p, true, ref contract_line_nr);
                        p.contract_id = temp;                        
                    }
                    else
                        no_contract_goods = true;

                    contract_mismatch = false;
                }
                else if (p.contract_id != null)
                {
                    var pack_contract = db.contract.Include(m => m.contract_goods).Single(m => m.id == p.contract_id);
                    if (pack_contract != null && pack_contract.contract_goods?.Count > 0)
                    {
                        var temp = p.contract_id;
                        p.contract_id = invoice.contract_id;
                        bestmatch = ProductContractBinding.FindBestMatchingDelivery(p, true, ref contract_line_nr);
                        p.contract_id = temp;

                        if (pack_contract.account_id == invoice.account_id)
                            bestmatch = ProductContractBinding.FindBestMatchingDelivery(p, true, ref contract_line_nr);
                    }
                    else
                        no_contract_goods = true;

                    // A mismatch arises only when the pack's contract names a destination account
                    // that differs from the invoice's receiving account.
                    contract_mismatch = pack_contract.account_id_destination != null && pack_contract.account_id_destination != invoice.account_id_to;
                }
                else
                    contract_mismatch = false;

                bool has_conflict = false;
                // A conflict needs contract goods to exist, plus either no matching delivery while
                // some contract is involved, or a destination mismatch. A contract without goods
                // never blocks the pack.
                if (!no_contract_goods && ((bestmatch == null && (invoice.contract_id != null || p.contract_id != null)) || contract_mismatch))
                {
                    if (force_packs)
                    {
                        // In forced mode the conflict is only logged, with the old and new
                        // contract numbers, and the pack is still assigned below.
                        db.product_log.Add(new product_log()
                        {
                            product_id = p.id,
                            class_name = "ProductCalculations",
                            method_name = "AddProductsToInvoice",
                            log_record_type = "force_pack_to_spec",
                            value_before = p.contract != null ? "Contract: " + p.contract.number_full : null,
                            value_after = contract != null ? "Contract: " + contract.number_full : null,
                            value_description = "contract_id",
                            description = "Forced to spec " + invoice.number_full,
                            value_id_before = p.contract_id,
                            value_id_after = contract?.id
                        });
                    }
                    else
                    {
                        packsIncorrectContract.Add(new ProductNumberWithMismatch(p, contract_line_nr));
                        has_conflict = true;
                    }
                }

                if (!has_conflict)
                {
                    p.invoice_id = invoice_id;
                    p.invoice = invoice;
                    p.shipment_id = invoice.shipment_id;
                    p.invoice_add = DateTime.Now;
                    if (!desktop)
                    {
                        p.invoice_add_checked = DateTime.Now;
                    }

                    // A matched delivery sets both the contract and the delivery. Without one, the
                    // pack's own contract is kept only if its account equals the invoice account;
                    // otherwise both links are cleared.
                    if (bestmatch != null)
                    {
                        p.contract_id = bestmatch.contract_id;
                        p.contract_delivery_id = bestmatch.id;
                    }
                    else if (p.contract_id != null)
                    {
                        var c = db.contract.Single(m => m.id == p.contract_id);
                        if (c.account_id != invoice.account_id)
                        {
                            p.contract_delivery_id = null;
                            p.contract_id = null;
                        }
                    }

                    db.product_log.Add(new product_log()
                    {
                        product_id = p.id,
                        parameter_id = invoice_id,
                        description = invoice.number_full,
                        record_secondary = p.invoice_add_checked,
                        log_record_type = "add_pack_to_spec",
                        class_name = "ProductCalculations",
                        method_name = "AddProductsToInvoice",
                    });
                    ProductStock.UpdateProductStock(db, p);                
                }
            }
            
            // The pack assignments are saved first because SpecSaveTotals counts packs with a
            // database query. The second save stores the totals.
            db.SaveSafe();
            SpecSaveTotals(db, invoice_id);
            db.SaveSafe();
            return packsIncorrectContract;
        }

        /// <summary>
        /// Runs inside a transaction that commits only at the end, so an exception or the early
        /// return below leaves the transaction uncommitted. The pack is searched at the waybill's
        /// sending account.
        /// </summary>
        public static JsonResponse AddProductToWaybillByNumber(this EntitiesB db, int waybillId, string productNumber, bool desktop, int? hallId = null)
        {
            JsonResponse result;
            using (var tx = db.Database.BeginTransaction())
            {
                var w = db.waybill.Find(waybillId);
                if (w == null)
                {
                    throw new WoodpeckerBusinessException($"Waybill with id ${waybillId} not found.");
                }

                var searchResult = ProductCalculations.SearchLocalPack(db, productNumber, w.account_id_from);
                AssertProductFound(searchResult, waybillId);

                var resultData = new
                {
                    waybillId = waybillId,
                    pack_id = searchResult.Pack.id,
                    pack_number = searchResult.Pack.number
                };

                // The early return happens only when the existing row has no checked time; nothing
                // is changed then. A pack already on the waybill with a checked row goes on to
                // WaybillAddProducts, which throws because the pack is present.
                if (ProductCalculations.ProductOnWaybill(w, searchResult.Pack.id) &&
                    w.waybill_row.SingleOrDefault(m => m.product_id == searchResult.Pack.id)?.@checked == null)
                {
                    result = new JsonResponse($"{Global.Label("Pack")} {searchResult.Pack.number} {Global.Label("already on waybill. Marking it as checked.")}", resultData);
                    return result;
                }

                ProductCalculations.WaybillAddProducts(db, new int[] { searchResult.Pack.id }, w, desktop, hallId);

                Global.EFSave(db);

                // Totals are recalculated and saved again after the stock and treatment pass, just
                // before commit.
                ProductCalculations.SaveWaybillTotals(db, w);

                Global.EFSave(db);

                tx.Commit();

                result = new JsonResponse($"{Global.Label("Pack added")}: {searchResult.Pack.number}", resultData); ;
                return result;
            }

        }

        /// <summary>
        /// Every status other than OK is logged first and then turned into a business exception
        /// with a status-specific message. OK returns normally.
        /// </summary>
        private static void AssertProductFound(PackSearchResult searchResult, int waybillId)
        {
            if(searchResult.Status != PackSearchStatus.OK)
            {
                ProductStock.LogErrorProductNotFound($"waybill/form/{waybillId}", searchResult.SearchedNumber, searchResult.Status);
            }
            switch (searchResult.Status)
            {
                case PackSearchStatus.OK:
                    break;
                case PackSearchStatus.MultipleFound:
                    throw new WoodpeckerBusinessException("Multiple packs found for searched number: \"" + searchResult.SearchedNumber + "\".");
                case PackSearchStatus.InvalidNumber:
                    throw new WoodpeckerBusinessException("Search keyword for product number was empty.");
                case PackSearchStatus.Elsewhere:
                    throw new WoodpeckerBusinessException("Pack \"" + searchResult.SearchedNumber + "\" is not on required location.");
                case PackSearchStatus.NotFound:
                    throw new WoodpeckerBusinessException("Search for pack nr \"" + searchResult.SearchedNumber + "\" has no results.");
                case PackSearchStatus.Gone:
                    throw new WoodpeckerBusinessException("Pack \"" + searchResult.SearchedNumber + "\" doesn't exist anymore.");
                default:
                    throw new WoodpeckerBusinessException("Something went wrong while adding pack \"" + searchResult.SearchedNumber + "\".");
            }
        }

        #region Bookings
        /// <summary>
        /// Only unarchived bookings that bind future packs are loaded. A null criterion on a
        /// booking matches any pack. Each matching booking gets a booking_product link unless one
        /// for that pack is already in its loaded links. Everything is saved once at the end.
        /// </summary>
        public static void SaveToBookings(EntitiesB db, List<product> products)
        {
            var bookings = db.booking.Include(m=>m.booking_product).Where(m => m.archived == false && m.bind_future_packs == true).ToList();
            
            foreach(var p in products)
            {
                // When length_min is set, length works as the inclusive upper bound: with min 3000
                // and length 4200, a pack of 3600 matches and one of 4500 does not. Without
                // length_min, length must be null or equal. mixed_length_packs requires the pack
                // to have a length_mix_id.
                var packBookings = bookings
                    .Where(
                    m =>
                        (m.height_actual == null || m.height_actual == p.height_purchase) &&
                        (m.width_actual == null || m.width_actual == p.width_purchase) &&
                        (m.length_min == null ? (m.length == null || m.length == p.length) : (p.length >= m.length_min && p.length <= m.length)) &&
                        (m.species_id == null || m.species_id == p.species_id) &&
                        (m.treatment_id == null || m.treatment_id == p.treatment_id) &&
                        (m.cert_id == null || m.cert_id == p.cert_id) &&
                        (m.processing_partition_id == null || m.processing_partition_id == p.processing_partition_id) &&
                        (m.grade_id == null || m.grade_id == p.grade_id) &&
                        (m.account_id_stock == null || m.account_id_stock == p.account_id_stock) &&
                        (m.ppp == null || m.ppp == p.ppp) &&
                    ((m.mark == null || m.mark == p.mark) && ((m.mixed_length_packs == false || (m.mixed_length_packs == true && p.length_mix_id !=null))))
                    ).ToList();

                foreach(booking b in packBookings)
                {
                    if(b.booking_product.Where(m=>m.product_id==p.id).Count()==0)
                        db.booking_product.Add(new booking_product() { 
                            product_id = p.id,
                            booking_id = b.id
                        
                        });
                }
                
            }
            Global.EFSave(db);

        }
        #endregion
        /// <summary>
        /// Returns true when the hall is unchanged or was changed. For a saved pack, a hall
        /// belonging to a different account than the pack's stock account returns false and leaves
        /// the hall as it is. A movement row records the old and new bench only for saved packs
        /// when log is true.
        /// </summary>
        public static bool HallChange(EntitiesB db, product p, int? hall_id, bool log = true)
        {
            bool success = true;
            if (p.hall_id_c != hall_id)
            {
                //If the pack is new (not saved in DB), same stock check doesn't apply
                if (p.id != 0 && !SameStock(db, hall_id, p.account_id_stock))
                {
                    success = false;
                }
                else
                {
                    if (p.id != 0 && log)
                    {
                        db.product_movement.Add(new product_movement()
                        {
                            product_id = p.id,
                            processing_bench_id = hall_id,
                            processing_bench_id_previous = p.hall_id_c,
                            time_in = Global.NowLocal,
                            wr_creator = Access.ID
                        });
                    }
                    p.hall_id_c = hall_id;
                }
            }
            return success;
        }

        /// <summary>
        /// A null hall counts as the same stock. Single throws if the hall id does not exist.
        /// </summary>
        public static bool SameStock(EntitiesB db, int? hall_id, int account_id_pack)
        {
            if (hall_id != null)
            {
                int hallAccount = db.processing_bench.Where(m => m.id == hall_id)
                    .Select(m => m.location.account_id).Single();
                if (hallAccount != account_id_pack)
                {
                    return false;
                }
                else return true;
            }
            else return true;
        }

        /// <summary>
        /// Fallback chain: the waybill rate, then the purchase invoice rate, then a currency rate
        /// from Stable.Currencies, and finally 1. The invoice's currency is preferred to the
        /// waybill's. Example: waybill and invoice rates both 0 with invoice currency 3 give
        /// currency 3's rate, or 1 if that rate is also 0.
        /// </summary>
        public static decimal GetPurchaseWaybillRate(purchase_waybill db_waybill)
        {
            decimal rate = Base.Coalesce(db_waybill.rate);
            int currency_id = 0;
            if (rate == 0)
            {
                if (db_waybill.purchase_invoice != null)
                {
                    rate = Base.Coalesce(db_waybill.purchase_invoice.rate);
                    if (rate == 0)
                    {
                        currency_id = db_waybill.purchase_invoice.currency_id;
                    }

                }
            }

            if (rate == 0 && currency_id == 0)
            {
                if (db_waybill.currency_id != null)
                {
                    currency_id = db_waybill.currency_id.Value;
                }
            }

            if (rate == 0 && currency_id > 0)
            {
                rate = Base.Coalesce(Stable.Currencies.Single(m => m.id == currency_id).rate);
            }

            if (rate == 0) rate = 1;
            return rate;
        }

        /// <summary>
        /// The original price is divided by the rate, then converted per basis. Example: original
        /// 20 and rate 2 give 10; under m3_pm with 30 meters and volume 1.5 that becomes 10 × 30 /
        /// 1.5 = 200. A null original price stays null. A zero volume with a non-null price throws
        /// DivideByZeroException.
        /// </summary>
        public static decimal? CalculateBasePriceFromOrig(decimal? base_price_orig, decimal rate, PriceBasis price_basis, decimal meters, decimal volume, decimal ppp)
        {
            decimal? price = null;
            var base_price = base_price_orig / rate;
            switch (price_basis)
            {
                case PriceBasis.m3_pkt:
                    price = base_price;
                    break;
                case PriceBasis.m3_pm:
                    price = (base_price * meters) / volume;
                    break;
                case PriceBasis.m3_ppp:
                    price = (base_price * ppp) / volume;
                    break;
                default:
                    throw new Exception("Woodpecker: Unexpected price basis");
            }
            return price;
        }


        /// <summary>
        /// Piece-weighted mean length, Σ(length × pieces) / Σ pieces, rounded by Convert.ToInt32.
        /// Example: 2 pieces of 3000 and 1 of 4500 give 10500 / 3 = 3500. With zero pieces it
        /// throws.
        /// </summary>
        public static int CalcWeightedAverageLength(product p)
        {
            //Check nulls before invoking
            var length_sum = (decimal)p.product_piece.Sum(x => (x.length * x.pieces));
            var pcs_sum = (decimal)p.product_piece.Sum(x => x.pieces);
            if (pcs_sum != 0) return Convert.ToInt32(length_sum / pcs_sum);
            else throw new System.DivideByZeroException("Dividing with zero");
        }

        static bool C(bool? b)
        {
            return Base.Coalesce(b);
        }
      
        /// <summary>
        /// Uses its own context and loads the pack without tracking, so setting the delivery id
        /// only steers the match and is never saved. It returns "OK", the mismatch reasons joined
        /// by commas, or an empty string.
        /// </summary>
        public static string CompareProductAndDelivery(int del_id, int p_id)
        {
            using (EntitiesB db = new EntitiesB())
            {
                //get product without change tracking
                product p = db.product.AsNoTracking().First(m => m.id == p_id);
                p.contract_delivery_id = del_id;

                var t = ProductContractBinding.FindBestMatchingDelivery(p);
                if (t != null)
                {
                    return "OK";
                }
                else
                {
                    var reasonDictionary = ProductContractBinding.MismatchReason(p);
                    if (reasonDictionary.Count > 0)
                    {
                        return string.Join(", ", reasonDictionary.Values);
                    }
                    else
                        return "";   //not found but also no mismatch reason
                }
            }
        }

        /// <summary>
        /// For produced packs, the purchase certificate is set (cleared for Spec_area) and any
        /// sales override is removed. For other packs, a value equal to the purchase certificate
        /// removes the override. A different value becomes the sales certificate only when
        /// CertHelper allows the change; otherwise it returns false with nothing changed.
        /// </summary>
        public static bool ChangeCert(product p, int? new_value, decimal? pefc_percent)
        {
            CertificationProviders? new_cert = (CertificationProviders?)new_value;
            if (p.processing_work_id_out != null)
            {
                if (new_cert == CertificationProviders.Spec_area)
                {
                    p.cert_id = null;
                    p.pefc_percent_purchase = null;
                }
                else
                {
                    p.cert_id = new_value;
                    p.pefc_percent_purchase = pefc_percent;
                }
                p.cert_id_sales = null;
                p.pefc_percent_sales = null;
            }
            else
            {
                if (p.cert_id == new_value && p.pefc_percent_purchase == pefc_percent)
                {
                    p.cert_id_sales = null;
                    p.pefc_percent_sales = null;
                }
                else
                {
                    CertificationProviders? cert_prev = (CertificationProviders?)p.cert_id;
                    CertificationProviders? cert_current = (CertificationProviders?)new_value;
                    bool changeable = CertHelper.IsChangeable(cert_prev, cert_current);

                    if (changeable)
                    {
                        p.cert_id_sales = new_value;
                        p.pefc_percent_sales = pefc_percent;
                    }
                    else
                    {
                        return false;
                    }
                        
                }
            }
            return true;
        }

        /// <summary>
        /// A null product_id becomes 0, so no existing pack is excluded from the uniqueness check.
        /// </summary>
        public static bool ProductNrIsUniqueInDB(EntitiesB db, string nr1, long? nr2, string nr3, int? product_id)
        {
            int id = Base.Coalesce(product_id);

            return !db.product.Any(m => m.number1.ToString() == nr1.ToString() && m.number2 == nr2 && m.number3.ToString() == nr3.ToString() && m.id != id);
        }

        public static bool ProductNrIsUniqueInDB(EntitiesB db, product p)
        {
            return ProductNrIsUniqueInDB(db, p.number1, p.number2, p.number3, p.id);
        }

        /// <summary>
        /// Search order: exact match on all three parts; then, if the parsed number has no first or
        /// third part, a match on number2 alone. With the legacy setting and still no result, the
        /// number is tried with dashes turned into slashes against product_scalar1. Failing that, a
        /// numeric first part is tried as number2. Each Count() call runs a query.
        /// </summary>
        public static IQueryable<product> SearchPacks(EntitiesB db, string number)
        {
            var nr = PackNumber.Parse(number);

            IQueryable<product> result = db.product.Where(m => m.number1 == nr.number1 && m.number2 == nr.number2 && m.number3 == nr.number3).AsQueryable();

            if (result.Count() > 0)
            {
                return result;
            }
            if (string.IsNullOrEmpty(nr.number1) && string.IsNullOrEmpty(nr.number3))
            {
                result = db.product.Where(m => m.number2 == nr.number2).AsQueryable();
            }

            if (result.Count() == 0 && Shared.Settings.pack_legacy_number)
            {
                number = number.Replace("-", "/");
                var ids = db.product_scalar1.Where(m => m.number == number).Select(m => m.id).ToList();

                if (ids.Count > 0)
                {
                    result = db.product.Where(m => ids.Contains(m.id)).AsQueryable();
                }
                else
                {
                    int number2FromNumber1;
                    if (!nr.number2.HasValue && string.IsNullOrEmpty(nr.number3) && Int32.TryParse(nr.number1, out number2FromNumber1))
                    {
                        result = db.product.Where(m => m.number2 == number2FromNumber1).AsQueryable();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A positive product_id searches by id instead of by number, and 0 counts as missing.
        /// Several hits are narrowed to present packs at the account. A single remaining pack is
        /// then checked: missing gives Gone, another account gives Elsewhere, otherwise OK.
        /// </summary>
        public static PackSearchResult SearchLocalPack(EntitiesB db, string number, int account_id, int? product_id = null, processing_work work = null)
        {
            var r = new PackSearchResult()
            {
                SearchedNumber = string.IsNullOrEmpty(number) ? $"[ID: {product_id}" : number,
                Work = work
            };

            if (string.IsNullOrWhiteSpace(number) && product_id.ZeroIsNull() == null)
            {
                r.Status = PackSearchStatus.InvalidNumber;
                return r;
            }

            List<product> results = product_id > 0 ? db.product.Where(m => m.id == product_id).ToList() : SearchPacks(db,number).ToList();


            if (results.Count > 1)
            {
                results = results.Where(m => m.present && m.account_id_stock == account_id).ToList();

                if (results.Count == 0)
                {
                    r.Status = PackSearchStatus.Elsewhere;
                }
                else if (results.Count > 1)
                {
                    r.Status = PackSearchStatus.MultipleFound;
                }
            }
            else if (results.Count == 0)
            {
                r.Status = PackSearchStatus.NotFound;
            }

            // A list narrowed from several packs to exactly one reaches this check and always ends
            // as OK, since the filter already required presence and the account.
            if (results.Count == 1)
            {
                product p = results[0];
                r.Pack = p;

                if (product_id > 0)
                {
                    r.SearchedNumber = p.number;
                }

                if (!p.present)
                {
                    r.Status = PackSearchStatus.Gone;
                }
                else if (p.account_id_stock != account_id)
                {
                    r.Status = PackSearchStatus.Elsewhere;
                }
                else
                {
                    r.Status = PackSearchStatus.OK;
                }
            }

            return r;
        }

        /// <summary>
        /// Numbers without a slash are trimmed and have dashes turned into slashes before parsing.
        /// The search is local-only and does not strip apostrophes.
        /// </summary>
        public static product FindLocalPack(EntitiesB db, string number, int account_id)
        {
            if (number.IndexOf("/") == -1) number = number.Trim().Replace("-", "/");
            return FindLocalPack(db, PackNumber.Parse(number), account_id, false, true);
        }

        /// <summary>
        /// Returns the single match, or null. A match counts only at the account unless local_only
        /// is false. Apostrophe-stripped and product_scalar retries run only when nothing matched.
        /// More than one match throws.
        /// </summary>
        public static product FindLocalPack(EntitiesB db, PackNumber split, int account_id, bool invisible_apostrophe, bool local_only)
        {
            var number1 = split.number1;
            var number2 = split.number2;
            var number3 = split.number3;
            var number = split.number;

            //verify exact number
            var q = db.product.AsQueryable();
            // Null parts match only null columns. A number with no separator also matches a pack
            // whose number1 holds the whole number and whose other parts are null.
            var l = q.Where(m => (m.number1 == number1 && (m.number2 == number2 || (number2 == null && m.number2 == null)) && (m.number3 == number3 || (number3 == null && m.number3 == null))) ||
                (m.number1 == number && m.number2 == null && m.number3 == null)).ToList();

            // A single exact match at another account with local_only set goes to the else branch.
            // No retry applies there because the count is 1, so the method returns null.
            if (l.Count == 1 && (l[0].account_id_stock == account_id || !local_only)) return l[0];
            else
            {
                if (l.Count == 0 & invisible_apostrophe)
                {
                    number1 = Clean(number1);
                    number3 = Clean(number3);
                    number = Clean(number);

                    l = q.Where(m => (m.number1.Replace("'", "") == number1 && (number2 == null && m.number2 == null || m.number2 == number2) && m.number3.Replace("'", "") == number3) ||
                     (m.number1.Replace("'", "") == number && m.number2 == null && m.number3 == null)).ToList();
                }

                if(l.Count==0 && number2==null && String.IsNullOrEmpty(number3))
                {
                    // Single-part numbers are also looked up in product_scalar, limited to the
                    // requested account.
                    int? id = db.product_scalar.FirstOrDefault(m => m.number == number1 && m.account_id_stock==account_id)?.id;
                    
                    if (id != null)
                    {
                        l = db.product.Where(m => m.id == id).ToList();
                    }
                }

                if (l.Count == 1 && (l[0].account_id_stock == account_id || !local_only)) return l[0];
                else
                {
                    if (l.Count > 1) throw new Exception("Woodpecker: More than 1 pack found: " + split.number);
                    return null;
                }
            }
        }

        /// <summary>
        /// A null part becomes an empty string; otherwise apostrophes are removed and the result
        /// goes through Base.EmptyIsNull.
        /// </summary>
        private static string Clean(string number_part)
        {
            if (number_part == null) return "";
            else return Base.EmptyIsNull(number_part.Replace("'", ""));
        }

        #region MATERIAL COST CALCULATIONS
        /// <summary>
        /// Opens its own context. Every fixed cost rule gets a weight per criterion, and rules with
        /// any negative weight are dropped. The winner has the highest weight sum, then the lowest
        /// sort_nr, then the highest price. Example: a rule matching grade and species (sum 2)
        /// beats one matching species only (sum 1). Returns null when no rule fits.
        /// </summary>
        public static fixed_cost Cost(product p, processing_work work)
        {
            using (var db = new EntitiesB())
            {
                // Pack reputtings refer to processing_bench location
                bool workHasNoInput = work != null && !work.products_used.Any();
                var treatment = p.treatment ?? db.treatment.FirstOrDefault(m => m.id == p.treatment_id);
                // The work's bench is used when a work is given; otherwise the pack's current hall
                // is used.
                var bench_id = work != null ? work.processing_bench_id : p.hall_id_c;
                var location = db.processing_bench.FirstOrDefault(m => m.id == bench_id);
                var productFixedCost = CostsWithWeights(p, treatment, location, workHasNoInput)
                    .Where(m => m.Weights.All(w => w >= 0)) // IMPORTANT! Any value below zero means that the value doesn't fit
                    .OrderByDescending(m => m.Weights.Sum()) // more weights - closer match
                    .ThenBy(m => m.FixedCost.sort_nr) // on equal weights - lowest sort nr goes first
                    .ThenByDescending(m => m.FixedCost.price) // on equal sort nrs - larger price wins
                    .Select(m => m.FixedCost) // ignore extra data for flattening
                    .FirstOrDefault();
                return productFixedCost;
            }
        }
        /// <summary>
        /// Pairs one fixed cost rule with the weight array computed for the pack.
        /// </summary>
        private class FixedCostWeighted
        {
            public fixed_cost FixedCost;
            public int[] Weights;
        }

        /// <summary>
        /// Builds one entry for every rule from Stable.FixedCosts(). Each weight is 0 for an
        /// unconstrained criterion, 1 for a match and −1 for a conflict.
        /// </summary>
        private static List<FixedCostWeighted> CostsWithWeights(product p, treatment t, processing_bench b, bool workHasNoInput)
        {
            List<FixedCostWeighted> weightedCosts = new List<FixedCostWeighted>();
            Stable.FixedCosts().ForEach(c =>
            {
                bool applicable_to_item_being_purchased = workHasNoInput || !c.only_for_no_input;
                var weights = new int[]
                {
                    // IMPORTANT! Negative values will result in the pack not matching the material cost rule at all (if at least one value is negative)
                    applicable_to_item_being_purchased ? 0 : -1,
                    Weight(c.grade_id, p.grade_id),
                    Weight(c.species_id, p.species_id),
                    Weight(c.processing_partition_id, p.processing_partition_id),
                    Weight(c.packaging_id, p.packaging_id),
                    Weight(c.treatment_paint_id, t?.treatment_paint_id),
                    Weight(c.treatment_impregnation_id, t?.treatment_impregnation_id),
                    Weight(c.treatment_shape_id, t?.treatment_shape_id),
                    WeightRange(c.height_min, c.height_max, p.height),
                    WeightRange(c.width_min, c.width_max, p.width),
                    WeightRange(c.length_min, c.length_max, p.length),
                    WeightRange(c.kd_min, c.kd_max, t?.kd_percent),
                    // processing bench occurs in multiple tables
                    // processing bench is most specific and only counts if material cost rule has processing bench selected
                    // location is next more specific and only counts if material cost rule has location selected
                    // account stops the location check
                    new[]
                    {
                        Weight(c.processing_bench_id, b?.id),
                        Weight(c.location_id, b?.location_id),
                        Weight(c.account_id, b?.location?.account_id)
                    }.FirstOrDefault(m => m != 0)
                };
                weightedCosts.Add(new FixedCostWeighted()
                {
                    FixedCost = c,
                    Weights = weights
                });
            });
            return weightedCosts;
        }

        /// <summary>
        /// A rule value set while the pack value is null gives −1, since null never equals a value.
        /// </summary>
        private static int Weight(int? costValue, int? productValue)
        {
            if (costValue == null)
            {
                return 0;
            }
            else if (costValue == productValue)
            {
                return 1;
            }
            return -1;
        }

        /// <summary>
        /// Bounds are inclusive and either may be open. Example: min 20 and max 50 give 1 for 50
        /// and −1 for 51. With any bound set, a null pack value gives −1.
        /// </summary>
        private static int WeightRange(decimal? costMin, decimal? costMax, decimal? productValue)
        {
            if (costMin == null && costMax == null)
            {
                return 0;
            }
            else if (productValue == null)
            {
                return -1;
            }
            else
            {
                bool greaterWithinMin = costMin == null || costMin <= productValue;
                bool smallerWitchinMax = costMax == null || costMax >= productValue;
                if (greaterWithinMin && smallerWitchinMax)
                {
                    return 1;
                }
                return -1;
            }
        }

        /// <summary>
        /// Integer overload with the same rules as the decimal version.
        /// </summary>
        private static int WeightRange(int? costMin, int? costMax, int? productValue)
        {
            if (costMin == null && costMax == null)
            {
                return 0;
            }
            else if (productValue == null)
            {
                return -1;
            }
            else
            {
                bool greaterWithinMin = costMin == null || costMin <= productValue;
                bool smallerWitchinMax = costMax == null || costMax >= productValue;
                if (greaterWithinMin && smallerWitchinMax)
                {
                    return 1;
                }
                return -1;
            }
        }

        /// <summary>
        /// When a fixed cost rule fits, the pack's base price is fixed to the rule's price and
        /// automatic pricing is turned off. Without a rule the pack is left unchanged.
        /// </summary>
        public static void CheckFixedCost(product new_product, processing_work work)
        {
            fixed_cost cost = ProductCalculations.Cost(new_product, work);
            if (cost != null)
            {
                new_product.price_autocalc = false;
                new_product.base_price = cost.price;
            }
        }

        #endregion

        /// <summary>
        /// Takes the newest movement by id that names either bench. It prefers processing_bench's
        /// name, then processing_bench1's name, and returns an empty string when neither exists.
        /// </summary>
        public static string GetLastKnownProductHallName(product product)
        {
            var status = product.product_movement.OrderByDescending(m => m.id).FirstOrDefault(m => m.processing_bench_id != null || m.processing_bench_id_previous != null);
            return status?.processing_bench?.name ?? status?.processing_bench1?.name ?? "";
        }



    }

}
