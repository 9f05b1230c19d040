/*
 * When the "woody_api_tracing" setting is on, appends request and response text to a log file
 * named after the request path, under the customer resources Trace folder. Outgoing HttpClient
 * calls pass through SendAsync. It builds one string from the request, sends the request through
 * the inner handler, adds the response, and writes the file once. Incoming web requests are traced
 * through TraceSimple, which writes the request directly and then the response string into the
 * same file. Authorization header values are written as "***".
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using QuabeRio;
using System.Linq;
using System.Collections.Generic;
using System.Net.Http.Headers;


namespace telvorio.Classes.API
{
  public class FullLogger : DelegatingHandler
  {
    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
      string content = "";

      // The setting is read once per call, so all three tracing checks below agree.
      bool tracing = Global.AppSetting("woody_api_tracing");

      // The request line, headers and body are logged only when the request has content, so for a
      // bodyless GET only the response part is logged.
      if (tracing)
        if (request.Content != null)
        {
          content += request.Method?.ToString() + " " + request.RequestUri.AbsoluteUri + " " + request.Version?.ToString() + Environment.NewLine;
          
          content += HeadersToString(request.Headers);
          content += HeadersToString(request.Content.Headers);

          var requestBody = await request.Content.ReadAsStringAsync();

          content += requestBody;
        }

      // This runs whether or not tracing is on. If it throws, no trace file is written.
      var result = await base.SendAsync(request, cancellationToken);

      if (tracing)
        if (result.Content != null)
      {
        content += HeadersToString(result.Headers);
        content += HeadersToString(result.Content.Headers);

        var responseBody = await result.Content.ReadAsStringAsync();

        content += Environment.NewLine + "RESPONSE:" + Environment.NewLine + responseBody;
      }

      if (tracing)
      {
        // Only the path is used, so query strings do not affect the file name.
        var filename = FileName(request.RequestUri.AbsolutePath);

        WriteStringToFile(filename, content);
      }

      return result;
    }

    /// <summary>
    /// Traces a request that this application received. The caller passes in the response text that
    /// was already produced.
    /// </summary>
    public static void TraceSimple(System.Web.HttpRequestBase rq, string responseContent)
    {
      if (Global.AppSetting("woody_api_tracing"))
      {
        string fileName = FileName(rq.Url.AbsolutePath);

        WriteRequestToFile(fileName, rq);
        WriteStringToFile(fileName, Environment.NewLine + "RESPONSE:" + Environment.NewLine + responseContent);
      }
    }

    private static void WriteStringToFile(string fileName, string content)
    {
      using (var writer = new StreamWriter(fileName, true))
      {
        writer.WriteLine(content);
      }
    }

    private static void WriteRequestToFile(string filename, System.Web.HttpRequestBase Request)
    {
      using (var writer = new StreamWriter(filename, true))
      {
        //Log the start of the request
        writer.WriteLine(Request.HttpMethod + " " + Request.Url.AbsoluteUri + " " + Request.ServerVariables["SERVER_PROTOCOL"]);

        //Log the request headers
        foreach (string key in Request.Headers.AllKeys)
        {
          writer.WriteLine(key + ": " + (IsSecretHeader(key) ? "***" : Request.Headers[key]));
        }
        writer.WriteLine();
      }

      // The file is reopened in append mode after the writer is closed, so the raw body bytes
      // follow the header lines. The stream is rewound to position 0 so that a body already read
      // elsewhere is still copied in full.
      using (var stream = System.IO.File.Open(filename, FileMode.Append))
      {
        //Log the (optional) body
        System.Web.HttpContext.Current.Request.InputStream.Seek(0, SeekOrigin.Begin);
        System.Web.HttpContext.Current.Request.InputStream.CopyTo(stream);
      }
    }

    private static string HeadersToString(HttpHeaders headers)
    {
      string result = "";
      foreach (var header in headers)
      {
        // Only the first value of a header with several values is written.
        result += header.Key + ": " + (IsSecretHeader(header.Key) ? "***" : header.Value.First()) + Environment.NewLine;
      }

      return result;
    }

    private static bool IsSecretHeader(string key)
    {
      // Only this header name is masked, compared without regard to case.
      return string.Equals(key, "Authorization", StringComparison.OrdinalIgnoreCase);
    }

    private static string FileName(string fullPath)
    {
      // The path is lowercased and every occurrence of the base URL is removed. For example, base
      // "/App/" and path "/App/api/Orders" give "api/orders".
      var path = fullPath.ToLower().Replace(Global.BaseUrl.ToLower(), "");
      var filepath = Global.CustomerResourcesPath + "Trace\\" + path;

      // CreateDirectory does nothing if the folder already exists.
      Directory.CreateDirectory(filepath);

      DateTime t = DateTime.Now;
      // The file name uses the tick count of the current local time, so each call normally gets
      // its own file.
      var filename = Global.CustomerResourcesPath + "Trace\\" + path + "\\Trace_" + t.Ticks.ToString() + ".log";

      return filename;
    }
  }
}
