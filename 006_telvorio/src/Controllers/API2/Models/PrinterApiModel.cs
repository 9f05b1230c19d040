/*
 * Printer record with id, name, address, archived flag and whether it accepts documents.
 */
namespace telvorio.Controllers.API2.Models
{
    public class PrinterApiModel
    {
        public int Id;
        public string Name;
        public string Address;
        public bool Archived;
        public bool AcceptDocuments;
    }
}
