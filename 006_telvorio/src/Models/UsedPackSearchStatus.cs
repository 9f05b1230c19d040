/*
 * Outcomes of a used pack search, with OK as 0 and the rest following in order.
 */
using System.Web;

namespace telvorio.Models
{
    public enum UsedPackSearchStatus
    {
        OK = 0,
        FoundButWrongData, //works already etc
        AlreadyUsed,
        GoneElsewhere,
        MultipleFound,
        NotFound
    }
}
