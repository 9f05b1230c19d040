/*
 * Records errors in the wr_log table and builds the text of those log entries. The context-based
 * LogError overload collects the URL and either the posted form or the raw body, then all
 * overloads end in the four-string overload, which saves one row. HandleGeneralError turns a
 * QuabeRioBusinessException raised during an AJAX request into a JSON response with status 400.
 * MissingAssemblies formats the loader failures of a ReflectionTypeLoadException.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Mvc;
using QuabeRio.AppData;

namespace QuabeRio
{
    public static class Exceptions
    {

        public static void LogError(string url, string message, string stackTrace, string formDump)
        {
            using (var db = new EntitiesB())
            {
                // The user id is stored only while Access.In is true, and null otherwise. Each
                // call opens its own context and saves at once.
                db.wr_log.Add(new wr_log { url = url, user_id = Access.In ? Access.ID : (int?)null, dttm = Global.NowLocal, ip = Global.IP, message = message, stacktrace = stackTrace, form_dump = formDump });
                db.SaveChanges();
            }
        }

        public static void LogError(string url, Exception ex)
        {
            // ex.Source is stored in the form_dump column in this overload.
            LogError(url, GetExceptionDescription(ex), ex.StackTrace, ex.Source);
        }

        public static void LogError(Exception ex, HttpContext http)
        {
            string url;
            string formdump;
            if (http == null)
            {
                url = "non-http";
                formdump = "";
            }
            else
            {
                // Posted form fields are preferred. The raw request body is used only when the
                // form has no keys.
                formdump = GetRequestFormAsJsonString(http) ?? GetRequestBody(http);
                // A question mark is always appended, so a path "/a" with no query string is
                // logged as "/a?".
                url = http.Request.Path + "?" + http.Request.QueryString?.ToString();
            }
            // Both the description and the stack trace tolerate a null exception. The description
            // then becomes a fixed message.
            LogError(url, GetExceptionDescription(ex), ex?.StackTrace, formdump);
        }

        private static string GetRequestBody(HttpContext http)
        {
            // At most 100000 characters are read. The input stream length is in bytes, so it only
            // caps the buffer size.
            Int32 maxReadLength = 100000;
            var readLength = http.Request.InputStream.Length;
            if (readLength > maxReadLength)
            {
                readLength = maxReadLength;
            }
            var reader = new StreamReader(http.Request.InputStream);
            // The stream is rewound first, because earlier request processing may have already
            // read it to the end.
            reader.BaseStream.Seek(0, SeekOrigin.Begin);
            var rawRequest = new char[readLength];
            var readBlock = reader.ReadBlock(rawRequest, 0, (Int32)readLength);
            var readString = new string(rawRequest, 0, readBlock);
            return readString;
        }

        private static string GetRequestFormAsJsonString(HttpContext http)
        {
            var form = http.Request.Form;
            if (form == null || form.AllKeys.Length == 0)
            {
                return null;
            }

            var json = new JObject();
            foreach (var key in form.AllKeys)
            {
                // The value of any key that contains "password" in any letter case is written as
                // "***".
                json[key] = key != null && key.IndexOf("password", StringComparison.OrdinalIgnoreCase) >= 0 ? "***" : form[key];
            }

            // Concatenating with an empty string calls JObject.ToString, which produces formatted
            // JSON text.
            return json + "";
        }
        public static void LogError(Exception ex)
        {
            LogError(ex, HttpContext.Current);
        }


        public static void HandleGeneralError(HttpContext http)
        {
            try
            {
                // The exception is taken from HttpContext.Current, while the response is written
                // through the http argument.
                var ex = HttpContext.Current.Server.GetLastError();
                var bex = ex as QuabeRioBusinessException;

                // Only AJAX requests failing with QuabeRioBusinessException get a JSON reply; all
                // other errors fall through to normal handling.
                if (Global.IsAjax && bex != null)
                {
                    http.Response.TrySkipIisCustomErrors = true;
                    http.Response.StatusCode = 400;
                    http.Response.Clear();
                    http.Response.ContentType = "application/json";
                    var msg = new { success = true, summary = bex.Message, details = bex.ToObject() };
                    http.Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(msg));
                    http.Response.End();
                }
            }
            catch (Exception e)
            {
                http.Response.Clear();
                http.Response.Write("logging error <div style='display:block'>" + GetExceptionDescription(e) + "</div>");
                http.Response.End();
            }
        }

        public static string GetExceptionDescription(Exception ex)
        {
            if (ex == null) return "Exception is null - GetLastError seems to be empty";
            var s = ex.Message;
            // Messages along the inner-exception chain are joined with " | ". For example, an
            // outer message "A" around an inner "B" gives "A | B".
            while (ex.InnerException != null)
            {
                s += " | " + ex.InnerException.Message;
                ex = ex.InnerException;
            }
            return s;
        }

        public static string MissingAssemblies(ReflectionTypeLoadException ex)
        {
            var sb = new StringBuilder();
            // Each loader failure adds its message, plus the fusion log when it is a
            // FileNotFoundException with a non-empty log. A blank line separates the entries.
            foreach (Exception exSub in ex.LoaderExceptions)
            {
                sb.AppendLine(exSub.Message);
                var exFileNotFound = exSub as FileNotFoundException;
                if (exFileNotFound != null)
                {
                    if (!string.IsNullOrEmpty(exFileNotFound.FusionLog))
                    {
                        sb.AppendLine("Fusion Log:");
                        sb.AppendLine(exFileNotFound.FusionLog);
                    }
                }
                sb.AppendLine();
            }
            string errorMessage = sb.ToString();
            return errorMessage;
        }
    }
}
