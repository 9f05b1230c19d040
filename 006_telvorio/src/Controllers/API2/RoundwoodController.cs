/*
 * Receives log measurement results and answers each call with a FineMeasurementConfirmation.
 * AddLogMeasurement and AddMeasuredLog both pass the data and the controller's Db to
 * FineMeasurementMap.ReadResultToConfirmation, which fills the confirmation. They set StatusCode 0
 * when that call returns, and otherwise send the exception to HandleError, which logs it and
 * writes the status code, message and details into the confirmation. AddLogMeasurement has no API2
 * attributes of its own; before processing it stores a request-cache flag and logs in as a fixed
 * user. AddMeasuredLog also writes its input and result to SystemLog. AddLogMeasurementTest builds
 * sample input from a random stored log and passes it to AddMeasuredLog.
 */
using telvorio.Classes.API.Roundwood;
using System;
using System.Linq;
using System.Web.Http;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Classes;

namespace telvorio.Controllers.API2
{
    public class RoundwoodController : DbApiController
    {
        #region Methods

        /// <summary>
        ///     Merge logs into waybills for trucks, containers and roundwood rail
        /// </summary>
        [HttpGet]
        [HttpPost]
        public WaybillList WaybillList()
        {
            // Reading and merging the waybills is done entirely in WaybillListMap.Read.
            return WaybillListMap.Read();
        }
        #endregion

        public static DateTime AddLogMeasurementStart { get; set; }
        /// <summary>
        ///     Add measurement result of measured log
        /// </summary>
        [HttpGet]
        [HttpPost]
        public FineMeasurementConfirmation AddLogMeasurement(FineMeasurementInfo data)
        {
            // The flag goes into the request cache before LogIn is called, so it is already
            // present for everything that follows in this request.
            QuabeRio.ReqSesCache.Store("wr-ignore-device", "true");
            // The measurement is processed while logged in as the user with id 183.
            QuabeRio.Access.LogIn(new wr_user { id = 183 }, false);
            var confirm = new FineMeasurementConfirmation();
            try
            {
                // Fills confirm in place. StatusCode 0 is set only if this call returns without
                // throwing.
                FineMeasurementMap.ReadResultToConfirmation(Db, data, confirm);
                confirm.StatusCode = 0;
            }

            catch (Api2Exception e)
            {
                // An Api2Exception keeps its own status code. Any other exception, caught below,
                // is reported with status 222.
                HandleError(e, confirm, e.StatusCode);
            }
            catch (Exception e)
            {
                HandleError(e, confirm, 222);
            }

            // Exceptions are not rethrown, so the caller learns the outcome from StatusCode and
            // ErrorText in the returned object.
            return confirm;
        }
        [QuabeRioAuthorizeAPI2]
        [QuabeRioAuthorizeAPI2Headers]
        [HttpGet]
        [HttpPost]
        public FineMeasurementConfirmation AddLogMeasurementTest(bool finish = false)
        {
            // Used as both the nominal and the measured volume of the sample log.
            int length = 1;
            // Ordering by a new Guid picks a random row. First throws if the table is empty.
            var log = Db.round_range_log.OrderBy(m => Guid.NewGuid()).First();
            var info = new FineMeasurementInfo()
            {
                ScannerKey = "a",
                LoadID = 4482,
                Logs = new LogList(),
            };

            // With finish set, the request carries only FinishedTime and an empty LogList with no
            // items.
            if (finish) info.FinishedTime = DateTime.Now;
            else
            {
                info.Logs.Items = new System.Collections.Generic.List<FineMeasurementData>()
                {

                    new FineMeasurementData
                    {
                        DiameterNarrow = log.diameter_narrow,
                        DiameterWide = log.diameter_wide,
                        DiameterNarrowBark = log.diameter_narrow_bark,
                        LengthNominal = log.length_nominal,
                        LengthMeasured = log.length_measured,
                        GradeID = log.round_grade_id,
                        RejectID = log.reject_reason_id,
                        LogIDScanner = Guid.NewGuid().ToString(),
                        LogNumberScanner = log.load_move.round_range_log.Max(m => (int?)m.sort_nr).Coalesce() + 1,
                        VolumeNominal = length,
                        VolumeMeasured = length,
                        MeasurementTime = DateTime.Now,
                        Warpness = log.warpness,
                        CustomData = log.measurement_data,
                        StockRangeID = log.round_range_id_stock,

                    }
                };
            }

            // Goes through AddMeasuredLog, so the test request is logged and error-handled the
            // same way as a real one.
            return AddMeasuredLog(info);
        }

        [QuabeRioAuthorizeAPI2]
        [QuabeRioAuthorizeAPI2Headers]
        [HttpGet]
        [HttpPost]
        public FineMeasurementConfirmation AddMeasuredLog(FineMeasurementInfo data)
        {
            // The START and FINISH markers bracket the logged input and confirmation, so each call
            // can be traced in the system log.
            SystemLog.Write("AddMeasuredLog: START");
            SystemLog.Write(data);
            var confirm = new FineMeasurementConfirmation();
            try
            {
                FineMeasurementMap.ReadResultToConfirmation(Db, data, confirm);
                confirm.StatusCode = 0;
            }

            catch (Api2Exception e)
            {
                HandleError(e, confirm, e.StatusCode);
            }
            catch (Exception e)
            {
                HandleError(e, confirm, 222);
            }
            SystemLog.Write(confirm);
            SystemLog.Write("AddMeasuredLog: FINISH");
            return confirm;
        }

        /// <summary>
        /// Logs the exception, then writes its message and full description into the confirmation
        /// next to the chosen status code.
        /// </summary>
        private void HandleError(Exception e, FineMeasurementConfirmation confirm, int statusCode)
        {
            Exceptions.LogError(e);
            confirm.StatusCode = statusCode;
            confirm.ErrorText = e.Message;
            confirm.ErrorDetails = Exceptions.GetExceptionDescription(e);
        }

    }
}
