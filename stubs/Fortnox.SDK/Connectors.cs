// Stand-in for the Fortnox SDK (not served here): only the members the project calls.
// Each call checks the client's access token, then keeps or reads JSON files under the store
// folder (appSettings key "woody_fortnox_store_path").
using System;
using System.Linq;
using System.Threading.Tasks;
using Fortnox.SDK.Auth;
using Fortnox.SDK.Entities;
using Fortnox.SDK.Exceptions;
using Fortnox.SDK.Search;

namespace Fortnox.SDK.Connectors
{
    public abstract class ConnectorBase
    {
        private readonly string AccessToken;
        private readonly Scope Scope;
        protected readonly string Kind;

        protected ConnectorBase(string accessToken, Scope scope, string kind)
        {
            AccessToken = accessToken;
            Scope = scope;
            Kind = kind;
        }

        protected void Authorize() => StandardAuthWorkflow.Check(AccessToken, Scope);

        protected T Get<T>(string id)
        {
            Authorize();
            if (string.IsNullOrEmpty(id) || id.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0 || !Store.Exists(Kind, id))
                throw new FortnoxApiException($"Fortnox: {Kind} '{id}' not found.", null);
            return Store.Read<T>(Kind, id);
        }

        /// <summary>Keeps a new entity under its number; a number already kept is refused.</summary>
        protected T Create<T>(string id, T entity)
        {
            if (Store.Exists(Kind, id))
                throw new FortnoxApiException($"Fortnox: {Kind} '{id}' already exists.", null);
            Store.Write(Kind, id, entity);
            return entity;
        }
    }

    public class CustomerConnector : ConnectorBase
    {
        public CustomerConnector(string accessToken) : base(accessToken, Scope.Customer, "customers") { }

        /// <summary>
        /// None of these methods awaits anything, so each one finishes synchronously, whereas the
        /// real connectors await an HTTP request to the Fortnox API.
        /// </summary>
        public async Task<Customer> GetAsync(string customerNumber) => Get<Customer>(customerNumber);

        public async Task<EntityCollection<CustomerSubset>> FindAsync(CustomerSearch search)
        {
            Authorize();
            var name = search?.Name?.Trim();
            return new EntityCollection<CustomerSubset>
            {
                Entities = Store.All<Customer>(Kind)
                    .Where(c => name == null || string.Equals(c.Name?.Trim(), name, StringComparison.OrdinalIgnoreCase))
                    .Select(c => new CustomerSubset { CustomerNumber = c.CustomerNumber, Name = c.Name })
                    .ToList()
            };
        }

        public async Task<Customer> CreateAsync(Customer customer)
        {
            Authorize();
            if (string.IsNullOrEmpty(customer.CustomerNumber)) customer.CustomerNumber = Store.NextNumber(Kind).ToString();
            return Create(customer.CustomerNumber, customer);
        }
    }

    public class SupplierConnector : ConnectorBase
    {
        public SupplierConnector(string accessToken) : base(accessToken, Scope.Supplier, "suppliers") { }

        public async Task<Supplier> GetAsync(string supplierNumber) => Get<Supplier>(supplierNumber);

        public async Task<Supplier> CreateAsync(Supplier supplier)
        {
            Authorize();
            if (string.IsNullOrEmpty(supplier.SupplierNumber)) supplier.SupplierNumber = Store.NextNumber(Kind).ToString();
            return Create(supplier.SupplierNumber, supplier);
        }
    }

    public class InvoiceConnector : ConnectorBase
    {
        public InvoiceConnector(string accessToken) : base(accessToken, Scope.Invoice, "invoices") { }

        /// <summary>Keeps the invoice; its customer must be kept already.</summary>
        public async Task<Invoice> CreateAsync(Invoice invoice)
        {
            Authorize();
            if (string.IsNullOrEmpty(invoice.CustomerNumber) || !Store.Exists("customers", invoice.CustomerNumber))
                throw new FortnoxApiException($"Fortnox: customer '{invoice.CustomerNumber}' not found.", null);
            if (invoice.DocumentNumber == null) invoice.DocumentNumber = Store.NextNumber(Kind);
            return Create(invoice.DocumentNumber.ToString(), invoice);
        }
    }

    public class SupplierInvoiceConnector : ConnectorBase
    {
        public SupplierInvoiceConnector(string accessToken) : base(accessToken, Scope.SupplierInvoice, "supplier_invoices") { }

        /// <summary>Keeps the supplier invoice; its supplier must be kept already.</summary>
        public async Task<SupplierInvoice> CreateAsync(SupplierInvoice invoice)
        {
            Authorize();
            if (string.IsNullOrEmpty(invoice.SupplierNumber) || !Store.Exists("suppliers", invoice.SupplierNumber))
                throw new FortnoxApiException($"Fortnox: supplier '{invoice.SupplierNumber}' not found.", null);
            if (invoice.GivenNumber == null) invoice.GivenNumber = Store.NextNumber(Kind);
            return Create(invoice.GivenNumber.ToString(), invoice);
        }
    }
}
