/*
 * Holds the cookie key that stores the scanner id.
 */
namespace telvorio.Classes
{
    public static class RoundwoodConnector
    {
        // cookies:
        public static string SCANNER_COOKIE_KEY = "woodpecker_scanner_id";
    }
}
