// Stand-in for the EVR e-waybill API client (not served here): only the members the project calls.
// The EVR service can't be had: waybills are read from JSON files under the folder named by the
// appSettings key "woody_evr_store_path" (waybills/<number>.json), and what is sent is kept there.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using Newtonsoft.Json;

namespace EVR.Client
{
    public class Configuration
    {
        public static Configuration Default { get; } = new Configuration();

        public string BasePath { get; set; }
        public Dictionary<string, string> ApiKey { get; } = new Dictionary<string, string>();

        public void AddApiKey(string key, string value)
        {
            ApiKey[key] = value;
        }
    }

    public class ApiException : Exception
    {
        public int ErrorCode { get; }
        /// <summary>The body of the error answer (JSON).</summary>
        public string ErrorContent { get; }

        public ApiException(int errorCode, string message, string errorContent = null) : base(message)
        {
            ErrorCode = errorCode;
            ErrorContent = errorContent;
        }
    }

    /// <summary>The stand-in of the service: JSON files under the store folder.</summary>
    internal static class Store
    {
        public const string RootKey = "woody_evr_store_path";

        public static string Folder(string kind)
        {
            var root = ConfigurationManager.AppSettings[RootKey];
            if (string.IsNullOrEmpty(root)) throw new ApiException(500, $"EVR: appSettings key '{RootKey}' is not set.");
            var folder = Path.Combine(root, kind);
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string FilePath(string kind, string id) => Path.Combine(Folder(kind), id + ".json");

        public static T Read<T>(string path) => JsonConvert.DeserializeObject<T>(File.ReadAllText(path));

        public static void Write<T>(string path, T value) => File.WriteAllText(path, JsonConvert.SerializeObject(value, Formatting.Indented));

        /// <summary>Refuses a call without an API key as the service would (401).</summary>
        public static void Authorize(Configuration configuration)
        {
            if (configuration == null || !configuration.ApiKey.TryGetValue("EVR-APIKEY", out var key) || string.IsNullOrEmpty(key))
                throw new ApiException(401, "EVR: Unauthorized.", JsonConvert.SerializeObject(new Model.ProblemDetails { Title = "Unauthorized" }));
        }
    }
}
