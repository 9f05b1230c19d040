/*
 * Serves the tablet screen for outbound waybills, which are stored as invoice rows in an Entity
 * Framework context. Read methods build the header, the pack list and a load list that merges the
 * waybill's load moves with contract deliveries not yet loaded. Write methods scan packs onto a
 * waybill, add, change or remove load moves, and switch the contract, receiving account or
 * container number. When a write needs a waybill and none is given, one is created first, from the
 * pack's contract, the chosen contract or the chosen account. Print methods send the report, an
 * optional packing list or a CMR to a printer picked by a cookie value.
 */
using telvorio.Enums;
using telvorio.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes.TabletWaybill
{
    /// <summary>
    /// Holds no state of its own; every method works on the context its caller passes in, and the
    /// writing methods call SaveSafe themselves.
    /// </summary>
    public static class TabletOutboundWaybillTools
    {
        public static TabletOutboundWaybillHeader GetFormHeader(EntitiesB db, int invoiceId)
        {
            // When no invoice matches, FirstOrDefault gives null, so every invoice-derived header
            // field is null while hideLoads still comes from settings; this lets a header be built
            // before a waybill exists.
            var invoice = db.invoice.Include(m => m.contract).Include(m => m.account3).FirstOrDefault(m => m.id == invoiceId);

            var header = new TabletOutboundWaybillHeader
            {
                invoiceId = invoice?.id,
                contractId = invoice?.contract?.id,
                contractNumber = invoice?.contract?.number_full,
                invoiceDate = invoice?.sentdate.Display(),
                invoiceNumber = invoice?.number_full,
                specComment = invoice?.spec_comment,
                referenceToBuyer = invoice?.reference_to_buyer,
                invoiceAccountToId = invoice?.account_id_to,
                invoiceAccountBuyerId = invoice?.account_id,
                comment = invoice?.spec_comment,
                containerNumber = invoice?.container_number,
                packsPlanned = invoice?.packs_planned,
                volumePlanned = invoice?.volume_planned,
                bookingId = invoice?.booking_id,
                hideLoads = Shared.Settings.tablet_waybill_hide_articles
            };

            return header;
        }

        public static List<TabletWaybillProduct> GetPacks(EntitiesB db, int invoiceId, int? bookingId)
        {
            List<product> productList;
            // A null bookingId compares false here, so the invoice branch runs. With a booking,
            // the list holds the booked packs that are on no invoice and not consumed by a
            // processing work, highest number1 first, and invoiceId is ignored.
            if (bookingId > 0)
            {
                productList = db.booking_product.Include(m=>m.product.product_piece).Where(m => m.booking_id == bookingId)
                .Select(m => m.product)
                .Where(m => m.invoice_id == null && m.processing_work_id_in == null)
                .OrderByDescending(m => m.number1)
                .ToList();
            }
            else
            {
                // Zero stands for a waybill not yet saved, which can have no packs.
                if (invoiceId == 0)
                {
                    return new List<TabletWaybillProduct>();
                }

                productList = db.product.Include(m=>m.product_piece).Where(m => m.invoice_id == invoiceId).ToList();
            }

            // The mapping runs in memory after ToList, so the hall lookup and the app-setting read
            // happen once per pack. invoiceAddChecked is true once a pack has been check-scanned
            // in AddProductByNumber.
            return productList
                .Select(m => new TabletWaybillProduct
                {
                    heightPurchase = m.height_purchase,
                    id = m.id,
                    length = m.length,
                    mark = m.mark,
                    number = m.number,
                    pieces = m.product_piece.Select(pp => new TabletWaybillProductPiece(pp)).ToList(),
                    widthPurchase = m.width_purchase,
                    hallName = ProductCalculations.GetLastKnownProductHallName(m),
                    invoiceAddChecked = m.invoice_add_checked.HasValue,
                    gradeName = m.grade?.name,
                    kd = m.kd,
                    humidity = m.treatment_active?.kd_percent,
                    newTreatment = Global.AppSetting("woody_new_selection_based_treatments")
                })
                .ToList();
        }

        public static List<TabletWaybillLoad> GetLoads(EntitiesB db, int invoiceId)
        {
            if (invoiceId == 0)
            {
                return new List<TabletWaybillLoad>();
            }

            var loadList = new List<TabletWaybillLoad>();
            var loads = GetLoadMoves(db, invoiceId);
            // Single throws if the invoice id does not exist.
            var contractId = db.invoice.Single(m => m.id == invoiceId).contract_id;

            var loadlessDeliveries = GetDeliveriesWithArticleAndNoLoad(db, contractId);

            loadList.AddRange(LoadsToTabletWaybillLoads(loads, contractId));
            // Only deliveries with no load on this invoice are added, so each active delivery
            // shows once, as its load or as an empty placeholder. Example: deliveries A and B with
            // a load on A give the load for A plus a placeholder for B.
            loadList.AddRange(LoadlessDeliveriesToTabletWaybillLoads(loadlessDeliveries, loads, contractId));

            return loadList;
        }

        public static TabletOutboundWaybillProductAddedModel AddProductByNumber(EntitiesB db, int? invoiceId,
            string productNumber, bool? forceChangeProductContract = false)
        {
            var model = new TabletOutboundWaybillProductAddedModel();

            var localAccountId = ProcessingTools.LocalAccountID(db);
            var searchResult = ProductCalculations.SearchLocalPack(db, productNumber, localAccountId);
            var invoice = invoiceId.HasValue ? db.invoice.Find(invoiceId) : null;
            var product = searchResult.Pack;

            // Scanning a pack whose search status is Gone and which already belongs to this
            // invoice counts as a check rather than an add. It stamps invoice_add_checked with
            // local now and saves, and a second check scan of the same pack throws.
            if (invoice != null && searchResult.Status == PackSearchStatus.Gone && invoice.product.Contains(product))
            {
                model.productId = product.id;
                model.invoiceId = invoice.id;

                if (product.invoice_add_checked.HasValue)
                {
                    throw new WoodpeckerBusinessException($"Pack '{product.number}' is already on Waybill and checked.");
                }

                model.message = $"Pack '{product.number}' checked.";
                product.invoice_add_checked = Global.NowLocal;

                db.SaveSafe();

                return model;
            }

            // Every other outcome goes through AssertStatusOk before the pack is used.
            searchResult.AssertStatusOk();

            if (invoice == null)
            {
                // A new waybill is built from the pack's contract and saved here, so invoice.id is
                // set before it goes into the model.
                invoice = SaveNewInvoiceFromProduct(db, product);
            }

            model.invoiceId = invoice.id;

            AssertProductExistsInCurrentStock(product, invoice);

            // Null or false both run the check; only true skips it. The customer check in
            // AssertProductExistsInCurrentStock still runs when forced.
            if (forceChangeProductContract != true)
            {
                AssertContractMatch(product, invoice);
            }

            var feedback = ProductCalculations.AddProductToInvoice(db, invoice.id, product, false);

            // Any non-null feedback from AddProductToInvoice is reported as a contract mismatch.
            if (feedback != null)
            {
                throw new WoodpeckerBusinessException(product.number + " - " + Global.Label("Pack can't be added to the waybill because it does not match contract"));
            }
            model.message = $"Pack '{product.number}' added.";
            return model;
        }

        public static TabletOutboundWaybillLoadAddedModel EditLoad(EntitiesB db, int? invoiceId, Decimal loadQuantity, int? loadId = null,
            int? deliveryId = null, int? articleId = null)
        {
            // Single throws when invoiceId is null or unknown.
            var invoice = db.invoice
                .Single(m => m.id == invoiceId);

            var load = loadId > 0
                ? db.load_move
                    .Single(m => m.id == loadId)
                : null;

            var delivery = deliveryId > 0
                ? db.contract_delivery
                    .Single(m => m.id == deliveryId)
                : null;

            // The article comes from the existing load first, then from the delivery, and only
            // then from the passed articleId.
            articleId = load?.article_id ?? delivery?.article_id ?? articleId;

            var article = GetArticle(db, articleId);

            // Without an existing load a new one is created and the quantity must be above zero.
            // With one, zero deletes it and any other value rewrites its quantities.
            if (load == null)
            {
                if (!(loadQuantity > 0))
                {
                    throw new WoodpeckerBusinessException(Global.Label("Quantity has to be larger than 0."));
                }

                load = AddNewLoadMove(db, article, invoice, loadQuantity, deliveryId);
            }
            else if (loadQuantity == 0)
            {
                db.load_move.Remove(load);
            }
            else
            {
                SetLoadQuantityFields(load, loadQuantity, article);
            }

            // Any load change reopens the waybill. The result is built after SaveSafe, so a newly
            // added load's id is read after saving.
            invoice.finished = null;
            db.SaveSafe();

            return new TabletOutboundWaybillLoadAddedModel
            {
                invoiceId = invoice.id,
                loadId = load.id,
                articleName = article?.name_fixed
            };
        }

        public static int ChangeInvoiceContract(EntitiesB db, int? invoiceId, int? contractId)
        {
            // With both null there is neither a waybill to edit nor a contract to build one from.
            if (invoiceId == null && contractId == null)
            {
                throw new WoodpeckerBusinessException("Select contract to generate new waybill.");
            }

            var invoice = db.invoice
                .SingleOrDefault(m => m.id == invoiceId);
            var contract = db.contract
                .SingleOrDefault(m => m.id == contractId);

            if (invoice == null)
            {
                invoice = InitAndAddInvoice(db);
                // A new waybill takes its customer data from the contract's customer, so this path
                // needs a contract.
                InitInvoiceFromCustomer(invoice, contract.account_customer);
            }

            if (contractId != null)
            {
                // The contract's destination account is used, falling back to its customer.
                invoice.account_to = contract.account_destination ?? contract.account_customer;
                invoice.destination_spec = contract.destination_spec;
            }

            // A null contractId clears the contract of an existing waybill.
            invoice.contract_id = contractId;

            invoice.finished = null;

            db.SaveSafe();

            return invoice.id;
        }

        public static void ChangeInvoiceContainerNumber(EntitiesB db, int invoiceID, string containerNumber)
        {
            var invoice = db.invoice.SingleOrDefault(m => m.id == invoiceID);

            if (invoice == null)
            {
                // Only the container number is changed; any other invoice field is left as it is.
                throw new WoodpeckerBusinessException($"No outbound specification found.");
            }

            invoice.container_number = containerNumber;

            db.SaveSafe();
        }

        public static int ChangeWaybillAccount(EntitiesB db, int? invoiceId, int invoiceAccountIdTo)
        {
            var invoiceTo = db.account.Single(m => m.id == invoiceAccountIdTo);
            // The chosen account may be a child account. Example: account 12 with parent 7 makes 7
            // the customer whose data fills the invoice, while account_to stays 12. Only one
            // parent level is followed.
            var customer = invoiceTo.account_id_parent == null
                ? invoiceTo
                : db.account.Single(m => m.id == invoiceTo.account_id_parent);

            var invoice = db.invoice
                .SingleOrDefault(m => m.id == invoiceId) ?? InitAndAddInvoice(db);

            InitInvoiceFromCustomer(invoice, customer);

            invoice.account_to = invoiceTo;

            invoice.finished = null;

            db.SaveSafe();

            return invoice.id;
        }

        /// <summary>
        /// The query is returned without being run, so it executes when enumerated and needs the
        /// context still open. It lists open outbound waybills: sent from the local account, not to
        /// our own company, without invoice rows, unfinished and unarchived, newest sentdate first
        /// and then highest id.
        /// </summary>
        public static IEnumerable<invoice> GetWaybills(EntitiesB db)
        {
            var localAccountId = ProcessingTools.LocalAccountID(db);

            return db.invoice
                .Include(m => m.account3)
                .Include(m => m.account2)
                .Where(m => m.account_id_from == localAccountId
                            && m.account_id_to != Shared.Settings.account_id_our_company
                            && !m.invoice_row.Any()
                            && m.finished == null
                            && !m.archived)
                .OrderByDescending(m => m.sentdate)
                .ThenByDescending(m => m.id);
        }

        public static string Print(EntitiesB db, int id, string printerIdFromCookie)
        {
            var printer = TabletWaybillTools.GetPrinter(db, printerIdFromCookie);

            var invoice = db.invoice.Find(id);
            // The receiving account's flag decides whether a packing list is printed after the
            // report.
            var printPackingList = invoice.account_to.print_tablet_packing_list;

            var reportResult = ProcessingTools.PrintPaper(db, telvorio.Controllers.SpecificationController.PrintRep(id), printer);
            
            if (printPackingList)
            {
                var plResult = ProcessingTools.PrintPaper(db, telvorio.Controllers.SpecificationController.PrintPackingList(id), printer);
                // Both printer results are joined into one message.
                return "Report: " + reportResult + ". Packing List: " + plResult + "";
            }
            else
            {
                return reportResult;
            }
        }

        public static string PrintCMR(EntitiesB db, int id, string printerIdFromCookie)
        {
            var printer = TabletWaybillTools.GetPrinter(db, printerIdFromCookie);

            // The CMR is rendered from a report definition file filled by CMRData for this invoice
            // id.
            var result = ProcessingTools.PrintPaper(db, Shared.GetTelerikReport("SpecificationCMR.trdx", new CMRData(id)), printer);

            return result;
        }

        private static void InitInvoiceFromCustomer(invoice invoice, account customer)
        {
            // Customer data is copied only for a waybill not yet saved or when the customer
            // changes, so fields already set for the same customer are kept.
            if (invoice.id == 0 || invoice.account_id != customer.id)
            {
                DataFactory.InvoiceAccountData(invoice, customer);
            }

            if (invoice.export_id == 0)
            {
                // The throw comes before the callers' SaveSafe, so a waybill without a default
                // export term is never saved through them.
                throw new Exception("Woodpecker: Can't make waybill because no default export term set for " + customer.name);
            }
        }

        private static load_move AddNewLoadMove(EntitiesB db, article article, invoice invoice, Decimal quantity, int? deliveryId = null)
        {
            var load = new load_move();

            ResetLoadValues(db, load, invoice, article, quantity, deliveryId);

            // The load is only added to the context; EditLoad saves it.
            db.load_move.Add(load);

            return load;
        }

        private static void ResetLoadValues(EntitiesB db, load_move load, invoice invoice, article article, Decimal quantity,
            int? deliveryId = null)
        {
            load.article_id = article.id;

            load.invoice = invoice;

            // Only articles whose type is neither 5108 nor 5104 get the current location as source
            // stock.
            if (article.type_id_fixed != 5108 && article.type_id_fixed != 5104)
            {
                load.stock_id_from = ProcessingTools.LocationID(db);
            }

            // The delivery id must be set before LoadContractData, which reads it. An explicit
            // delivery wins; otherwise a delivery is taken only when exactly one fits.
            load.contract_delivery_id = deliveryId ?? TryToGetDeliveryIdForArticle(db, invoice.contract_id, article?.id);

            LoadContractData(db, load, article);

            SetLoadQuantityFields(load, quantity, article);
        }

        private static void LoadContractData(EntitiesB db, load_move load, article article)
        {
            int? length_min;
            int? length;

            if (load.contract_delivery_id.HasValue)
            {
                var delivery = db.contract_delivery
                    .Single(m => m.id == load.contract_delivery_id);
                var goods = delivery.contract_goods;

                // With a delivery, the description and minimum length come from its contract
                // goods; without one, the minimum length comes from the article.
                load.description = goods.description;
                length_min = goods.length_min;
                length = goods.length;

            }
            else
            {
                length_min = article.length_min_fixed;
                length = article.length;
            }

            // load.length is set only when no minimum length is known; otherwise it stays as it
            // was.
            if (!length_min.HasValue) // Min length fallback
            {
                load.length = article.length_fixed;
            }
        }

        private static article GetArticle(EntitiesB db, int? articleId)
        {
            // Single throws when articleId is null or unknown; article2 is loaded in the same
            // query.
            return db.article.Include(m=>m.article2).Single(m => m.id == articleId);
        }

        private static void SetLoadQuantityFields(load_move load, decimal quantity, article article)
        {
            decimal? quantity2 = null;

            // For type 5100 the entered value is a piece count. The cast truncates it, quantity2
            // keeps the pieces, and quantity becomes pieces times length_fixed divided by 1000,
            // passed through Base.Coalesce. Example: 12.7 with length 4500 gives 12 pieces and 54.
            if (article.type_id_fixed == 5100)
            {
                var pieces = (int)quantity;

                quantity2 = pieces;

                // A missing or non-positive article length leaves quantity equal to the piece
                // count.
                quantity = (article.length_fixed ?? 0) <= 0
                    ? pieces
                    : Base.Coalesce(pieces * article.length_fixed / 1000.0m);
            }
            load.quantity = quantity;
            // For other types quantity2 is reset to null, overwriting any earlier piece count.
            load.quantity2 = quantity2;
        }

        private static int? TryToGetDeliveryIdForArticle(EntitiesB db, int? contractId, int? articleId)
        {
            if (!contractId.HasValue || !articleId.HasValue)
            {
                return null;
            }

            // Only active deliveries on active goods of this contract with this article are
            // counted.
            var possibleDeliveryIds =
                db.contract_delivery.Where(m => m.contract_goods.contract_id == contractId &&
                        !m.archived &&
                        !m.contract_goods.archived &&
                        m.contract_goods.article_id == articleId).Select(m => m.id).ToList();

            // Zero or several candidates give null, so an ambiguous article is never bound to a
            // delivery.
            return possibleDeliveryIds.Count == 1
                ? (int?)possibleDeliveryIds.First()
                : null;
        }

        private static invoice SaveNewInvoiceFromProduct(EntitiesB db, product product)
        {
            // A pack without a contract cannot supply the customer and destination for a new
            // waybill.
            var contract = product.contract
                ?? throw new WoodpeckerBusinessException(Global.Label("This pack has no contract, please select different pack or destination/customer explicitly."));

            if (!contract.account_id_destination.HasValue)
            {
                throw new WoodpeckerBusinessException(string.Format(Global.Label("Can't make waybill because contract {0} does not have destination set"), contract.number_full));
            }

            // The fallback to 0 is never taken, since a missing destination threw above.
            var destinationId = contract.account_id_destination ?? 0;
            var customerId = contract.account_id;
            var customer = db.account.Single(m => m.id == customerId);
            // The customer is the contract's account; the waybill is sent to the contract's
            // destination.
            var invoice = RemapInvoiceFromAccount(InitAndAddInvoice(db), customer);

            invoice.account_id_to = destinationId;
            invoice.contract_id = product.contract_id;

            db.SaveSafe();

            return invoice;
        }

        private static invoice RemapInvoiceFromAccount(invoice invoice, account customer)
        {
            // Same copy rule as InitInvoiceFromCustomer, but without the export-term check.
            if (invoice.id == 0 || invoice.account_id != customer.id)
            {
                DataFactory.InvoiceAccountData(invoice, customer);
            }

            return invoice;
        }

        private static invoice InitAndAddInvoice(EntitiesB db)
        {
            var invoice = DataFactory.Invoice(db);
            // The number is taken before the invoice is added to the context, and spec_date copies
            // the sentdate set by the factory.
            invoice.number = invoice.NextNumber(db);
            invoice.account_id_from = ProcessingTools.LocalAccountID(db);
            invoice.spec_date = invoice.sentdate;
            // Added but not saved; each caller saves it.
            db.invoice.Add(invoice);

            return invoice;
        }

        private static product GetLocalPack(EntitiesB db, string productNumber)
        {
            var localAccountId = ProcessingTools.LocalAccountID(db);
            var searchResult = ProductCalculations.SearchLocalPack(db, productNumber, localAccountId);

            // The pack is returned only after AssertStatusOk has passed.
            searchResult.AssertStatusOk();

            return searchResult.Pack;
        }

        private static void AssertProductExistsInCurrentStock(product product, invoice invoice)
        {
            // The checks run in order: this waybill, another waybill, consumed by a work, then
            // booked through its contract for a customer other than the waybill's.
            if (product.invoice_id == invoice.id)
            {
                throw new WoodpeckerBusinessException(Global.Label("Pack already added to the waybill"));
            }

            if (product.invoice_id != null)
            {
                throw new WoodpeckerBusinessException(Global.Label("Pack already is added to another waybill") + " " + product.invoice.number_full);
            }

            if (product.processing_work_id_in != null)
            {
                throw new WoodpeckerBusinessException(Global.Label("Pack used in work") + " " + product.work_used.number_full);
            }

            if (product.contract != null && product.contract.account_id != invoice.account_id)
            {
                throw new WoodpeckerBusinessException(Global.Label("Pack can't be added because it's booked for another customer"));
            }
        }

        private static void AssertContractMatch(product product, invoice invoice)
        {
            int? invoiceContractId = invoice?.contract_id;
            int? productContractId = product?.contract_id;

            // A waybill without a contract accepts any pack. A waybill with one rejects packs with
            // no contract or with a different contract.
            if (invoiceContractId != null && productContractId == null)
            {
                throw new WoodpeckerBusinessException(Global.Label("Product is without contract"));
            }

            if (invoiceContractId != null && invoiceContractId != product.contract_id)
            {
                throw new WoodpeckerBusinessException(Global.Label("Product-Invoice contract mismatch"));
            }
        }

        private static IEnumerable<TabletWaybillLoad> LoadsToTabletWaybillLoads(IEnumerable<load_move> loads, int? invoiceContractId)
        {
            foreach (var load in loads)
            {
                // The delivery comes with the load, as GetLoadMoves includes it.
                yield return new TabletWaybillLoad(load, load.contract_delivery, invoiceContractId);
            }
        }

        private static IEnumerable<TabletWaybillLoad> LoadlessDeliveriesToTabletWaybillLoads(
            IEnumerable<contract_delivery> loadlessDeliveries, IReadOnlyCollection<load_move> loads, int? invoiceContractId)
        {
            foreach (var delivery in loadlessDeliveries)
            {
                // Each delivery is compared against the whole load list.
                bool loadHasDelivery = loads.Any(m => m.contract_delivery_id == delivery.id);

                if (!loadHasDelivery)
                {
                    yield return new TabletWaybillLoad(delivery, invoiceContractId);
                }
            }
        }

        private static List<contract_delivery> GetDeliveriesWithArticleAndNoLoad(Entities db, int? contractId)
        {
            var loadlessDeliveries = db.contract_delivery
                .Include(m => m.contract_goods.article.article2)
                .Where(m => m.contract_goods.contract_id == contractId && m.contract_goods.article_id != null
                            && !m.archived && !m.contract_goods.archived)
                .ToList(); // Get all

            return loadlessDeliveries;
        }

        private static List<load_move> GetLoadMoves(EntitiesB db, int invoiceId)
        {
            // Article, article2 and contract delivery are loaded in the same query as the loads of
            // this invoice.
            var loads = db.load_move
                .Include(m => m.article.article2)
                .Include(m => m.contract_delivery)
                .Where(m => m.invoice_id == invoiceId)
                .ToList();

            return loads;
        }
    }
}
