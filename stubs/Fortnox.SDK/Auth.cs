// Stand-in for the Fortnox SDK (not served here): only the members the project calls.
// The authorization service can't be had: the stand-in grants consent itself, keeps codes and
// tokens under the store folder ("woody_fortnox_store_path") and checks them on later calls.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fortnox.SDK.Exceptions;

namespace Fortnox.SDK.Auth
{
    public enum Scope
    {
        Invoice,
        Customer,
        Supplier,
        SupplierInvoice
    }

    public class TokenInfo
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public int ExpiresIn { get; set; }
    }

    public interface IStandardAuthWorkflow
    {
        /// <summary>
        /// clientSecret is never read in this stub; the real workflow sends the client id and
        /// secret to the Fortnox token endpoint and returns the tokens from its reply.
        /// </summary>
        Uri BuildAuthUri(string clientId, List<Scope> scopes, string state, string redirectUri);
        Task<TokenInfo> GetTokenAsync(string authorizationCode, string clientId, string clientSecret, string redirectUri);
        Task<TokenInfo> RefreshTokenAsync(string refreshToken, string clientId, string clientSecret);
    }

    public class FortnoxAuthClient
    {
        public IStandardAuthWorkflow StandardAuthWorkflow { get; } = new StandardAuthWorkflow();
    }

    internal class Grant
    {
        public string ClientId { get; set; }
        public List<Scope> Scopes { get; set; }
        public string RedirectUri { get; set; }
        public DateTime ExpiresUtc { get; set; }
    }

    internal class StandardAuthWorkflow : IStandardAuthWorkflow
    {
        internal const string Codes = "auth_codes", Tokens = "auth_tokens", Refresh = "auth_refresh";
        /// <summary>
        /// ExpiresIn is fixed here at 3600 seconds, while the real SDK takes it from the token
        /// response.
        /// </summary>
        const int TokenLifetime = 3600;

        /// <summary>The consent page can't be had: consent is granted at once and the URI leads
        /// straight back to the redirect URI with a new authorization code.</summary>
        public Uri BuildAuthUri(string clientId, List<Scope> scopes, string state, string redirectUri)
        {
            var code = Guid.NewGuid().ToString("N");
            Store.Write(Codes, code, new Grant { ClientId = clientId, Scopes = scopes, RedirectUri = redirectUri, ExpiresUtc = DateTime.UtcNow.AddMinutes(10) });
            var b = new UriBuilder(redirectUri);
            b.Query = (string.IsNullOrEmpty(b.Query) ? "" : b.Query.TrimStart('?') + "&")
                      + "code=" + code + "&state=" + Uri.EscapeDataString(state ?? "");
            return b.Uri;
        }

        public async Task<TokenInfo> GetTokenAsync(string authorizationCode, string clientId, string clientSecret, string redirectUri)
        {
            var grant = Take(Codes, authorizationCode, clientId);
            if (grant.RedirectUri != redirectUri || grant.ExpiresUtc < DateTime.UtcNow)
                throw new FortnoxApiException("Fortnox: invalid_grant.", null);
            return Issue(grant);
        }

        public async Task<TokenInfo> RefreshTokenAsync(string refreshToken, string clientId, string clientSecret)
        {
            return Issue(Take(Refresh, refreshToken, clientId));
        }

        /// <summary>Reads a one-use code or refresh token and removes it.</summary>
        static Grant Take(string kind, string key, string clientId)
        {
            if (string.IsNullOrEmpty(key) || key.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0 || !Store.Exists(kind, key))
                throw new FortnoxApiException("Fortnox: invalid_grant.", null);
            var grant = Store.Read<Grant>(kind, key);
            Store.Delete(kind, key);
            if (grant.ClientId != clientId) throw new FortnoxApiException("Fortnox: invalid_client.", null);
            return grant;
        }

        static TokenInfo Issue(Grant grant)
        {
            var res = new TokenInfo { AccessToken = Guid.NewGuid().ToString("N"), RefreshToken = Guid.NewGuid().ToString("N"), ExpiresIn = TokenLifetime };
            Store.Write(Tokens, res.AccessToken, new Grant { ClientId = grant.ClientId, Scopes = grant.Scopes, ExpiresUtc = DateTime.UtcNow.AddSeconds(TokenLifetime) });
            Store.Write(Refresh, res.RefreshToken, new Grant { ClientId = grant.ClientId, Scopes = grant.Scopes, RedirectUri = grant.RedirectUri });
            return res;
        }

        /// <summary>Checks an access token given by the client: known, not expired, granted the scope.</summary>
        internal static void Check(string accessToken, Scope scope)
        {
            if (string.IsNullOrEmpty(accessToken) || accessToken.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0 || !Store.Exists(Tokens, accessToken))
                throw new FortnoxApiException("Fortnox: Unauthorized (unknown access token).", null);
            var grant = Store.Read<Grant>(Tokens, accessToken);
            if (grant.ExpiresUtc < DateTime.UtcNow) throw new FortnoxApiException("Fortnox: Unauthorized (access token expired).", null);
            if (grant.Scopes == null || !grant.Scopes.Contains(scope)) throw new FortnoxApiException($"Fortnox: Forbidden (scope {scope} not granted).", null);
        }
    }
}

namespace Fortnox.SDK.Authorization
{
    public class StandardAuth
    {
        public string AccessToken { get; }

        public StandardAuth(string accessToken)
        {
            AccessToken = accessToken;
        }
    }
}
