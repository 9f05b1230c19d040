// Stand-in for the Fortnox SDK (not served here): only the members the project calls.
using Fortnox.SDK.Authorization;
using Fortnox.SDK.Connectors;

namespace Fortnox.SDK
{
    /// <summary>Gives the connectors, each checking the access token of <paramref name="auth"/>
    /// against the tokens the stand-in issued.</summary>
    public class FortnoxClient
    {
        public CustomerConnector CustomerConnector { get; }
        public SupplierConnector SupplierConnector { get; }
        public InvoiceConnector InvoiceConnector { get; }
        public SupplierInvoiceConnector SupplierInvoiceConnector { get; }

        /// <param name="throttle">Taken for the callers; the stand-in has no request limit to keep to.</param>
        public FortnoxClient(StandardAuth auth, bool throttle)
        {
            CustomerConnector = new CustomerConnector(auth.AccessToken);
            SupplierConnector = new SupplierConnector(auth.AccessToken);
            InvoiceConnector = new InvoiceConnector(auth.AccessToken);
            SupplierInvoiceConnector = new SupplierInvoiceConnector(auth.AccessToken);
        }
    }
}
