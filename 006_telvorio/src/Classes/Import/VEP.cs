/*
 * Checks cadastre codes with an external service and folds the findings for several codes into one
 * string, where "ok" means nothing was found. Check skips FSC-certified items. Otherwise CheckAll
 * keeps only the 14-character codes and checks each through CheckOne, combining the results with
 * Compile. CheckOne uses the Deskis service when its key setting is non-empty and the other HTTP
 * check when it is not.
 */
using telvorio;
using telvorio.Classes.Import;
using telvorio.Controllers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using QuabeRio.AppData;
using QuabeRio;
using System.Linq;
using System.Linq.Expressions;

namespace telvorio.Classes.Import
{
    public class VEP
    {
        /// <summary>
        /// OK and the empty string both mean nothing was found so far, which is how Compile treats
        /// them.
        /// </summary>
        public static readonly string OK = "ok";


        public static string CheckCompile(string cadastre_code, int? cert_id, string previous_result)
        {
            string result = Check(cadastre_code, cert_id);
            return Compile(result, previous_result);
        }

        /// <summary>
        /// Keeps the non-OK side and merges two findings. For example, ("A", "") gives "A", ("ok",
        /// "A") keeps "A", and ("B", "A") gives "A".Merge("B").
        /// </summary>
        public static string Compile(string result, string previous_result)
        {
            if (previous_result == OK || String.IsNullOrEmpty(previous_result))
            {
                return result;
            }
            else
            {
                if (result == OK) return previous_result;
                return previous_result.Merge(result);
            }
        }


        public static string Check(string cadastre_codes, int? cert_id)
        {
            // FSC-certified items are accepted without any request.
            if (CertHelper.IsFsc(cert_id)) return OK;
            return CheckAll(cadastre_codes);
        }

        public static string CheckAll(string cadastre_codes)
        {
            List<string> arr = new List<string>();
            char[] charSeparators = new char[] { ',', ';', ' ' };
            // Codes may be separated by commas, semicolons or spaces. For "12345678901234; 123"
            // only the first code is checked, because the length filter below drops the second.
            List<string> list = cadastre_codes.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries).ToList();
            foreach (string code in list)
            {
                if (code.Length == 14) arr.Add(code);
            }
            // With no valid codes the result stays "" rather than OK.
            string result = "";
            foreach (string code in arr)
            {
                result = Compile(CheckOne(code), result);
            }
            return result;
        }

        public static string CheckOne(string cadastre_code)
        {
            if (string.IsNullOrEmpty(Global.AppSettingStr("woody_roundwood_deskis_key"))) return CheckWoodpeckerOne(cadastre_code);
            // this is from external system
            else return CheckDeskisOne(cadastre_code);
        }

        public static string CheckWoodpeckerOne(string cadastre_code)
        {
            string _url = "https://roundwood-check.example/vep/home/check/" + cadastre_code;
            WebRequest _request = WebRequest.Create(new Uri(_url));
            _request.ContentType = "application/json; charset=utf-8";

            string _result = "";
            // There is no exception handling here, so network errors reach the caller, and the
            // response body is returned unparsed.
            WebResponse _response = _request.GetResponse();
            using (StreamReader _rdr = new StreamReader(_response.GetResponseStream(), Encoding.UTF8))
            {
                _result = _rdr.ReadToEnd();
            }
            return _result;
        }


        /// <summary>
        /// The lowercase property names are used as the JSON field names of the request and
        /// response.
        /// </summary>
        private class DeskisRequest
        {
            public string requestid { get; set; }
            public string cadastre { get; set; }
        }

        private class DeskisResponse
        {
            public string requestid { get; set; }
            public int count { get; set; }
            public int notice_count { get; set; }
            public List<DeskisResponseLayer> layers { get; set; }
            public int error_code { get; set; }
            public string error_text { get; set; }
        }

        private class DeskisResponseLayer
        {
            public string layer { get; set; }
            public decimal? area { get; set; }
        }

        /// <summary>
        /// Posts the code with the token as the Authorization header. A count of 0 with error_code
        /// 0 means OK, and a count of 0 with an error gives the HTML-decoded error text. Any other
        /// count gives the comma-joined layer names. Every exception is logged and replaced by a
        /// fixed message, so this method does not throw.
        /// </summary>
        public static string CheckDeskisOne(string cadastre_code)
        {
            string result;
            try
            {
                var token = Global.AppSettingStr("woody_roundwood_deskis_key");
                // An empty key returns "", which Compile treats like OK.
                if (String.IsNullOrEmpty(token)) return "";
                DeskisRequest request = new DeskisRequest();
                request.requestid = "123";
                request.cadastre = cadastre_code;
                using (var client = new WebClient())
                {
                    client.Headers.Add(HttpRequestHeader.Authorization, token);
                    client.Headers.Add(HttpRequestHeader.Accept, "application/json");
                    var serialized = request.Serialize();
                    // WebClient.UploadString sends the JSON with POST by default.
                    string result_string = client.UploadString("https://vep.lank.ee", serialized);
                    var response_object = JsonConvert.DeserializeObject<DeskisResponse>(result_string);
                    if (response_object.count == 0)
                    {
                        if (response_object.error_code == 0)
                        {
                            result = OK;
                        }
                        else
                        {
                            result = "Deskis error " + response_object.error_code.ToString() + ": " + System.Net.WebUtility.HtmlDecode(response_object.error_text);
                        }
                    }
                    else
                    {
                        result = string.Join(", ", response_object.layers.Select(m => m.layer));
                    }
                }
            }
            catch (Exception ex)
            {
                Exceptions.LogError(ex);
                result = "Deskis communication error";
            }
            return result;
        }

    }


}
