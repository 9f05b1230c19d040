/*
 * Writes each message to the debug output and, while Settings.debug_log is on, also appends a line
 * to DebugLog.txt under the customer resources path, made of a round-trip timestamp and the
 * message serialized to JSON. The file stream is opened lazily in append mode with AutoFlush, and
 * it is closed by the first Write that finds logging switched off.
 */
using System;
using System.Diagnostics;
using QuabeRio.AppData;
using static QuabeRio.AppData.Common;

namespace QuabeRio.Classes
{
    public static class SystemLog
    {
        static string Path = Global.CustomerResourcesPath + "DebugLog.txt";
        static System.IO.StreamWriter _stream;

        static System.IO.StreamWriter Stream
        {
            get
            {
                if (_stream == null)
                {
                    // The true argument appends to an existing file instead of overwriting it.
                    _stream = new System.IO.StreamWriter(Path, true);
                    _stream.AutoFlush = true;
                }
                return _stream;
            }
        }

        public static void Write(Object message)
        {
            Debug.WriteLine(message);

            if (Settings.debug_log)
            {
                Stream.WriteLine(Global.NowLocal.ToString("O") + ": " + Newtonsoft.Json.JsonConvert.SerializeObject(message));
            }
            else if (_stream != null)
            {
                // Closing here lets the file be released once logging is turned off, and the
                // getter reopens it if logging is turned back on.
                _stream.Dispose();
                _stream = null;
            }
        }
    }
}
