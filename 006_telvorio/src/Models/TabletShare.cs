/*
 * Exposes the fixed name of the cookie that stores a hall filter id.
 */
namespace telvorio.Models
{
    public class TabletShare
    {
        public static string HallFilterIDCookieName => "hall_filter_id";
    }
}
