/*
 * Opens a semicolon-delimited CSV file for writing through CsvHelper, creating its folder and
 * overwriting any existing file; callers write through Writer, then dispose to flush and close the
 * file.
 */
using System;
using System.IO;
using System.Text;
using CsvHelper;

namespace QuabeRio
{
    public class CsvSaver : IDisposable
    {
        private CsvWriter _csv;
        private TextWriter _text;

        public CsvWriter Writer => _csv;

        public CsvSaver(string file_full_path)
        {
            _ = Directory.CreateDirectory(Path.GetDirectoryName(file_full_path));
            _text = new StreamWriter(file_full_path, false, Encoding.GetEncoding(1257)); //1257 being csv codepage
            _csv = new CsvWriter(_text);
            _csv.Configuration.Delimiter = ";";
        }

        public void Dispose()
        {
            _text.Flush();
            _text.Close();
        }
    }
}
