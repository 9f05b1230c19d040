// Stand-in for the EVR e-waybill API client (not served here): only the members the project calls.
// Reads and writes go to the JSON files under the store folder (appSettings key "woody_evr_store_path").
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EVR.Client;
using EVR.Model;
using Newtonsoft.Json;

namespace EVR.Api
{
    public class WaybillsApi
    {
        private readonly Configuration Configuration;
        const int DefaultPageSize = 50;

        public WaybillsApi(Configuration configuration)
        {
            Configuration = configuration;
        }

        /// <summary>Waybills departed (or, without a departure, created) in [since, before), of the status
        /// and numbers ("A or B") asked for, one page (from 1) of them. Filters the callers pass as null
        /// are not kept by the stand-in.</summary>
        public PagedResultOfWaybill WaybillsGet(DateTime? since, DateTime? before, string filter3, WaybillStatus? status,
            string filter5, string filter6, string filter7, string filter8, string filter9, string numbers, string filter11,
            int? pageNo, int? pageSize)
        {
            Store.Authorize(Configuration);
            var wanted = string.IsNullOrWhiteSpace(numbers) ? null
                : numbers.Split(new[] { " or " }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()).ToList();
            var all = Directory.GetFiles(Store.Folder("waybills"), "*.json")
                .Select(Store.Read<Waybill>)
                .Where(w => (since == null || (w.DepartureTime ?? w.CreationTime) >= since)
                            && (before == null || (w.DepartureTime ?? w.CreationTime) < before)
                            && (status == null || w.Status == status)
                            && (wanted == null || wanted.Contains(w.Number)))
                .OrderBy(w => w.Number)
                .ToList();
            var size = pageSize ?? DefaultPageSize;
            return new PagedResultOfWaybill
            {
                TotalCount = all.Count,
                PageResult = all.Skip(((pageNo ?? 1) - 1) * size).Take(size).ToList()
            };
        }

        /// <summary>The waybill of this number; 404 when none is kept.</summary>
        public Waybill WaybillsGet2(string number)
        {
            Store.Authorize(Configuration);
            return Store.Read<Waybill>(PathOf(number));
        }

        /// <summary>Finishes a booked waybill.</summary>
        public void WaybillsFinish(string number)
        {
            Store.Authorize(Configuration);
            var path = PathOf(number);
            var waybill = Store.Read<Waybill>(path);
            if (waybill.Status != WaybillStatus.Booked)
                throw new ApiException(409, $"EVR: Waybill {number} is not booked.", JsonConvert.SerializeObject(new ProblemDetails { Title = "Waybill is not booked" }));
            waybill.Status = WaybillStatus.Finished;
            waybill.LastModificationTime = DateTime.Now;
            Store.Write(path, waybill);
        }

        internal static string PathOf(string number)
        {
            var path = string.IsNullOrEmpty(number) || number.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 ? null : Store.FilePath("waybills", number);
            if (path == null || !File.Exists(path))
                throw new ApiException(404, $"EVR: Waybill {number} not found.", JsonConvert.SerializeObject(new ProblemDetails { Title = "Not Found" }));
            return path;
        }
    }

    public class MeasurementsApi
    {
        private readonly Configuration Configuration;

        public MeasurementsApi(Configuration configuration)
        {
            Configuration = configuration;
        }

        /// <summary>Keeps the measurement act of a waybill (measurements/&lt;number&gt;_&lt;act&gt;.json).</summary>
        public void MeasurementsPost(string number, AddMeasurementActRequest body)
        {
            Store.Authorize(Configuration);
            WaybillsApi.PathOf(number);
            if (string.IsNullOrEmpty(body?.ActNumber) || body.Measurements == null || body.Measurements.Count == 0)
                throw new ApiException(400, "EVR: Validation failed.", JsonConvert.SerializeObject(new ValidationResult
                {
                    Errors = new Dictionary<string, List<string>> { { body?.ActNumber == null ? "act_number" : "measurements", new List<string> { "Required." } } }
                }));
            Store.Write(Store.FilePath("measurements", number + "_" + string.Concat(body.ActNumber.Split(Path.GetInvalidFileNameChars()))), body);
        }
    }
}
