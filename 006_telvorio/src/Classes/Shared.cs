/*
 * Static helpers and flags shared across the web app: switches read from app settings, ready-made
 * grid list URLs with their query options, Telerik report building and output, roundwood log
 * volume formulas, display formatting, and the list of companies treated as our own. Most members
 * read shared state held elsewhere: Common.Settings, Global app settings and the current user in
 * Access. Every report path runs through the four-argument GetTelerikReport, which adds the header
 * and logo parameters. The PdfDataHelper overload then attaches the subreport and crosstab data.
 * The Printed methods stream the result into the HTTP response, while WrappedTelerikReport returns
 * the bytes. FieldOptions and SingleRestrictedUser add config-driven form and account
 * restrictions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;
using telvorio.Models;
using Microsoft.AspNet.SignalR;
using telvorio.Hubs;
using Telerik.Reporting;
using System.Globalization;
using System.Text.RegularExpressions;
using System.IO;
using System.Reflection;

namespace telvorio.Classes
{
    public static class Shared
    {
        const string account_key = "woodpecker_account";

        /// <summary>
        /// Custom number formats where '0' always prints and '#' prints only when non-zero, so
        /// f2_to_f6 renders 1.5 as "1.50" and 1.123456 as "1.123456".
        /// </summary>
        public const string f2_to_f6 = "0.00####";
        public const string f2_to_f4 = "0.00##";
        public const string f2_to_f3 = "0.00#";
        public const string f0_to_f1 = "0.#";
        public const string f1_to_f3 = "0.0##";
        /// <summary>
        /// Composite format strings for string.Format; the group and decimal separators follow the
        /// culture passed in, e.g. format_price_unit turns 1234.5 into "1,234.50" under an English
        /// culture.
        /// </summary>
        public const string format_volume = "{0:#,###,###,##0.000}";
        public const string format_price_total = "{0:#,###,###,##0.00}";
        public const string format_price_unit = "{0:#,###,###,##0.00##}";
        public const string format_price_no_cents_total = "{0:#,###,###,##0}";
        public const string format_price_no_cents_unit = "{0:#,###,###,##0.##}";


        /// <summary>
        /// Proxies the settings held by QuabeRio.AppData.Common; the setter replaces that static
        /// value, so every later reader in any request sees the new object.
        /// </summary>
        public static settings Settings        
        {
            get { return QuabeRio.AppData.Common.Settings; }
            set { QuabeRio.AppData.Common.Settings = value; }
        }        
        public static account OurMainCompany
        {
            get
            {
                return Settings.account;
            }
        }
        public static int DefaultPriceBasis { get { return QuabeRio.AppData.Common.DefaultPriceBasis; } }
        public static bool Meters
        {
            get { return QuabeRio.AppData.Common.Meters; }
        }
        public static string ArticlePdfTemplatesPath
        {
            get { return Global.CustomPdfTemplatesPath + @"article\"; }
        }
        public static string AccountListUrl
        {
            get
            {
                return Global.Path + "Generated/Account_listIndex?wt_f_archived=0&wt_order=name&wt_show=mapping";
            }
        }
        /// <summary>
        /// Builds the contract grid URL, sorted by descending full number with sums on volume,
        /// packs, total and margin. Unless the no-direction-filter setting is on, it filters by
        /// direction: Sales for users with sales_prices, otherwise Internal when the main company
        /// is a processing executor, else Purchase. A configured status id is appended too, so id 3
        /// adds "&amp;wt_f_status_id=3".
        /// </summary>
        public static string ContractListUrl
        {
            get 
            {
                string dir = "";
                if (!Global.AppSetting("woody_contract_list_no_direction_filter"))
                {
                    dir = "&wt_f_direction=";
                    if (UserOptions.sales_prices)
                        dir += "Sales";
                    else
                    {
                        if (OurMainCompany.processing_executor)
                            dir += "Internal";
                        else
                            dir += "Purchase";
                    }
                }
                int? status_id = Global.AppSettingInt("woody_contract_list_status_id_filter");
                if (status_id != null)
                    dir += "&wt_f_status_id=" + status_id;
               
                return Global.Url.Action(MVC.Generated.Contract_listIndex()) + "?wt_order=-number_full&wt_a_sum=volume,packs,total_norm,margin_anticipated_norm" + dir;
            }
         }
        public static string InvoiceListUrl
        {
            get
            {
                return Global.Url.Action(MVC.Generated.Invoice_listIndex()) + "?wt_order=-number&wt_f_archived=0&wt_a_sum=normal,normal_vat,volume,volume2,volume3,packs";
            }
        }
        public static string ArticleBalanceUrl
        {
            get
            {
                // When Rounded is on, wt_hide stays empty; when it is off, all the round_* columns
                // are hidden while still being listed in wt_a_sum.
                return Global.Url.Action(MVC.Generated.Article_balanceIndex()) + "?wt_order=name&wt_a_sum=total,round_volume_measured,round_measured_total,round_volume_not_measured,round_volume_reject,round_total_reject&wt_hide=" + 
                    (Shared.Rounded ? "" : "round_volume_measured,round_measured_total,round_volume_not_measured,round_volume_reject,round_total_reject");
            }
        }
        public static string ArticleBalanceStockLengthUrl
        {
            get
            {
                return Global.Url.Action(MVC.Generated.Article_stock_balance_lengthIndex()) + "?wt_order=name,account_id&wt_a_sum=quantity,total&wt_f_article_archived=-&wt_f_location_archived=-";
            }
        }
        public static string ArticleMovementsUrl
        {
            get
            {
                return Global.Url.Action(MVC.Generated.Load_move_listIndex()) + "?wt_a_sum=quantity_dir,total,round_volume_reject,reject_total,round_volume_d1,round_volume_d2,round_volume_d3,round_total_d1,round_total_d2,round_total_d3&wt_order=-sentdate";
            }            
        }

        public static Telerik.Reporting.Report GetTelerikReport(PdfDataHelper data)
        {
            return GetTelerikReport(data.TemplateName, data, null);
        }
        public static Telerik.Reporting.Report GetTelerikReport(string report_file_name, PdfDataHelper data)
        {
            return GetTelerikReport(report_file_name, data, null);
        }
        /// <summary>
        /// Builds the base report from data.Rows, attaches the optional subreport, then searches
        /// the item tree recursively for an item named "crosstab1". The first match gets data.Rows
        /// as its own data source. The cast assumes that item is a Crosstab.
        /// </summary>
        public static Telerik.Reporting.Report GetTelerikReport(string report_file_name, PdfDataHelper data, List<ReportParameter> parameters)
        {
            Telerik.Reporting.Report rep = GetTelerikReport(report_file_name, data.Rows, parameters, data.Language);
            if (data.SubRows != null)
            {
                QuabeRio.Pdf.SetSubReport(rep, data.SubTemplateName, data.SubRows, data.Language);
            }
            var finds = rep.Items.Find("crosstab1", true);
            if (finds.Length >= 1)
            {
                Crosstab lreport = (Crosstab)finds[0];
                lreport.DataSource = data.Rows;
            }
            return rep;
        }
        /// <summary>
        /// Loads the template through QuabeRio.Pdf and adds the caller's parameters. If the caller
        /// supplied "path_header", the default header image is skipped; otherwise report_header.jpg
        /// from the customer resources folder is used. The logo parameter is always added. A null
        /// parameter list is treated as empty.
        /// </summary>
        public static Telerik.Reporting.Report GetTelerikReport(string report_file_name, object data_source, List<ReportParameter> parameters, QuabeRio.AppData.wr_language lang)
        {
            Telerik.Reporting.Report rep = QuabeRio.Pdf.GetTelerikReport(report_file_name, data_source, parameters, lang);
            if (parameters == null)
                parameters = new List<ReportParameter>();
            bool header_exists = false;
            foreach (ReportParameter param in parameters)
            {
                rep.ReportParameters.Add(param);
                if (param.Name == "path_header")
                {
                    header_exists = true;
                    break;
                }
            }
            if (!header_exists)
                rep.ReportParameters.Add(QuabeRio.Pdf.GetReportParameter("path_header", Global.CustomerResourcesPath + "\\report_header.jpg"));
            rep.ReportParameters.Add(QuabeRio.Pdf.GetReportParameter("path_logo", Global.CustomerResourcesPath + "\\logo.jpg"));
            return rep;
        }

        /// <summary>
        /// The file is written straight into the HTTP response by QuabeRio.Pdf.Http, so the action
        /// returns null and the caller must not render a view afterwards.
        /// </summary>
        public static System.Web.Mvc.ActionResult PrintedTelerikReport(QuabeRio.PdfCombo pair, string format="pdf")
        {
            QuabeRio.Pdf.Http(pair.FileName, pair.Pdf, format);
            return null;
        }
        /// <summary>
        /// Same streaming approach as above, but it first builds the report from a template with
        /// the PdfDataHelper data, including subreport and crosstab handling. The format is fixed
        /// to pdf.
        /// </summary>
        public static System.Web.Mvc.ActionResult PrintedTelerikReport(string report_file_name, PdfDataHelper data, string output_file_name, List<Telerik.Reporting.ReportParameter> parameters = null)
        {
            Telerik.Reporting.Report rep = GetTelerikReport(report_file_name, data, parameters);
            QuabeRio.Pdf.Http(output_file_name, rep, "pdf");
            return null;
        }

        /// <summary>
        /// Variant for a raw data source and explicit language; it skips the PdfDataHelper
        /// subreport and crosstab steps.
        /// </summary>
        public static System.Web.Mvc.ActionResult PrintedTelerikReport(string report_file_name, object data_source, string output_file_name, List<Telerik.Reporting.ReportParameter> parameters, QuabeRio.AppData.wr_language lang)
        {
            Telerik.Reporting.Report rep = GetTelerikReport(report_file_name, data_source, parameters, lang);
            QuabeRio.Pdf.Http(output_file_name, rep, "pdf");
            return null;
        }
        /// <summary>
        /// Unlike the Printed methods, it writes nothing to the response. The report is exported
        /// into bytes in the requested format and returned with the file name, so the caller
        /// decides how to deliver it.
        /// </summary>
        public static PdfWrap WrappedTelerikReport(string report_file_name, PdfDataHelper data, string output_file_name, List<Telerik.Reporting.ReportParameter> parameters, string format)
        {
            PdfWrap res = new PdfWrap();
            Telerik.Reporting.Report rep = GetTelerikReport(report_file_name, data, parameters);
            res.Binary = QuabeRio.Pdf.Export(rep, format);
            res.FileName = output_file_name;

            return res;
        }

        public static QuabeRio.AppData.user_options UserOptions
        {
            get
            {
                // A user whose stored options are null gets a fresh default user_options instance
                // instead of null. Changes made to that instance are not stored back on the user.
                return (QuabeRio.AppData.user_options)Access.User.options ?? new QuabeRio.AppData.user_options();
            }
        }

        /// <summary>
        /// Nilson log volume. The diameter is divided by 10 and the length by 100 before use. The
        /// length division is integer division, so 550 becomes 5 and the fractional part is
        /// dropped. Each supported bole shape picks its own alpha, beta and gamma coefficients. A
        /// missing shape, or one outside the four cases, throws.
        /// </summary>
        static decimal GetNilsonVolumeExact(int diameter, int length, int? bole_shape_id)
        {
            if (bole_shape_id == null) throw new Exception("Woodpecker: Species used in roundwood fine measurement need to have bole shape set for Nilson calculation");
            telvorio.Enums.BoleShapeNilson shape = (telvorio.Enums.BoleShapeNilson)bole_shape_id;
            decimal diameterdm = (decimal)diameter / 10, alpha, beta, gamma;
            int length_m = length / 100;
            switch (shape)
            {
                case telvorio.Enums.BoleShapeNilson.Reversed_round_pole:
                    alpha = 0.0783m;
                    beta = 0.000236m;
                    gamma = 0.045m;
                    break;
                case telvorio.Enums.BoleShapeNilson.Spruce_round_pole:
                    alpha = 0.08m;
                    beta = 0.000154m;
                    gamma = 0.0453m;
                    break;
                case telvorio.Enums.BoleShapeNilson.Pine_round_pole:
                    alpha = 0.0799m;
                    beta = 0.000146m;
                    gamma = 0.0411m;
                    break;
                case telvorio.Enums.BoleShapeNilson.Pulpwood:
                    alpha = 0.07995m;
                    beta = 0.00016105m;
                    gamma = 0.04948m;
                    break;
                default:
                    throw new Exception("Woodpecker: Unexpected bole shape");
            }
            // Computes (d² · (L·alpha + L²·beta) + gamma · L²) / 10000, where d is the scaled
            // diameter and L the whole-number length.
            return (diameterdm * diameterdm * (length_m * alpha + length_m * length_m * beta) + gamma * length_m * length_m) / 10000;
        }

        public static decimal GetNilsonVolume(int diameter, int length, int? bole_shape_id)
        {
            return Base.Round3(GetNilsonVolumeExact(diameter, length, bole_shape_id));
        }

        public static decimal CilynderVolumeExact(int diameter, int length)
        {
            // Computes circle area times length. The single divisor 4,000,000,000 combines the /4
            // of the area with the unit scaling. For example, diameter 300 and length 4000 give
            // 90000·π·4000/4e9 ≈ 0.2827. The math runs in double before the decimal cast.
            return (decimal)(diameter * diameter * Math.PI * length / 4000000000);
        }

        /// <summary>
        /// Only the Cylinder method uses the cylinder formula, rounded by Base.Round3. Any other
        /// method id, including null, goes to Nilson, which then requires a bole shape.
        /// </summary>
        public static decimal LogVolume(int diameter, int length, int? bole_shape_id, int? measure_method_id)
        {
            if (measure_method_id == (int)telvorio.Enums.RoundMeasureMethod.Cylinder)
                return Base.Round3(CilynderVolumeExact(diameter, length));
            else
                return GetNilsonVolume(diameter, length, bole_shape_id);
        }

        public static string DefaultLeftUrl
        {
            get
            {
                // Users without the "Home/Current" privilege get an empty string, so the left pane
                // has no default page.
                if (Access.HasPrivilege("Home/Current"))
                    return Global.Url.Action(MVC.Home.Current());
                else
                    return "";
            }
        }
        public static bool Steps
        {
            get
            {
                return Global.AppSetting("woody_production_steps");
            }
        }
        public static bool DemoMode
        {
            get
            {
                return Global.AppSetting("demo_mode");
            }
        }
        public static bool Articles
        {
            get
            {
                return Global.AppSetting("woody_articles");
            }
        }
        public static bool PackArticles
        {
            get
            {
                // Pack articles need the articles feature on and the pack-no-article switch off.
                return Global.AppSetting("woody_articles") && !Global.AppSetting("woody_pack_no_article");
            }
        }
        public static bool Rounded
        {
            get
            {
                return Global.AppSetting("func_rounded");
            }
        }
        public static bool WaybillRoundwoodForwarding
        {
            get
            {
                // Forwarding applies only when the rounded-wood feature is also on.
                return Rounded && Global.AppSetting("woody_waybill_roundwood_forward");
            }
        }
        public static bool GridInitLoad
        {
            get
            {
                // The setting is a skip flag, so the result is inverted: grids load at start
                // unless the setting is true.
                return !Global.AppSetting("woody_grid_skip_initial_load");
            }
        }
        /// <summary>
        /// Maps a source document to the account that goods move on to. Barking work, received or
        /// issued, asks the processing_work row for its stock account. Waybills use account_id_to,
        /// and inbound bookings use account_id_stock, where null becomes 0. Single throws when no
        /// row, or more than one row, has doc_id. Unknown origins throw.
        /// </summary>
        public static int ForwardedAccountId(EntitiesB db, telvorio.Enums.GoodsRecordOrigin doc_type, int doc_id)
        {
            int account_id_forward;
            switch (doc_type)
            {
                case telvorio.Enums.GoodsRecordOrigin.Barking_work_received:
                    account_id_forward = db.processing_work.Single(m => m.id == doc_id).StockAccountID(db);
                    break;
                case telvorio.Enums.GoodsRecordOrigin.Barking_work_issued:
                    account_id_forward = db.processing_work.Single(m => m.id == doc_id).StockAccountID(db);
                    break;                
                case telvorio.Enums.GoodsRecordOrigin.Purchase_waybill:
                    account_id_forward = db.purchase_waybill.Single(m => m.id == doc_id).account_id_to;
                    break;
                case telvorio.Enums.GoodsRecordOrigin.Delivery_waybill:
                    account_id_forward = db.waybill.Single(m => m.id == doc_id).account_id_to;
                    break;
                case telvorio.Enums.GoodsRecordOrigin.Inbound:
                    account_id_forward = db.booking.Single(m => m.id == doc_id).account_id_stock.GetValueOrDefault();
                    break;
                default:
                    throw new Exception("Woodpecker: Unexpected GoodsRecordOrigin");
            }
            return account_id_forward;
        }
        public static string DisplayMeters(decimal? meters)
        {
            return DisplayMeters(meters, Access.Culture);
        }
        public static string DisplayMeters(decimal? meters, CultureInfo ci)
        {
            // Null is shown as zero. The format keeps one to three decimals, so 2 gives "2.0" and
            // 1.23456 gives "1.235".
            return string.Format(ci, "{0:0.0##}", meters.GetValueOrDefault());
        }
        public static string EVRNumber(string full_number)
        {
            if (full_number == null) return "";
            // Keeps only the digits, so "AB-12/34" becomes "1234". Null gives an empty string.
            return System.Text.RegularExpressions.Regex.Replace(full_number, "[^0-9]", "");
        }
        public static string DisplaySize(decimal? h_or_w)
        {
            return Common.DisplaySize(h_or_w, Global.Culture);
        }
        public static string DisplaySizes(decimal? h, decimal? w)
        {
            return Common.GetProductSizes(Global.Culture, h, w);
        }
        public static string DisplaySizes(decimal? h, decimal? w, int? length)
        {
            return Common.DisplaySizes(h, w, length, Global.Culture);
        }
        public static string DisplaySizes(decimal? h, decimal? w, int? length_min, int? length)
        {
            return Common.DisplaySizes(h, w, length_min, length, Global.Culture);
        }
        public static string DisplaySizes(decimal? h_min, decimal? h, decimal? w_min, decimal? w, int? length_min, int? length)
        {
            return Common.DisplaySizes(h_min, h, w_min, w, length_min, length, Global.Culture);
        }
        public static string DisplayLengths(int? min, int? max)
        {
            return Common.DisplayLengths(min, max);
        }
        public static string DisplayMinMax(object min, object max)
        {
            return Common.DisplayMinMax(min, max);
        }
        public static int ContractSalesSizesNumber
        {
            get
            {
                // Falls back to one size set when the setting is absent; the purchase variant
                // below works the same way.
                int? number = Global.AppSettingInt("woody_contract_sizes_number_sales");
                if (number != null) return (int)number;
                return 1;
            }
        }
        public static int ContractPurchaseSizesNumber
        {
            get
            {
                int? number = Global.AppSettingInt("woody_contract_sizes_number_purchase");
                if (number != null) return (int)number;
                return 1;
            }
        }
        public static string Sizes1Meaning
        {
            get
            {
                return Global.AppSettingStr("woody_contract_sizes1_meaning");
            }
        }
        public static string Sizes2Meaning
        {
            get
            {
                return Global.AppSettingStr("woody_contract_sizes2_meaning");
            }
        }
        public static string Sizes3Meaning
        {
            get
            {
                return Global.AppSettingStr("woody_contract_sizes3_meaning");
            }
        }
        /// <summary>
        /// A second or third size set counts as enabled when its meaning setting is non-empty.
        /// MultipleSizes looks only at the second one.
        /// </summary>
        public static bool Sizes2
        {
            get
            {
                return !String.IsNullOrEmpty(Sizes2Meaning) ;
            }
        }
        public static bool Sizes3
        {
            get
            {
                return !String.IsNullOrEmpty(Sizes3Meaning);
            }
        }
        public static bool MultipleSizes
        {
            get
            {
                return Sizes2;
            }
        }

        /// <summary>
        /// Values starting with "http" are returned unchanged. Anything else has one leading slash
        /// removed and is appended to the base server address after Global.AddSlash, so "/plan"
        /// becomes base server + "plan".
        /// </summary>
        public static string ExternalUrl(string user_url) 
        {
            if (user_url.StartsWith("http")) return user_url;
            if (user_url.StartsWith("/")) user_url = user_url.Substring(1);
            return Global.AddSlash(Global.BaseServer) + user_url;
        }

        public static string PlanningUrl
        {
            get
            {
                string url = Global.AppSettingStr("woody_planning_url");
                return ExternalUrl(url);
            }
        }

        /// <summary>
        /// Checks the same setting PlanningUrl reads; it is true only when that setting has a
        /// value.
        /// </summary>
        public static bool PlanningConnected { get { return !String.IsNullOrEmpty(Global.AppSettingStr("woody_planning_url")); } }

        public static bool HidePacks
        {
            get
            {
                return Global.AppSetting("temp_hide_packs");
            }
        }

        public static string RoundMovementsLink
        {
            get
            {
                return Global.Url.Action(MVC.Generated.Round_range_movementIndex()) + "?wt_a_sum=volume,total_range&wt_order=-sentdate,round_range_id,origin_id&wt_disable_add=1";
            }
        }

        /// <summary>
        /// Returns the dynamic proxy for every client connected to BaseHub through SignalR's global
        /// connection manager. Method calls on it are resolved by name at runtime and sent to all
        /// clients.
        /// </summary>
        public static dynamic BaseHubAll
        {
            get
            {
                var context = GlobalHost.ConnectionManager.GetHubContext<BaseHub>();
                dynamic clients = context.Clients.All;
                return clients;
            }
        }

        public static bool PackOneSizes
        {
            get
            {
                return Global.AppSetting("woody_pack_one_sizes");
            }
        }

        public static void Dbg(object txt)
        {
            // Each call appends one line to a fixed local file; null is written as an empty
            // string.
            File.AppendAllText("c:\\temp\\dbg\\dbg.txt", Convert.ToString(txt) + Environment.NewLine);
        }
        /// <summary>
        /// Converts millimetres to inches rounded to the nearest sixteenth, where 1.5875 mm is one
        /// sixteenth of an inch. The sixteenths are split into whole inches and a remainder, and
        /// the remainder is reduced to halves, quarters, eighths or sixteenths. For example, 30 mm
        /// gives 30/1.5875 ≈ 18.9, rounded to 19, which is 1 inch and 3/16. The parts are joined
        /// with "-" through Base.Merge. Null gives an empty string, and anything under half a
        /// sixteenth gives "0".
        /// </summary>
        public static string Mm2InchPure(decimal? mm) 
        {
            if (mm == null) return "";
            string res = "";
            decimal fraction = 1.5875m;
            int num16ths = (int)Base.Round(mm / fraction); // round to nearest 16th;
            int inches = num16ths / 16;
            int fractional = num16ths % 16;
            if (inches == 0 && fractional == 0) { res = "0"; }
            if (inches > 0) { res += inches.ToString(); }
            if (fractional > 0)
            {
                string frac = "";
                if (fractional % 8 == 0) { frac = (fractional / 8).ToString() + "/2"; } else if (fractional % 4 == 0) { frac = (fractional / 4).ToString() + "/4"; } else if (fractional % 2 == 0) { frac = (fractional / 2).ToString() + "/8"; } else { frac = fractional.ToString() + "/16"; }
                res = Base.Merge(res, frac, "-");
            }
            return res;
        }
        public static string Mm2Inch(decimal? mm)
        {
            return Mm2InchPure(mm) + "\"";
        }

        /// <summary>
        /// True only for a non-empty string that parses as an int, so "42" passes and "4a" fails.
        /// </summary>
        public static bool NumSrc(string any_src) { int dummy; return !string.IsNullOrEmpty(any_src) && int.TryParse(any_src, out dummy); }

        public static bool PackEntryBySteps
        {
            get
            {
                // Multi-step pack entry applies only when production steps are enabled too.
                return Steps && Global.AppSetting("woody_pack_entry_by_multiple_steps");
            }
        }
        public static bool RoundwoodByRanges
        {
            get
            {
                return Global.AppSetting("woody_roundwood_scanners");
            }
        }

        public static bool MultiCompany
        {
            get
            {
                // A child account of the main company counts as a separate own company only when
                // it has a registration number.
                return OurMainCompany.account_children.Any(account => !string.IsNullOrEmpty(account.reg_nr));
            }
        }

        /// <summary>
        /// Lists the configured own-company id first, then the ids of child accounts with a
        /// registration number. The list is rebuilt on every read.
        /// </summary>
        public static List<int> OurCompanyIds
        {
            get
            {
                List<int> temp = new List<int> { Settings.account_id_our_company };
                temp.AddRange(OurMainCompany.account_children.Where(x => !string.IsNullOrEmpty(x.reg_nr)).Select(x => x.id).ToList());
                return temp;
            }
        }
        /// <summary>
        /// Same rule as OurCompanyIds, but it holds the account objects and starts with
        /// Settings.account rather than the configured id.
        /// </summary>
        public static List<account> OurCompanies
        {
            get
            {
                List<account> temp = new List<account> { OurMainCompany };
                temp.AddRange(OurMainCompany.account_children.Where(x => !string.IsNullOrEmpty(x.reg_nr)));
                return temp;
            }
        }
        public static account GetOurCompany(int id)
        {
            return OurCompanies.FirstOrDefault(x => x.id == id);
        }
        public static account GetUserCompany()
        {
            // Null when the user's default account is not one of our companies.
            return OurCompanies.FirstOrDefault(x => x.id == Access.User.default_account_id);
        }
        public static string GetUserCompanyName()
        {
            return GetUserCompany() != null ? GetUserCompany().name : String.Empty;
        }
        public static bool IsOurCompany(int id)
        {
            return OurCompanyIds.Contains(id);
        }
        /// <summary>
        /// Read once when the type is initialized, from the assembly's informational version with
        /// "-dirty" removed. If the rest is not a valid Version, Version.Parse throws and type
        /// initialization fails.
        /// </summary>
        public static readonly Version AppVersion = 
            Version.Parse(System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion.Replace("-dirty", ""));
        /// <summary>
        /// One shared instance, created once when the type is initialized; later changes to the
        /// config are not picked up.
        /// </summary>
        public static FieldOptions FieldOptions = new FieldOptions();
    }

    /// <summary>
    /// Flags that make form number fields read-only. Each flag is loaded from app settings in the
    /// constructor.
    /// </summary>
    public class FieldOptions 
    {
        public bool readonly_ContractFormNumber { get; set; }
        public bool readonly_InvoiceFormNumber { get; set; }
        public bool readonly_OutboundFormNumber { get; set; }

        public FieldOptions() 
        {
            // Convert.ToBoolean returns false for a missing key, accepts "true" or "false" in any
            // casing, and throws FormatException for anything else.
            readonly_ContractFormNumber = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["fo_readonly_contract_form_number"]);
            readonly_InvoiceFormNumber = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["fo_readonly_invoice_form_number"]);
            readonly_OutboundFormNumber = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["fo_readonly_outbound_form_number"]);
        }

    }
    public class SingleRestrictedUser
    {
        /// <summary>
        /// Only the user whose id matches the configured restricted user id is limited. That user
        /// passes only for the configured account or for account id 0. Every other user passes for
        /// any account.
        /// </summary>
        public static bool AccountOK(int account_id)
        {
            int? rus_user_id = Global.AppSettingInt("temp_single_restricted_user_id");
            if (rus_user_id == Access.ID)
            {
                int? rus_account_id = Global.AppSettingInt("temp_single_restricted_user_account_id");
                if (rus_account_id == account_id || account_id == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                return true;
            }
        }
    }
}
