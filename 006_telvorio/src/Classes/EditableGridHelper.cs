/*
 * Applies inline-grid edits from view models onto Entity Framework entities loaded through
 * EntitiesB, with one static method per grid. UpdatePlanList and UpdateContractRowComment save
 * through Global.EFSave; the other methods only change tracked entities and leave saving to
 * whoever holds db. Several article fields share one rule: an incoming value equal to the matching
 * *_fixed value keeps the stored value, and any other value replaces it. Marking-table and
 * plan-list edits notify every SignalR client, and marking-table notices are sent once per
 * contract per request. SaveCertCreditMonth carries a species' PEFC volume balance forward from
 * the latest other credit record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRio.AppData;
using telvorio.Models;
using QuabeRio;
using System.Data.Entity;
using Microsoft.AspNet.SignalR;
using telvorio.Hubs;
using static QuabeRio.Access;
using System.Web;

namespace telvorio.Classes
{
    public class EditableGridHelper
    {
        /// <summary>
        /// Key into HttpContext.Current.Items for the per-request set of contract ids that have
        /// already been broadcast.
        /// </summary>
        static readonly string marking_table_track_key = "woody_marking_table_update_track";

        public static void UpdateArticle(EntitiesB db, article_customerGridViewModel item)
        {
            var orig = db.article.Include(m => m.article2).SingleOrDefault(m => m.id == item.id);
            // Pre-edit copy, so the price logging call below can compare old and new values.
            var origLog = orig.ShallowCopy();

            orig.title = item.title;
            orig.price = item.price;
            // If the incoming currency equals the fixed currency, or the account currency when
            // none is fixed, the stored value stays. For example, with no fixed currency, account
            // currency 5 and incoming 5, currency_id is unchanged; with incoming 7 it becomes 7.
            orig.currency_id = (orig.currency_id_fixed ?? Shared.Settings.account.currency_id) == item.currency_id ? orig.currency_id : item.currency_id;
            // Non-timber articles always get a null price basis. Timber articles compare the
            // incoming value with price_basis_id_fixed, or with 3097 when that is null.
            orig.price_basis_id = !orig.IsTimber ? (int?)null : (orig.price_basis_id_fixed ?? 3097) == item.price_basis_id ? orig.price_basis_id : item.price_basis_id;
            
            orig.ean_piece = item.ean_piece;
            orig.ean_bundle = item.ean_bundle;
            orig.ean_pack = item.ean_pack;
            orig.archived = item.archived;
            orig.treatment_refinement = item.treatment_refinement;
            orig.description = item.description;
            orig.comment = item.comment;
            // Example: with ppp_fixed 10, an incoming 10 leaves ppp as stored, while an incoming
            // 12 writes 12.
            orig.ppp = orig.ppp_fixed == item.ppp ? orig.ppp : item.ppp;
            // Both sides pass through Base.EmptyIsNull before they are compared.
            orig.packaging_spec = Base.EmptyIsNull(orig.packaging_spec_fixed) == Base.EmptyIsNull(item.packaging_spec) ? orig.packaging_spec : item.packaging_spec;
            orig.minibundle_columns = orig.minibundle_columns_fixed == item.minibundle_columns ? orig.minibundle_columns : item.minibundle_columns;
            orig.minibundle_rows = orig.minibundle_rows_fixed == item.minibundle_rows ? orig.minibundle_rows : item.minibundle_rows;
            orig.minibundle_spec = Base.EmptyIsNull(orig.minibundle_spec_fixed) == Base.EmptyIsNull(item.minibundle_spec) ? orig.minibundle_spec : item.minibundle_spec;
            orig.stock_placement = Base.EmptyIsNull(orig.stock_placement_fixed) == Base.EmptyIsNull(item.stock_placement) ? orig.stock_placement : item.stock_placement;
            // No save happens here, so the edits and the logged price changes stay pending in db.
            ArticleHelper.LogArticlePriceChanges(db, origLog, orig);
        }

        public static void UpdateMarkingTable(EntitiesB db, marking_tableGridViewModel item)
        {
            var orig = db.contract_delivery.Find(item.id);

            orig.mark = item.mark;
            orig.marking_comments = item.marking_comments;
            orig.marking_comments_production = item.marking_comments_production;
            orig.production_date = item.production_date;
            orig.finished = item.finished;
            orig.critical = item.critical;
            orig.currently_loading = item.currently_loading;
            orig.comment = item.delivery_comment;

            // The set lives in HttpContext.Current.Items, so it lasts for one request. It is
            // shared by every UpdateMarkingTable call made during that request.
            if (HttpContext.Current.Items[marking_table_track_key] == null)
                HttpContext.Current.Items[marking_table_track_key] = new HashSet<int>();

            HashSet<int> contractIdsToUpdate = (HashSet<int>)HttpContext.Current.Items[marking_table_track_key];
            if (!contractIdsToUpdate.Contains(item.contract_id)) //prevent single brodcast when multiple deliveries of single contract has been updated. 
            {
                contractIdsToUpdate.Add(item.contract_id); //brodcast only 1st time
                // Every connected client of BaseHub receives the contract id and the current
                // user's system name.
                IHubContext context = GlobalHost.ConnectionManager.GetHubContext<BaseHub>();
                dynamic clients = context.Clients;
                clients.All.BrodcastContractSaved(item.contract_id, User.name_system);
            }
        }

        public static void UpdatePlanList(EntitiesB db, shipment_plan_listGridViewModel item)
        {
            // Deliveries due within 50 days from now are the only ones flagged as loading when a
            // plan row is first created.
            DateTime up_to = Global.NowLocal.AddDays(50);

            var modCg = db.contract_goods
                        .Include(m => m.contract_delivery)
                        .Single(m => m.id == item.contract_goods_id);
            var orig = db.shipment_plan.SingleOrDefault(m => m.id == item.id);
            bool setCurrentlyLoading = false;

            // No plan row with this id exists yet, so a new one is created for the given shipment
            // and contract goods.
            if (orig == null)
            {
                orig = new shipment_plan
                {
                    shipment_id = item.shipment_id,
                    contract_goods_id = item.contract_goods_id
                };

                db.shipment_plan.Add(orig);

                var deliveriesToLoad = modCg.contract_delivery
                    .Where(m => (m.due <= up_to) && !m.currently_loading)
                    .ToList();

                // Only deliveries that were not already loading are flagged, so
                // setCurrentlyLoading is true only when at least one delivery actually changed.
                deliveriesToLoad.ForEach(m => m.currently_loading = true);
                setCurrentlyLoading = deliveriesToLoad.Count > 0;
            }

            orig.comment = item.comment;
            orig.comment_supply = item.comment_supply;
            orig.volume = item.volume;
            orig.packs = item.packs;
            orig.done = item.done;
            modCg.shipment_info = item.shipment_info;
            modCg.status_to_customer = item.status_to_customer;

            // Saving here fills in the generated id of a new plan row, which is then copied back
            // to item.id for the grid.
            Global.EFSave(db);
            item.id = orig.id;

            if (setCurrentlyLoading)
            {
                // The marking table is shown as changed with an empty list, and only when new
                // loading flags were set.
                IHubContext context = GlobalHost.ConnectionManager.GetHubContext<GeneratedHub>();
                dynamic clients = context.Clients;
                clients.All.BrodcastMarking_tableSaved(new List<object>(), User.name_system);
            }
        }


        public static void UpdateLoad(EntitiesB db, load_move_listGridViewModel item)
        {
            // Single throws unless exactly one load_move row has this id.
            var orig = db.load_move.Where(m => m.id == item.id).Single();
            orig.weight = item.weight;
            orig.moisture = item.moisture;
        }

        public static void UpdateContractRowComment(EntitiesB db, contract_row_containerGridViewModel item)
        {
            // Every delivery of the contract that shares the given mark gets the same comment.
            var orig = db.contract_delivery.Where(m => m.contract_goods.contract_id == item.contract_id && m.mark == item.mark).ToList();
            foreach (var o in orig)
            {
                o.comment = item.comment;
            }

            Global.EFSave(db);

        }

        public static void UpdateProcessingWork(EntitiesB db, processing_work_listGridViewModel item)
        {
            var orig = db.processing_work.Find(item.id);

            orig.comment = item.comment;
            orig.archived = item.archived;
        }

        public static void UpdateProcessingWorkSimple(EntitiesB db, processing_work_list_simpleGridViewModel item)
        {
            var orig = db.processing_work.Find(item.id);

            orig.comment = item.comment;
            orig.archived = item.archived;
        }

        public static void SaveCertCreditMonth(EntitiesB db, cert_creditGridViewModel item)
        {
            cert_credit credit;
            // Id 0 means a new credit, assigned to our own company's account.
            if (item.id == 0)
                credit = db.cert_credit.Add(new cert_credit()
                {
                    account_id = Shared.Settings.account_id_our_company
                });
            else
                credit = db.cert_credit.Single(m => m.id == item.id);

            credit.species_id = item.species_id;
            credit.effective_month = item.effective_month;

            // The most recent other credit for the same species by effective_month is used as the
            // opening balance. When none exists, a blank cert_credit with default volumes is used.
            var prev = db.cert_credit.Where(m => m.id != credit.id && m.species_id == credit.species_id).OrderByDescending(m => m.effective_month).Take(1).SingleOrDefault();
            if (prev == null)
                prev = new cert_credit();


            // The window runs from the first day of the month before effective_month up to, but
            // not including, the first day of effective_month's own month. Any day in month M
            // gives the whole of month M-1.
            DateTime last_month_end = new DateTime(credit.effective_month.Year, credit.effective_month.Month, 1);
            DateTime last_month_start = last_month_end.AddMonths(-1);

            var targetPurchase = db.product
                .Where(m => m.species_id == credit.species_id && m.purchase_waybill.sentdate >= last_month_start && m.purchase_waybill.sentdate < last_month_end)
                .ToList();

            // The PEFC filter runs in memory, after ToList.
            targetPurchase = targetPurchase.Where(m => CertHelper.IsPefc(m.cert_id)).ToList();

            // Example: purchases of 100 and 50 with pefc_outcome_percent 80 give new_t = 150 * 80
            // / 100 = 120.
            var new_t = targetPurchase.Sum(m => m.volume) * Shared.Settings.pefc_outcome_percent.Coalesce() / 100;
            // Each volume is first weighted by its own purchase PEFC percent. Example: 100 at 70%
            // and 50 at 100% give 70 + 50 = 120, and with outcome 80% new_c = 96.
            var new_c = targetPurchase.Sum(m => m.volume * m.pefc_percent_purchase.Coalesce() / 100) * Shared.Settings.pefc_outcome_percent.Coalesce() / 100;

            var targetInvoice = db.invoice_row.Include(m => m.article.article2)
                .Where(m => m.invoice.sentdate > last_month_start && m.invoice.sentdate < last_month_end)
                .ToList();
            // Invoice rows count only if their article's fixed species matches the credit's
            // species and their certificate is PEFC.
            targetInvoice = targetInvoice.Where(m => m.article != null && m.article.species_id_fixed == credit.species_id && CertHelper.IsPefc(m.cert_id)).ToList();
            var invoice_volume = targetInvoice.Sum(m => m.volume.Coalesce());

            // Running balance: the previous total, minus the volume invoiced in the window, plus
            // the new eligible volume. For example, 500 - 120 + 120 = 500. Nothing is saved here.
            credit.pefc_total_volume = prev.pefc_total_volume - invoice_volume + new_t;
            credit.pefc_credit_volume = prev.pefc_credit_volume - invoice_volume + new_c;

        }


    }
}
