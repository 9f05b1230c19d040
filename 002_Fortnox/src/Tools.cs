/*
 * Runs the OAuth flow and keeps the token in the first temporary_query_values row. AuthUrl gives
 * the login link, and SetToken exchanges the callback code and stores the result. GetStoredToken
 * reads the stored JSON, refreshes and re-stores an expired token, and returns null on any
 * failure; Export relies on this when it is constructed.
 */
using System;
using System.Linq;
using Fortnox.SDK.Auth;
using Newtonsoft.Json;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Global;

namespace Fortnox
{
    public class Tools
    {
        private FortnoxConfiguration Config;
        private EntitiesB Db;

        public Tools(EntitiesB db, FortnoxConfiguration config)
        {
            Config = config;
            Db = db;
        }

        public Uri AuthUrl()
        {
            // The same fixed "state" value is passed on every call.
            var authUri = Config.AuthWorkflow.BuildAuthUri(Config.ClientId, Config.Scopes, "state", Config.RedirectUri);
            return authUri;
        }

        public bool SetToken(string authorizationCode)
        {
            try
            {
                var tokenInfo = Config.AuthWorkflow
                    .GetTokenAsync(authorizationCode, Config.ClientId, Config.ClientSecret, Config.RedirectUri).Result;
                StoreToken(tokenInfo);
                return true;
            }
            catch
            {
                // Any failure in the exchange or in storing ends as false, with no detail kept.
                return false;
            }
        }

        public TokenInfo RefreshToken(TokenInfo tokenInfo)
        {
            tokenInfo = Config.AuthWorkflow.RefreshTokenAsync(tokenInfo.RefreshToken, Config.ClientId, Config.ClientSecret).Result;
            StoreToken(tokenInfo);
            return tokenInfo;
        }

        public void StoreToken(TokenInfo tokenInfo)
        {
            var res = new TokenDb(tokenInfo);
            var str = JsonConvert.SerializeObject(res);
            // Expects a temporary_query_values row to exist already; the token overwrites its
            // fortnox_token field.
            Db.temporary_query_values.FirstOrDefault().fortnox_token = str;
            Global.EFSave(Db, true, true);
        }

        public TokenInfo GetStoredToken()
        {
            try
            {
                var str = Db.temporary_query_values.FirstOrDefault()?.fortnox_token;
                var res = JsonConvert.DeserializeObject<TokenDb>(str);
                // A null ExpiresTime compares as false, so such a token is returned without a
                // refresh.
                if (res.ExpiresTime < NowLocal) res.TokenInfo = RefreshToken(res.TokenInfo);
                return res.TokenInfo;
            }
            catch
            {
                // A missing, unparsable or unrefreshable token all end here as null.
                return null;
            }
        }

        public bool CheckToken()
        {
            return GetStoredToken() != null;
        }
    }
}
