/*
 * Imports waybills from an EVR waybill service into import form items and reports receipt of
 * booked waybills back to it. PullIncomingItems sets the shared client settings and pages waybills
 * for a range aligned to whole days. It saves each eligible waybill as a JSON file, maps it to an
 * ImportWaybillModel, and turns its shipment items into grouped loads with certificate, forest
 * stock and holding base data. The results go into the inherited _form_model, together with a
 * formatted message when the API call fails. SetReceived goes the other way: it posts a
 * measurement act built from a purchase waybill's load moves and then finishes the waybill. Both
 * paths must set Configuration.Default before they create API clients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.IO;
using System.Globalization;
using QuabeRio;
using QuabeRio.AppData;
using Woodpecker.APInterface;
using EVR.Client;
using EVR.Api;
using EVR.Model;
using Newtonsoft.Json;

namespace telvorio.Classes.Import { 
    /// <summary>
    /// Extends ImportSpecs, whose _form_model and ImportItem receive the mapped waybills; the
    /// outgoing SetReceived is static and opens its own context instead of using the constructor's.
    /// </summary>
    public class ImportEVR : ImportSpecs {
        public ImportEVR(EntitiesB db, int connection_id) : base(db, connection_id) { }

        #region Incoming
        /// <summary>
        /// Builds _form_model.Items and ImportResult for one connection; numbers, when given, are
        /// joined with " or " into one filter string sent with every page request. Only
        /// ApiException is caught and turned into ErrorMessage; other exceptions propagate to the
        /// caller.
        /// </summary>
        public void PullIncomingItems(external_connection cnn, DateTime sinceDate, DateTime beforeDate, List<string> numbers = null, List<GridFilter> importFilters = null) {
            try {
                SetupEVRConnectionConfiguration(cnn);
                var numbersFilter = numbers != null && numbers.Any() ? String.Join(" or ", numbers) : "";

                // create instance of Api Class
                var apiInstance = new WaybillsApi(Configuration.Default);

                List<ImportWaybillModel> imported_models = new List<ImportWaybillModel>();
                List<Waybill> waybills = new List<Waybill>();

                // Both bounds are cut to midnight and the end is moved one day on, so the whole
                // last day is included: a beforeDate at 15:30 becomes midnight at the start of the
                // next day.
                sinceDate = sinceDate - sinceDate.TimeOfDay;
                beforeDate = beforeDate - beforeDate.TimeOfDay;
                beforeDate = beforeDate.AddDays(1);
                // In demo mode no status is passed, so waybills of every status come in one paged
                // run; otherwise Sent and Booked are fetched in two separate runs and
                // concatenated.
                if (Shared.DemoMode) {
                    waybills = PullWaybills(apiInstance, sinceDate, beforeDate, numbersFilter);
                } else {
                    waybills = PullWaybills(apiInstance, sinceDate, beforeDate, numbersFilter, WaybillStatus.Sent);
                    waybills.AddRange(PullWaybills(apiInstance, sinceDate, beforeDate, numbersFilter, WaybillStatus.Booked));
                }

                if (waybills.Count > 0) {
                    // The cutoff is now minus the configured delay in minutes; with the setting
                    // missing the product is null and the cutoff is simply now. With a delay of
                    // 10, a Sent waybill last modified 3 minutes ago is skipped this run, while
                    // Booked waybills pass whatever their times.
                    var delayedTime = DateTime.Now.AddMinutes(-1 * QuabeRio.Global.AppSettingInt("woody_evr_import_delay") ?? 0);
                    // for each Waybill filter sent (status = 1) and changed before the configured import delay (LastModificationTime)
                    foreach (var waybill in waybills.Where(m => (m.Status == WaybillStatus.Sent && (m.LastModificationTime == null || m.LastModificationTime < delayedTime) && m.CreationTime < delayedTime) || m.Status != WaybillStatus.Sent)) {
                        // Every waybill passing the filter is saved before mapping, so its file
                        // exists even when its loads later fail to map.
                        WriteWaybillToFile.Write(waybill);
                        // Map to Woody model
                        var iwm = new ImportWaybillModel {
                            waybill_type = ExternalWaybillType.SupplyContract,
                            number_seller = waybill.Number,
                            external_id = Base.IntCold(waybill.Number),
                            arrival_date = waybill.UnloadingTime,
                            sentdate = waybill.DepartureTime.GetValueOrDefault(),
                            account_name_from = waybill.Owner.Name,
                            account_code_from = waybill.Owner.Code,
                            account_name_to = waybill.PlaceOfDelivery.Name,
                            account_code_to = waybill.PlaceOfDelivery.Code,
                            account_name = waybill.Receiver.Name,
                            account_code = waybill.Receiver.Code,
                            driver_name = waybill.Transport.DriverName,
                            truck_number = waybill.Transport.VanRegistrationNumber,
                            truck_model = waybill.Transport.Transporter.Name,
                            supply_distance = (waybill.TotalJourneyMileage == null || waybill.PreJourneyMileage == null) ? null as decimal? : waybill.TotalJourneyMileage - waybill.PreJourneyMileage,
                        };
                        // Only the first shipment's source is recorded as the second sender; a
                        // waybill without shipments leaves those fields unset.
                        var sfr = waybill.Shipments.FirstOrDefault();
                        if (sfr != null) {
                            iwm.account_name_from2 = sfr.Source.Name;
                            iwm.account_code_from2 = sfr.Source.Code;
                        }
                        // The sender's name decides whether loads are split by length and whether
                        // they carry previous owner data.
                        LoadsDataOptions(iwm.account_name_from, out bool groupByLength, out bool includeOwnerData);
                        iwm.loadsGroupedByLength = groupByLength;
                        // An unsupported holding base type is kept on the model as error text
                        // instead of aborting the import; the model is still added, without loads
                        // from this call.
                        try {
                            iwm.loads = Loads(waybill.Shipments, groupByLength, includeOwnerData);
                        } catch (ImportException ie) {
                            iwm.error = ie.Message;
                        }
                        imported_models.Add(iwm);
                    }
                }

                /// Handle processing results
                _form_model.Items = imported_models
                    .Select(ImportItem)
                    .Where(f => f != null)
                    .OrderBy(f => f.Data.shipment).ThenBy(f => f.Data.spec_type).ThenBy(f => f.Data.number_seller)
                    .ToList();

                // Counts are taken before the destination filter below, so they include items that
                // the filter then removes.
                _form_model.ImportResult = new ImportResult(_form_model.Items.Count(), imported_models.Count());
                // When the destination setting is present, only items whose resolved account_id_to
                // equals it are kept; without it every item stays.
                var dest_filter = QuabeRio.Global.AppSettingInt("woody_pull_evr_waybills_destination_id");
                if (dest_filter != null)
                    _form_model.Items = _form_model.Items.Where(m => m.Data.account_id_to == dest_filter).ToList();
            } catch (ApiException e) {
                _form_model.ErrorMessage = ErrorHandler(e);
            }
        }

        /// <summary>
        /// Turns an ApiException into display text. A 400 body is read as ValidationResult, each
        /// key title-cased with underscores as spaces, so place_of_delivery becomes Place Of
        /// Delivery followed by its messages; other 4xx bodies are read as ProblemDetails, giving
        /// the title and then each extension.
        /// </summary>
        private string ErrorHandler(ApiException e) {
            string result = "";
            var ti = CultureInfo.CurrentCulture.TextInfo;

            if (e.ErrorCode == 400) {
                ValidationResult errorResult = JsonConvert.DeserializeObject<ValidationResult>(e.ErrorContent);
                if (errorResult != null) {
                    result += "Errors: \n";
                    result += string.Join(Environment.NewLine, errorResult.Errors.Select(m => ti.ToTitleCase(m.Key.Replace("_", " ")) + ": " + string.Join(Environment.NewLine, m.Value)));
                }
            }
            else if (e.ErrorCode > 400 && e.ErrorCode < 500) {
                ProblemDetails errorResult = JsonConvert.DeserializeObject<ProblemDetails>(e.ErrorContent);
                if (errorResult != null) {
                    result = errorResult.Title + " \n"; // error Title
                    result += string.Join(Environment.NewLine, errorResult.Extensions.Select(m => ti.ToTitleCase(m.Key.Replace("_", " ")) + ": " + m.Value.ToString()));
                } else if (e.ErrorCode == 401) {
                    result = "Authorization failed. Please check your access key (password)";
                }
            }
            // Any case that built no text, including 5xx codes, falls back to the exception
            // message.
            if (Base.EmptyIsNull(result) == null) result = "Error: " + e.Message;

            return result;
        }

        /// <summary>
        /// Requests pages from 1 upward with the same filters and stops once the collected count
        /// reaches the reported TotalCount; for example, with TotalCount 250 and pages of 100
        /// items, pages 1 to 3 are requested. The do-while makes at least one call even when
        /// nothing matches.
        /// </summary>
        static List<Waybill> PullWaybills(WaybillsApi apiInstance, DateTime sinceDate, DateTime beforeDate, string numbersFilter, WaybillStatus? status = null) {
            PagedResultOfWaybill result = null;
            int pageNo = 1;
            List<Waybill> waybills = new List<Waybill>();
            do {
                result = apiInstance.WaybillsGet(sinceDate, beforeDate, null, status, null, null, null, null, null, numbersFilter, null, pageNo, null);
                waybills.AddRange(result.PageResult);
                pageNo++;
            } while (waybills.Count < result.TotalCount);
            return waybills;
        }

        /// <summary>
        /// Writes the connection's URL, after AddSlash, and its password as the API key into the
        /// process-wide Configuration.Default, so it must run before WaybillsApi or MeasurementsApi
        /// is created, and it replaces whatever an earlier connection set.
        /// </summary>
        static void SetupEVRConnectionConfiguration(external_connection connectionData) {
            Configuration.Default.BasePath = connectionData.url.AddSlash();
            Configuration.Default.AddApiKey("EVR-APIKEY", connectionData.password);
        }

        /// <summary>
        /// Flattens all shipment items into loads, summing Amount for items with the same
        /// assortment code and name, and also the same length when groupByLength is set. A merged
        /// load keeps cert_id, forest stock, order number, holding base and owner data from the
        /// shipment that created it, so matching items from later shipments only add volume.
        /// </summary>
        static List<LoadImportModel> Loads(List<Shipment> shipments, bool groupByLength, bool includeOwnerData) {
            List<LoadImportModel> loads = new List<LoadImportModel>() { };
            foreach (var shipment in shipments) {
                string supplyContractNumber = "";
                // Null custom data is passed as an empty string; whenever deserialization yields
                // null the order number stays empty.
                var ucd = JsonConvert.DeserializeObject<ShipmentCustomData>((string)shipment.UserCustomData ?? "");
                if (ucd != null) {
                    supplyContractNumber = ucd.supplyContractNumber;
                }
                int? certID = LocalCertID(shipment.CertificateClaims);
                string forest_stock = GetForestStockString(shipment.Source);
                foreach (var item in shipment.Items) {
                    // Any fraction left after multiplying by 10 is dropped by the int cast, and an
                    // item without Pack gets length 0.
                    int itemActualLength = (int)(((item.Pack?.Length ?? 0) * 10)); // EVR length is in cm
                    LoadImportModel matchedLoad = loads.FirstOrDefault(m => m.article_code == item.Assortment.Code && m.article_name == item.Assortment.Name
                                                                       && (groupByLength ? m.length == itemActualLength : true));
                    if (matchedLoad != null) {
                        matchedLoad.volume += item.Amount; // total volume
                    } else {
                        var load = new LoadImportModel() {
                            article_code = item.Assortment.Code,
                            article_name = item.Assortment.Name,
                            volume = item.Amount,
                            cert_id = certID,
                            forest_stock = forest_stock,
                            order_number = supplyContractNumber
                        };
                        // This can throw ImportException, which abandons the load list for the
                        // whole waybill.
                        FillLoadBasedOnHoldingBase(load, shipment.HoldingBase);
                        if (groupByLength) {
                            load.length = itemActualLength;
                        }
                        if (includeOwnerData) {
                            load.previous_owner_name = shipment.Source.Name;
                            load.previous_owner_code = shipment.Source.Code;
                        }
                        loads.Add(load);
                    }
                }
            }

            return loads;
        }

        /// <summary>
        /// Joins the source's identifying fields and address parts with single spaces in a fixed
        /// order; String.Join treats null parts as empty, which leaves doubled spaces.
        /// </summary>
        static string GetForestStockString(Source source) {
            return String.Join(" ", new List<string>() {
                    source.Code,
                    source.Name,
                    source.Compartment,
                    source.Appropriation,
                    source.PlanningArea,
                    source.NearAddress,
                    source.Address.CountryCode,
                    source.Address.County,
                    source.Address.City,
                    source.Address.Street
                });
        }

        /// <summary>
        /// Copies the cadastre code from the concrete holding base subtype named by Type, plus the
        /// notice number for ForestNotice; each cast relies on Type matching the runtime class, and
        /// any other Type throws ImportException.
        /// </summary>
        static void FillLoadBasedOnHoldingBase(LoadImportModel load, HoldingBase holdingBase) {
            switch (holdingBase.Type) {
                case "ForestNotice":
                    load.forest_notice = ((ForestNotice)holdingBase).Number;
                    load.cadastre_code = ((ForestNotice)holdingBase).Cadaster;
                    break;
                case "InventoryAct":
                    load.cadastre_code = ((InventoryAct)holdingBase).Cadaster;
                    break;
                case "ConsolidatedAct":
                    load.cadastre_code = ((ConsolidatedAct)holdingBase).Cadaster;
                    break;
                case "SalesContract":
                    load.cadastre_code = ((SalesContract)holdingBase).Cadaster;
                    break;
                case "ForestAct":
                    load.cadastre_code = ((ForestAct)holdingBase).Cadaster;
                    break;
                case "ContractForTransferOfCuttingRights":
                    load.cadastre_code = ((ContractForTransferOfCuttingRights)holdingBase).Cadaster;
                    break;
                default:
                    throw new ImportException($"Unsupported Shipment type [{holdingBase.Type}]");
            }
        }

        /// <summary>
        /// Scanner mode wins over the seller list and turns both options off. A sender whose name
        /// exactly matches an entry of the semicolon-separated setting gets length grouping without
        /// owner data; every other sender gets owner data without grouping.
        /// </summary>
        static void LoadsDataOptions(string accountNameFrom, out bool groupByLength, out bool includeOwnerData) {
            var no_ownder_data_sellers = QuabeRio.Global.AppSettingStr("woody_evr_no_owner_data_seller_names").Split(';');
            if (QuabeRio.Global.AppSetting("woody_roundwood_scanners")) {
                groupByLength = false;
                includeOwnerData = false;
            } else if (no_ownder_data_sellers.Contains(accountNameFrom)) {
                groupByLength = true;
                includeOwnerData = false;
            } else {
                groupByLength = false;
                includeOwnerData = true;
            }
        }

        /// <summary>
        /// Get local certificate ID from EVR certificate data
        /// </summary>
        static int? LocalCertID(List<CertificateClaim> evr_certs) {
            // Sets flags from each claim's merged code and number, then the first matching rule in
            // the chain below decides the ID; the substring checks use lowercase text and
            // String.Contains is case-sensitive.
            bool hasFscFmNoControl = false;
            bool hasFscFm = false;
            bool hasFscFmControlled = false;
            bool hasPefcFm = false;
            bool hasPefcFmControlled = false;

            foreach (var cert in evr_certs) {
                var certCode = Base.Merge(cert.Code, cert.Number);
                hasFscFmControlled |= certCode.Contains("fsc") && certCode.Contains("mix");
                hasFscFm |= certCode.Contains("fsc") && (certCode.Contains("cw") || certCode.Contains("controlled wood"));
                hasFscFmNoControl |= certCode.Contains("fsc") && !(certCode.Contains("mix") || certCode.Contains("cw") || certCode.Contains("controlled wood"));
                hasPefcFm |= certCode.Contains("pefc") && certCode.Contains("controlled sources");
                hasPefcFmControlled |= certCode.Contains("pefc") && !certCode.Contains("controlled sources");

            }

            // Order matters: claims that set both hasFscFmNoControl and hasPefcFmControlled return
            // 4500, although either flag alone would give another value. No matching claim, or an
            // empty list, returns null.
            int? result = null;
            if (hasFscFmNoControl && hasPefcFmControlled) result = 4500;
            else if (hasFscFmControlled && hasPefcFmControlled) result = 4501;
            else if (hasFscFmControlled) result = 4501;
            else if (hasFscFm && hasPefcFmControlled) result = 4503;
            else if (hasFscFmNoControl) result = 4072;
            else if (hasPefcFmControlled) result = 4076;
            else if (hasPefcFm) result = 4505;
            else if (hasFscFm) result = 4075;

            return result;
        }
        #endregion

        #region Outgoing
        /// <summary>
        /// Reports a purchase waybill back as received: for a Booked remote waybill it posts a
        /// measurement act with one item per load move and then finishes the waybill. It uses the
        /// first connection whose URL contains both substrings and opens its own context.
        /// </summary>
        public static void SetReceived(purchase_waybill pw) {
            using (var db = new EntitiesB()) {
                var cnn = db.external_connection.FirstOrDefault(m => m.url.Contains("evr") && m.url.Contains("veoseleht"));
                if (cnn == null) {
                    throw new WoodpeckerBusinessException("EVR connection was not found");
                }

                SetupEVRConnectionConfiguration(cnn);
                // create instance of Waybill endpoint Api Class
                var apiInstance = new WaybillsApi(Configuration.Default);
                // create instance of Measurement endpoint Api Class
                var measurementsApi = new MeasurementsApi(Configuration.Default);

                Waybill result = null;
                try {
                    // Any failure here, not only a missing waybill, ends the call silently.
                    result = apiInstance.WaybillsGet2(pw.number_seller);
                } catch { return; } // handle not found (404 code)

                // Waybills in any other status, or not returned at all, are left untouched.
                if (result?.Status == WaybillStatus.Booked) {
                    List<ShipmentItem> items = new List<ShipmentItem>();
                    foreach (var load in pw.load_move) {
                        // Among mappings of type 4204 for this connection's account and the
                        // article, the one with the highest account_id_reverse is used.
                        var mapping = db.external_mapping
                            .Where(m => m.account_id == cnn.account_id && m.mapping_type_id == 4204 && m.local_id == load.article_id)
                            .OrderByDescending(m => m.account_id_reverse).ToList()
                            .FirstOrDefault();
                        // Throwing before any request means nothing is posted when even one
                        // article lacks a mapping.
                        if (mapping == null) {
                            throw new WoodpeckerBusinessException($"Article {load.article.name_fixed}({load.article_id}) mapping was not found!");
                        }
                        items.Add(new ShipmentItem(
                            load.quantity,
                            null,
                            "m3",
                            new ShipmentAssortment(mapping.external_number, mapping.external_name, "mm")));
                    }
                    var body = new AddMeasurementActRequest(null, null, null) {
                        ActNumber = pw.number_full,
                        Measurements = items
                    };
                    // Posting comes before finishing. A 403 from either call becomes the receiver
                    // message and every other failure a generic one, so the measurement may
                    // already be posted when finishing fails.
                    try {
                        measurementsApi.MeasurementsPost(pw.number_seller, body);
                        apiInstance.WaybillsFinish(pw.number_seller);
                    } catch (ApiException e) when (e.ErrorCode == 403) {
                        throw new WoodpeckerBusinessException($"EVR: Only receiver {result?.Receiver?.Name} ({result?.Receiver?.Code}) can finish Waybill.");
                    } catch {
                        throw new WoodpeckerBusinessException("EVR: Something wrong.");
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Saves each waybill as JSON in a subfolder of the customer resources path; the
        /// StreamWriter is opened with append set to false, so a later waybill with the same file
        /// name overwrites the earlier file.
        /// </summary>
        static class WriteWaybillToFile {
            public static void Write(Waybill waybill) {
                string filePath = Global.CustomerResourcesPath + "Elvis\\" + JsonFileName(waybill);
                using (StreamWriter file = new StreamWriter(filePath, false)) {
                    JsonSerializer serializer = new JsonSerializer();
                    serializer.Serialize(file, waybill);
                }
            }
            static string JsonFileName(Waybill waybill) {
                // The name is the flat date of last modification, or of creation when no
                // modification time is set, then owner name and waybill number, normalized with
                // underscores as the replacement.
                var result = FileHandler.NormalizeFileName((waybill.LastModificationTime.HasValue ? waybill.LastModificationTime.Value.FlatDate() : waybill.CreationTime.FlatDate())
                    + "_" + waybill.Owner.Name + "_" + waybill.Number + ".json", "_");
                return result;
            }
        }
    }
}
