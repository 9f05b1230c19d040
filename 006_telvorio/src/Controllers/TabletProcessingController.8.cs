/*
 * Tablet endpoints for waybills, which are stored as invoice rows: finishing one, creating or
 * reassigning one for an account, changing its contract, adding packs by number or articles by
 * quantity, listing its packs and loads, printing it and saving the buyer reference. Every action
 * shares the controller's Db context: it loads or creates entities, changes them, then saves
 * through Global.EFSave or Db.SaveSafe. Actions that change a waybill's content call
 * WaybillNotFinished, which clears the finished stamp so the waybill is reopened. The private
 * static helpers at the end guard processing works against being finished or in a locked period,
 * and AdjustStepEndTime clamps step times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio.AppData;
using QuabeRio;
using QuabeRio.Classes;
using telvorio.Classes;
using static QuabeRio.Base;
using T4MVCExtensions;
using System.Data.Entity;
using System.Data.Entity.Migrations.Model;
using telvorio.Models;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Infrastructure;

namespace telvorio.Controllers
{
    public partial class TabletProcessingController : DbController
    {
        /// <summary>
        /// Marks the specified waybill as "done".
        /// </summary>
        public virtual JsonResult FinishWaybill(int id)
        {
            // Only WoodpeckerBusinessException is caught here; any other exception propagates out
            // of the action.
            try
            {
                var w = Db.invoice.Single(m => m.id == id);
                // The period lock is checked against the existing sentdate, before sentdate may be
                // overwritten below.
                PeriodLockTools.RequireIsOpen(Db, w.sentdate); 

                w.finished = Global.NowLocal;

                w.spec_date = Global.NowLocal.Date; // required for follow up processing tasks

                // A waybill with no generated value gets today's date as sentdate, so it still has
                // a valid date when no processing steps were done.
                if (w.generated == null)
                {
                    // Make sure waybill has valid date even if no processing steps done
                    w.sentdate = Global.NowLocal.Date;
                }
                
                Global.EFSave(Db);

                // The notification channel comes from an optional cookie; when the cookie is
                // absent, null is passed on.
                string channel = Request.Cookies.Get("tabletEmailChannel")?.Value;
                Classes.TabletWaybill.TabletWaybillTools.SendSpecificationFinishedNotification(Db, id, channel);

                return new JsonResponse(Global.Label("Done")).ToJson();
            }
            catch (WoodpeckerBusinessException ex)
            {
                // Business rule failures go back to the client as a JSON error response instead of
                // an error page.
                return new JsonResponse(ex).ToJson();
            }
        }

        /// <summary>
        /// Adds a waybill for the specified account. Adds empty waybill if the existing does not fit.
        /// </summary>
        public virtual ActionResult WaybillAccount(int id, int account_id_to)
        {
            // If it's main site
            var account_to = Db.account.Single(m => m.id == account_id_to);
            // A site with a parent bills to its parent. For example, site 12 with parent 5 gives
            // customer 5, while account_to stays 12.
            var customer = account_to.account_id_parent == null ? account_to : Db.account.Single(m => m.id == account_to.account_id_parent);
            // When id matches no waybill, including id 0, WaybillByAccount creates and adds a new
            // one for the customer.
            var w = WaybillByAccount(Db, id, customer);

            // The check runs before EFSave, so a waybill without an export term is not saved by
            // this action.
            if (w.export_id == 0)
                throw new Exception("Woodpecker: Can't make waybill because no default export term set for " + customer.name);

            // The destination is set after the customer data has been applied, so the waybill is
            // billed to the customer but addressed to the chosen site.
            w.account_to = account_to;
            WaybillNotFinished(w);

            Global.EFSave(Db);

            return Content(Global.Serialize(WaybillNewData(w)));
        }

        /// <summary>
        /// This is the minimal shape returned to the tablet whenever a waybill is created or
        /// reassigned.
        /// </summary>
        private object WaybillNewData(invoice i)
        {
            return new { i.id, i.account_id, i.number_full, i.sentdate };
        }

        /// <summary>
        /// Looks the waybill up through the controller's Db. If it is missing, a new one is built
        /// with the next number from the shared waybill/invoice number space, the local account as
        /// sender, and spec_date copied from the sentdate the factory set.
        /// </summary>
        invoice WaybillByAccount(EntitiesB db, int id, account customer)
        {
            var w = Db.invoice.SingleOrDefault(m => m.id == id);
            if (w == null)
            {
                w = DataFactory.Invoice(Db);
                // get the next number by merging waybill and invoice number as all will share the same number space.
                w.number = invoice.NextNumber(Db);
                w.account_id_from = ProcessingTools.LocalAccountID(Db);
                w.spec_date = w.sentdate;
                Db.invoice.Add(w);
            }
            // Customer data is applied to a new, unsaved waybill (id still 0) or to an existing
            // one owned by another customer; one that already belongs to this customer keeps its
            // data.
            if (w.id == 0 || w.account_id != customer.id)
            {
                DataFactory.InvoiceAccountData(w, customer);
            }
            return w;
        }

        /// <summary>
        /// Changes the contract for the waybill.
        /// </summary>
        public virtual ActionResult ContractChange(int id, int? contract_id)
        {
            var w = Db.invoice.Single(m => m.id == id);
            // A null contract_id clears the contract. Unlike the content-changing actions, this
            // one does not reopen a finished waybill.
            w.contract_id = contract_id;
            Db.SaveSafe(); 

            return Content("OK");
        }

        /// <summary>
        /// Gets pack number and adds it to the waybil, creates a new waybill if id=0.
        /// </summary>
        /// <param name="id">Waybill id, 0=add new</param>
        /// <param name="number">Pack number</param>
        public virtual ActionResult WaybillPack(int id, string number)
        {
            invoice waybill;

            var localAccountId = ProcessingTools.LocalAccountID(Db); 

            // The pack search is limited to the local account's stock.
            var packSearchResult = ProductCalculations.SearchLocalPack(Db, number, localAccountId);


            // With id 0, the waybill stays null and is created below only if the pack is found and
            // its contract has a destination.
            if (id > 0)
            {
                waybill = Db.invoice.Single(m => m.id == id);
            }
            else
            {
                waybill = null;
            }

            // An empty error string means success; the client gets it in the JSON result.
            var error = "";

            if (packSearchResult.Status != PackSearchStatus.OK)
            {
                // Every failed search is logged with this route and the number that was searched.
                ProductStock.LogErrorProductNotFound($"TabletProcessing/WaybillPack/{id}", packSearchResult.SearchedNumber, packSearchResult.Status);
                
                if (packSearchResult.Status == PackSearchStatus.MultipleFound)
                {
                    error = Global.Label("Multiple packs found, please refine the number") + ": " + number;
                }
                else
                {
                    error = Global.Label("Pack not found, please check the location and number") + ": " + number;
                }
            }
            else
            {
                var pack = packSearchResult.Pack;

                // A new waybill takes its customer from the pack's contract account and its
                // destination from the contract's destination.
                if (id == 0)
                {
                    // Take account and contract from pack
                    var c = pack.contract;

                    if (c == null)
                    {
                        error = Global.Label("This pack has no contract, please select destination/customer explicitly.");
                    }
                    else
                    {
                        var customerId = c.account_id; 
                        var customer = Db.account.Single(m => m.id == customerId);

                        if (c.account_id_destination == null)
                        {
                            error = string.Format(Global.Label("Can't make waybill because contract {0} does not have destination set"), c.number_full);
                        }
                        else
                        {
                            waybill = WaybillByAccount(Db, 0, customer);
                            waybill.account_id_to = c.account_id_destination;
                            // The new waybill is saved here so it has a database id before
                            // waybill.id is used in the checks and in AddProductsToInvoice.
                            Global.EFSave(Db);
                        }
                    }
                }

                // The checks run in order and only the first match is reported: already on this
                // waybill, on another waybill, used in a work, booked for another customer.
                if (waybill != null)
                {
                    if (pack.invoice_id == waybill.id)
                    {
                        error = Global.Label("Pack already added to the waybill");
                    }
                    else if (pack.invoice_id != null)
                    {
                        error = Global.Label("Pack already is added to another waybill " + pack.invoice.number_full);
                    }
                    else if (pack.processing_work_id_in != null)
                    {
                        error = Global.Label("Pack used in work " + pack.work_used.number_full);
                    }
                    else if (pack.contract != null && pack.contract.account_id != waybill.account_id)
                    {
                        error = Global.Label("Pack can't be added because it's booked for another customer");
                    }
                    else
                    {
                        // AddProductsToInvoice returns the packs that did not match the contract;
                        // any count above zero rejects the pack.
                        var contractMismatch = ProductCalculations.AddProductsToInvoice(Db, waybill.id, new List<product> { pack }, false, false).Count();

                        if (contractMismatch != 0)
                        {
                            error = $"{number} - " + Global.Label("Pack can't be added to the waybill because it does not match contract");
                        }
                        else
                        { 
                            this.WaybillNotFinished(waybill);
                        }
                    }
                }                
            }

            // Waybill data is returned only when this call created a waybill. A waybill created
            // for id 0 stays saved even if the pack is then rejected.
            return Content(Global.Serialize(new { 
                waybill = (id == 0 && waybill != null) ? WaybillNewData(waybill) : null,
                error = error }));
        }


        /// <summary>
        /// Lists packs for waybill.
        /// </summary>
        public virtual ActionResult WaybillPackList(int id)
        {
            var d = new ProcessingPackList();

            // The app setting hides subtotals, so its value is inverted here.
            d.display_sub_totals = !Global.AppSetting("woody_tablet_stock_hide_subtotals");

            var local_account_id = ProcessingTools.LocalAccountID(Db);
            // ToList runs the query first; the ProcessingPack constructor is then applied in
            // memory, because LINQ to Entities cannot translate constructors with arguments.
            d.packs = Db.product.Include(m => m.product_tag).AsNoTracking().Where(m => m.invoice_id == id).ToList().Select(m => new ProcessingPack(m, local_account_id)).ToList();

            return PartialView(Views.PacksListPack, d);
        }

        public virtual ActionResult WaybillArticleList(int id)
        {
            var d = new LoadListForm();

            // Moves with a delivery sort first, since descending order puts true before false.
            // They are then sorted by row and delivery number, the same order as the deliveries
            // list below, which lets one forward pass pair them.
            var existing_moves = Db.load_move.Include(m => m.article.article2).Include(m => m.contract_delivery.contract_goods).Where(m => m.invoice_id == id).ToList().OrderByDescending(m => m.contract_delivery_id != null).ThenBy(m => m.contract_delivery?.contract_goods.row_number).ThenBy(m => m.contract_delivery?.delivery_number).ThenBy(m => m.id).ToList();

            var contract_id = Db.invoice.Single(m => m.id == id).contract_id;

            var d2 = Db.contract_delivery.Include(m => m.contract_goods.article.article2);

            // A list of available articles/deliveries for picking
            var deliveries = d2.Where(m => m.contract_goods.contract_id == contract_id && !m.archived && !m.contract_goods.archived && m.contract_goods.article_id != null).OrderBy(m => m.contract_goods.row_number).ThenBy(m => m.delivery_number).ToList();

            // This index points at the next unpaired move. For example, with deliveries (1,1),
            // (1,2), (2,1) and moves for (1,2) plus one with no delivery, only (1,2) gets paired;
            // the move with no delivery is appended afterwards.
            var existing_count = 0;

            foreach (var item in deliveries)
            {
                load_move existing = null;

                // Only the next unpaired move is compared, so pairing depends on both lists
                // keeping the same sort order.
                if ( existing_count < existing_moves.Count)
                {
                    var candidate = existing_moves[existing_count];

                    if (candidate.contract_delivery?.contract_goods.row_number == item.contract_goods.row_number && candidate.contract_delivery?.delivery_number == item.delivery_number)
                    {
                        existing = candidate;
                        existing_count++;
                    }
                }

                d.items.Add(new LoadListItem(item, existing));
            }

            // Add the rest of the moves that do not exist anymore
            for (var i = existing_count; i < existing_moves.Count; i++)
            {                
                // Moves left unpaired, including those whose delivery is archived or gone, are
                // listed with no delivery.
                d.items.Add(new LoadListItem(null, existing_moves[i]));
            }

            return PartialView(d);
        }

        /// <summary>
        /// Adds a product to the waybill (or updates existing waybill load_move).
        /// </summary>
        /// <param name="id">The waybill id</param>
        public virtual ActionResult WaybillArticle(int id, int article_id, int? load_id, int? delivery_id, decimal quantity)
        {
            var w = Db.invoice.Single(inv => inv.id == id);
            load_move m;

            // For an existing move, the move's own article replaces the article_id sent by the
            // client.
            if ((load_id ?? 0) > 0)
            {
                // Existing load_move
                m = Db.load_move.Single(p => p.id == load_id);
                article_id = m.article_id;
            }
            else
            {
                // Non existing load_move
                m = null;
            }

            // Zero means the user set the quantity to zero, and the move is deleted instead of
            // being updated.
            if (quantity == 0)
            {
                // Delete if zero; it can be zero if set to zero, not if only deleted
                Db.load_move.Remove(m);
            }
            else
            {
                // The delivery is filled in only when exactly one active delivery on the contract
                // matches the article; zero or several leave it null.
                if (delivery_id == null && w.contract_id != null)
                {
                    // user may not be aware of the delivery ID
                    var t = Db.contract_delivery.Where(cd => cd.contract_goods.contract_id == w.contract_id && !cd.archived && !cd.contract_goods.archived && cd.contract_goods.article_id == article_id).Select(cd => cd.id).ToList();

                    if (t.Count == 1)
                    {
                        // contract + article_id to match delivery
                        delivery_id = t[0];
                    }
                }

                var a = Db.article.Include(ar => ar.article2).Single(ar => ar.id == article_id);

                // New load_move
                if (m == null)
                {
                    m = new load_move();
                    m.article_id = article_id;
                    m.invoice = w;
                    m.stock_id_from = ProcessingTools.LocationID(Db);
                    m.length = a.length_fixed;
                    m.contract_delivery_id = delivery_id;
                    Db.load_move.Add(m);
                }

                decimal? q2 = null;
                // Articles with type_id_fixed 5100 take a piece count, truncated toward zero. For
                // example, 3.7 with length_fixed 2500 gives quantity2 = 3 and quantity = 3 × 2500
                // / 1000 = 7.5.
                if (a.type_id_fixed == 5100)
                {
                    // Piece count in TabletWaybillArticle.js == 5100
                    var qq = (int)quantity;

                    q2 = qq; // trim, was decimal

                    if (a.length_fixed != null && a.length_fixed > 0)
                    {
                        // quantity is in meters but piece count has been entered
                        var qt = qq * a.length_fixed;
                        // qt is nullable because length_fixed is, so ?? 0 turns a null result into
                        // a plain decimal.
                        quantity = (qt / 1000.0m) ?? 0;
                    }
                    else
                    {
                        // Without a fixed length, the truncated piece count is stored as the
                        // quantity.
                        quantity = qq;
                    }
                }

                m.quantity = quantity;
                m.quantity2 = q2;
            }

            // The waybill is reopened on any article change, deletes included.
            this.WaybillNotFinished(w);

            Global.EFSave(Db);

            // For a new move, the id is the one assigned when it was saved.
            return Content(Global.Serialize(new { load_id = m.id }));
        }

        public virtual ActionResult WaybillPrint(int id)
        {
            // The app setting overrides the printer; otherwise the printer comes from
            // ProcessingTools.PrinterID.
            var printer_id = Global.AppSettingInt("woody_tablet_waybill_printer_id") ?? ProcessingTools.PrinterID(Db);
            var p = Db.wr_printer.SingleOrDefault(m=>m.id == printer_id);

            var r = ProcessingTools.PrintPaper(Db, SpecificationController.PrintRep(id), p);

            return Content(r);
        }

        /// <summary>
        /// Saves the buyers ref number to waybill.
        /// </summary>
        public virtual ActionResult WaybillSaveRefNumber(int id, string buyer_ref)
        {
            var w = Db.invoice.Single(m => m.id == id);
            w.reference_to_buyer = buyer_ref;
            Global.EFSave(Db);
            return Content("OK");
        }

        /// <summary>
        /// Clearing finished marks the waybill as open again after its content changed.
        /// </summary>
        private void WaybillNotFinished(invoice inv)
        {
            inv.finished = null;
        }

        /// <summary>
        /// When no work has this id, the int overload does nothing and throws nothing.
        /// </summary>
        private static void AssertWorkIsNotFinished(QuabeRio.AppData.EntitiesB db, int workID)
        {
            var work = db.processing_work.Find(workID);

            if (work != null)
            {
                AssertWorkIsNotFinished(db, work);
            }
        }

        private static bool AssertWorkIsNotFinishedShouldRedirect(QuabeRio.AppData.EntitiesB db, int workID, out string redirectMessage)
        {
            var work = db.processing_work.Find(workID);

            return AssertWorkIsNotFinishedShouldRedirect(db, work, out redirectMessage);
        }

        /// <summary>
        /// Turns a business exception into a true result plus its message for a redirect; other
        /// exceptions still propagate.
        /// </summary>
        private static bool AssertWorkIsNotFinishedShouldRedirect(QuabeRio.AppData.EntitiesB db, processing_work work, out string redirectMessage)
        {
            try
            {
                AssertWorkIsNotFinished(db, work);
                redirectMessage = "";
                return false;
            }
            catch (WoodpeckerBusinessException ex)
            {
                redirectMessage = ex.Message;
                return true;
            }
        }

        /// <summary>
        /// Sends the user back to the works list for the current bench, with forklift off and the
        /// message shown.
        /// </summary>
        private RedirectResult RedirectToWorksList(string redirectMessage)
        {
            var bench = ProcessingTools.BenchID;
            var redirectUrl = Url.Action(MVC.TabletProcessing.WorksList(bench, redirectMessage, forklift: false));
            
            return Redirect(redirectUrl);
        }

        /// <summary>
        /// The finished check runs first, then the period lock. A null work skips the finished
        /// check but is still passed to RequireIsOpen.
        /// </summary>
        private static void AssertWorkIsNotFinished(QuabeRio.AppData.EntitiesB db, processing_work work)
        {
            if (work != null && work.IsFinished)
            {
                throw new WoodpeckerBusinessException(string.Format(Global.Label("Work {0} has been finished."), work.number_full));
            }

            PeriodLockTools.RequireIsOpen(db, work);
        }

        /// <summary>
        /// Clamps end_time to start_time when it is earlier. For example, start 10:00 and end 09:30
        /// become end 10:00; a null end_time is left alone.
        /// </summary>
        public static void AdjustStepEndTime(processing_step step)
        {
            if (step.end_time != null && step.end_time < step.start_time) 
            {
                // end_time can not be before start_time
                step.end_time = step.start_time;
            }
        }

    }
}
