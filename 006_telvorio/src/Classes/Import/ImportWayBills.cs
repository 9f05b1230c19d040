/*
 * Imports waybills from an external connection's API into the local database in two phases.
 * PullIncomingItems fetches the remote list and passes each waybill through ImportItem, which maps
 * external account, article and product references to local ids, sorts it into a movement between
 * own-company accounts or a purchase, and yields a reviewable item with a status and message.
 * Waybills already known locally are dropped. SaveItem and SaveItemRaw later turn an accepted
 * model into a purchase_waybill or a movement waybill with packs, loads and an optional PDF, and
 * save it. Both phases share _importProducts, which only the connection-id constructor creates.
 */
using Woodpecker.APInterface;
using telvorio.Enums;
using static telvorio.Classes.Shared;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes.Import
{
    public class ImportWayBills : ImportJob<ImportWaybillModel, IWaybill>
    {
        /// <summary>
        /// Relative path that PullIncomingJson is given together with the connection's base url.
        /// </summary>
        protected const string RemoteEndpoint = "API/PurchaseWaybill";
        /// <summary>
        /// Product importer, built with this job's SingleConnection, GetId and GetTreatmentId so
        /// that product mappings resolve against the same connection. The db-only constructor
        /// leaves it null.
        /// </summary>
        private readonly ImportProducts _importProducts;

        public override ExternalLinkType LinkType
        {
            get
            {
                return ExternalLinkType.Waybill;
            }
        }

        public ImportWayBills(EntitiesB db) : base(db)
        {
        }

        public ImportWayBills(EntitiesB db, int connection_id) : base(db, connection_id)
        {
            // Built here because SingleConnection is only known once the base constructor has
            // received connection_id.
            _importProducts = new ImportProducts(db, SingleConnection, GetId, GetTreatmentId);
        }

        public void PullIncomingItems(external_connection cnn, DateTime sinceDate, DateTime beforeDate, List<int> numbers = null, List<GridFilter> importFilters = null)
        {
            try
            {
                // Asks the server for waybills whose sentdate lies between sinceDate and
                // beforeDate, both ends inclusive, and whose checked flag is true. The three
                // conditions are joined by an "and" filter.
                var result = ImportHandler.PullIncomingJson(cnn.url, RemoteEndpoint, cnn.username, cnn.password,
                    new GridFilter("and",
                        new GridFilter("sentdate", "gte", sinceDate.JsDateString()),
                        new GridFilter("sentdate", "lte", beforeDate.JsDateString()),
                        new GridFilter("checked", "eq", "true"))
                        , cnn.domain);
                var exWaybills = Deserialize(result);

                // ImportItem returns null for waybills that already exist or are to be skipped,
                // and those are removed here. The rest are sorted by shipment, then spec_type,
                // then seller number.
                _form_model.Items = exWaybills
                    .Select(ImportItem)
                    .Where(f => f != null)
                    .OrderBy(f => f.Data.shipment)
                    .ThenBy(f => f.Data.spec_type)
                    .ThenBy(f => f.Data.number_seller)
                    .ToList();

                // Records kept versus fetched. For example, 10 fetched with 3 already imported
                // gives ImportResult(7, 10).
                _form_model.ImportResult = new ImportResult(_form_model.Items.Count(), exWaybills.Count());
            }
            catch (ImportException e)
            {
                // Only ImportException is turned into a form error here. Any other exception from
                // the pull or the deserialization propagates to the caller.
                _form_model.ErrorMessage = e.Message;
            }
        }

        /// <summary>
        /// Returns null when the waybill already exists, when it is a movement already imported, or
        /// when it is a purchase from our own company. Otherwise it returns an item whose status is
        /// Ok, or the ImportException status (Notification, MissingMapping or the default). The
        /// data is the built model, or an empty model if the exception came before the model was
        /// built.
        /// </summary>
        public IncomingItem<ImportWaybillModel> ImportItem(ImportWaybillModel waybill)
        {
            var localWaybill = new ImportWaybillModel();
            var msg = "";
            var status = IncomingStatusEnum.Ok;
            // Kept separately so the error message in the catch shows the second sender name when
            // a movement replaces the sender.
            var account_name_from = waybill.account_name_from;

            try
            {
                // An existing purchase_waybill matches on external_id when that is positive, or on
                // number_seller, but only for Purchase-type waybills.
                var dbItem = _db.purchase_waybill.FirstOrDefault(f =>
                    (waybill.external_id > 0 && f.external_id == waybill.external_id) ||
                    (!String.IsNullOrEmpty(waybill.number_seller) && waybill.waybill_type == ExternalWaybillType.Purchase &&
                     f.number_seller == waybill.number_seller));

                if (dbItem != null)
                {
                    // A known waybill is only updated by filling a missing arrival date. The
                    // Notification exception makes the method return a reportable item with an
                    // empty model instead of null.
                    if (waybill.arrival_date != null && dbItem.arrival_date == null)
                    {
                        dbItem.arrival_date = waybill.arrival_date;
                        throw new ImportException(Environment.NewLine + "Arrival date was added", IncomingStatusEnum.Notification);
                    }
                    return null;
                }

                localWaybill = new ImportWaybillModel
                {
                    external_id = waybill.external_id,
                    number_seller = waybill.number_seller,
                    number_external = waybill.number_external,
                    sentdate = waybill.sentdate,
                    arrival_date = waybill.arrival_date,
                    pdf_available = waybill.pdf_available,
                    shipment = waybill.shipment,
                    spec_type = waybill.spec_type,
                    contract = waybill.contract,
                    product = new List<ImportProductModel>(),
                    driver_name = waybill.driver_name,
                    truck_number = waybill.truck_number,
                    truck_model = waybill.truck_model,
                    nature_protection_check = waybill.nature_protection_check,
                    supply_distance = waybill.supply_distance,
                    account_name_from = waybill.account_name_from,
                    waybill_type = waybill.waybill_type
                };

                string buyer_ident;

                // Each account identifier is the account code, falling back to the numeric id
                // text. GetId takes msg by ref, and any text it leaves there becomes a
                // MissingMapping error further down.
                localWaybill.account_id_to = GetId(waybill.account_code_to.EmptyIsNull() ?? waybill.account_id_to.ToString(), waybill.account_name_to, ExternalMappingType.Account, ref msg);
                // buyer_ident is captured inline so the next check can tell a blank buyer from an
                // unmapped one.
                localWaybill.account_id = GetId(buyer_ident = waybill.account_code_buyer.EmptyIsNull() ?? waybill.account_id_buyer.ToString(), waybill.account_name_buyer, ExternalMappingType.Account, ref msg);

                // Only a waybill with no buyer identifier at all defaults to our company. An
                // identifier that fails to map leaves account_id null, and its missing mapping is
                // reported.
                if (localWaybill.account_id == null && String.IsNullOrEmpty(buyer_ident))
                    localWaybill.account_id = Settings.account_id_our_company;

                if (localWaybill.account_id == Settings.account_id_our_company)
                {
                    localWaybill.account_id_from = GetId(waybill.account_code_from.EmptyIsNull() ?? waybill.account_id_from.ToString(), waybill.account_name_from, ExternalMappingType.Account, ref msg);
                    // Sender and buyer are both our company, so the waybill is handled as an
                    // internal movement.
                    if (localWaybill.account_id_from == Settings.account_id_our_company)
                    {
                        //From Our Company to Our Company as Movement
                        if (!String.IsNullOrEmpty(waybill.number_other) && _db.waybill.Any(m => m.external_number == waybill.number_other))
                            return null;

                        // Only when both the code and the name are present does the second sender
                        // replace the first. It is resolved with the AccountMove mapping type.
                        if (!String.IsNullOrEmpty(waybill.account_code_from2) && !String.IsNullOrEmpty(waybill.account_name_from2))
                        {
                            account_name_from = waybill.account_name_from2;
                            localWaybill.account_id_from = GetId(waybill.account_code_from2, waybill.account_name_from2, ExternalMappingType.AccountMove, ref msg);
                        }

                        localWaybill.is_movement = true;

                        // A destination account with no location rows is reported as a skipped
                        // sales waybill with Notification status.
                        if (DetectSalesWaybill(localWaybill))
                        {
                            var destination = _db.account.FirstOrDefault(m => m.id == localWaybill.account_id_to)?.name_print;
                            throw new ImportException(Environment.NewLine + "Sales waybill was skiped: Destination account stock location " + destination + " is missing", IncomingStatusEnum.Notification);
                        }
                    }
                }
                else
                {
                    localWaybill.account_name_from = waybill.account_name_from;

                    // When the buyer is not our company, a Purchase-type waybill whose sender maps
                    // to our company counts as our own sale and is skipped.
                    if (waybill.waybill_type == ExternalWaybillType.Purchase
                        && IsSales(waybill.account_code_from, waybill.account_id_from))
                        return null;
                }

                // A remote error is raised only after the sales and movement checks, so skipped
                // waybills never report it.
                if (!String.IsNullOrEmpty(waybill.error))
                    throw new ImportException(waybill.error);

                //Regular From to Sales
                if (!localWaybill.is_movement)
                {
                    var destination = _db.account.FirstOrDefault(m => m.id == localWaybill.account_id_to)?.name_print;
                    // The seller is resolved only for non-movement waybills. Movements get their
                    // seller later in SaveItemRaw.
                    localWaybill.account_id_seller = GetId(waybill.account_code_seller.EmptyIsNull() ?? waybill.account_id_seller.ToString(), waybill.account_name_seller, ExternalMappingType.Account, ref msg);
                }

                if (waybill.product != null)
                {
                    // Products are imported in external_id order and nulls are dropped. Each
                    // distinct product message is appended to msg, so a product-level mapping gap
                    // also marks the whole waybill MissingMapping.
                    var client_prod_list =
                        waybill.product.OrderBy(m => m.external_id)
                            .Select(f => _importProducts.ImportItem(f))
                            .Where(m => m != null)
                            .ToList();

                    localWaybill.product = client_prod_list
                            .Select(f => f.Data)
                            .ToList();

                    // Marks every imported product as belonging to a purchase waybill.
                    localWaybill.product.Where(m => m != null).ForEach(m => m.purchase_waybill = true);

                    foreach (var f in client_prod_list.Where(m => !String.IsNullOrEmpty(m.Message)).Select(m => m.Message).Distinct())
                        msg += f;
                }

                if (waybill.loads != null)
                {
                    localWaybill.loads = new List<LoadImportModel>();

                    foreach (var l in waybill.loads)
                    {
                        // A load whose article id is zero or null has it resolved from the article
                        // code and name.
                        if (l.article_id.ZeroIsNull() == null)
                            l.article_id = GetId(l.article_code, l.article_name, ExternalMappingType.Article, ref msg);

                        // Loads with the same article are merged, and also need equal length when
                        // loadsGroupedByLength is set. For example, article 5 with volumes 3.2 and
                        // 1.8 and the flag off gives one load of 5.0. The first incoming load
                        // object is itself kept and accumulates the volume.
                        var found = localWaybill.loads.FirstOrDefault(m => m.article_id == l.article_id && (!waybill.loadsGroupedByLength || (m.length == l.length)));
                        if (found == null)
                            localWaybill.loads.Add(l);
                        else
                            found.volume += l.volume;
                    }
                }

                if (!String.IsNullOrEmpty(msg))
                {
                    // Any text collected from GetId or the products stops the waybill as
                    // MissingMapping.
                    throw new ImportException(msg, IncomingStatusEnum.MissingMapping);
                }

                status = IncomingStatusEnum.Ok;

                // The success message prefers local account names, falling back to the incoming
                // sender name when the sender is not found locally.
                msg = String.Format("Importing with Seller Number [{0}] from [{1}] to [{2}] for [{3}]",
                    localWaybill.number_seller,
                    _db.account.Find(localWaybill.account_id_from)?.name ?? localWaybill.account_name_from,
                    _db.account.Find(localWaybill.account_id_to)?.name,
                    _db.account.Find(localWaybill.account_id_buyer)?.name
                    );
            }
            catch (ImportException e)
            {
                // The failure message uses the incoming names with the exception text appended.
                // Notification texts start with a newline.
                msg = "Importing with Seller Number [" + waybill.number_seller + "] from [" + account_name_from + "] to [" + waybill.account_name_to + "] for [" + waybill.account_name_buyer + "]" + e.Message;
                status = e.ImportStatus;
            }

            // Every returned item carries the connection's account and id.
            return new IncomingItem<ImportWaybillModel>
            {
                Message = String.Format("[Specification: {0}] - {1}", waybill.number_seller, msg),
                Data = localWaybill,
                Status = status,
                account_id = SingleConnection.account_id,
                connection_id = SingleConnection.id
            };
        }

        /// <summary>
        /// Returns true only when a non-archived Account mapping of this connection's account,
        /// keyed by the sender identifier, points to our company. An empty identifier gives false,
        /// and IsLocalArchived is filtered in memory after ToList.
        /// </summary>
        private bool IsSales(string account_code_from_seller, int? account_id_from_seller)
        {
            var from_ident = account_code_from_seller.EmptyIsNull() ?? account_id_from_seller.ToString();
            if (String.IsNullOrEmpty(from_ident))
                return false;

            var from =
                _db.external_mapping.Where(
                    m =>
                        m.account_id == SingleConnection.account_id && m.external_number == from_ident &&
                        m.mapping_type_id == (int) ExternalMappingType.Account).ToList().FirstOrDefault(m => !m.IsLocalArchived);

            if (from != null && from.local_id == Settings.account_id_our_company)
                return true;

            return false;
        }

        /// <summary>
        /// On success, prefixes the save message with an HTML link to the saved record. The link
        /// goes to the inbound form for purchases and to the waybill form otherwise, and uses the
        /// id assigned by the save.
        /// </summary>
        public override IWaybill SaveItem(ImportWaybillModel waybill, out string saveMessage)
        {
            var spec = SaveItemRaw(waybill, out saveMessage);
            if (spec != null)
            {
                var url = spec.purchase
                    ? Global.Url.Action(MVC.InboundWaybill.Form(spec.id, null))
                    : Global.Url.Action(MVC.Waybill.Form(spec.id));

                saveMessage = String.Format("Imported with number \r\n\t\t\t\t\t<a href='{0}' class='k-link' target='main'>[{1}]</a> {2}",
                    url,
                    spec.number,
                    saveMessage);
            }
            return spec;
        }

        /// <summary>
        /// Builds and saves the local record, or returns null when the seller or the destination is
        /// missing. saveMessage is always set.
        /// </summary>
        public IWaybill SaveItemRaw(ImportWaybillModel model_wb, out string saveMessage)
        {
            IWaybill dbWaybill;

            // Defaults the seller. With our company as buyer the sender is the seller, otherwise
            // the buyer is. For example, buyer equal to our company with sender 42 gives seller
            // 42.
            if (model_wb.account_id_seller.ZeroIsNull() == null)
            {
                model_wb.account_id_seller = model_wb.account_id_buyer == Settings.account_id_our_company
                    ? model_wb.account_id_from
                    : model_wb.account_id_buyer;
            }

            // A destination of 0 is treated like no destination.
            if (model_wb.account_id_seller != null && model_wb.account_id_to != null && model_wb.account_id_to != 0)
            {
                if (model_wb.is_movement)
                {
                    dbWaybill = MapMovement(model_wb);
                }
                else
                {
                    dbWaybill = MapPurchase(model_wb);
                }

                // Packs are mapped before loads. numError reports whether any saved product had a
                // number conflict.
                bool numError = MapPacks(dbWaybill, model_wb.product);

                if (model_wb.loads != null && model_wb.loads.Count > 0)
                {
                    var stock_account = _db.account.FirstOrDefault(m => m.id == dbWaybill.account_id_to);
                    location stock = null;

                    // The stock location comes from the destination account. A single non-archived
                    // location is used directly. Otherwise exactly one must be marked
                    // import_default, so three locations with one default picks that one, while
                    // two defaults or none throws before anything is saved here.
                    var stocks = stock_account.location.Where(m => m.archived == false);
                    if (!(stocks.Count() == 1))
                        stocks = stocks.Where(m => m.import_default == true);

                    if (!(stocks.Count() == 1))
                        throw new ImportException("Woodpecker: Can't import loads because no default stock location is set for account " + stock_account.name);

                    stock = stocks.SingleOrDefault();

                    foreach (var l in model_wb.loads)
                    {
                        var load = MapLoad(l, dbWaybill, stock.id);
                        // For purchases each load gets the waybill and re-applies the default
                        // checked setting. When enabled, the check is repeated over the loads
                        // collected so far.
                        if (dbWaybill.purchase)
                        {
                            var waybill = (purchase_waybill)dbWaybill;
                            load.purchase_waybill = waybill;
                            waybill.@checked = Global.AppSetting("woody_inbound_spec_default_checked");
                            
                            if (Global.AppSetting("woody_vep_auto_check"))
                                QuantityBased.VEPCheck(waybill, dbWaybill.load_move);
                        }
                        else
                            load.waybill = (waybill)dbWaybill;

                        // The contract number is the load's order number for Purchase-type
                        // waybills and the waybill's contract otherwise.
                        QuantityBased.RoundwoodLoadRecheck(_db, load, false, check_vep: true, contract_number: model_wb.waybill_type == ExternalWaybillType.Purchase ? l.order_number : model_wb.contract);
                    }
                }

                // The waybill is saved before the PDF fetch, so a failed download cannot lose it.
                _db.SaveSafe(true);


                var file_msg = "";
                if (model_wb.pdf_available)
                {
                    try
                    {
                        // The PDF is fetched by the waybill's external id and saved as a file
                        // attached to the purchase waybill.
                        var stream = ImportHandler.PullStream(SingleConnection.url, "API/SpecPdf/" +
                            model_wb.external_id, SingleConnection.username, SingleConnection.password, domain: SingleConnection.domain);

                        ((purchase_waybill)dbWaybill).wr_file = FileHandler.SaveFile(_db, stream, "Spec_" + model_wb.number_seller + ".pdf", "application/pdf");
                        _db.SaveSafe(true);
                    }
                    catch
                    {
                        // Any exception during fetch, cast or save only adds this note. The
                        // waybill stays saved.
                        file_msg = "Spec PDF download failed/restricted";
                    }
                }

                // Combines "OK" or the conflict marker with the file note, using Merge with " | ".
                saveMessage = (numError ? "<b>[number conflict!]</b>" : "OK").Merge(file_msg, " | ");
            }
            else
            {
                dbWaybill = null;
                saveMessage = "Could not import due to missing mappings";
            }

            return dbWaybill;
        }

        /// <summary>
        /// Creates a purchase waybill with the next local number. The resolved seller becomes the
        /// sender, and the new entity is added to the context without saving.
        /// </summary>
        private purchase_waybill MapPurchase(ImportWaybillModel model_wb)
        {
            var item = DataFactory.PurchaseWaybill(_db);
            item.number = purchase_waybill.NextNumber(_db);

            item.account_id_from = model_wb.account_id_seller.Value;
            item.account_id_to = model_wb.account_id_to.Value;
            item.external_id = model_wb.external_id;
            item.number_seller = model_wb.number_seller;
            item.ext_number = model_wb.number_external;
            item.sentdate = model_wb.sentdate;
            item.arrival_date = model_wb.arrival_date;
            item.transport_driver_name = model_wb.driver_name;
            item.transport_car_number = model_wb.truck_number;
            item.transport_car_model = model_wb.truck_model;
            item.nature_protection_check = model_wb.nature_protection_check;
            item.supply_distance = model_wb.supply_distance;

            // The external sender name is kept as the comment when someone other than our company
            // is the buyer.
            if (model_wb.account_id_buyer != Settings.account_id_our_company)
                item.comment = model_wb.account_name_from;

            int? account_settings = Global.AppSettingInt("woody_default_inbound_waybill_buyer_id");
            // The buyer comes from the app setting, falling back to the current settings account.
            item.account_id_buyer = account_settings ?? Settings.account.id;


            item = _db.purchase_waybill.Add(item);

            return item;
        }

        /// <summary>
        /// Creates a movement waybill using the sender, not the seller. ImportItem must have set
        /// account_id_from and account_id_to, since Value throws on null.
        /// </summary>
        private waybill MapMovement(ImportWaybillModel model_wb)
        {
            var item = DataFactory.Waybill(_db, false);
            item.number = waybill.NextNumber(_db);
            item.account_id_from = model_wb.account_id_from.Value;
            item.account_id_to = model_wb.account_id_to.Value;
            // Stores number_other, which is the value ImportItem checks to skip repeat movements.
            item.external_number = model_wb.number_other;
            item.sentdate = model_wb.sentdate;
            item.transporter_car_number = model_wb.truck_number;

            _db.waybill.Add(item);
            return item;
        }

        /// <summary>
        /// Only for purchase waybills: each product is saved locally, in external_id order, through
        /// the product importer. It is then linked to the waybill and stocked at its destination.
        /// The result becomes true once any product has a number conflict and stays true.
        /// </summary>
        private bool MapPacks(IWaybill waybill, IEnumerable<ImportProductModel> products)
        {
            bool numError = false;
            if (waybill.purchase && products != null)
            {
                numError = false;
                var p_wb = (purchase_waybill)waybill;

                foreach (var p_rt in products.OrderBy(f => f.external_id).ToList())
                {
                    var new_p_lc = _importProducts.SaveItemLocal(p_rt, true);

                    if (!numError)
                        numError = new_p_lc.number_conflict != null;

                    new_p_lc.purchase_waybill = p_wb;
                    p_wb.product.Add(new_p_lc);
                    new_p_lc.account_id_stock = p_wb.account_id_to;

                    // Contract binding runs unless the connection turns it off. When the order
                    // number is empty, the connection can make the contract number stand in for
                    // it.
                    if (!SingleConnection.specification_do_not_match_contract)
                    {
                        if (String.IsNullOrEmpty(p_rt.order_number) && SingleConnection.specification_use_contract_number_directly)
                            p_rt.order_number = p_rt.contract; // if empty - use contract number directly as order number

                        var contracts = FindOrders(p_rt.contract_source_id, p_rt.contract_owner, p_rt.contract, p_rt.order_number);
                        // A contract is bound only when exactly one order matches. It is kept only
                        // if SetBestDeliveryID finds a delivery, otherwise contract_id is cleared
                        // again.
                        if (contracts.Count() == 1)
                        {
                            new_p_lc.contract_id = contracts.First().id;

                            ProductContractBinding.SetBestDeliveryID(new_p_lc);

                            if (new_p_lc.contract_delivery_id != null)
                            {
                                new_p_lc.contract = contracts.First();
                            }
                            else
                                new_p_lc.contract_id = null;
                        }
                    }
                }

            }

            return numError;
        }

        private load_move MapLoad(LoadImportModel load, IWaybill dbWaybill, int stock_id_to)
        {
            // Article uses Single, so a load whose article id is null or not found throws. The
            // volume is converted to decimal as the estimated quantity.
            var loadmove = new load_move
                {
                    article_id = load.article_id.GetValueOrDefault(),
                    article = _db.article.Single(m => m.id == load.article_id),
                    quantity_estimate = Convert.ToDecimal(load.volume),
                    cadastre_code = load.cadastre_code,
                    forest_notice = load.forest_notice,
                    forest_contract = load.forest_contract,
                    forest_date = load.forest_date,
                    forest_stock = load.forest_stock,
                    stock_id_to = stock_id_to,
                    length = load.length,
                    previous_owner_code = load.previous_owner_code,
                    previous_owner_name = load.previous_owner_name,
                    cert_id = load.cert_id
                };
            // Added to the waybill's load collection, which the purchase check in SaveItemRaw
            // reads.
            dbWaybill.load_move.Add(loadmove);
            return loadmove;
        }

        /// <summary>
        /// True only when a destination is set and no location row, archived or not, belongs to it.
        /// A null destination gives false.
        /// </summary>
        private bool DetectSalesWaybill(ImportWaybillModel localWaybill)
        {
            if (localWaybill.account_id_to.HasValue)
            {
                if (!_db.location.Any(m => m.account_id == localWaybill.account_id_to))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only non-archived connections with specs_other take part in this import.
        /// </summary>
        protected override IQueryable<external_connection> MyConnectionsQ()
        {
            return _db.external_connection.Where(m => !m.archived && m.specs_other).AsQueryable();
        }
    }
}
