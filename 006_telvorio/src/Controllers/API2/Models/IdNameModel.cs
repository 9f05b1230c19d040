/*
 * Minimal id and name pair held as public fields.
 */
namespace telvorio.Controllers.API2.Models
{
    public class IdNameModel
    {
        public int Id;
        public string Name;
    }
}
