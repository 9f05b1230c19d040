/*
 * Manages an OAuth token and calls a JSON REST API with it. The token is kept as serialized JSON
 * in the first row of temporary_query_values. The Sending constructor loads the stored token,
 * refreshing it first if it has expired, and keeps its type and access token for PostIt. PostIt
 * sends a GET, or a POST with a JSON body, and turns an ErrorCode in the reply into an exception.
 * Util's token functions return null on any failure instead of throwing. GetToken also persists
 * each new token through StoreToken.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes.API.Visma
{
  public class TokenData
  {
    public string access_token { get; set; }
    public string refresh_token { get; set; }
    public string token_type { get; set; }
    public int? expires_in { get; set; }
    /// <summary>
    /// This is an absolute local time set when the token is stored, while expires_in is a number of
    /// seconds.
    /// </summary>
    public DateTime? expires_time { get; set; }

  }

  public class Sending
  {
    string TokenType { get; set; }
    string AccessToken { get; set; }

    public Sending(EntitiesB db)
    {
      // .Result blocks until the token is loaded. A null token from any failure in GetStoredToken
      // leads to the exception below.
      var token = Util.GetStoredToken(db).Result;

      if (string.IsNullOrEmpty(token?.access_token))
        throw new Exception("Visma: Authorization failed.");

      TokenType = token.token_type;
      AccessToken = token.access_token;
    }

    /// <summary>
    /// The ending is appended to the API's base path. A null e sends a GET, and any other value is
    /// serialized and POSTed as JSON.
    /// </summary>
    public T PostIt<T>(string ending, object e = null)
    {
      using (var client = new HttpClient())
      {
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(TokenType, AccessToken);
        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        HttpResponseMessage response;

        if (e != null)
        {
          var s = JsonConvert.SerializeObject(e);
          var content = new StringContent(s, Encoding.UTF8, "application/json");
          response = client.PostAsync($"https://eaccountingapi-sandbox.test.vismaonline.com/v2/{ending}", content).Result;
        }
        else
        {
          response = client.GetAsync($"https://eaccountingapi-sandbox.test.vismaonline.com/v2/{ending}").Result;
        }

        var jsonData = response.Content.ReadAsStringAsync().Result;

        // Errors are detected from an ErrorCode property in the body, not from the HTTP status.
        JObject o = JObject.Parse(jsonData);

        var errorCode = (string)o["ErrorCode"];

        if (!string.IsNullOrEmpty(errorCode))
        {
          throw new WoodpeckerBusinessException($"Visma Error: {(string)o["DeveloperErrorMessage"]}");
        }

        // e is reused to hold the deserialized result.
        e = JsonConvert.DeserializeObject<T>(jsonData);

        return (T)e;
      }

    }
  }

  public static class Util
  {
    public static async Task<TokenData> GetStoredToken(EntitiesB db)
    {
      try
      {
        // If there is no row, or no token in it, an exception is thrown, which the catch turns
        // into null.
        string serializedVismaToken = db.temporary_query_values.FirstOrDefault().visma_token;
        TokenData tokenData = JsonConvert.DeserializeObject<TokenData>(serializedVismaToken);

        // For example, a token that expired at 10:00, checked at 10:05, is exchanged using its
        // refresh token. A null expires_time compares false, so no refresh happens.
        if (tokenData.expires_time < Global.NowLocal)
          tokenData = await GetToken(tokenData.refresh_token, refresh: true);

        return tokenData;
      } catch
      {
        return null;
      }
    }


    public static TokenData StoreToken(EntitiesB db, string tokenData)
    {

      TokenData td = JsonConvert.DeserializeObject<TokenData>(tokenData);

      // An expires_time already in the JSON is kept. Otherwise it is now plus expires_in, so 3600
      // gives one hour from now. A null expires_in makes the cast throw.
      if (td.expires_time == null)
      {
        td.expires_time = Global.NowLocal.AddSeconds((double)td.expires_in);
      }

      StoreToken(db, td);
      return td;
    }


    public static void StoreToken(EntitiesB db, TokenData tokenData)
    {
      string serializedToken = JsonConvert.SerializeObject(tokenData);
      // This overwrites the first row's token and saves at once.
      db.temporary_query_values.FirstOrDefault().visma_token = serializedToken;
      Global.EFSave(db, true, true);
    }

    /// <summary>
    /// code is an authorization code, or a refresh token when refresh is true.
    /// </summary>
    public static async Task<TokenData> GetToken(string code, bool refresh=false)
    {
      try
      {
        var post = new Dictionary<string, string>();

        post["client_id"] = "YOUR_CLIENT_ID";
        post["client_secret"] = "YOUR_CLIENT_SECRET";

        if (!refresh)
        {
          post["code"] = code;
          post["grant_type"] = "authorization_code";
          post["redirect_uri"] = "https://localhost:44300/callback";
        }
        else
        {
          post["refresh_token"] = code;
          post["grant_type"] = "refresh_token";
        }

        HttpClient client = new HttpClient();
        var postContent = new FormUrlEncodedContent(post);
        HttpResponseMessage response = await client.PostAsync("https://identity-sandbox.test.vismaonline.com/connect/token", postContent);
        string content = await response.Content.ReadAsStringAsync();


        // The token is saved through a new EntitiesB context, not the caller's. A reply that
        // cannot be parsed into a token ends in the catch and returns null.
        return StoreToken(new EntitiesB(), content);

      } catch
      {
        return null;
      }
    }
  }
}
