// Stand-in for the Fortnox SDK (not served here): only the members the project calls.
// The Fortnox service can't be had: what is sent is kept as JSON files under the folder named by
// the appSettings key "woody_fortnox_store_path" (one sub-folder per kind), and reads answer from them.
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Fortnox.SDK.Exceptions;
using Newtonsoft.Json;

namespace Fortnox.SDK
{
    internal static class Store
    {
        public const string RootKey = "woody_fortnox_store_path";

        static string Folder(string kind)
        {
            var root = ConfigurationManager.AppSettings[RootKey];
            if (string.IsNullOrEmpty(root))
                throw new FortnoxApiException($"Fortnox: appSettings key '{RootKey}' is not set.", null);
            var folder = Path.Combine(root, kind);
            Directory.CreateDirectory(folder);
            return folder;
        }

        static string FilePath(string kind, string id) => Path.Combine(Folder(kind), id + ".json");

        public static bool Exists(string kind, string id) => File.Exists(FilePath(kind, id));

        public static T Read<T>(string kind, string id)
        {
            var path = FilePath(kind, id);
            if (!File.Exists(path)) throw new FortnoxApiException($"Fortnox: {kind} '{id}' not found.", null);
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }

        public static void Write<T>(string kind, string id, T entity)
        {
            File.WriteAllText(FilePath(kind, id), JsonConvert.SerializeObject(entity, Formatting.Indented));
        }

        public static void Delete(string kind, string id) => File.Delete(FilePath(kind, id));

        public static List<T> All<T>(string kind)
        {
            return Directory.GetFiles(Folder(kind), "*.json")
                .Select(f => JsonConvert.DeserializeObject<T>(File.ReadAllText(f))).ToList();
        }

        /// <summary>The next free number of a kind: one above the highest numeric name kept.</summary>
        public static long NextNumber(string kind)
        {
            return Directory.GetFiles(Folder(kind), "*.json")
                .Select(f => long.TryParse(Path.GetFileNameWithoutExtension(f), out var n) ? n : 0)
                .DefaultIfEmpty(0).Max() + 1;
        }
    }
}
