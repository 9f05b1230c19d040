using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace QuabeRio
{
    /// <summary>
    /// Serializes objects to indented JSON, lowercasing only the first character of each property
    /// name, so FileName becomes fileName and ID becomes iD.
    /// </summary>
    public class ToClientSerializer
    {
        public class PropertyNameResolver : DefaultContractResolver
        {
            protected override string ResolvePropertyName(string propertyName)
            {
                return char.ToLowerInvariant(propertyName[0]) + propertyName.Substring(1);
            }
        }

        /// <summary>
        /// A single settings instance is shared by every Serialize call.
        /// </summary>
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ContractResolver = new PropertyNameResolver()
        };

        public static string Serialize(object o)
        {
            return JsonConvert.SerializeObject(o, Newtonsoft.Json.Formatting.Indented, Settings);
        }
    }
    
}
