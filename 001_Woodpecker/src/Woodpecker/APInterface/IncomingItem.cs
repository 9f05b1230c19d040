/*
 * Wraps an imported model with a status, message, account and connection ids, and can render
 * itself as JSON through EscapeQuoteConverter. JsonItem pairs a list of objects with a total
 * count. The converter escapes single quotes in strings on write and removes the escaping on read,
 * so text written and read with it comes back unchanged.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Woodpecker.APInterface
{
    [JsonObject(MemberSerialization.OptOut)]
    public class IncomingItem<TModel>
    {
        public IncomingItem()
        {
            Status = IncomingStatusEnum.Ok;
            Message = "";
        }

        public TModel Data { get; set; }

        /// <summary>
        /// JsonIgnore keeps this out of the output; without it, serializing this object would call
        /// JsonModel again and recurse without end.
        /// </summary>
        [JsonIgnore]
        public string JsonModel
        {
            get { return JsonConvert.SerializeObject(this, Formatting.None, new EscapeQuoteConverter()); }
        }

        public string Message { get; set; }
        public IncomingStatusEnum Status { get; set; }
        public int account_id { get; set; }
        public int connection_id { get; set; }

        /// <summary>
        /// False for Error, Notification and MissingMapping, and true for Ok and every other
        /// status.
        /// </summary>
        public bool StatusOk
        {
            get { return Status != IncomingStatusEnum.Error && Status != IncomingStatusEnum.Notification && Status != IncomingStatusEnum.MissingMapping; }
        }
    }

    /// <summary>
    /// Json object for sending to server. Т.е. этот класс хранит набор однотипных объектов
    /// и колонки TotalCount - общее количество
    /// </summary>
    /// <typeparam name="TModel">Тип записи в списке Objects.</typeparam>
    public class JsonItem<TModel>
    {
        public int TotalCount { get; set; }
        public List<TModel> Objects { get; set; }
    }

    #region JSON Converters

    /// <summary>
    /// Сериализация/десериализация строки с одинарными кавычками - экранируем при сериализации одинарные кавычки,
    /// при десериализации снимаем экранирование.
    /// </summary>
    public class EscapeQuoteConverter : Newtonsoft.Json.JsonConverter
    {
        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            // For it's the writer receives it\'s, and JSON then escapes the backslash as well.
            writer.WriteValue(value.ToString().Replace("'", @"\'"));
        }

        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue,
            Newtonsoft.Json.JsonSerializer serializer)
        {
            string text = Newtonsoft.Json.Linq.JToken.Load(reader).Value<string>();
            // A JSON null loads as a null value and comes back null instead of reaching Replace.
            return text == null ? null : text.Replace(@"\'", @"'");
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(string);
        }
    }

    #endregion
}
