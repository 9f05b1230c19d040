/*
 * One expense line of a contract or goods row; apart from expenses_basis_id, numbers and flags
 * default to 0 or false.
 */
namespace Woodpecker.APInterface
{
    public class ImportContractExpensesModel
    {
        public int external_id { get; set; }
        public int expenses_type_id { get; set; }
        public string name { get; set; }
        public int? expenses_basis_id { get; set; }
        public decimal price { get; set; }
        public decimal total { get; set; }
        public bool to_invoice { get; set; }
        public bool add_to_invoice_total { get; set; }
    }
}
