/*
 * Works out which stock account a product is in and sets misplaced_c when its recorded movements
 * don't form a consistent chain of accounts. UpdateProductStock loads the product's entry
 * (purchase waybill or producing work) and exit (invoice or consuming work), plus its waybills
 * sorted by sent date and descending sort number. GetProductWaybilledStock walks that chain of
 * from/to accounts and, where consecutive waybills don't connect, tries to reorder the waybills of
 * one date and writes new sort numbers. CheckEnds and CheckElementaryTreatmentStock then flag date
 * and supplier conflicts. Finally account_id_stock is corrected and, when needed, the product's
 * hall is changed.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    /// <summary>
    /// Holds only static members; the nested MinMaxDates and WaybillResult classes carry date
    /// ranges and a resulting account between the private steps.
    /// </summary>
    public class ProductStock
    {
        // Metoden returnerar true om lagret varit fel
        private static bool UpdateProductStockInvoice(product p, invoice inv)
        {
            // The invoice's destination account is used when set; otherwise the invoice's own
            // account_id is taken as the product's stock.
            int stock = (!inv.account_id_to.HasValue ? inv.account_id : inv.account_id_to.Value);
            if (stock != p.account_id_stock)
            {
                p.account_id_stock = stock;
                return true;
            }
            else
                return false;
        }

        // Metoden returnerar true om lagret varit fel
        public static bool UpdateProductStock(EntitiesB db, product p, bool restoreHall = false)
        {
            // Set to true whenever account_id_stock is changed below; it is the return value and
            // also decides whether the hall is changed.
            bool stock_was_wrong = false;
            // Navigation objects are loaded only when the foreign key is set but the object isn't,
            // so a caller that already loaded them saves a query.
            if (p.purchase_waybill_id.HasValue && p.purchase_waybill == null)
            {
                p.purchase_waybill = db.purchase_waybill.AsNoTracking().FirstOrDefault(m => m.id == p.purchase_waybill_id);
            }
            if (p.processing_work_id_out.HasValue && p.work_made == null)
            {
                p.work_made = db.processing_work.AsNoTracking().Include(m => m.contract).FirstOrDefault(m => m.id == p.processing_work_id_out);
            }

            // The account the product entered stock in, which is the start of the waybill chain:
            // from the purchase waybill if there is one, otherwise from the work that produced it.
            int woodfirstStockID = 0;
            int? woodlastStockID = null;
            if (p.purchase_waybill != null)
            {
                woodfirstStockID = PurchaseStockID(p.purchase_waybill);
            }
            else
            {
                woodfirstStockID = p.work_made.StockAccountID(db);
            }

            if (p.invoice_id.HasValue && p.invoice == null)
            {
                p.invoice = db.invoice.FirstOrDefault(m => m.id == p.invoice_id);
            }
            if (!p.processing_work_id_in.HasValue && p.work_used == null)
            {
                p.work_used = db.processing_work.FirstOrDefault(m => m.id == p.processing_work_id_in);
            }

            // The account the product must finally leave from: the invoice's sender account or the
            // consuming work's stock account; null when neither exists, and then the chain's end
            // isn't checked against it.
            if (p.invoice == null && !p.processing_work_id_in.HasValue)
            {
                woodlastStockID = null;
            }
            else if (p.invoice != null)
            {
                woodlastStockID = p.invoice.account_id_from;
            }
            else if (p.processing_work_id_in.HasValue)
            {
                woodlastStockID = p.work_used.StockAccountID(db);
            }

            // Earliest date first and, within one date, higher sort_nr first;
            // GetProductWaybilledStock relies on this order and may reorder the list.
            List<waybill> waybills = db.waybill_row.Where(m => m.product_id == p.id).Select(m => m.waybill).OrderBy(m => m.sentdate).ThenByDescending(m => m.sort_nr).ToList();
            WaybillResult waybillResult = GetProductWaybilledStock(db, p, woodfirstStockID, woodlastStockID, waybills);
            int? varStockID = waybillResult.account_id_stock;
            // Every waybill date must fall between the entry date and the exit date, otherwise
            // misplaced_c is set.
            CheckEnds(p, waybillResult);

            MinMaxDates ETDates = CheckElementaryTreatmentStock(db, p, woodfirstStockID, waybills);
            // Treatment dates are held to the same entry and exit limits as the waybills.
            CheckEnds(p, ETDates);

            // An invoiced product takes its stock from the invoice, whatever the waybills say.
            if (p.invoice != null)
            {
                stock_was_wrong = UpdateProductStockInvoice(p, p.invoice);
            }
            else
            {
                if (!varStockID.HasValue)
                {
                    if (p.purchase_waybill != null)
                    {
                        int stock = PurchaseStockID(p.purchase_waybill);
                        if (p.account_id_stock != stock)
                        {
                            p.account_id_stock = stock;
                            stock_was_wrong = true;
                        }
                    }
                    else if (p.processing_work_id_out != null)
                    {
                        int stock = p.work_made.StockAccountID(db);
                        if (p.account_id_stock != stock)
                        {
                            p.account_id_stock = stock;
                            stock_was_wrong = true;
                        }
                    }
                }
                else
                {
                    // The account the waybill chain ends in wins over the stored value.
                    if (p.account_id_stock != varStockID.Value)
                    {
                        p.account_id_stock = varStockID.Value;
                        stock_was_wrong = true;
                    }
                } 
            }
            // Because | binds tighter than &&, this runs only when the stock was corrected and
            // either SameStock returns false for the current hall and new account, or restoreHall
            // is set.
            if (stock_was_wrong && !ProductCalculations.SameStock(db, p.hall_id_c, p.account_id_stock) | restoreHall)
            {
                int? restoreHallID = null;
                if (restoreHall)
                {
                    // Only with restoreHall is a previous hall looked up; otherwise restoreHallID
                    // stays null.
                    restoreHallID = ProcessingTools.PreviousHall(db, p.id);
                }
                ProductCalculations.HallChange(db, p, restoreHallID.ZeroIsNull(), true);
            }

            return stock_was_wrong;
        }

        // Metoden loggar när sökning på paketnummer misslyckats
        public static void LogErrorProductNotFound(string url, string packNr, PackSearchStatus status)
        {
            // The message carries the searched pack number and the failure status.
            Exceptions.LogError(url, string.Format("Search for pack number \"{0}\" failed with status {1}.", packNr, status), null, null);
        }

        /// <summary>
        /// A checked purchase waybill counts as arrived, so the product is in the receiving
        /// account; an unchecked one leaves it in the sender's account.
        /// </summary>
        private static int PurchaseStockID(purchase_waybill pwb)
        {
            int woodfirstStockID;
            if (pwb.@checked)
            {
                woodfirstStockID = pwb.account_id_to;
            }
            else
            {
                woodfirstStockID = pwb.account_id_from;
            }
            return woodfirstStockID;
        }

        /// <summary>
        /// Missing dates become MaxValue for Min and MinValue for Max, so in CheckEnds a missing
        /// range never counts as too early or too late.
        /// </summary>
        private class MinMaxDates
        {
            protected DateTime? _min = null;
            protected DateTime? _max = null;

            public MinMaxDates(DateTime? min, DateTime? max)
            {
                _min = min;
                _max = max;
            }

            public DateTime Min
            {
                get
                {
                    return _min ?? DateTime.MaxValue;
                }
            }
            public DateTime Max
            {
                get
                {
                    return _max ?? DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// Adds the account the waybill chain ends in to the date range.
        /// </summary>
        private class WaybillResult : MinMaxDates
        {
            public WaybillResult(DateTime? min, DateTime? max) : base(min, max) { }
            public int? account_id_stock { get; set; }
        }

        private static WaybillResult GetProductWaybilledStock(EntitiesB db, product p, int p_in_to, int? p_out_from, List<waybill> waybills)
        {
            // A product with id 0 has no stored movements, so it stays in its entry account with
            // an empty date range.
            if (p.id == 0)
                return new WaybillResult(null, null) { account_id_stock = p_in_to };

            List<waybill> ordered_wb_same_date = null;
            List<waybill> wb_temp_list_same_date = null;
            waybill best_combination_wb = null;
            waybill tmp_wb = null;
            DateTime min_sent_date = DateTime.MaxValue;
            // With no waybills the latest date falls back to the entry date, either the purchase
            // waybill's sentdate or the producing work's stock_make date.
            DateTime? max_sent_date = waybills.Count == 0 ? (p.purchase_waybill_id.HasValue ? p.purchase_waybill.sentdate : p.work_made.stock_make.Date) : waybills.Max(m => m.sentdate);

            // Ids of waybills that already led to a dead end as the first waybill of a same-date
            // order; AddFirstWaybill skips them.
            List <int> wrong_beginnings = new List<int>();
            int waybill_count = 0;
            // The account the product is in just before the current date group begins; it starts
            // at the entry account.
            int first_to = p_in_to;
            DateTime? date_bef_last_from = null;
            // Accounts the current group must end in: at first the exit account, later the sender
            // accounts of the next date's waybills.
            var wb_from_nodes = new List<int>();
            if (p_out_from.HasValue)
                wb_from_nodes.Add(p_out_from.Value);
            
            bool movements_match = true;
            bool combination_found = false;
            bool sortingPossible = true;
            int? prev_sort_nr = null;
            int? next_sort_nr = null;
            int new_sort_nr = 0;
            int zero_count = 0;

            // Remembers which waybills had no sort number, so TryOrderingWithDifFirstWB can set
            // them back to 0 before another attempt.
            foreach (var item in waybills)
            {
                if (item.sort_nr == 0)
                    item.sort_nr_zero = true;
                else
                    item.sort_nr_zero = false;
            }

            p.misplaced_c = false;
            // At i = -1 the entry account is compared with the first waybill; from i = 0
            // waybill_count equals i + 1, the index of the waybill after i.
            for (int i = -1; i < waybills.Count && waybills.Count != 0; i++) // outer loop-i
            {
                if (i == 0)
                    waybill_count = 1;
                else
                    waybill_count += 1;
                // inner loop
                if (i == -1 && p_in_to != waybills[0].account_id_from)
                {
                    // The first waybill doesn't leave from the entry account, so the waybills with
                    // exactly its sentdate become the group to reorder.
                    ProductInAndWbNoMatch(waybills, ref ordered_wb_same_date, ref movements_match);
                }
                // inner loop
                else if (i != -1 && waybills.Count > waybill_count) // list_waybill.Count > i + 1
                {
                    // Only while a next waybill exists; compares waybill i's destination with the
                    // next waybill's sender.
                    WbAndWbNoMatch(waybills, ref ordered_wb_same_date, waybill_count, ref first_to, ref date_bef_last_from, ref movements_match, i);
                }
                // inner loop
                else if (i != -1 && wb_from_nodes.Count != 0)
                {
                    // For the last waybill, its destination must be one of the target accounts,
                    // normally the exit account.
                    if (!wb_from_nodes.Contains(waybills[i].account_id_to))
                    {
                        ProductOutAndWbNoMatch(waybills, ref ordered_wb_same_date, ref movements_match, i);
                    }
                }

                // update min date
                if (i != -1 && min_sent_date > waybills[i].sentdate)
                    min_sent_date = waybills[i].sentdate;

                // Any break in the chain marks the product misplaced until an order for the group
                // is found.
                if (!movements_match)
                {
                    p.misplaced_c = true;
                    // The first waybill dated after the group; its date's sender accounts become
                    // the accounts the group must end in. With date_bef_last_from still null the
                    // comparison is false, nothing is found and the targets stay.
                    waybill wb_next_date = waybills.OrderBy(m => m.sentdate).Where(m => m.sentdate > date_bef_last_from).FirstOrDefault();
                    if (wb_next_date != null)
                    {
                        wb_from_nodes = new List<int>();
                        wb_from_nodes.AddRange(waybills.Where(m => m.sentdate == wb_next_date.sentdate).Select(m => m.account_id_from).ToList());
                    }

                    // Built up by AddFirstWaybill and AddOtherWaybills, and replaced by
                    // TryOrderingWithDifFirstWB on each new attempt.
                    wb_temp_list_same_date = new List<waybill>();

                    // Adds one first waybill, then follow-on waybills until all of the group is
                    // placed, then checks the end account; a dead end retries with another first
                    // waybill while untried ones remain.
                    while (!combination_found & sortingPossible)
                    {
                        if (wb_temp_list_same_date.Count == 0)
                            AddFirstWaybill(ordered_wb_same_date, wb_temp_list_same_date, ref best_combination_wb, wrong_beginnings, first_to, ref sortingPossible);
                        else if (wb_temp_list_same_date.Count != ordered_wb_same_date.Count)
                            AddOtherWaybills(ordered_wb_same_date, wb_temp_list_same_date, ref best_combination_wb, ref sortingPossible);
                        else if (wb_temp_list_same_date.Count == ordered_wb_same_date.Count)
                        {
                            // The order is accepted if its last waybill ends in a target account,
                            // or if there are no targets.
                            if (wb_from_nodes.Contains(wb_temp_list_same_date[wb_temp_list_same_date.Count - 1].account_id_to) || wb_from_nodes.Count == 0)
                                combination_found = true;
                            else
                                sortingPossible = false;
                        }
                        // Another start is tried only if some untried waybill leaves from
                        // first_to; otherwise the while loop ends with sortingPossible false.
                        if (!sortingPossible)
                        {
                            // Try start with other first waybill
                            if (ordered_wb_same_date.Where(m => !wrong_beginnings.Contains(m.id) && m.account_id_from == first_to).Count() != 0)
                                TryOrderingWithDifFirstWB(ordered_wb_same_date, ref wb_temp_list_same_date, wrong_beginnings, ref sortingPossible);
                        }
                    }

                    if (combination_found)
                    {
                        prev_sort_nr = null;
                        // prev_sort_nr is reset so the sort numbers are computed only from this
                        // group.
                        SetWBSortNrs(waybills, wb_temp_list_same_date, ref tmp_wb, ref prev_sort_nr, ref next_sort_nr, ref new_sort_nr, ref zero_count);

                        // Restores date then descending sort_nr order using the new numbers.
                        waybills = waybills.OrderBy(m => m.sentdate).ThenByDescending(m => m.sort_nr).ToList();

                        i = -2;
                        waybill_count = 0;
                        p.misplaced_c = false;
                        // break ends the outer for loop, so the result below reads the last
                        // account from the reordered list.
                        break;
                    }
                    else
                    {
                        // Continue with next set of waybills
                        wb_from_nodes = new List<int>();
                        // When no order fits, the targets fall back to the exit account,
                        // misplaced_c stays true and the walk goes on at the next index.
                        if (p_out_from.HasValue)
                        {
                            wb_from_nodes.Add(p_out_from.Value);
                        }
                    }
                }
            }

            if (waybills.Count == 0)
            {
                // Without waybills the entry account itself has to be a target, otherwise the
                // product is misplaced.
                if (wb_from_nodes.Count != 0 && !wb_from_nodes.Contains(first_to))
                    p.misplaced_c = true;
            }
            // With no waybills min_sent_date stays MaxValue, so CheckEnds never treats it as
            // before the entry date.
            var result = new WaybillResult(min_sent_date, max_sent_date);
            if (waybills.Count == 0)
                result.account_id_stock = p_in_to;
            else
                result.account_id_stock = waybills[waybills.Count - 1].account_id_to;

            return result;
        }

        /// <summary>
        /// Only calendar days are compared, so a movement on the same day as the entry or the exit
        /// is accepted. The entry date is the purchase waybill's sentdate or Dawn, and the exit
        /// date is the invoice's spec_date, else its sentdate, or Dusk.
        /// </summary>
        private static void CheckEnds(product p, MinMaxDates waybillDates)
        {
            if (p.purchase_waybill != null &&
                waybillDates.Min.Date < p.purchase_waybill.sentdate.Date)
                p.misplaced_c = true;
            else if (p.work_made != null &&
                waybillDates.Min.Date < p.Dawn.Date)
                p.misplaced_c = true;

            if (p.invoice_id.HasValue &&
                waybillDates.Max.Date > (p.invoice.spec_date ?? p.invoice.sentdate).Date)
                p.misplaced_c = true;
            else if (p.work_used != null &&
                waybillDates.Max.Date > p.Dusk.Value.Date)
                p.misplaced_c = true;
        }

        /// <summary>
        /// The group is every waybill on the same calendar day as waybill i, highest sort_nr first.
        /// </summary>
        private static void ProductOutAndWbNoMatch(List<waybill> waybills, ref List<waybill> wb_same_date, ref bool movements_match, int i)
        {
            movements_match = false;
            wb_same_date = waybills.Where(m => m.sentdate.Date == waybills[i].sentdate.Date).OrderByDescending(m => m.sort_nr).ToList();
        }

        /// <summary>
        /// next_i is the index just after i; the group taken is the next waybill's calendar day.
        /// </summary>
        private static void WbAndWbNoMatch(List<waybill> waybills, ref List<waybill> wb_same_date, int next_i, 
            ref int first_to, ref DateTime? date_bef_last_from, ref bool movements_match, int i)
        {
            if (waybills[i].account_id_to != waybills[next_i].account_id_from)
            {
                movements_match = false;
                wb_same_date = waybills.Where(m => m.sentdate.Date == waybills[next_i].sentdate.Date).OrderByDescending(m => m.sort_nr).ToList();
            }
            // first_to and date_bef_last_from move only across a change of sentdate, so they
            // describe the boundary before the next date group, whether or not the accounts
            // matched.
            if (waybills[i].sentdate != waybills[next_i].sentdate)
            {
                first_to = waybills[i].account_id_to;
                date_bef_last_from = waybills[next_i].sentdate;
            }
        }

        /// <summary>
        /// Unlike the other two helpers, this one groups by the exact sentdate of the first
        /// waybill, not the calendar day.
        /// </summary>
        private static void ProductInAndWbNoMatch(List<waybill> waybills, ref List<waybill> wb_same_date, ref bool movements_match)
        {
            movements_match = false;
            wb_same_date = waybills.Where(m => m.sentdate == waybills[0].sentdate).OrderByDescending(m => m.sort_nr).ToList();
        }

        /// <summary>
        /// Writes sort numbers back to the items of waybills with matching ids, keeping the found
        /// order highest first. Only waybills with sort_nr 0 get a number.
        /// </summary>
        private static void SetWBSortNrs(List<waybill> waybills, List<waybill> wb_ordered, ref waybill tmp_wb, ref int? prev_sort_nr, ref int? next_sort_nr, ref int new_sort_nr, ref int zero_count)
        {
            if (wb_ordered.Where(m => m.sort_nr != 0).Count() == 0)
            {
                // Set initial sort numbers
                for (int i = 0; i < wb_ordered.Count; i++)
                {
                    if (wb_ordered[i].sort_nr == 0)
                    {
                        tmp_wb = waybills.First(m => m.id == wb_ordered[i].id);
                        // With no numbers yet, the order gets 1000000, 999900, 999800 and so on,
                        // 100 apart.
                        tmp_wb.sort_nr = 1000000 - (i * 100);
                    }
                }
            }
            else
            {
                // Orders result to array - diff = 100
                for (int i = 0; i < wb_ordered.Count; i++)
                {
                    if (wb_ordered[i].sort_nr != 0)
                        prev_sort_nr = wb_ordered[i].sort_nr;
                    else
                    {
                        next_sort_nr = null;
                        new_sort_nr = 0;
                        zero_count = 0;
                        // Counting down from the end leaves next_sort_nr at the nearest numbered
                        // waybill after i, and zero_count at the unnumbered ones between them.
                        for (int j = wb_ordered.Count - 1; j > i; j--)
                        {
                            if (wb_ordered[j].sort_nr != 0)
                            {
                                next_sort_nr = wb_ordered[j].sort_nr;
                                zero_count = j - i - 1;
                            }
                        }
                        // WB rows in one end, start with 100
                        if (!prev_sort_nr.HasValue && next_sort_nr.HasValue)
                            new_sort_nr = next_sort_nr.Value + ((zero_count + 1) * 100);
                        // WB rows in other end, max sort nr is 1000000
                        else if (prev_sort_nr.HasValue && !next_sort_nr.HasValue)
                            new_sort_nr = prev_sort_nr.Value - ((zero_count + 1) * 100);
                        // WB rows between other WB sort rows
                        else if (prev_sort_nr.HasValue && next_sort_nr.HasValue)
                            new_sort_nr = (int)(prev_sort_nr.Value - Math.Round((decimal)(prev_sort_nr.Value - next_sort_nr.Value) / (zero_count + 2)));

                        tmp_wb = waybills.First(m => m.id == wb_ordered[i].id);
                        // Numbers already present are never overwritten, and a computed 0 is not
                        // stored.
                        if (tmp_wb.sort_nr == 0 && new_sort_nr != 0)
                            tmp_wb.sort_nr = new_sort_nr;
                    }
                }
            }
        }

        // Metoden bortser från den första sändningen i stocklistan när metoden "AddFirstWaybill" låst sig
        private static void TryOrderingWithDifFirstWB(List<waybill> wb_same_date, ref List<waybill> wb_ordered, List<int> wrong_beginnings, ref bool sorting_possible)
        {
            // Get first waybill as wrong beginning for future hits
            if (wb_ordered.Count > 0)
                wrong_beginnings.Add(wb_ordered.First().id);

            // Reset order in waybill list
            foreach (waybill wb in wb_same_date)
            {
                // Frees every waybill of the group for the next attempt and restores sort numbers
                // that were 0 at the start.
                wb.used = false;
                if (wb.sort_nr_zero)
                    wb.sort_nr = 0;
            }
            // Passed by ref, so the caller's list is replaced and the next pass starts again with
            // AddFirstWaybill.
            wb_ordered = new List<waybill>();
            sorting_possible = true;
        }

        private static void AddOtherWaybills(List<waybill> wb_same_date, List<waybill> wb_ordered, ref waybill best_wb, ref bool sorting_possible)
        {
            // Prefers a waybill that stays in the current account (sender equals receiver).
            best_wb = wb_same_date.Where(m => !m.used && m.account_id_from == wb_ordered[wb_ordered.Count - 1].account_id_to
                        && m.account_id_to == m.account_id_from).FirstOrDefault();

            List<waybill> alternative_wb = new List<waybill>();

            if (best_wb == null)
            {
                // 1) Select and add in list WB where FROM is suitable as next row TO and TO is part of reverse of one row FROM
                List<int> wb_v_from = wb_same_date.Where(m => !m.used && wb_ordered[wb_ordered.Count - 1].account_id_to == m.account_id_to).Select(m => m.account_id_from).ToList();
                // Otherwise it looks for a round trip out of the current account. Example: at A
                // with A→B, B→B, B→A and A→C unused, wb_v_from is [B], best_wb is A→B, and the
                // alternatives are B→B then B→A, so the order grows by A→B, B→B, B→A.
                if (wb_v_from.Count != 0)
                {
                    best_wb = wb_same_date.Where(m => !m.used && wb_ordered[wb_ordered.Count - 1].account_id_to == m.account_id_from && wb_v_from.Contains(m.account_id_to)).FirstOrDefault();
                    if (best_wb != null)
                    {
                        int acc_to = best_wb.account_id_to;
                        alternative_wb.AddRange(wb_same_date.Where(m => !m.used && m.account_id_from == acc_to && m.account_id_to == m.account_id_from));
                        alternative_wb.Add(wb_same_date.Where(m => !m.used && acc_to == m.account_id_from && wb_ordered[wb_ordered.Count - 1].account_id_to == m.account_id_to).FirstOrDefault());
                    }
                }
            }
            // The last resort is any unused waybill leaving the current account.
            if (best_wb == null)
                best_wb = wb_same_date.Where(m => !m.used && m.account_id_from == wb_ordered[wb_ordered.Count - 1].account_id_to).FirstOrDefault();

            // No waybill can continue the chain, so this order fails.
            if (best_wb == null)
                sorting_possible = false;
            else if (alternative_wb.Count == 0)
            {
                best_wb.used = true;
                wb_ordered.Add(best_wb);
            }
            else if (best_wb != null && alternative_wb.Count != 0)
            {
                best_wb.used = true;
                wb_ordered.Add(best_wb);
                foreach (waybill wb in alternative_wb)
                {
                    wb.used = true;
                    wb_ordered.Add(wb);
                }
            }
        }

        /// <summary>
        /// Works like AddOtherWaybills but starts from first_to rather than from the last placed
        /// waybill, and skips waybills listed in wrong_beginnings.
        /// </summary>
        private static void AddFirstWaybill(List<waybill> wb_same_date, List<waybill> wb_ordered, ref waybill best_wb, 
            List<int> wrong_beginnings, int first_to, ref bool sorting_possible)
        {
            best_wb = wb_same_date.Where(m => !m.used && first_to == m.account_id_from && m.account_id_from == m.account_id_to
                        && !wrong_beginnings.Contains(m.id)).FirstOrDefault();

            List<waybill> alternative_wb = new List<waybill>();

            if (best_wb == null)
            {
                // 1) Select and add in list WB where FROM is suitable as first row FROM and TO is part of reverse of one row FROM
                List<int> wb_v_from = wb_same_date.Where(m => !m.used && first_to == m.account_id_to).Select(m => m.account_id_from).ToList();
                // A round trip out of first_to and back is preferred when an unused waybill
                // returns to first_to.
                if (wb_v_from.Count != 0)
                {
                    best_wb = wb_same_date.Where(m => !m.used && first_to == m.account_id_from && wb_v_from.Contains(m.account_id_to) && !wrong_beginnings.Contains(m.id)).FirstOrDefault();
                    if (best_wb != null)
                    {
                        int acc_to = best_wb.account_id_to;
                        alternative_wb.AddRange(wb_same_date.Where(m => !m.used && m.account_id_from == acc_to && m.account_id_to == m.account_id_from));
                        alternative_wb.Add(wb_same_date.Where(m => !m.used && acc_to == m.account_id_from && first_to == m.account_id_to).FirstOrDefault());
                    }
                }
            }
            // The last resort is any untried waybill leaving first_to.
            if (best_wb == null)
                best_wb = wb_same_date.Where(m => !m.used && first_to == m.account_id_from && !wrong_beginnings.Contains(m.id)).FirstOrDefault();

            if (best_wb == null)
                sorting_possible = false;
            else if (alternative_wb.Count == 0)
            {
                best_wb.used = true;
                wb_ordered.Add(best_wb);
            }
            else if (best_wb != null && alternative_wb.Count != 0)
            {
                best_wb.used = true;
                wb_ordered.Add(best_wb);
                foreach (waybill wb in alternative_wb)
                {
                    wb.used = true;
                    wb_ordered.Add(wb);
                } 
            }
        }

        // Metoden kontrollerar att produkten skickats till leverantören för varje behandling
        // och returnerar minsta och högsta datumet för behandlingarna
        private static MinMaxDates CheckElementaryTreatmentStock(EntitiesB db, product p, int p_in_to, List<waybill> waybills)
        {
            // The works linked to this product through processing_treatment, each with its
            // contract, whose supplier is the account the product must reach.
            List<processing_work> wd = db.processing_treatment.AsNoTracking()
                .Where(m => m.product_id == p.id)
                .Select(m => m.processing_work).Include(m => m.contract).ToList();
            foreach (var w in wd)
            {
                int supplier_id = w.contract.account_id_supplier;
                // The supplier is reached if it is the entry account or if some waybill went to it
                // no later than the day of the work's stock_use.
                if (supplier_id != p_in_to && !waybills.Any(m => m.account_id_to == supplier_id && m.sentdate.Date <= w.stock_use.Date))
                {
                    p.misplaced_c = true;
                }
            }
            // An empty list yields null here, which MinMaxDates turns into bounds that CheckEnds
            // never flags.
            DateTime? minDate = wd.Min(m => (DateTime?)m.stock_use);
            DateTime? maxDate = wd.Max(m => (DateTime?)m.stock_use);
            MinMaxDates minMax = new MinMaxDates(minDate, maxDate);
            return minMax;
        }
    }
}
