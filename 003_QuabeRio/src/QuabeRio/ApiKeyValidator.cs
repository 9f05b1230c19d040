using System;
using System.Web;

namespace QuabeRio
{
    public class ApiKeyValidator
    {
        /// <summary>
        /// Checks if given key is currently valid
        /// </summary>
        public static bool IsValid(string key)
        {
            if (int.TryParse(key, out var day))
            {
                return day > DateTime.UtcNow.Day && (day % 729) == DateTime.UtcNow.Day;
            }
            else return false;
        }
    }
}
