/*
 * Upload loads the purchase waybill, picks the supplier's connection, opens an FTP session and
 * puts the CSV text from Write there as UTF-8 bytes. Write creates one record for each non-deleted
 * round_range_log across all loads of the waybill. Each record carries the load id, the article
 * name and the measurements.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using CsvHelper;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Classes.API;

namespace telvorio.Classes.Import
{
    /// <summary>
    /// Sends the fine measurement of a purchase waybill (one line per measured log) as a CSV file
    /// to the supplier's FTP connection.
    /// </summary>
    public static class FineMeasurementCSV
    {
        public static void Upload(EntitiesB db, int purchase_waybill_id)
        {
            // Single throws if no waybill has this id.
            var pw = db.purchase_waybill.Single(m => m.id == purchase_waybill_id);
            // Takes the first non-archived connection of the sending account whose url contains
            // "ftp". No order is given, so when there are several, the query decides which one is
            // used.
            var cnn = db.external_connection.FirstOrDefault(m => !m.archived && m.account_id == pw.account_id_from && m.url.Contains("ftp"));
            if (cnn == null)
                throw new WoodpeckerBusinessException("No FTP connection of the supplier to upload the fine measurement to.");

            string remote;
            // The remote directory comes back through the out parameter.
            var session = FtpTools.CreateFtpSession(cnn, out remote);
            try
            {
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(Write(pw))))
                {
                    // Example: seller number "S12" and waybill number "W5" produce remote +
                    // "/S12_W5.csv".
                    session.PutFile(stream, remote + "/" + pw.number_seller + "_" + pw.number + ".csv");
                }
            }
            finally
            {
                // Closes the session even when PutFile throws.
                session.Close();
            }
        }

        public static string Write(purchase_waybill pw)
        {
            using (var sw = new StringWriter())
            using (var csv = new CsvWriter(sw))
            {
                // The log column uses the scanner's id when there is one, else the database id as
                // text.
                csv.WriteRecords(pw.load_move.SelectMany(l => l.round_range_log.Where(m => !m.is_deleted).Select(m => new
                {
                    waybill = pw.number_seller,
                    load = l.id,
                    article = l.article?.name_fixed,
                    log = m.id_from_scanner ?? m.id.ToString(),
                    m.diameter_narrow,
                    m.diameter_wide,
                    m.length_measured,
                    m.length_nominal,
                    m.volume_measured,
                    m.volume_nominal,
                    m.measured_time,
                })));
                // Flushes buffered rows into the StringWriter before its text is read.
                csv.Flush();
                return sw.ToString();
            }
        }
    }
}
