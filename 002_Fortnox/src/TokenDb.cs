/*
 * Pairs a TokenInfo with an absolute expiry set at construction to NowLocal plus ExpiresIn
 * seconds, so 3600 means one hour ahead; Tools stores it as JSON.
 */
using System;
using Fortnox.SDK.Auth;
using static QuabeRio.Global;

namespace Fortnox
{
    public class TokenDb
    {
        public TokenInfo TokenInfo;
        public DateTime? ExpiresTime { get; set; }

        public TokenDb(TokenInfo tokenInfo)
        {
            TokenInfo = tokenInfo;
            ExpiresTime = NowLocal.AddSeconds(tokenInfo.ExpiresIn);
        }
    }
}
