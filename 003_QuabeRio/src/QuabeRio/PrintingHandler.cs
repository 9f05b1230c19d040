/*
 * Prints a Telerik report by saving it as a PDF in a fixed temp folder and handing that file to an
 * external reader program named in the wr_printing_reader app setting. Print decides whether
 * printing happens at all and checks the printer. PrintFile builds the command line, runs the
 * program, and turns a timeout or a non-zero exit code into an exception that carries the
 * program's output.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Security;
using System.Text;
using System.Web;
using QuabeRio.AppData;
using Telerik.Reporting;

namespace QuabeRio
{
    public class PrintingHandler
    {
        private static readonly string _dir = @"C:\temp\printing\";

        public static bool Print(EntitiesB db, Report report, wr_printer prnt, int? copies = null)
        {
            // Returns false without printing when the wr_printers_enabled setting is off or copies
            // is exactly 0. Null copies adds no copy count to the command line.
            if (Global.AppSetting("wr_printers_enabled") && copies != 0)
            {
                var pdfPath = $"{_dir}{Guid.NewGuid()}.pdf";
                Pdf.Save(pdfPath, report);

                if(prnt == null) throw new Exception("Printer not selected");
                if (string.IsNullOrEmpty(prnt.address)) throw new Exception($"Printer {prnt.name} (id {prnt.id}) address not set");

                // Negative copies pass this check, but PrintFile then returns without printing and
                // Print still returns true.
                PrintFile(pdfPath, prnt.address, copies, prnt.force_landscape);
                return true;
            }
            return false;
        }

        private static void PrintFile(string filePath, string printerName, int? copies, bool force_landscape)
        {
            if (copies != null)
            {
                if (copies.Value <= 0) return;
                // Counts above 20 are cut to 20.
                if (copies.Value > 20) copies = 20;
            }
            using (var process = new Process())
            {
                var printExe = System.Configuration.ConfigurationManager.AppSettings["wr_printing_reader"];
                // Double quotes are removed from the printer name so it cannot end the quoted
                // argument.
                var arguments = $"-exit-when-done -silent -print-to \"{printerName.Replace("\"", "")}\" \"{filePath}\"";

                // Example: 3 copies with force_landscape appends -print-settings "3x landscape".
                if ((copies != null) || force_landscape)
                {
                    arguments += "  -print-settings \"";
                    if (copies != null)
                    {
                        arguments += copies.ToString() + "x";
                    }

                    if (force_landscape)
                    {
                        arguments += " landscape";
                    }

                    arguments += "\"";
                }

                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    FileName = printExe,
                    Arguments = arguments,
                    CreateNoWindow = true,
                    ErrorDialog = false,
                    WorkingDirectory = _dir,
                    UseShellExecute = false
                };
                process.StartInfo = startInfo;

                var strBuild = new StringBuilder();

                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.RedirectStandardError = true;
                process.Start();

                // Both output streams are read to the end before the 5-second wait.
                string secondaryOutput =
                    process.StandardOutput.ReadToEnd(); // we need to read, but no processing functionality at the and of function

                string primaryOutput = process.StandardError.ReadToEnd();

                process.WaitForExit(5000);

                bool sofftimeout = process.HasExited == false;
                bool ok = process.ExitCode == 0;
                var exitcode = process.ExitCode.ToString();

                // A process still running after the wait is killed before the exception is raised.
                if (!process.HasExited)
                {
                    process.Kill();
                }

                // The exception text joins the exit code, standard error and standard output with
                // no separators.
                if (sofftimeout || !ok)
                {
                    strBuild.Append(exitcode).Append(primaryOutput).Append(secondaryOutput);

                    throw new Exception("QuabeRio: Printing to " + printerName +
                                        (sofftimeout ? " did not finish in 5 seconds. " : " failed. ") +
                                        strBuild);
                }
            }
        }
    }
}
