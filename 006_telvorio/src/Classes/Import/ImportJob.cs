/*
 * Imports items exported by an external system into the local database. Each constructor binds a
 * database context, an ImportHandler and a form model, and takes either the connection it is given
 * or the ones returned by the subclass's query, keyed by id. Deserialize turns the external JSON
 * into models. GetId and GetTreatmentId map external codes to local ids through external_mapping
 * rows scoped to SingleConnection's account, and record every code they cannot match so
 * MissingMappings can later try to match it by name. Insert sets SingleConnection from the first
 * incoming item, saves each item through the subclass's SaveItem and adds a run record to the
 * context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using telvorio.Classes.Import;
using telvorio.Enums;
using telvorio.Models;
using Newtonsoft.Json;
using QuabeRio;
using QuabeRio.AppData;
using Woodpecker.APInterface;

namespace telvorio.Classes.Import
{

    /// <summary>
    /// TModel is the incoming item model that is deserialized and shown in the form; TDbModel is
    /// whatever the subclass's SaveItem returns.
    /// </summary>
    public abstract class ImportJob<TModel, TDbModel>
    {
        protected EntitiesB _db;
        protected ImportHandler _handler;
        public abstract ExternalLinkType LinkType { get; }
        /// <summary>
        /// If this returns null, Connections stays null and the form model gets no connections.
        /// </summary>
        protected abstract IQueryable<external_connection> MyConnectionsQ();

        public Dictionary<int, external_connection> Connections { get; private set; }
        public external_connection SingleConnection { get; set; }
        /// <summary>
        /// Codes that found no single usable mapping during this job, kept without duplicates so
        /// the user can map them.
        /// </summary>
        private List<external_mapping> _missing_mapping { get; set; }

        /// <summary>
        /// Every constructor runs this. With no cnn, connections come from MyConnectionsQ, and a
        /// nonzero connection_id selects SingleConnection through the indexer, which throws if that
        /// id is not among the results. With cnn, Connections stays unset and the form model gets a
        /// dictionary holding only that one connection.
        /// </summary>
        private void Create(EntitiesB db, external_connection cnn, int connection_id)
        {
            _db = db;
            _handler = new ImportHandler();
            _handler.Init(db);
            _missing_mapping = new List<external_mapping>();
            _form_model = new ImportFormModel<TModel>(db);
            if (cnn == null)
            {
                IEnumerable<external_connection> connections = null;
                var e = MyConnectionsQ();
                if (e != null)
                    connections = e.Include(m => m.account).ToList();

                if (connections != null)
                {
                    Connections = connections.ToDictionary(m => m.id, m => m);
                    // Zero means no connection is selected yet; Insert sets SingleConnection
                    // later.
                    if (connection_id!=0) 
                        SingleConnection = Connections[connection_id];
                    _form_model.Connections = Connections;
                }
            } else
            {
                SingleConnection = cnn;
                _form_model.Connections = new Dictionary<int, external_connection> {{cnn.id, cnn }};
            }
        }

        public ImportJob(EntitiesB db)
        {
            Create(db, null, 0);
        }

        public ImportJob(EntitiesB db, int connection_id)
        {
            Create(db, null, connection_id);
        }

        public ImportJob(EntitiesB db, external_connection cnn)
        {
            Create(db, cnn, 0);
        }

        /// <summary>
        /// Expects a wrapper object whose Objects list holds the items. On any failure the original
        /// exception is logged and an ImportException is thrown. If the text itself starts with
        /// "Export failed:", it becomes the message, so the remote side's error reaches the user.
        /// </summary>
        public List<TModel> Deserialize(string external_json)
        {
            try
            {
                return JsonConvert.DeserializeObject<JsonItem<TModel>>(external_json).Objects;
            }
            catch (Exception e)
            {
                var errMess = external_json.StartsWith("Export failed:") ? external_json : "Export failed: Invalid JSON response.";
                Exceptions.LogError(e);
                throw new ImportException(errMess);
            }
        }

        public List<external_connection> MyConnections => Connections.Select(m => m.Value).ToList();

        /// <summary>
        /// The app setting picks the path; only the selection path uses treatment_name and message.
        /// </summary>
        protected internal int? GetTreatmentId(List<treatment> treatmentList, ImportTreatmentModel treatment, string treatment_name, ref string message)
        {
            if (Global.AppSetting("woody_new_selection_based_treatments"))
                return GetTreatmentIdSelection(treatment, treatment_name, ref message);
            else
                return ImportHandler.GetTreatmentIdLegacy(treatmentList, treatment);
        }
        /// <summary>
        /// With a treatment model, paint, shape and impregnation are resolved through GetId, and
        /// any failure leaves text in localMess and returns null. Without one, a non-archived
        /// treatment with exactly treatment_name is searched; SingleOrDefault throws if two share
        /// that name.
        /// </summary>
        protected internal int? GetTreatmentIdSelection(ImportTreatmentModel t, string treatment_name, ref string message)
        {
            if (t != null)
            {
                var localMess = "";
                // An empty code string makes GetId fall back to the name.
                var paint_id = GetId(t.treatment_paint_id.ToString(), t.treatment_paint_name, ExternalMappingType.Paint, ref localMess);
                var shape_id = GetId(t.treatment_shape_id.ToString(), t.treatment_shape_name, ExternalMappingType.Shape, ref localMess);
                var treatment_impregnation_id = GetId(t.treatment_impregnation_id.ToString(), t.treatment_impregnation_name,
                    ExternalMappingType.Impregnation, ref localMess);
                var kd_percent = t.kd_percent;
                var ht5360 = t.ht5630;
                var other = t.other;

                if (string.IsNullOrEmpty(localMess))
                {
                    var treatment = ProductPriceTreatment.ActiveTreatment(_db, paint_id, shape_id,
                        treatment_impregnation_id, kd_percent, ht5360, other);
                    // The context is saved before the id is returned.
                    Global.EFSave(_db, true);
                    return treatment?.id;
                }

                // Replaces message instead of appending, unlike the name branch below.
                message = localMess;
            } else if (!string.IsNullOrEmpty(treatment_name))
            {
                var treatment = _db.treatment.SingleOrDefault(m => !m.archived && m.name == treatment_name)?.id;

                if (!treatment.HasValue)
                {
                    message += Environment.NewLine + "Treatment [" + treatment_name + "] not found!";
                } else
                {
                    return treatment;
                }
            }

            return null;
        }

        /// <summary>
        /// Uses external_name when the code is empty and returns null silently if both are empty.
        /// The code is lowercased before it is compared. Example: code "ABC", name "Oak", type
        /// Species looks for "abc"; if zero or two rows match, it returns null and appends "Cant
        /// find local species for Oak(abc)".
        /// </summary>
        protected internal int? GetId(string external_code, string external_name, ExternalMappingType mapping_type, ref string message)
        {
            if (string.IsNullOrEmpty(external_code))
                external_code = external_name;

            if (string.IsNullOrEmpty(external_code))
                return null;

            external_code = external_code.ToLower();

            var mappings = _db.external_mapping.Where(m =>
                    m.account_id == SingleConnection.account_id
                    && m.external_number == external_code
                    && m.mapping_type_id == (int)mapping_type
                ).ToList();

            if (mappings.Count != 1)
            {
                AddMapping(external_code, external_name, mapping_type);
                message += Environment.NewLine + "Cant find local " + mapping_type.ToString().ToLower() + " for " + external_name + "(" + external_code + ")";

                // A contract that cannot be matched during a contract import is marked optional in
                // the message.
                if (mapping_type == ExternalMappingType.Contract && typeof(TModel) == typeof(ImportContractModel))
                {
                    message += " (optional)";
                }

                return null;
            }

            // A mapping whose local record is archived still returns its id, but it is also listed
            // as missing.
            if (mappings[0].IsLocalArchived)
            {
                AddMapping(mappings[0]);
            }

            return mappings[0].local_id;
        }

        /// <summary>
        /// Checks duplicates by exact external_number, with no lowercasing.
        /// </summary>
        protected internal void AddMapping(external_mapping mapping)
        {
            if (!_missing_mapping.Any(m => m.external_number == mapping.external_number))
            {
                _missing_mapping.Add(mapping);
            }
        }

        /// <summary>
        /// GetId passes an already lowercased code, so lowercasing only the stored number is
        /// enough. The new mapping is not added to the context here.
        /// </summary>
        protected internal void AddMapping(string code, string name, ExternalMappingType type)
        {
            if (!_missing_mapping.Any(m => m.external_number.ToLower() == code))
            {
                var mapping = new external_mapping
                {
                    external_number = code, external_name = name, account_id = SingleConnection.account_id,
                    mapping_type_id = (int)type
                };
                _missing_mapping.Add(mapping);
            }
        }

        /// <summary>
        /// On each read, it tries to fill local_id for every recorded mapping whose local record is
        /// not archived. It takes the first non-archived local row whose name, or an alternative
        /// name column, equals external_name. The Treatment type searches the grade table. The
        /// returned list is a new list, but its entries are the same objects that were just
        /// changed.
        /// </summary>
        public List<external_mapping> MissingMappings {
            get
            {
                foreach (var mm in _missing_mapping)
                {
                    if (mm.IsLocalArchived)
                        continue;

                    // Starts at 0 so that types with no branch below are skipped by the check at
                    // the end.
                    int? local = 0;

                    if (mm.mapping_type_id == (int)ExternalMappingType.Organization || mm.mapping_type_id == (int)ExternalMappingType.Office)
                        local = _db.account.Where(m => (m.name == mm.external_name || m.official_name == mm.external_name) && m.archived == false)
                            .FirstOrDefault()?.id;
                    else if (mm.mapping_type_id == (int)ExternalMappingType.Treatment)
                        local = _db.grade.Where(m => (m.name == mm.external_name || m.short_name == mm.external_name) && m.archived == false)
                            .FirstOrDefault()?.id;
                    else if (mm.mapping_type_id == (int)ExternalMappingType.Species)
                        local = _db.species.Where(m => m.name == mm.external_name && m.archived == false)
                            .FirstOrDefault()?.id;
                    else if (mm.mapping_type_id == (int)ExternalMappingType.Contract)
                        local = _db.article.Where(m => (m.name == mm.external_name || m.secondary_name == mm.external_name) && m.archived == false)
                            .FirstOrDefault()?.id;
                    else if (mm.mapping_type_id == (int)ExternalMappingType.Profile)
                        local = _db.profile.Where(m => (m.name == mm.external_name) && m.archived == false)
                            .FirstOrDefault()?.id;
                    else if (mm.mapping_type_id == (int)ExternalMappingType.Impregnation)
                        local = _db.treatment_impregnation.Where(m => (m.name == mm.external_name) && m.archived == false)
                            .FirstOrDefault()?.id;
                    else if (mm.mapping_type_id == (int)ExternalMappingType.Shape)
                        local = _db.treatment_shape.Where(m => (m.name == mm.external_name) && m.archived == false)
                            .FirstOrDefault()?.id;
                    else if (mm.mapping_type_id == (int)ExternalMappingType.Paint)
                        local = _db.treatment_paint.Where(m => (m.name == mm.external_name) && m.archived == false)
                            .FirstOrDefault()?.id;

                    // Null means the query found nothing; a non-null value is only assigned.
                    if (local != 0 && local != null)
                        mm.local_id = local.Value;
                }

                var missing = _missing_mapping.ToList();
                return missing;
            }
        }

        protected ImportFormModel<TModel> _form_model;
        /// <summary>
        /// Refreshes the missing mappings each time it is read, so the form shows the latest name
        /// matches.
        /// </summary>
        public ImportFormModel<TModel> FormModel
        {
            get {
                _form_model.MissingMappings = MissingMappings;
                return _form_model;
            }
        }

        public List<IncomingItem<TModel>> Items => _form_model.Items;
        /// <summary>
        /// Takes a JSON array of IncomingItem. The connection of the first item is used for the
        /// whole batch, and Single throws if that id does not exist. Items whose status is
        /// MissingMapping are not saved and keep their own Message; for every other item,
        /// SaveItem's message replaces it. The run record is only added to the context, so the
        /// caller must save it; an empty list still adds a record with an empty message.
        /// </summary>
        public List<string> Insert(string itemString)
        {
            var list = JsonConvert.DeserializeObject<List<IncomingItem<TModel>>>(itemString, new EscapeQuoteConverter());
            var message_list = new List<string>();

            if (list.Count>0)
            {
                var cnn_id = list[0].connection_id;
                var cnn = _db.external_connection.Single(m => m.id == cnn_id);
                SingleConnection = cnn;
            }

            foreach (var item in list)
            {
                var message = item.Message;
                if (item.Status != IncomingStatusEnum.MissingMapping)
                {
                    var order = SaveItem(item.Data, out message);
                }

                message_list.Add(message);
            }

            // One line per item, in input order.
            var storageString = string.Join("<br/>\n\r", message_list);
            _db.external_import_run.Add(new external_import_run
            {
                message = storageString,
                user_id = Access.ID,
                wr_created = Global.NowLocal,
                import_type_id = (int)LinkType,
            });

            return message_list;
        }

        /// <summary>
        /// Persists one item and explains the outcome in saveMessage; Insert stores that text.
        /// </summary>
        public abstract TDbModel SaveItem(TModel model, out string saveMessage);

        /// <summary>
        /// Lists the connections as id/account-name pairs sorted by name; it needs Connections,
        /// which the cnn constructor leaves unset.
        /// </summary>
        public IEnumerable<IdPair> ConnectionsSelect => Connections.Values.Select(
                m => new IdPair(m.id, m.account.name)).OrderBy(
                m => m.name).AsEnumerable();

        /// <summary>
        /// Searches non-archived contracts whose supplier is the selected connection's account and
        /// stops at the first step that matches anything: first the source contract id when the
        /// caller owns it, then the contract number if orderNumber converts to a value through
        /// Base.IntWarm, then the text order number. The result can hold several contracts or none.
        /// </summary>
        public List<contract> FindOrders(int? contractSourceId, bool isContractOwner, string number, string orderNumber)
        {
            int our_id = Shared.Settings.account_id_our_company;
            int supplier_id = SingleConnection.account_id;
            int? order_number = Base.IntWarm(orderNumber);

            var contracts = _db.contract.Where(m => m.account_id_supplier == supplier_id && !m.archived).ToList();
            var model2 = new List<contract>();

            if (contracts.Count!=0)
            {
                if (contractSourceId.HasValue && isContractOwner)
                    model2 = contracts.Where(m => m.id == contractSourceId).ToList();

                if (model2.Count == 0 && order_number.HasValue)
                    model2 = contracts.Where(m => m.number == order_number).ToList();

                // && binds tighter than ||. The seller's order number is matched for contracts of
                // other accounts, and our own order_number is matched for contracts of our
                // company.
                if (model2.Count == 0)
                    model2 = contracts.Where(m => m.order_number_seller == number && m.account_id != our_id
                                                  || m.order_number == number && m.account_id == our_id).ToList();
            }

            return model2;
        }
    }
}
