using telvorio.Classes.Roundwood;
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes.API.Roundwood
{
    public class FineMeasurementMap
    {
        /// <summary>
        /// Stores the scanned log of a load and fills the confirmation
        /// </summary>
        /// <param name="Db"></param>
        /// <param name="data"></param>
        /// <param name="confirm"></param>
        public static void ReadResultToConfirmation(EntitiesB Db, FineMeasurementInfo data, FineMeasurementConfirmation confirm)
        {
            if (data == null)
                throw new Api2Exception("Woodpecker: Error desereializing measurement data, please check your xml/json content!", 1);

            // Set before any check so even an error reply names the load it was about.
            confirm.LoadID = data.LoadID;

            //auth scanner
            if (string.IsNullOrEmpty(data.ScannerKey))
                throw new Api2Exception("Missing scanner key", 2);
            // SingleOrDefault throws if two benches share one key, so api_key has to stay unique.
            var b = Db.processing_bench.SingleOrDefault(m => m.api_key == data.ScannerKey);
            if (b == null)
                throw new Api2Exception("Invalid scanner key", 3);

            //find load
            var load = FineMeasurementBeatle.LoadLoad(Db, data.LoadID);
            if (load == null)
                throw new Api2Exception("Invalid LoadID: " + data.LoadID.ToString(), 4);


            round_range_log log;

            // Only the first item is mapped; any further logs in the same upload are ignored.
            if (data.Logs?.Items != null && data.Logs.Items.Count > 0)
            {
                //range system required
                if (!load.round_range_system_id_stock.HasValue)
                    throw new Api2Exception("Woodpecker: No Stock Range System set for load ID:" + load.id.ToString(), 5);

                //map log
                log = MapLogFromData(Db, data.Logs.Items[0], load.round_range_system_id_stock.Value);

                //add log
                FineMeasurementBeatle.AddLog(Db, load, log);

                //clear timestamp
                load.measured_time = null;
            }
            else
            {
                log = null; //finish load?
            }

            //complete load?
            FullLoad(Db, load, data.FinishedTime, null);

            // Saving comes before the broadcast and the confirmation, so log.id is filled and
            // listeners read a committed row.
            Db.SaveSafe(false);

            //restart timer
            FineMeasurementBeatle.RestartTimer(data.FinishedTime.HasValue);

            //broadcast
            if (log != null)
            {
                // Clients are only told about a new log; a finish-only call broadcasts nothing.
                Shared.BaseHubAll.BroadcastLogAdded(data.LoadID);

                //add to confirmation
                confirm.Logs.Items.Add(new FineMeasurementLogMap { ScannerID = data.Logs.Items[0].LogIDScanner, ScannerNumber = data.Logs.Items[0].LogNumberScanner, WoodpeckerID = log.id });
            }

            //register loat to fine in last step
            FineMeasurementBeatle.InMeasureRegister(load);


        }


        /// <summary>
        /// Set load as measured (skip = false)
        /// </summary>
        /// <param name="db"></param>
        /// <param name="load"></param>
        /// <param name="finished_time"></param>
        /// <param name="logs"></param>
        private static void FullLoad(EntitiesB db, load_move load, DateTime? finished_time, List<FineMeasurementData> logs)
        {
            // Without a finish time the load stays open for more logs; the logs argument is not
            // read here.
            if (finished_time.HasValue)
            {
                FineMeasurementBeatle.FineMeasurementDone(db, load, finished_time.FromIsoUtc());
            }
        }

        /// <summary>
        /// Safely find and map log (compatible for old scanner app!)
        /// </summary>
        /// <param name="db"></param>
        /// <param name="range_system_id">Specify the target system of this log (important for finding Garde and Stock!)</param>
        /// <returns></returns>
        static round_range_log MapLogFromData(EntitiesB db, FineMeasurementData data, int range_system_id)
        {
            var result = new round_range_log();
            result.diameter_narrow = data.DiameterNarrow;
            result.diameter_wide = data.DiameterWide;
            result.diameter_narrow_bark = data.DiameterNarrowBark;
            result.length_measured = data.LengthMeasured;
            result.length_nominal = data.LengthNominal;

            // Grade lookup can throw, so a bad grade stops the upload before anything is stored.
            result.round_grade_id = FindGradeID(db, data.GradeID, data.GradeName, data.LogIDScanner);

            result.reject_reason_id = data.RejectID;

            if (data.VolumeMeasured.HasValue) result.volume_measured = data.VolumeMeasured.Value;
            if (data.VolumeNominal.HasValue) result.volume_nominal = data.VolumeNominal.Value;

            // A missing scanner time falls back to the server's local now.
            result.measured_time = data.MeasurementTime.FromIsoUtc() ?? Global.NowLocal;   ;

            result.warpness = data.Warpness;

            result.measurement_data = data.CustomData;

            result.id_from_scanner = data.LogIDScanner;
            result.sort_nr = data.LogNumberScanner;

            //range id
            result.round_range_id_stock = FindStockRangeID(db, data.StockRangeID, data.StockRangeName, data.LogIDScanner, range_system_id);

            return result;
        }

        /// <summary>
        /// Find stock range ID form possible variant data
        /// </summary>
        /// <param name="db"></param>
        /// <param name="range_id"></param>
        /// <param name="range_name"></param>
        /// <param name="log_id_scanner"></param>
        /// <param name="range_system_id"></param>
        /// <returns></returns>
        static int FindStockRangeID(EntitiesB db, int? range_id, string range_name, string log_id_scanner, int range_system_id)
        {
            //default by ID
            if (range_id > 0)
            {
                // Any positive id is taken as is, with no check that it belongs to
                // range_system_id.
                return range_id.Value;
            }
            else if (!string.IsNullOrEmpty(range_name))
            {
                //safely find range by name
                var er = db.round_range.Where(m => m.name == range_name && !m.archived && m.round_range_system_id == range_system_id).SingleOrDefault();
                if (er == null)
                    throw LogImportError(log_id_scanner, "No ACTIVE stock range found in system ID:" + range_system_id.ToString() + " by name: " + range_name, 6);
                return er.id;
            }
            else
            {
                return 0;
            }
        }

        static int? FindGradeID(EntitiesB db, int? grade_id, string grade_name, string log_id_scanner)
        {
            // Null and non-positive ids both fall through to the name lookup.
            if (grade_id > 0)
            {
                return grade_id;
            }

            //find grade by name
            return
                db.round_grade.Where(m => !m.archived && m.name == grade_name).SingleOrDefault()?.id
                ?? throw LogImportError(log_id_scanner, "Can't find grade by name!", 7);  //not found...
        }

        /// <summary>
        /// Returned rather than thrown so callers can use it in throw expressions; the scanner log
        /// id goes into the message.
        /// </summary>
        static Api2Exception LogImportError(string log_id_scanner, string message, int error_code)
        {
            var exc = new Api2Exception("Woodpecker API: Error importing log scanner-ID:" + log_id_scanner + ". " + message, error_code);
            return exc;
        }
    }
}
