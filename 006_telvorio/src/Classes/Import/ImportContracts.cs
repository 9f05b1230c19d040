/*
 * Imports sales contracts from an external connection in two stages: gathering incoming items,
 * then saving one item as a local contract. PullIncomingItems reads XML order files over FTP
 * through ImportPrihandel when the connection URL contains "prihandel". Otherwise it fetches JSON
 * from the remote API and passes each remote contract through ImportItem, which maps remote ids to
 * local ones and sets a status from any missing mappings. Both paths fill the shared
 * _form_model.Items list. SaveItem turns one model into a contract entity with goods, deliveries,
 * lengths and expenses, saves it, and for FTP connections attaches the downloaded file and deletes
 * it remotely.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Mvc;
using System.Xml.Serialization;
using Woodpecker.APInterface;
using telvorio.Classes.API;
using telvorio.Controllers;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes.Import {
    /// <summary>
    /// Contract import job built on the generic ImportJob base, which supplies _db, _handler,
    /// _form_model, SingleConnection and the GetId mapping helper used throughout.
    /// </summary>
    public class ImportContracts : ImportJob<ImportContractModel, contract> {
        /// <summary>
        /// Relative API path appended to the connection URL when contracts are pulled through
        /// ImportHandler rather than over FTP.
        /// </summary>
        protected const string RemoteEndpoint = "API/ImportContract";

        /// <summary>
        /// Identifies this job as the contract import kind of external link.
        /// </summary>
        public override ExternalLinkType LinkType {
            get { return ExternalLinkType.ImportContracts; }
        }

        /// <summary>
        /// Creates the job on the given context without choosing a connection.
        /// </summary>
        public ImportContracts(EntitiesB db) : base(db) { }

        /// <summary>
        /// Creates the job bound to one connection id; SingleConnection, read by ImportItem and
        /// SaveItem, comes from the base class.
        /// </summary>
        public ImportContracts(EntitiesB db, int connection_id) : base(db, connection_id) { }

        /// <summary>
        /// Fills _form_model.Items with candidate contracts from one connection, sent between the
        /// two dates, optionally limited to the given contract numbers; importFilters is not read
        /// here.
        /// </summary>
        public void PullIncomingItems(external_connection cnn, DateTime sinceDate, DateTime beforeDate, List<string> numbers = null, List<GridFilter> importFilters = null) {
            try {
                // A URL containing "prihandel" selects the FTP/XML route, which ignores the date
                // range and reads every waiting order file instead.
                if (cnn.url.Contains("prihandel")) {
                    ImportPrihandel(cnn, sinceDate, beforeDate, numbers);
                }
                else {
                    // Both date bounds are inclusive (gte and lte), so a contract sent exactly on
                    // sinceDate or beforeDate is included.
                    var filtersContracts = new GridFilter("and");
                    filtersContracts.AddFilters(new GridFilter("sentdate", "gte", sinceDate.JsDateString()));
                    filtersContracts.AddFilters(new GridFilter("sentdate", "lte", beforeDate.JsDateString()));
                    // The number filter is added only for a non-empty list; for example
                    // ["101","102"] becomes the single "in" value "101;102".
                    if (numbers != null && numbers.Any()) {
                        filtersContracts.AddFilters(new GridFilter("number", "in", String.Join(";", numbers)));
                    }

                    // Connection credentials and domain go along with the filter; a failed HTTP
                    // call surfaces as a WebException and is caught below.
                    var json = ImportHandler.PullIncomingJson(cnn.url, RemoteEndpoint, cnn.username, cnn.password, filtersContracts, cnn.domain);
                    var list = Deserialize(json);
                    // The list is reset before filling, so items from an earlier pull on this job
                    // are dropped.
                    _form_model.Items = new List<IncomingItem<ImportContractModel>>();
                    foreach (var item in list) {
                        IncomingItem<ImportContractModel> i = ImportItem(item, cnn.account_id);
                        // ImportItem returns null for contracts that already exist locally, so
                        // those are left out of the list.
                        if (i != null) _form_model.Items.Add(i);
                    }

                    _form_model.Items = _form_model.Items.OrderBy(f=>f.Data.number).ToList();

                    // Records how many items were kept against how many were pulled; with 10
                    // pulled and 3 already imported this gives 7 and 10.
                    _form_model.ImportResult = new ImportResult(_form_model.Items.Count(), list.Count());
                }
            }
            catch (ImportException ex) {
                // Mapping and FTP failures are shown as the form's error message; exceptions of
                // other types are not caught here.
                _form_model.ErrorMessage = ex.Message;
            }
            catch (WebException ex) {
                _form_model.ErrorMessage = ex.Message;
            }
        }

        /// <summary>
        /// Converts one remote contract into a reviewable IncomingItem, mapping accounts, grades,
        /// profiles, species, treatments and articles to local ids. Missing customer or timber
        /// mappings make the status MissingMapping; a missing article mapping only gives Warning.
        /// </summary>
        public IncomingItem<ImportContractModel> ImportItem(ImportContractModel c, int account_id) {
            // Stays null until the duplicate check passes, and is returned as the item's Data even
            // when a later step fails.
            ImportContractModel contractModel = null;
            // Collects blocking mapping failures; any text here is raised as an ImportException
            // with MissingMapping status.
            string message = "";
            // Collects article mapping failures only, which downgrade the result to Warning
            // instead of blocking it.
            string message2 = "";
            IncomingStatusEnum status;
            try {
                // Skips contracts already imported: the same external id for the account of the
                // current connection means a local contract exists.
                if (_db.contract.Any(f => f.external_id == c.external_id && f.external_account_id == SingleConnection.account_id)) return null;

                // Copies the plain fields; a missing price basis falls back to
                // Shared.DefaultPriceBasis so every good later has a basis to inherit.
                contractModel = new ImportContractModel {
                    external_id = c.external_id,
                    number = c.number,
                    sentdate = c.sentdate,
                    description = c.description,
                    description_seller = c.description_seller,
                    volume = c.volume,
                    packs = c.packs,
                    total = c.total,
                    export_id_seller = c.export_id_seller,
                    order_number = c.order_number,
                    bottom_clause = c.bottom_clause,
                    header_clause = c.header_clause,
                    export_term_in_header = c.export_term_in_header,
                    top_clause = c.top_clause,
                    contact_person = c.contact_person,
                    large_custom_section = c.large_custom_section,
                    large_custom_section_value = c.large_custom_section_value,
                    no_vat = c.no_vat,
                    number_prefix = c.number_prefix,
                    number_suffix = c.number_suffix,
                    price_basis_id = c.price_basis_id ?? Shared.DefaultPriceBasis,
                    label_copies = c.label_copies,
                    material_spec = c.material_spec,
                    quality = c.quality,
                    packaging = c.packaging,
                    tolerances = c.tolerances,
                    destination_spec = c.destination_spec,
                    contract_goods = new List<ImportContractGoodsModel>(),
                    contract_expenses = new List<ImportContractExpensesModel>()
                };

                // Each account keeps its raw remote code as text next to the mapped local id, and
                // all four roles use the Customer mapping type.
                contractModel.account_code = c.account_id.ToString();
                contractModel.account_id = GetId(c.account_id.ToString(), c.account_name, ExternalMappingType.Customer, ref message);
                contractModel.account_destination_code = c.account_destination_id.ToString();
                contractModel.account_destination_id = GetId(c.account_destination_id.ToString(), c.account_destination_name, ExternalMappingType.Customer, ref message);
                contractModel.account_port_code = c.account_port_id.ToString();
                // A port id of 0 is passed as null, so an unset port is treated as having no code
                // at all.
                contractModel.account_port_id = GetId(c.account_port_id == 0 ? null : c.account_port_id.ToString(), c.account_port_name, ExternalMappingType.Customer, ref message);
                contractModel.account_supplier_code = c.account_supplier_id.ToString();
                contractModel.account_supplier_id = GetId(c.account_supplier_id.ToString(), c.account_supplier_name, ExternalMappingType.Customer, ref message);
                // Currency is resolved against the handler's cached currency list by remote id and
                // name.
                contractModel.currency_id_seller = ImportHandler.GetCurrency(_handler.CurrencyList, c.currency_id_seller, c.currency_name_seller);

                // Goods are mapped one at a time, and mapping errors are checked after each good.
                foreach (var good in c.contract_goods) {
                    //Get article
                    int? article_id = GetId(good.article_id == null ? good.article_ext : good.article_id.ToString(), good.article_ext, ExternalMappingType.Article, ref message2);
                    // Loads the mapped article, if any, to decide whether timber attributes must
                    // be mapped.
                    var article = _db.article.FirstOrDefault(m=>m.id == article_id);
                    int? grade_id = null;
                    int? species_id = null;
                    int? profile_id = null;
                    // With no article found the good is treated as timber, so grade, profile and
                    // species mappings are still required.
                    if (article?.IsTimber ?? true) {
                        // Empty grade and grade "0" both count as not specified and are reported
                        // as a blocking error.
                        if (string.IsNullOrEmpty(good.grade_id) || good.grade_id == "0") {
                            message += "Contract " + c.number + " grade not specified!" + Environment.NewLine;
                        }
                        else {
                            grade_id = GetId(good.grade_id, good.grade_name, ExternalMappingType.Grade, ref message);
                        }

                        // Profile and species are mapped even when the remote id is 0 or absent,
                        // passing its text form to GetId.
                        profile_id = GetId(good.profile_id.ToString(), good.profile_name, ExternalMappingType.Profile, ref message);
                        species_id = GetId(good.species_id.ToString(), good.species_name, ExternalMappingType.Species, ref message);
                    }

                    // Treatment is looked up by its text against the handler's treatment list.
                    int? treatment_id = GetTreatmentId(_handler.TreatmentList, good.treatment, null, ref message);
                    // Stops at the first good that left a blocking message, so later goods and
                    // deliveries are not mapped.
                    if (!string.IsNullOrEmpty(message)) throw new ImportException(message, IncomingStatusEnum.MissingMapping);


                    // Pieces per pack falls back to the first delivery's value when the good
                    // itself has none.
                    int? ppp = good.ppp;
                    if (ppp == null) {
                        ImportContractDeliveryModel contractDelivery = good.contract_delivery.FirstOrDefault();
                        if (contractDelivery != null) ppp = contractDelivery.ppp;
                    }

                    // Builds the local goods model from the mapped ids; a missing grade is stored
                    // as 0, which SaveItem turns back into null.
                    var goodsModel = new ImportContractGoodsModel {
                        external_id = good.external_id,
                        row_number = good.row_number,
                        species_id = species_id,
                        profile_id = profile_id,
                        treatment_id = treatment_id,
                        cert_id = good.cert_id,
                        height = good.height,
                        width = good.width,
                        height2 = good.height2,
                        width2 = good.width2,
                        height3 = good.height3,
                        width3 = good.width3,
                        length = good.length,
                        length_min = good.length_min,
                        description = good.description_dyn,
                        minibundle_rows = good.minibundle_rows,
                        minibundle_columns = good.minibundle_columns,
                        minibundle_spec = good.minibundle_spec,
                        quality = good.quality,
                        tolerances = good.tolerances,
                        material_spec = good.material_spec,
                        pefc_percent = good.pefc_percent ?? (good.pefc_s1.HasValue ? (decimal)(good.pefc_s1.Value / 10) : (decimal?)null),
                        grade_id_local = grade_id ?? 0,
                        price_basis_id = good.price_basis_id ?? contractModel.price_basis_id,
                        ppp = ppp,
                        treatment_refinement = good.treatment_refinement,
                        article_id_local = article_id,
                        packaging_spec = good.packaging_spec
                    };
                    // Copies the length list of the good into the new model, one entry per length.
                    foreach (int l in good.lengths) goodsModel.lengths.Add(l);


                    //Import the delivery schedule of this product
                    foreach (var delivery in good.contract_delivery) {
                        // Each delivery's destination is mapped as a customer; failures go into
                        // the blocking message checked after the loop.
                        int? account_id_destination = GetId(delivery.account_id_destination.ToString(), delivery.account_name_destination, ExternalMappingType.Customer, ref message);

                        // Delivery price basis 0 is replaced by Shared.DefaultPriceBasis; other
                        // values are kept as given.
                        var c_delivery = new ImportContractDeliveryModel {
                                                                             account_id_destination = account_id_destination,
                                                                             external_id = delivery.external_id,
                                                                             quantity = delivery.quantity,
                                                                             due = delivery.due,
                                                                             mark = delivery.mark,
                                                                             buyers_ref = delivery.buyers_ref,
                                                                             quantity_max = delivery.quantity_max,
                                                                             packs = delivery.packs,
                                                                             ppp = delivery.ppp,
                                                                             calc_pieces = delivery.calc_pieces,
                                                                             delivery_number = delivery.delivery_number,
                                                                             price_seller = delivery.price_seller,
                                                                             price_basis_id = delivery.price_basis_id == 0 ? Shared.DefaultPriceBasis : delivery.price_basis_id,
                                                                             description  = delivery.description
                                                                         };
                        // Per-length delivery lines are copied as they are, without mapping.
                        foreach (var by_length in delivery.by_length) {
                            c_delivery.by_length.Add(by_length);
                        }

                        goodsModel.contract_delivery.Add(c_delivery);
                    }


                    contractModel.contract_goods.Add(goodsModel);
                }

                // Catches destination mapping failures from the deliveries of the last good, which
                // the per-good check has not seen yet.
                if (!string.IsNullOrEmpty(message)) throw new ImportException(message, IncomingStatusEnum.MissingMapping);

                // Expenses are copied field by field; they carry no ids that need mapping.
                contractModel.contract_expenses = c.contract_expenses.Select(d => new ImportContractExpensesModel {
                                                                                                                      external_id = d.external_id,
                                                                                                                      expenses_type_id = d.expenses_type_id,
                                                                                                                      name = d.name,
                                                                                                                      expenses_basis_id = d.expenses_basis_id,
                                                                                                                      price = d.price,
                                                                                                                      total = d.total,
                                                                                                                      to_invoice = d.to_invoice,
                                                                                                                      add_to_invoice_total = d.add_to_invoice_total
                                                                                                                  }).ToList();


                // With no article problems the item is ready; otherwise it is kept with Warning
                // and the article messages.
                if (string.IsNullOrEmpty(message2)) {
                    status = IncomingStatusEnum.Ok; //Ok
                    message = "Importing contract";
                }
                else {
                    status = IncomingStatusEnum.Warning;
                    message = message2;
                }
            }
            catch (ImportException importEx) {
                // The article messages are appended to the blocking ones, so both appear on a
                // MissingMapping item.
                message = importEx.Message + message2;
                status = importEx.ImportStatus;
            }
            catch (Exception ex) {
                // Any other failure is logged and marked Error instead of aborting the whole pull.
                message = "Failed! " + ex.Message;
                status = IncomingStatusEnum.Error;
                Exceptions.LogError(ex);
            }

            // Every path that passes the duplicate check returns an item, tagged with the remote
            // contract number and the current connection id.
            return new IncomingItem<ImportContractModel> {
                Message = $"[Contract: {contractModel.number}] - {message}",
                Data = contractModel,
                Status = status,
                connection_id = SingleConnection.id
            };
        }


        /// <summary>
        /// Creates and saves a local contract from an incoming model. It returns null without
        /// saving when the customer or supplier has no local mapping.
        /// </summary>
        public override contract SaveItem(ImportContractModel c, out string saveMessage) {
            //First check if the clients and providers are linked, else do not import
            if (c.account_id == null || c.account_supplier_id == null) {
                // Both customer and supplier ids are needed because they are written to
                // non-nullable columns through .Value below.
                saveMessage = "Could not import due to missing mappings";
                return null;
            }

            // Single throws if the mapped customer no longer exists; the customer supplies the
            // payment terms.
            var customer = _db.account.Single(m=>m.id == c.account_id);
            var payment_condition = _db.payment_condition.SingleOrDefault(m=>m.id == customer.payment_condition_id);
            // The contract type for all imported contracts comes from application settings, not
            // from the remote data.
            var contract_type_id = Global.AppSettingInt("wr_remote_contract_type_id");


            //Create the Contract
            var dbContract = DataFactory.Contract(_db);
            // A fresh local number is drawn, while the remote number is kept separately in
            // external_number.
            dbContract.number = contract.NextNumber(_db);
            // The remote id becomes the local primary key as well as external_id, which the
            // duplicate check in ImportItem compares.
            dbContract.id = c.external_id; //Store the remote id as id
            dbContract.sentdate = c.sentdate;
            dbContract.description = c.description;
            dbContract.description_seller = c.description_seller;
            dbContract.account_id = c.account_id.Value;
            dbContract.account_id_port = c.account_port_id;
            dbContract.account_id_destination = c.account_destination_id;
            dbContract.account_id_supplier = c.account_supplier_id.Value;
            dbContract.volume = c.volume;
            dbContract.packs = c.packs;
            dbContract.total = c.total;
            dbContract.payment_condition_id = customer.payment_condition_id;
            // Invoice days come from the customer's credit term, else from the default of its
            // payment condition, else stay null.
            dbContract.invoice_days = customer.credit_term ?? payment_condition?.credit_term_default;
            dbContract.export_id = c.export_id_seller;
            dbContract.payment_condition_spec = c.payment_condition_seller;
            // The order number falls back to the remote contract number when EmptyIsNull gives
            // null for the order number.
            dbContract.order_number = c.order_number.EmptyIsNull() ?? c.number;
            dbContract.header_clause = c.header_clause;
            dbContract.bottom_clause = c.bottom_clause;
            dbContract.top_clause = c.top_clause;
            dbContract.contact_person = c.contact_person;
            dbContract.contract_type_id = contract_type_id;
            dbContract.number_prefix = c.number_prefix;
            dbContract.number_suffix = c.number_suffix;
            dbContract.currency_id =  c.currency_id_seller;
            dbContract.external_id = c.external_id;
            // Links the contract to the account of the current connection, the same account the
            // duplicate check uses.
            dbContract.external_account_id = SingleConnection.account.id;
            dbContract.external_number = c.number.IntWarm();
            // Volume is the price basis when the model has none.
            dbContract.price_basis_id = c.price_basis_id ?? (int)PriceBasis.Volume;
            dbContract.print_in_entry_order = Global.AppSetting("woody_contract_print_in_entry_order_default");
            dbContract.label_copies = c.label_copies;
            dbContract.material_spec = c.material_spec;
            dbContract.quality = c.quality;
            dbContract.packaging = c.packaging;
            dbContract.tolerances = c.tolerances;
            dbContract.destination_spec = c.destination_spec;
            // The contract is added before goods are attached, and nothing is written until EFSave
            // below.
            _db.contract.Add(dbContract);


            // Running row counter shared by all goods of this contract.
            var rowNr = 0;
            // Sum of quantity times seller price over every delivery of every good.
            decimal goodTotal = 0;
            foreach (var good in c.contract_goods) {
                int? certId;
                // A known article with no certificate gets the best certificate found for the
                // contract's customer and that article; otherwise the given cert id, possibly
                // null, is kept.
                if (good.article_id_local.HasValue && good.cert_id == null) {
                    var a = _db.article.Single(m=>m.id == good.article_id_local);
                    var d = Utils.BestCertAndDiscount(_db, dbContract.account_id, a);
                    certId = d.cert_id;
                }
                else {
                    certId = good.cert_id;
                }

                // A third size of 0 is replaced by the first height and width before sizes are
                // selected.
                if (good.height3 == 0) good.height3 = good.height;
                if (good.width3 == 0) good.width3 = good.width;

                // A row number of 0 takes the previous row plus one; given rows are kept. Row
                // numbers 0, 0, 5, 0 become 1, 2, 5, 6.
                if (good.row_number == 0)
                    rowNr = ++rowNr;
                else
                    rowNr = good.row_number;


                // SelectSizes picks which size set fills each slot by the connection's Size1,
                // Size2 and Size3 settings; the second and third slots stay null unless their
                // Shared meaning is set.
                var goodsModel = new contract_goods {
                                                        row_number = rowNr,
                                                        sort_nr = rowNr,
                                                        species_id = good.species_id,
                                                        profile_id = good.profile_id,
                                                        treatment_id = good.treatment_id,
                                                        cert_id = certId,
                                                        height = good.SelectSizes(SingleConnection.Size1).height,
                                                        width = good.SelectSizes(SingleConnection.Size1).width,
                                                        height2 = string.IsNullOrEmpty(Shared.Sizes2Meaning) ? (decimal?)null : good.SelectSizes(SingleConnection.Size2).height,
                                                        width2 = string.IsNullOrEmpty(Shared.Sizes2Meaning) ? (decimal?)null : good.SelectSizes(SingleConnection.Size2).width,
                                                        height3 = string.IsNullOrEmpty(Shared.Sizes3Meaning) ? (decimal?)null : good.SelectSizes(SingleConnection.Size3).height,
                                                        width3 = string.IsNullOrEmpty(Shared.Sizes3Meaning) ? (decimal?)null : good.SelectSizes(SingleConnection.Size3).width,
                                                        length = good.length,
                                                        length_min = good.length_min,
                                                        description = good.description,
                                                        minibundle_rows = good.minibundle_rows,
                                                        minibundle_columns = good.minibundle_columns,
                                                        minibundle_spec = good.minibundle_spec,
                                                        quality = good.quality,
                                                        tolerances = good.tolerances,
                                                        material_spec = good.material_spec,
                                                        pefc_percent = good.pefc_percent,
                                                        grade_id = good.grade_id_local.ZeroIsNull(),
                                                        article_id = good.article_id_local,
                                                        ppp = good.ppp,
                                                        price_basis_id = good.price_basis_id,
                                                        price_basis_id_seller = good.price_basis_id,
                                                        treatment_refinement = good.treatment_refinement,
                                                        packaging_id = good.packaging_id,
                                                        packaging_spec = good.packaging_spec
                                                    };
                // Lengths are null-checked here because models built by ImportPrihandel may not
                // fill them.
                if (good.lengths != null) {
                    foreach (int l in good.lengths) goodsModel.contract_goods_length.Add(new contract_goods_length {
                                                                                                                       length = l
                                                                                                                   });
                }

                // Delivery numbering restarts for every good and follows the same rule as row
                // numbers: 0 means previous plus one.
                int delivery_number = 0;
                foreach (var delivery in good.contract_delivery) {
                    if (delivery.delivery_number == 0)
                        delivery_number = ++delivery_number;
                    else
                        delivery_number = delivery.delivery_number;

                    // The delivery is linked to its goods row before TimberDataStore reads it, so
                    // sizes and price basis are available for the quantity calculation.
                    var deliveryModel = new contract_delivery {
                                                                  account_id_destination = delivery.account_id_destination,
                                                                  due = delivery.due,
                                                                  mark = delivery.mark,
                                                                  buyers_ref = delivery.buyers_ref,
                                                                  packs = delivery.packs,
                                                                  delivery_number = delivery_number,
                                                                  price = delivery.price_seller,
                                                                  description = delivery.description,
                                                                  contract_goods = goodsModel
                                                              };
                    goodsModel.contract_delivery.Add(deliveryModel);

                    var t = new TimberDataStore(deliveryModel);
                    TimberData data;
                    TimberData maxData;
                    // When the delivery has packs and the good has pieces per pack, quantities are
                    // computed by pack; the maximum then gets no quantity.
                    if (delivery.packs > 0 && good.ppp > 0) {
                        //recalc price volume
                        data = new TimberData(t, delivery.packs, PriceBasis.Pack);
                        maxData = new TimberData(t, null, PriceBasis.Pack);
                    }
                    else {
                        // Otherwise the remote quantity and maximum are read in the good's own
                        // price basis, which ImportItem and ImportPrihandel both set so .Value has
                        // a value.
                        data = new TimberData(t, delivery.quantity, (PriceBasis)good.price_basis_id.Value);
                        maxData = new TimberData(t, delivery.quantity_max, (PriceBasis)good.price_basis_id.Value);
                    }

                    // Volume and running meters for the planned and the maximum quantity come from
                    // the two TimberData results.
                    deliveryModel.volume = data.volume;
                    deliveryModel.volume_max = maxData.volume;
                    deliveryModel.meters = data.meters;
                    deliveryModel.meters_max = maxData.meters;

                    //Set quantity with the right unit
                    deliveryModel.quantity = data.UnitQuantity(goodsModel.price_basis_id);
                    // Stores both quantities converted into the unit of the goods row's price
                    // basis.
                    deliveryModel.quantity_max = maxData.UnitQuantity(goodsModel.price_basis_id);

                    // Pieces are computed only when calc_pieces is exactly true; null and false
                    // leave pieces unset.
                    if (delivery.calc_pieces == true) {
                        deliveryModel.pieces = deliveryModel.PiecesCalc;
                    }

                    //Add delivery by length
                    if (delivery.by_length != null) {
                        // Each per-length line becomes a child row of the delivery with its own
                        // packs, meters and marks.
                        foreach (var by_length in delivery.by_length) {
                            deliveryModel.contract_delivery_length.Add(new contract_delivery_length {
                                                                                                        length = by_length.length,
                                                                                                        ppp = by_length.ppp,
                                                                                                        packs = by_length.packs,
                                                                                                        meters = by_length.meters,
                                                                                                        buyers_ref = by_length.buyers_ref,
                                                                                                        mark = by_length.mark
                                                                                                    });
                        }
                    }

                    // Uses the remote quantity and seller price, not the converted quantity; after
                    // all goods the sum is written to the incoming model's total.
                    goodTotal += Base.Coalesce(delivery.quantity * delivery.price_seller);
                }

                // The goods row with its deliveries joins the contract after all its deliveries
                // are built.
                dbContract.contract_goods.Add(goodsModel);
            }

            // Expenses are optional here; each is added with its type, basis, price and invoicing
            // flags.
            if (c.contract_expenses != null) {
                // Add expenses
                c.contract_expenses.Select(d => new contract_expenses {
                                                                          expenses_type_id = d.expenses_type_id,
                                                                          name = d.name,
                                                                          expenses_basis_id = d.expenses_basis_id,
                                                                          price = d.price,
                                                                          total = d.total,
                                                                          to_invoice = d.to_invoice,
                                                                          add_to_invoice_total = d.add_to_invoice_total
                                                                      }).ForEach(e => dbContract.contract_expenses.Add(e));
            }
            //store the aggregated total
            c.total = goodTotal;


            // Saved before the link text is built and before any file is attached, since
            // AttachLocalFile saves again to store the file id.
            Global.EFSave(_db);

            // The result message links the remote number to the new local contract form.
            saveMessage =
                string.Format(
                              $@"Imported contract [{c.number}] saved with number 
									<a href='{Global.Url.Action(MVC.Contract.Form(dbContract.id))}' class='k-link' target='main'>[{dbContract.number}]</a>");

            //Finally, load the file as attachment and delete it (prihandel only)
            if (SingleConnection.url.Contains("prihandel")) {
                // Only FTP-based connections have a downloaded XML file named in
                // attached_file_name to attach and remove.
                AttachLocalFile(c.attached_file_name, dbContract);
            }

            // Returns the saved contract entity to the caller.
            return dbContract;
        }

        /// <summary>
        /// Stores the downloaded XML from the local Prihandel folder as a file linked to the
        /// contract, saves, then deletes the original from the FTP folder.
        /// </summary>
        private void AttachLocalFile(string name, contract contract) {
            // The local path matches the folder ImportPrihandel downloads into, so the name alone
            // finds the file.
            var file_id = FileHandler.AddLocalFile(_db, name,
                                                   Global.CustomerResourcesPath + "Prihandel/" + name, "text/xml");
            // The contract remembers its source file through file_id_imported_source.
            contract.file_id_imported_source = file_id;
            // The file link is saved before the remote copy is removed, so the link is in the
            // database before that delete runs.
            Global.EFSave(_db);

            //remove the contract from the remote source folder
            RemoveImportedContract(name);
        }

        /// <summary>
        /// Remove transferred contracts from remote folder
        /// </summary>
        /// <param name="name"></param>
        public void RemoveImportedContract(string name) {
            // An empty name removes nothing; otherwise the FTP session is opened only for this one
            // delete.
            if (!string.IsNullOrEmpty(name)) {
                string folder;
                var session = FtpTools.CreateFtpSession(SingleConnection, out folder);
                // Same remote folder that ImportPrihandel downloads from, so a removed file is not
                // fetched again on the next pull.
                session.RemoveFile(folder + "/FROM_PRIWEB/TEMPLATES/ORDERS/" + name);
                // Closes the session after the delete.
                session.Close();
            }
        }

        /// <summary>
        /// Connections this job works with are those not archived and flagged for contracts.
        /// </summary>
        protected override IQueryable<external_connection> MyConnectionsQ() {
            return _db.external_connection.Where(m => !m.archived && m.contracts).AsQueryable();
        }

        /// <summary>
        /// Downloads every XML order file from the connection's FTP folder and turns each into an
        /// incoming contract item. Articles are matched by code and their fixed attributes and
        /// prices filled in. Any failure becomes an ImportException, which PullIncomingItems shows
        /// as the form's error.
        /// </summary>
        public void ImportPrihandel(external_connection cnn, DateTime sinceDate, DateTime beforeDate, List<string> numbers) {
            // Resets the item list, as the API route in PullIncomingItems does.
            _form_model.Items = new List<IncomingItem<ImportContractModel>>();
            try {
                string folder;
                // CreateFtpSession also returns the base folder on the server through the out
                // parameter.
                var session = FtpTools.CreateFtpSession(cnn, out folder);

                // All *.xml files are copied into the local Prihandel folder, which
                // AttachLocalFile reads later.
                var transferResult =
                    session.GetFilesToDirectory(folder + "/FROM_PRIWEB/TEMPLATES/ORDERS/",
                                                Global.CustomerResourcesPath + @"Prihandel/", "*.xml");
                // The session is closed right after the download; files are processed from the
                // local copies.
                session.Close();

                // A partial failure aborts the whole pull, with all failure messages joined line
                // by line.
                if (!transferResult.IsSuccess) {
                    throw new Exception(String.Join(Environment.NewLine, transferResult.Failures.Select(m => m.Message)));
                }


                // One incoming item is built per downloaded file.
                foreach (var transfers in transferResult.Transfers) {
                    // The bare file name is kept so SaveItem can attach and then remove that same
                    // file.
                    var name = Path.GetFileName(transfers.Destination);

                    //Deserialize xml
                    var serializer = new XmlSerializer(typeof (PRIWEB));
                    PRIWEB prihandel;
                    using (var reader = new StreamReader(transfers.Destination)) {
                        // The reader is disposed right after deserializing.
                        prihandel = (PRIWEB) serializer.Deserialize(reader);
                    }

                    //Retrieve data from xml object
                    var order = prihandel.BESTALLNING.FirstOrDefault();
                    var headers = order.BESTALLNINGSHUVUD;

                    // The item's Status is not set on success, so it keeps its default value.
                    var item = new IncomingItem<ImportContractModel>();
                    var c = new ImportContractModel();
                    //Info provider
                    c.attached_file_name = name;
                    // The connection's account is the customer, and our own company from settings
                    // is the supplier.
                    c.account_id = cnn.account_id;
                    c.account_supplier_id = Shared.Settings.account_id_our_company;
                    // Volume basis is the contract default; each row sets its own basis from its
                    // unit below.
                    c.price_basis_id = (int?) PriceBasis.CuVolume; //default

                    //Prepare defaults
                    var customer = _db.account.Single(m=>m.id == cnn.account_id);
                    // Currency and export id fall back to fixed ids when the customer has none.
                    c.currency_id_seller = customer.currency_id ?? 1;
                    c.export_id_seller = customer.export_id ?? 1070;
                    // The destination is the customer's own destination account, or the customer
                    // itself.
                    c.account_destination_id = customer.account_id_destination ?? customer.id;
                    // Starts an empty goods list that the order rows fill below.
                    c.contract_goods = new List<ImportContractGoodsModel>();


                    //Prepare contract
                    c.order_number = headers.H_Bestallningsnr;
                    c.sentdate = headers.H_Bestallningsdatum;
                    c.delivery_date = headers.H_Leveransdatum;
                    c.export_term_ext = headers.H_Lev_Villkor_Kod;

                    c.contact_person = headers.H_K_KONTAKT_Namn;
                    // Every order row becomes one good with a single delivery carrying the row's
                    // quantity.
                    var rows = order.BESTALLNINGSRAD.ToList();

                    foreach (var row in rows) {
                        // Article codes from three sources are kept so DetectArticle can try each
                        // of them.
                        var g = new ImportContractGoodsModel {
                                                                 article_ext = row.R_Artikelnr_EAN,
                                                                 article_our = row.R_Artikelnr_Saljarens,
                                                                 article_cust = row.R_Artikelnr_Koparens
                                                             };
                        // Units ST, SET and BUNT are priced per piece, M and LOPM by the CuVolume
                        // basis; any other unit aborts the whole pull.
                        if (row.R_Enhet == "ST" || row.R_Enhet == "SET" || row.R_Enhet == "BUNT")
                            g.price_basis_id = (int) PriceBasis.Piece;
                        else if (row.R_Enhet == "M" || row.R_Enhet == "LOPM")
                            g.price_basis_id = (int) PriceBasis.CuVolume;
                        else
                            throw new Exception("Error importing contract: unknown unit: " + row.R_Enhet);


                        // The one delivery per row is completed later from the matched article.
                        var d = new ImportContractDeliveryModel();
                        d.quantity = row.R_Kvantitet;
                        g.contract_delivery = new List<ImportContractDeliveryModel>();
                        g.contract_delivery.Add(d);

                        c.contract_goods.Add(g);
                    }


                    // Running total used only in the item message.
                    decimal total = 0;
                    // Collects codes of rows whose article could not be found.
                    string message = "";

                    //Loop and detect articles
                    foreach (var good in c.contract_goods) {
                        item.connection_id = cnn.id;

                        // Article matching is by customer, external and EAN codes within the
                        // connection account; see DetectArticle.
                        var a = DetectArticle(_db, good, cnn.account_id);
                        if (a == null) {
                            // Unmatched rows are recorded as ext/our/cust code triples so all of
                            // them can be listed together.
                            message = Base.Merge(message, good.article_ext + "/" + good.article_our + "/" + good.article_cust, ",\n\r");
                        }
                        else {
                            // Discount and discounted price are computed here, but the seller
                            // price below is set from price_fixed.
                            var disc = ArticleController.BestDiscount(_db, cnn.account_id, a);
                            var price = ArticleController.ApplyDiscount(a.price_fixed, disc);

                            // The good takes every fixed attribute of the article, with cut sizes
                            // equal to nominal sizes.
                            good.article_id_local = a.id;
                            good.profile_id = a.profile_fixed?.id;
                            good.species_id = a.species_id_fixed;
                            good.grade_id_local = a.grade_id_fixed;
                            good.height = a.height_fixed;
                            good.height_cut = good.height;
                            good.width = a.width_fixed;
                            good.width_cut = good.width;
                            good.length = a.length_fixed;
                            good.treatment_id = a.treatment_id_fixed;
                            good.cert_id = a.cert_id_fixed;
                            good.minibundle_columns = a.minibundle_columns_fixed;
                            good.minibundle_rows = a.minibundle_rows_fixed;
                            good.ppp = a.ppp_fixed;
                            good.treatment_refinement = a.refinement_fixed;
                            good.packaging_id = a.packaging_id_fixed;
                            good.packaging_spec = a.packaging_spec_fixed;

                            // Each row has exactly one delivery, which Single relies on.
                            var d = good.contract_delivery.Single();
                            // Piece rows add quantity times length divided by 1000; 10 pieces at
                            // length 4500 add 45. Other rows add the quantity itself.
                            total += good.price_basis_id == (int) PriceBasis.Piece ? (d.quantity * (decimal?) good.length / 1000).Coalesce() : d.quantity.Coalesce();
                            // The delivery is due on the header delivery date and gets calc_pieces
                            // true, so SaveItem computes its pieces.
                            d.due = c.delivery_date;
                            d.ppp = a.ppp_fixed;
                            d.price_seller = a.price_fixed;
                            d.calc_pieces = true;
                        }
                    }

                    // Any unmatched article marks the whole contract as Error and lists the
                    // missing codes.
                    if (!string.IsNullOrEmpty(message)) {
                        item.Status = IncomingStatusEnum.Error;
                        item.Message += "Error importing contract " + c.number + ". Can't find articles in the system: \n\r" + message;
                    }
                    else {
                        // Successful items show file name, contact person and total.
                        item.Message = "New Contract " + c.number + " (" + name + ") by " + c.contact_person + ". Total " + total.Display(1) + " m. ";
                    }


                    // Items are added whatever their status, so failures appear in the list
                    // alongside usable ones.
                    item.Data = c;
                    _form_model.Items.Add(item);
                }
            }
            catch (Exception ex) {
                // Every failure, including unknown units and missing records, is rethrown as an
                // ImportException carrying only the message.
                throw new ImportException(ex.Message);
            }
        }

        /// <summary>
        /// Finds the local article for an order row, or null. Empty codes are skipped in the
        /// search.
        /// </summary>
        private article DetectArticle(EntitiesB db, ImportContractGoodsModel g, int? account_id) {
            // A match is any article whose name equals the customer or external code, or whose
            // piece EAN equals the external or EAN code.
            var artQ = _db.article.Include(m => m.article2).Where(m => (m.name == g.article_cust && !string.IsNullOrEmpty(g.article_cust)) ||
                                                                      (m.name == g.article_ext && !string.IsNullOrEmpty(g.article_ext)) ||
                                                                      (m.ean_piece == g.article_ext && !string.IsNullOrEmpty(g.article_ext)) ||
                                                                      (m.ean_piece == g.article_ean && !string.IsNullOrEmpty(g.article_ean))).ToList();
            article art = null;
            // With several matches, only an article of this account that is not archived and whose
            // linked article2 is absent or not archived qualifies; if none does, the result is
            // null.
            if (artQ.Count > 1) {
                art = artQ.Where(m => m.account_id == account_id && m.archived == false && (m.article2 == null || m.article2.archived == false)).FirstOrDefault();
            }
            // A single match is used as is, without the account or archive checks.
            if (art == null && artQ.Count == 1) {
                art = artQ[0];
            }

            // Returns the chosen article, or null when there was no match or no qualifying one
            // among several.
            return art;
        }
    }
}
