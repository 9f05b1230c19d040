/*
 * Posts a contract notification to a remote server configured in app settings, but only when a
 * local contract with the given number parts exists for the configured supplier account. Form
 * fields carry the number parts, the current user's name, a calculated key and either login fields
 * or network credentials, encoded by GetEncodedData.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;
using QuabeRio.Classes;

namespace telvorio.Classes
{
  public class RemoteNotify
  {
    private static string NotifyEndPoint = "API/Contract";
    /// <summary>
    /// Returns true only when the remote server answers 200 OK; no matching contract, a failed
    /// request or any exception gives false, and exceptions are logged.
    /// </summary>
    public static bool Notify(string number_prefix, int? number, string number_suffix)
    {
      try
      {
        string strURL = ConfigurationManager.AppSettings["wr_remote_notify_server"];
        var requestUri = new Uri(strURL + NotifyEndPoint);
        var cookies = new CookieContainer();
        HttpWebRequest request = WebRequest.Create(requestUri) as HttpWebRequest;
        request.CookieContainer = cookies;
        request.Method = "POST";
        request.ContentType = "application/x-www-form-urlencoded";
        request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
        request.AllowAutoRedirect = false;
        request.UseDefaultCredentials = false;
        var PostVars = new NameValueCollection();
        using (var db = new EntitiesB())
        {
          // A null number is sent as an empty string.
          PostVars["number"] = number.ToString();
          var user = Access.User;
          PostVars["fullname"] = string.IsNullOrEmpty(user.fullname) ? user.name : user.fullname;
          // A missing setting converts to 0.
          var checkId = Convert.ToInt32(ConfigurationManager.AppSettings["wr_remote_notify_account_id"]);
          var contracts = db.contract.Where(c => c.number == number && c.account_id_supplier == checkId).AsQueryable();
          // Prefix and suffix each narrow the contract match and are posted only when non-empty.
          if (!string.IsNullOrEmpty(number_prefix))
          {
            contracts = contracts.Where(c => c.number_prefix == number_prefix);
            PostVars["number_prefix"] = number_prefix;
          }
          if (!string.IsNullOrEmpty(number_suffix))
          {
            contracts = contracts.Where(c => c.number_suffix == number_suffix);
            PostVars["number_suffix"] = number_suffix;
          }
          if (contracts.Any())
          {
            PostVars["X-Key"] = Access.CalculateKey().ToString();
            var domain = ConfigurationManager.AppSettings["wr_remote_notify_domain_login"];
            // With a domain setting the user and password go as network credentials with
            // pre-authentication; without it they are posted as form fields.
            if (!string.IsNullOrEmpty(domain))
            {
              request.PreAuthenticate = true;
              request.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["wr_remote_notify_user"], ConfigurationManager.AppSettings["wr_remote_notify_password"], domain);
            }
            else
            {
              PostVars["UserName"] = ConfigurationManager.AppSettings["wr_remote_notify_user"];
              PostVars["Password"] = ConfigurationManager.AppSettings["wr_remote_notify_password"];
            }
            // Set POST data request
            using (Stream writeStream = request.GetRequestStream())
            {
              string postData = GetEncodedData(PostVars);
              ASCIIEncoding asciiEncoding = new ASCIIEncoding();
              // URL encoding leaves only ASCII characters, so ASCII bytes carry the body
              // unchanged.
              byte[] postBytes = asciiEncoding.GetBytes(postData);
              writeStream.Write(postBytes, 0, postBytes.Length);
            }
            // Get response
            using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
            {
              string status = response.StatusCode.ToString();
              return status == "OK"; // 200
            }
          }
        }
      }
      catch (Exception x)
      {
        SystemLog.Write(x);
        return false;
      }
      return false;
    }

    private static string GetEncodedData(NameValueCollection data)
    {
      string key;
      string encodedData = string.Empty;
      StringBuilder encoded = new StringBuilder();
      // Encode all name/value pairs
      string delimiter = string.Empty;
      // Keys are taken in collection order, each key and value URL-encoded and pairs joined by
      // "&", e.g. number 12 and fullname "A B" give "number=12&fullname=A+B"; an empty collection
      // gives an empty string.
      foreach (var element in data.AllKeys)
      {
        key = element;
        encoded.Append(delimiter);
        encoded.Append(HttpUtility.UrlEncode(key));
        encoded.Append("=");
        encoded.Append(HttpUtility.UrlEncode(data[key]));
        delimiter = "&";
      }
      encodedData = encoded.ToString();
      return encodedData;
    }
  }
}
