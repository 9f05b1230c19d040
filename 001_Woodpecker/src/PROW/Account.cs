/*
 * Name and legal name of an account, used as Stock.Location.
 */
namespace PROW
{
    public class Account
    {
        public string Name { get; set; }
        public string LegalName { get; set; }
    }
}
