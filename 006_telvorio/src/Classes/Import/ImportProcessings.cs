/*
 * Pulls processing works from a remote system as JSON, matches each remote processing order to a
 * single local contract and turns every work, with its used and made packs, into incoming items
 * that carry a status and message for review; a separate call then writes one chosen work into the
 * local database. PullIncomingItems drives the pull. It sets the filter flags, fetches and
 * deserializes the works, calls GetOrder once per order number and ImportItem once per work, then
 * runs MarkInOut across all works before CheckProducts, because CheckProducts reads the in_out
 * marks that MarkInOut sets. The filter flags set there are read later by ImportItem and
 * FindLocalPack, so they only take effect after a pull has set them. SaveItem for a work model
 * does all of its writes inside one database transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Woodpecker.APInterface;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Enums;
using Newtonsoft.Json;
using static telvorio.Classes.Shared;
using System.Data.Entity;
using static QuabeRio.Exceptions;

namespace telvorio.Classes.Import
{
    /// <summary>
    /// Import job whose rows are local orders, each holding the imported works that belong to it.
    /// </summary>
    public class ImportProcessings : ImportJob<ImportLocalOrderModel, processing_work>
    {
        /// <summary>
        /// Relative path combined with the connection's url when the works are pulled.
        /// </summary>
        protected const string RemoteEndpoint = "API/ImportProcessingWorks";
        protected const string RemoteCheckEndpoint = "API/CheckProductPlacement";

        /// <summary>
        /// Filter field names; a flag is on only when some filter has this field and the value
        /// "True", compared case-insensitively.
        /// </summary>
        protected const string InputOnlyKey = "input_only";
        protected const string OutputOnlyKey = "output_only";
        protected const string DeliveredStockKey = "not_in_stock_only";
        protected const string SkipInputOutputKey = "skip_input_output";
        protected const string InvisibleApostropheKey = "apostrophe_invisible";
        /// <summary>
        /// Helper that converts remote packs into import items, builds their full numbers and saves
        /// new made packs. Only the constructor that takes a connection id creates it.
        /// </summary>
        private readonly ImportProducts ImportProducts; //for single pack import                        
        /// <summary>
        /// With InputOnly, made packs are skipped. With OutputOnly, used packs are skipped. With
        /// DeliveredStock, used packs are skipped and only delivered made packs are kept. When
        /// importFilters is null, all five flags keep their previous values.
        /// </summary>
        protected bool InputOnly;
        protected bool OutputOnly;
        protected bool DeliveredStock;
        /// <summary>
        /// With SkipInputOutput, MarkInOut drops packs that are both made and used in one order
        /// instead of marking them. InvisibleApostrophe is passed on to the number-based pack
        /// search.
        /// </summary>
        protected bool SkipInputOutput;
        protected bool InvisibleApostrophe;
        public override ExternalLinkType LinkType { get { return ExternalLinkType.Incoming_Processing_Work; } }

        public ImportProcessings(EntitiesB db)
            : base(db)
        {
        }

        public ImportProcessings(EntitiesB db, int connection_id)
            : base(db, connection_id)
        {
            // The helper receives this job's connection and its id lookups, so packs resolve
            // against the same connection as the works.
            ImportProducts = new ImportProducts(db, SingleConnection, GetId, GetTreatmentId); //for single pack import   
        }

        public void PullIncomingItems(EntitiesB db, external_connection cnn, DateTime sinceDate, DateTime beforeDate, List<int> numbers = null, List<GridFilter> importFilters = null)
        {
            try
            {                               
                if (importFilters != null)
                {
                    InputOnly = importFilters.Any(f => f.Field == InputOnlyKey && "True".Equals(f.Value, StringComparison.OrdinalIgnoreCase));
                    OutputOnly = importFilters.Any(f => f.Field == OutputOnlyKey && "True".Equals(f.Value, StringComparison.OrdinalIgnoreCase));
                    DeliveredStock = importFilters.Any(f => f.Field == DeliveredStockKey && "True".Equals(f.Value, StringComparison.OrdinalIgnoreCase));
                    SkipInputOutput = importFilters.Any(f => f.Field == SkipInputOutputKey && "True".Equals(f.Value, StringComparison.OrdinalIgnoreCase));
                    InvisibleApostrophe = importFilters.Any(f => f.Field == InvisibleApostropheKey && "True".Equals(f.Value, StringComparison.OrdinalIgnoreCase));
                }

                // Asking for specific order numbers replaces the caller's window with one that
                // runs from midnight two years before today up to now.
                if (numbers != null && numbers.Count > 0)
                {
                    sinceDate = Global.NowLocal.Date.AddYears(-2);
                    beforeDate = Global.NowLocal;
                }
                // All conditions are ANDed: start_time inside the window and the work not
                // archived.
                var filter = new GridFilter("and", new GridFilter("start_time", "gte", sinceDate.JsDateString()), new GridFilter("start_time", "lte", beforeDate.JsDateString()), new GridFilter("archived", "eq", "false"));

                // Numbers are joined with ';' for the "in" operator, so [12, 15] becomes "12;15".
                if (numbers != null && numbers.Any())
                    filter.AddFilters(new GridFilter("contract.number", "in", string.Join(";", numbers)));

                var response = ImportHandler.PullIncomingJson(cnn.url, RemoteEndpoint, cnn.username, cnn.password, filter, cnn.domain);

                // Null entries are dropped, and the rest are sorted by order number so that works
                // of the same order sit next to each other. The loop below relies on this because
                // it only compares each work with the previous order number.
                var result = Deserialize(response).Where(f => f != null).OrderBy(f => f.ProcessingOrder.number).ToList();
                var items = new List<IncomingItem<ImportLocalOrderModel>>();

                // Holds the number of the order item added most recently, so a change of number
                // starts a new order row.
                var currentProcessingOrder = "";

                foreach (var work in result)
                {
                    IncomingItem<ImportLocalOrderModel> orderItem;
                    if (work.ProcessingOrder.number != currentProcessingOrder)
                    {
                        currentProcessingOrder = work.ProcessingOrder.number;
                        orderItem = GetOrder(work.ProcessingOrder);
                        orderItem.Data.external = work.ProcessingOrder;
                        // The local full number is copied only when GetOrder found a contract; a
                        // failed order has no order object.
                        if (orderItem.Data.order != null)
                            orderItem.Data.external.number_full = ((contract)orderItem.Data.order).number_full;
                        items.Add(orderItem);
                    }
                    else
                        orderItem = items.Last(); //for the next works in sequence

                    if (orderItem.StatusOk)
                    {
                        // The bench is looked up again for every work. Its ImportException is not
                        // caught per item, so one supplier without a bench ends the whole pull
                        // through the outer catch.
                        var external_bench_id = FindBenchViaContract(db, (contract)orderItem.Data.order, cnn.url);
                        var workItem = ImportItem(work, cnn, orderItem.Data, external_bench_id);
                        workItem.Data.ProcessingOrder.local_id = ((contract)orderItem.Data.order).id;
                        orderItem.Data.works.Add(workItem);
                    }
                    else if (orderItem.Data.works.Count == 0)
                        orderItem.Data.works.Add(new IncomingItem<ImportProcessingWorkModel> { Status = IncomingStatusEnum.Error, Message = orderItem.Message, Data = new ImportProcessingWorkModel() });
                }
                //at first create works, than we can check for changes in stock (this varies per cnnection)
                MarkInOut(items, SkipInputOutput);
                foreach (var item in items.Where(m => m.StatusOk))
                    foreach (var subitem in item.Data.works)
                    {
                        // CheckProducts runs only for items still OK. The local-work check below
                        // runs for any item that is not an Error, so Warning items are included.
                        if (subitem.StatusOk)
                            CheckProducts(subitem, item.Data.as_single);
                        if (subitem.Status != IncomingStatusEnum.Error)
                        {
                            var work = subitem.Data;
                            var order = item.Data;
                            // A non-zero local_id means ImportItem matched an existing local work,
                            // either the single fixed work or the one with the same external id.
                            if (work.local_id != 0)
                            { //it was found in ImportItem as we have no order yet
                                var local_work = ((contract)order.order).processing_work.Single(m => m.id == work.local_id);
                                subitem.Data.local_number = local_work.number_full;
                                // New packs cannot go into a finished or archived work. NewUsed
                                // and NewMade were counted by CheckProducts just above, so a
                                // warning-only item still has them at zero here.
                                if ((local_work.work_status_id == (int)ProcessingWorkStatus.Finished || local_work.archived) && (work.NewUsed > 0 || work.NewMade > 0))
                                {
                                    subitem.Message = $"Cannot import external work {work.number} to local work {local_work.number_full} (Finished/archived)";
                                    subitem.Status = IncomingStatusEnum.Error;
                                }
                            }
                        }
                    }

                _form_model.Items = items;
                // The first count includes placeholder error rows, and the second is the number of
                // remote works received.
                _form_model.ImportResult = new ImportResult(_form_model.Items.SelectMany(m => m.Data.works).Count(), result.Count(), "Works found");
            }
            catch (ImportException ie)
            {
                // Only ImportException is caught here; it leaves Items unset and shows the
                // message. Other exception types propagate to the caller.
                _form_model.ErrorMessage = ie.Message;
            }
        }

        private static int FindBenchViaContract(EntitiesB db, contract order, string url)
        {
            // A bench qualifies when it is not archived and its location belongs to the supplier
            // account, or its location's account has account3 equal to the supplier. When several
            // qualify, FirstOrDefault returns whichever the query yields first.
            var bench_id = db.processing_bench.FirstOrDefault(m => !m.archived && (m.location.account_id == order.account_id_supplier || m.location.account.account3.id == order.account_id_supplier))?.id;
            if (!bench_id.HasValue)
            {
                var error = $"External account ({order.account_supplier.name}) has no bench set in this system.";
                var exception = new WoodpeckerBusinessException($"API, Processing Works: {error}");
                // The failure is logged against the connection url before it is raised as an
                // ImportException for the pull to report.
                Exceptions.LogError(url, exception);
                throw new ImportException(error);
            }
            return bench_id.Value;
        }

        private IncomingItem<ImportLocalOrderModel> GetOrder(ImportProcessingOrderModel processingOrder)
        {
            // The item starts with only the remote number, so a failed lookup still has a number
            // to display.
            var item = new IncomingItem<ImportLocalOrderModel> { Data = new ImportLocalOrderModel { number = processingOrder.number } };

            try
            {
                var finished_id = (int)ProcessingWorkStatus.Finished;
                var orders = FindOrders(processingOrder.source_id, processingOrder.order_owner, processingOrder.number, processingOrder.order_number);
                // Exactly one matching order is required. Two or more, or none, become the item's
                // error message through the catch below.
                if (orders.Count > 1)
                    throw new ImportException("More than one active order found for number " + processingOrder.number + " e.g. " + orders[0].number_full + ", " + orders[1].number_full);
                if (orders.Count == 0)
                    throw new ImportException($@"Order [{processingOrder.number}] of this supplier was not found in system!");
                var order = orders[0];
                item.Data.order = order;
                item.Data.id = order.id;
                var totalCount = order.processing_work.Count();
                // An order with no works yet lets the user choose the mode, and the default comes
                // from the order. Otherwise single-work mode is inferred: it is on when any
                // existing work lacks an external id, meaning it was added manually.
                item.Data.as_single_choice = totalCount == 0;
                if (item.Data.as_single_choice)
                    item.Data.as_single = order.as_single_work_default;
                else
                    item.Data.as_single = order.processing_work.Any(m => m.external_id == null);
                if (item.Data.as_single_fixed_on)
                {
                    // Active means not archived and not finished. With fixed single mode, the
                    // order must have exactly one active work, which receives every imported pack.
                    var manualCount = order.processing_work.Count(m => !m.archived && m.work_status_id != finished_id);
                    // This rejects an order whose works are all finished or archived. An order
                    // with no works at all passes this check.
                    if (totalCount > 0 && manualCount == 0)
                        throw new ImportException("No active works found in order " + processingOrder.number + ", please add a new work"); //unfinished sould be OK in case both sides are 'by work'
                    if (manualCount > 1)
                        throw new ImportException($@"Cannot import to order [{processingOrder.number}] - more than 1 active manual works present!");
                    item.Data.single_work_id = order.processing_work.Single(m => !m.archived && m.work_status_id != finished_id).id;
                }
                if (item.Data.as_single_fixed_off)
                    if (order.processing_work.Any(f => f.external_id == null))
                        throw new ImportException($@"Cannot import to 'by works' order [{processingOrder.number}] - it contains manually added works!"); //with the setting off, you could still add some manual works and it would screw us up while importing 
            }
            catch (ImportException ie)
            {
                item.Message = ie.Message;
                item.Status = IncomingStatusEnum.Error;
            }
            // Connection and account are set on every item, including failed ones.
            item.connection_id = SingleConnection.id;
            item.account_id = SingleConnection.account_id;

            return item;
        }

        private IncomingItem<ImportProcessingWorkModel> ImportItem(ImportProcessingWorkModel model, external_connection cnn, ImportLocalOrderModel local_order, int externalBenchID)
        {
            // Callers reach this only for orders whose lookup succeeded, so a missing order here
            // is raised as a plain exception rather than an import message.
            if (local_order.order == null)
                throw new Exception("Woodpecker: Local order not found");
            ImportProcessingWorkModel item = null;
            var status = IncomingStatusEnum.Error;
            string message = "";
            try
            {                
                item = new ImportProcessingWorkModel
                {
                    external_id = model.external_id,
                    external_id_to_save = local_order.as_single ? (int?)null : (int?)model.external_id,                    
                    number_prefix = model.number_prefix,
                    number = model.number,
                    number_suffix = model.number_suffix,
                    processing_bench_id = externalBenchID,                    
                    ProcessingOrder = local_order.external,                    
                    start_time = model.start_time,
                };
                var order = (contract)local_order.order;
                item.processing_order_id = order.id;
                // Both counts come from the remote lists before any filter flag removes packs.
                item.UsedPacks = model.ProductsUsed.Count;
                item.ProducedPacks = model.ProductsMade.Count;
                var usedItems = new List<IncomingItem<ImportProductModel>>();
                var madeItems = new List<IncomingItem<ImportProductModel>>();
                // Used packs are skipped for output-only and delivered-stock pulls. Null results
                // from the pack helper are dropped.
                if (!OutputOnly && !DeliveredStock) //we need to have the in_out marks first
                {
                    usedItems = model.ProductsUsed.Select(f => ImportProducts.ImportItem(f)).Where(f => f != null).ToList();
                    item.ProductsUsed = usedItems.Select(f => f.Data).ToList();
                }
                if (!InputOnly)
                {
                    // With DeliveredStock set, only made packs flagged pack_delivered pass.
                    // Otherwise every made pack passes.
                    madeItems = model.ProductsMade.Where(f => !DeliveredStock || f.pack_delivered && DeliveredStock).Select(f => ImportProducts.ImportItem(f)).Where(f => f != null).ToList();
                    item.ProductsMade = madeItems.Select(f => f.Data).ToList();
                }

                string errors = "";
                // Distinct messages from both lists are concatenated without separators. Any
                // message aborts the rest of this method as a Warning, so local packs and local_id
                // stay unset for that work.
                foreach (var err in usedItems.Where(m => m.Message.EmptyIsNull() != null).Select(m => m.Message).Distinct())// items where no import object is created have no error message
                    errors += err;
                foreach (var err in madeItems.Where(m => m.Message.EmptyIsNull() != null).Select(m => m.Message).Distinct())// items where no import object is created have no error message
                    errors += err;
                if (!string.IsNullOrEmpty(errors))
                    throw new ImportException(errors, IncomingStatusEnum.Warning);

                foreach (var ip in item.ProductsUsed)
                {
                    // The local pack is resolved now so that MarkInOut can tell which used packs
                    // are absent locally. A lookup failure becomes this item's message and status.
                    ip.pack = FindLocalPack(_db, ip, cnn.account_id); //product tests? It doesn't matter, they are imported directly via this process
                }

                if (local_order.as_single_fixed_off)
                    item.local_id = order.processing_work.Where(m => m.external_id == model.external_id).Select(m => (int?)m.id).SingleOrDefault().Coalesce();
                else
                    item.local_id = local_order.single_work_id; //otherwise it is the one and only
            }
            catch (ImportException ie)
            {
                // The supplier's work number is appended so that the message identifies the work.
                message = $"{ie.Message} (importing work with supplier number [{model.number}])";
                status = ie.ImportStatus;
            }
            var result = new IncomingItem<ImportProcessingWorkModel>
            {
                Message = message,
                Data = item,
                Status = status,
                account_id = cnn.account_id,
                connection_id = cnn.id
            };

            return result;
        }

        /// <summary>
        /// Classifies every used and made pack of one work against local data. It counts how many
        /// will be new, records wrong-stock packs, warns on number changes and stores new external
        /// mappings. A thrown ImportException replaces any earlier warnings with a single error.
        /// </summary>
        private void CheckProducts(IncomingItem<ImportProcessingWorkModel> item, bool as_single)
        {
            try
            {
                var work = item.Data;
                var account_id_connection = SingleConnection.account_id;                
                foreach (var ip in work.ProductsUsed) //used pack stock status has been checked during import
                {
                    var local_pack = (product)ip.pack;
                    if (local_pack == null)
                    {
                        // An unknown used pack is acceptable only when another work of the same
                        // order makes it (in_out). In that case it is counted as new.
                        if (!ip.in_out) ip.NotFoundUsed = true;
                        else work.NewUsed++;
                    }
                    else
                    {
                        ip.local_id = local_pack.id;
                        // Wrong stock means the pack is held by another account, is already
                        // invoiced, or was already used by a work of a different order.
                        if (local_pack.account_id_stock != account_id_connection || local_pack.invoice_id != null || (local_pack.processing_work_id_in != null && local_pack.processing_work.contract.id != work.processing_order_id))
                        {
                            work.WrongStock.Add(ImportProducts.FullNumber(ip));
                            ip.WrongStock = true;
                        }
                        else if (local_pack.processing_work_id_in == null || !as_single && local_pack.processing_work_id_in != work.local_id)//added during import or added manualy.
                            work.NewUsed++;
                        CheckNumberChange(item, ip, local_pack);                            
                        if (!ip.NotFoundUsed && !ip.WrongStock)
                        {
                            // A mapping is stored only for packs that passed both checks.
                            RegisterMapping(ip, account_id_connection, ip.external_id);
                        }
                    }
                }
                var missingUsed = item.Data.ProductsUsed.Where(f => f.NotFoundUsed).Select(f => ImportProducts.FullNumber(f)).ToList();
                if (missingUsed.Any())
                {
                    item.Status = IncomingStatusEnum.Warning;
                    item.Message += $@" Warning: Used pack(s) [{string.Join(", ", missingUsed)}] not found!";
                }
                if (work.WrongStock.Any())
                {
                    // Wrong-stock packs are excluded from the used count. For example, 5 used
                    // packs with 2 in the wrong stock leave 3.
                    work.UsedPacks -= work.WrongStock.Count;
                    item.Status = IncomingStatusEnum.Warning;
                    item.Message += $@" Warning: Used pack(s) [{string.Join(", ", work.WrongStock)}] not present in executor's stock or used in another order!";
                }

                foreach (var ip in work.ProductsMade) //made pack product tests have been checked during import
                {
                    // Made packs are looked up here, not in ImportItem, because their stock state
                    // is only relevant at this point.
                    var local_pack = FindLocalPack(_db, ip, account_id_connection);
                    if (local_pack == null)
                    {
                        work.NewMade++;
                    }
                    else
                    {
                        ip.local_id = local_pack.id;
                        //1. existing and already imported OR manual:
                        if (local_pack.work_made != null)
                        {
                            var local_order = local_pack.work_made.contract;
                            if (local_order.id != work.processing_order_id)
                            {
                                throw new ImportException($@"Made pack [{local_pack.number}] already created with different order [{local_order.number_full}]");
                            }
                        }
                        else
                        {
                            // A pack that exists but was made by no work cannot be claimed as the
                            // output of an imported work.
                            throw new ImportException($@"Made pack [{local_pack.number}] (ID:{local_pack.id}) already exists");
                        }
                        CheckNumberChange(item, ip, local_pack);
                        RegisterMapping(ip, account_id_connection, ip.external_id);
                    }
                }
            }
            catch (ImportException ie)
            {
                item.Message = ie.Message;
                item.Status = IncomingStatusEnum.Error;
            }
        }

        private void CheckNumberChange(IncomingItem<ImportProcessingWorkModel> item, ImportProductModel ip, product p)
        {
            // Warns when the external full number differs from the local number. When a mapping
            // already exists, a difference only in apostrophes is tolerated: external "12'5"
            // against local "125" warns without a mapping, but not with one.
            if (ImportProducts.FullNumber(ip) != p.number && (ip.mapping_id == null || ImportProducts.FullNumber(ip).Replace("'","") != p.number.Replace("'","")))
            {
                item.Status = IncomingStatusEnum.Warning;
                item.Message += $"Pack number changed: local {p.number} / external {ImportProducts.FullNumber(ip)} (ID: {p.id})!\r\n";
            }
        }

        private void RegisterMapping(ImportProductModel ip, int account_id, int external_identifier)
        {
            // Runs only when no mapping was found and the local pack id is known. The row is saved
            // at once in its own context, outside _db and any SaveItem transaction, so it persists
            // even if nothing is imported.
            if (ip.mapping_id == null && ip.local_id > 0)
            { //we create a new mapping here because we know that both the external and local numbers are correct
                using (EntitiesB db = new EntitiesB())
                {
                    db.external_product.Add(new external_product { account_id = account_id, product_id = ip.local_id, identifier = external_identifier });
                    Global.EFSave(db, true);
                }
            }
        }

        private void MarkInOut(List<IncomingItem<ImportLocalOrderModel>> items, bool skip_in_out)
        {
            // For every order, finds pack numbers that one work makes and another uses while the
            // pack is not yet local. These packs are either marked in_out on both sides or, with
            // skip_in_out, removed from both lists.
            foreach (var order in items.Select(m => m.Data))
            { //for each order find items to check
                // An order with any failed work is left unmarked as a whole, so its packs keep
                // in_out false.
                if (order.works.Any(m => !m.StatusOk))
                { //e.g. missing stock (wrong order of madeItems and usedItems in the foreign system)

                }
                else
                {
                    // Keyed by the full number of every made pack in the order.
                    var madeNumbers = new Dictionary<string, PackNumberInOut>();
                    foreach (var work in order.works.Select(m => m.Data))
                        foreach (var product in work.ProductsMade)
                            madeNumbers.Extract(ImportProducts.FullNumber(product), new PackNumberInOut());
                    foreach (var work in order.works.Select(m => m.Data))
                        foreach (var product in work.ProductsUsed)
                            if (product.pack == null)
                                if (madeNumbers.TryGetValue(ImportProducts.FullNumber(product), out PackNumberInOut pkt))
                                {
                                    pkt.both = true;
                                }
                    // The snapshot with ToList allows removal while iterating. Afterwards, only
                    // numbers that occur on both sides remain.
                    foreach (var kvp in madeNumbers.ToList()) //remove matches on one side only
                        if (!kvp.Value.both)
                            madeNumbers.Remove(kvp.Key);
                    foreach (var work in order.works.Select(m => m.Data))
                    {
                        // The loop walks a copy because packs may be removed from the list it
                        // iterates. For example, work A makes "P1" and work B uses "P1" that is
                        // not local yet: both are marked in_out, or both are dropped with
                        // skip_in_out.
                        foreach (var product in work.ProductsMade.ToList())
                        {
                            if (madeNumbers.ContainsKey(ImportProducts.FullNumber(product)))
                            {
                                if (skip_in_out)
                                    work.ProductsMade.Remove(product);
                                else
                                {
                                    product.in_out = true;
                                }
                            }
                        }
                        foreach (var product in work.ProductsUsed.ToList())
                        {
                            if (madeNumbers.ContainsKey(ImportProducts.FullNumber(product)))
                            {
                                if (skip_in_out)
                                    work.ProductsUsed.Remove(product);
                                else
                                {
                                    product.in_out = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Warning! Search optimized for speed only in singleimport, offline import checks by number and invstock location!
        /// </summary>
        private product FindLocalPack(EntitiesB db, ImportProductModel ip, int account_id_connection)
        {
            product local_pack;
            // A mapping is keyed by the remote pack id together with the connection's account;
            // when found, its id is remembered on the pack for later mapping and number checks.
            var mapping = db.external_product.Include(m => m.product).FirstOrDefault(m => m.identifier == ip.external_id && m.account_id == account_id_connection); //Naprosto jedinečný - mapuje _foreign_ ID  
            if (mapping != null)
            {
                ip.mapping_id = mapping.id;
                local_pack = mapping.product;
            }
            else
            {
                try //single or offline import or missing mapping row (deleted)!
                { //we don't know the pack owner's and executor's stock yet - that's provided by the test functions
                    // Without a mapping, the search is by the three number parts, honouring the
                    // invisible-apostrophe flag. Callers treat a null result as "not found".
                    local_pack = ProductCalculations.FindLocalPack(db, PackNumber.Create(ip.number1, ip.number2, ip.number3), account_id_connection, InvisibleApostrophe, false);
                }
                catch (Exception ex)
                {
                    // Any failure of the number search is rethrown as an ImportException, prefixed
                    // with "Local pack not found.".
                    throw new ImportException("Local pack not found. " + ex.Message); //single import or we've lost the mapping
                }
            }
            return local_pack;
        }

        #region Not implemented
        public override processing_work SaveItem(ImportLocalOrderModel model, out string saveMessage) //Will be used in the future    
        {
            // Returns a new, unsaved work and an empty message without touching the database.
            saveMessage = "";
            return new processing_work();
        }
        #endregion

        /// <summary>
        /// Writes one imported work and its packs. It creates, loads or reuses the local work,
        /// saves made packs and binds them to a sales contract where possible, then attaches used
        /// packs and recalculates prices. All writes on _db are committed together, and leaving
        /// before Commit disposes the transaction without committing it.
        /// </summary>
        public processing_work SaveItem(ImportProcessingWorkModel model, out string saveMessage)
        {
            using (var trans = _db.Database.BeginTransaction())
            {
                processing_work work;
                // A zero local_id means no local work matched, so a new one is created.
                if (model.local_id == 0)
                { //imported work
                    work = new processing_work
                    {
                        //we don't use the work numbers anywhere, they just need to be unique. With tho those prefixes, we won't interfere with the custom numbering.
                        number = (_db.processing_work.Max(f => f.number) + 1).Coalesce(),
                        number_prefix = model.number_prefix,
                        number_suffix = model.number_suffix,
                    };
                    var now = Global.NowLocal;
                    // For a 30-day month, firstDay is day 1 of the current month and lastDay is
                    // day 30. AddMonths then AddDays(-1) gives the last day for any month length.
                    var firstDay = new DateTime(now.Year, now.Month, 1);                    
                    var lastDay = firstDay.AddMonths(1).AddDays(-1);
                    DateTime work_date; //single work needs month
                    // A single work stands for the whole month, so it starts on the first day.
                    // Other works use the remote start time, falling back to the first day.
                    if (model.as_single)
                        work_date = firstDay; 
                    else
                        work_date = model.start_time??firstDay;
                    work.StartTime = work_date;
                    work.DueTimeDisplay = lastDay; //unimportant
                    // Stock dates are set only when this application setting is on: packs are made
                    // on the work date and used on the last day of the month.
                    if(Global.AppSetting("woody_work_stock_dates"))
                    {
                        work.stock_make = work_date;
                        work.stock_use = lastDay; //small issue with Sundays.
                    }
                    work.contract = _db.contract.Single(m => m.id == model.processing_order_id);
                    work.processing_bench = _db.processing_bench.Single(m => m.id == model.processing_bench_id);
                    work.processing_bench_id = work.processing_bench.id;
                    work.contract_id = model.processing_order_id;
                    work.external_id = model.external_id_to_save;
                    _db.processing_work.Add(work);
                }
                else if (model.local_work == null)
                { //warning: entity update in AddPackToWork crashes
                    // The contract is included because the order price calculation needs it.
                    work = _db.processing_work.Include(m => m.contract).Single(m => m.id == model.local_id); //order calculation price
                }
                else
                {
                    work = (processing_work)model.local_work; //Imported locally, need only production cost recalculation (the order model is there, too)
                }
                // Both values are taken before saving: updated is true only for works that already
                // had an id, and unfinished reflects the status as loaded.
                var updated = work.id != 0; //this beahviour differs from AddSinglePackToWork...
                var unfinished = work.work_status_id != (int)ProcessingWorkStatus.Finished;
                // Saving here gives a new work its id before packs are pointed at work.id.
                Global.EFSave(_db, true);
                bool age = false;
                bool conflict = false;
                List<string> notFound = new List<string>();
                var work_out = new List<product>();

                // Made packs are processed in external id order. New packs are saved through the
                // pack helper. Existing packs are reloaded only when the work is finished; in an
                // unfinished work they are left untouched and their local_ref stays null.
                foreach (var prd in model.ProductsMade.OrderBy(f => f.external_id))
                {
                    product local_pack = null;
                    //the pack.processing_work_id_out is never changed and order.processing_work.product collection is only refreshed from db if instance is not in the cache (SaveChanges with ObjectContext.AcceptAllChangesAfterSave enabled). 
                    if (prd.local_id == 0)
                    {//imported item
                        local_pack = ImportProducts.SaveItemLocal(prd); //changes productworkmade 
                        ProductCalculations.CheckFixedCost(local_pack, work);
                    }
                    else if (!unfinished)
                    {//is this case effective?
                        local_pack = _db.product.Single(m => m.id == prd.local_id);
                    }
                    if (local_pack != null)
                    {
                        // Binding to a sales contract happens when the pack has a mark, or when
                        // the setting does not require one.
                        if (!string.IsNullOrEmpty(local_pack.mark) || !Shared.Settings.contract_binding_auto_requires_mark)
                        {
                            var contract_id = work.SalesContractID(_db);
                            if (contract_id != null)
                            {
                                var sales_contract = _db.contract.SingleOrDefault(m => m.id == contract_id);
                                // Only contracts in the sales direction qualify. The binding is
                                // kept only if SetBestDeliveryID found a delivery; otherwise
                                // contract_id is cleared again.
                                if (sales_contract != null && sales_contract.DirectionSales)
                                {
                                    local_pack.contract_id = sales_contract.id;
                                    ProductContractBinding.SetBestDeliveryID(local_pack);
                                    if (local_pack.contract_delivery_id != null) //only if construction of delivery is possible
                                        local_pack.contract = sales_contract; //so that form page shows it can be unbound                                
                                    else
                                        local_pack.contract_id =null;
                                }
                            }
                        }
                        // New packs always point to this work. In single mode, existing packs keep
                        // their current making work.
                        if (local_pack.id == 0 || !model.as_single)
                        {
                            local_pack.processing_work_id_out = work.id;
                            local_pack.work_made = work;
                        }
                        ProductStock.UpdateProductStock(_db, local_pack, false);
                        // "conflict" and "age" only add tags to the final message. "age" marks
                        // that packs already in the system were touched.
                        if (local_pack.number_conflict != null)
                            conflict = true;
                        if (local_pack.id != 0)
                            age = true;
                        work_out.Add(local_pack);
                        
                    }
                    // The saved pack is kept on the model so the used-pack loop can reach it by
                    // number.
                    prd.local_ref = local_pack; //fast way to get local pack out of here
                }
                // Packs need ids from this save before treatments and costs can be mapped to them.
                Global.EFSave(_db, true);
                foreach (var product in work_out)                
                    ProductCalculations.MapTreatmentsAndCosts(_db, product);
                

                foreach(var mdl in model.ProductsMade)
                {
                    if(mdl.in_out)
                    {
                        // Made packs that another work uses pass on their new id, so the matching
                        // used entry can find it.
                        mdl.local_id = ((product)mdl.local_ref).id;
                    }
                }

                foreach (var prd in model.ProductsUsed.OrderBy(f => f.external_id).ToList())
                {                    
                    if(prd.in_out)
                    {//one or both is new
                        // An in/out used pack takes the id of the made pack with the same full
                        // number. If more than one made pack has that number, SingleOrDefault
                        // throws.
                        var in_out_pair = model.ProductsMade.SingleOrDefault(m => ImportProducts.FullNumber(m) == ImportProducts.FullNumber(prd));
                        if (in_out_pair != null)
                            prd.local_id = ((product)in_out_pair.local_ref).id;

                    }
                    // A used pack that has no local id at this point is reported as not imported
                    // rather than created.
                    if (prd.local_id == 0) //no pack in the local system
                        notFound.Add(ImportProducts.FullNumber(prd));
                    else
                    {
                        var local_pack = _db.product.Single(m => m.id == prd.local_id);                        
                        // Outside single mode, a pack already used by another work is not moved;
                        // it is reported as not imported instead.
                        if (!model.as_single && local_pack?.processing_work_id_in != null && local_pack.processing_work_id_in != work.id)
                            notFound.Add(ImportProducts.FullNumber(prd));
                        else
                        {
                            ProcessingTools.AddSinglePackToWork(_db, work, null, local_pack, false, true, null);
                            age = true;
                        }
                    }
                }
                Global.EFSave(_db, true);
                // Prices and treatments are recalculated from the saved state before the commit,
                // for new and updated works alike.
                ProductCalculations.SaveWorkPricesAndTreatments(_db, work.id); //must happen for updated locally imported works, too. Reloading the collection might help?
                trans.Commit();
                var sb = new StringBuilder();
                // The message names the local work number and the local order's full number,
                // followed by tags for what changed.
                sb.AppendFormat("Imported local work [{0}] to order [{1}]", work.number, model.ProcessingOrder.number_full);
                if (updated)
                    sb.Append(" [work updated]");
                if (age)
                    sb.Append(" [products updated]");
                if (conflict)
                    sb.Append(" [conflict]");
                if (notFound.Any()) sb.AppendFormat(" Not Imported used packs [{0}] !", string.Join(", ", notFound));
                if (model.WrongStock.Any())
                    sb.AppendFormat(" Warning: Used pack [{0}] not present in executor's stock!", string.Join(", ", model.WrongStock));
                saveMessage = sb.ToString();//compose message
                return work;
            }
        }

        public List<ImportProcessingWorkModel> Deserialize(string external_json)
        {
            try
            {
                // The response is expected to wrap the works in the Objects list of a JsonItem.
                var json = JsonConvert.DeserializeObject<JsonItem<ImportProcessingWorkModel>>(external_json);
                return json.Objects;
            }
            catch (Exception ex)
            {
                // A response that already starts with "Export failed:" is passed on as is; any
                // other parse failure gets a generic message. Both are logged and raised as an
                // ImportException.
                var msg = external_json.StartsWith("Export failed:") ? external_json : "Export failed: Invalid JSON response.";
                Exceptions.LogError(ex);
                throw new ImportException(msg);
            }
        }

        protected override IQueryable<external_connection> MyConnectionsQ()
        {
            // Only non-archived connections that have the processing flag set take part in this
            // import.
            return _db.external_connection.Where(m => !m.archived && m.processing).AsQueryable();
        }

        /// <summary>
        /// Marker for a made pack number; "both" becomes true once a used pack of the same order
        /// with the same number is found.
        /// </summary>
        private class PackNumberInOut
        {
            public bool both { get; set; } = false;
        }
    }
}
