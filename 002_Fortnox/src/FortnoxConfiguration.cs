/*
 * Holds the OAuth settings used by Tools: the client credentials, a redirect URI built from
 * BaseUrl plus the Fortnox callback path, and the requested scopes for invoices, customers,
 * suppliers and supplier invoices. It also holds the SDK's standard auth workflow.
 */
using System.Collections.Generic;
using Fortnox.SDK;
using Fortnox.SDK.Auth;
using static QuabeRio.Global;

namespace Fortnox
{
    public class FortnoxConfiguration
    {
        public string ClientId;
        public string ClientSecret;
        public List<Scope> Scopes;
        public IStandardAuthWorkflow AuthWorkflow;
        public string RedirectUri;

        public FortnoxConfiguration()
        {
            ClientId = "YOUR_CLIENT_ID";
            ClientSecret = "YOUR_CLIENT_SECRET";
            RedirectUri = BaseUrl + "/Fortnox/Callback";
            Scopes = new List<Scope> { Scope.Invoice, Scope.Customer, Scope.Supplier, Scope.SupplierInvoice };
            AuthWorkflow = new FortnoxAuthClient().StandardAuthWorkflow;
        }
    }
}
