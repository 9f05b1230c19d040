/*
 * Invoice type held as an id, a name and an archived flag.
 */
namespace telvorio.Controllers.API2.Models
{
    public class InvoiceTypeApiModel
    {
        public int id;
        public string name;
        public bool archived;
    }
}
