/*
 * Fetches an invoice from a remote accounting REST API and copies its currency rate onto a local
 * sales or purchase invoice entity. The two public setters call ReadInvoice, which blocks on
 * ReadInvoiceStr and deserializes the JSON reply into InvoiceResp. Of that reply only
 * Header.CurrencyRate is used. Each request is signed with HMAC-SHA256 over the API id, a UTC
 * timestamp and the exact request body, using a base64 key read from app settings.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using QuabeRio;
using QuabeRio.AppData;
using System.Data.Entity;

namespace telvorio.Classes.API.Merit
{
    //https://laskuarved.aktiva.merit.ee/home.php?action=rest&menu=apis&query=swagger-ui.php
    public class Import
    {
        /// <summary>
        /// external_number must hold a GUID string, or new Guid throws FormatException; only the
        /// rate is changed, and saving is left to the caller.
        /// </summary>
        public static void SetSalesInvoiceRate(QuabeRio.AppData.invoice inv)
        {
            var resp = ReadInvoice(new Guid(inv.external_number), false);
            inv.rate = resp.Header.CurrencyRate;
        }

        public static void SetPurchaseInvoiceRate(QuabeRio.AppData.purchase_invoice pur)
        {
            var resp = ReadInvoice(new Guid(pur.external_number), true);
            pur.rate = resp.Header.CurrencyRate;
        }

        /// <summary>
        /// Waits synchronously on the async fetch, so request failures surface from Wait as an
        /// AggregateException before any JSON is parsed.
        /// </summary>
        private static InvoiceResp ReadInvoice(Guid id, bool purch)
        {
            var task = ReadInvoiceStr(id, purch);
            task.Wait();
            var json = task.Result;
            var inv = JsonConvert.DeserializeObject<InvoiceResp>(json);
            return inv;
        }

        private static async System.Threading.Tasks.Task<string> ReadInvoiceStr(Guid id, bool purch)
        {
            var api_id = Global.AppSettingStr("woody_merit_api_id");
            var api_key = Global.AppSettingStr("woody_merit_api_key");

            // The same string is both signed and sent as the body, so the two must stay
            // byte-identical for the signature to match.
            var json = "{id:\"" + id.ToString() + "\"}";
            var time = DateTime.UtcNow.ToString("yyyyMMddHHmmss");
            // The signed input is the concatenation with no separators: API id, then the 14-digit
            // timestamp, then the JSON body.
            var signature = ShaBase64(api_id + time + json, api_key);

            string endpoint = purch ? "getpurchorder" : "getinvoice";
            var action = "https://aktiva.merit.ee/api/v1/" + endpoint + "?ApiId=" + api_id + "&timestamp=" + time + "&signature=" + signature;

            string body;
            using (var client = new System.Net.Http.HttpClient())
            {
                var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, action);
                request.Content = new System.Net.Http.StringContent(json, System.Text.Encoding.UTF8);
                request.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");

                var response = client.SendAsync(request).Result;
                // A non-2xx status throws HttpRequestException here, so error bodies are never
                // deserialized.
                response.EnsureSuccessStatusCode();

                body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
            return body;
        }

        /// <summary>
        /// The key is base64-decoded before use. A 32-byte SHA-256 hash always encodes to a
        /// 44-character base64 string.
        /// </summary>
        private static string ShaBase64(string utf8_input, string key64)
        {
            byte[] inp_bytes = Encoding.UTF8.GetBytes(utf8_input);
            var hmacSha256 = new HMACSHA256(Convert.FromBase64String(key64));
            byte[] hash = hmacSha256.ComputeHash(inp_bytes);
            return Convert.ToBase64String(hash);
        }
    }

    /// <summary>
    /// Json.NET skips reply properties with no matching member, so only the header's CurrencyRate
    /// is actually filled.
    /// </summary>
    public class InvoiceResp
    {
        public InvoiceHeader Header { get; set; }
        public InvoiceLines[] Lines { get; set; }
        public InvoicePayments[] Payments { get; set; }
    }

    public class InvoiceHeader
    {
        public decimal CurrencyRate { get; set; }

    }
    public class InvoiceLines
    {
        //not used
    }
    public class InvoicePayments
    {
        //not needed
    }
}
