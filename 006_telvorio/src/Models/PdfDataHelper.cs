using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;
using System.Globalization;
using System.Text.RegularExpressions;
using telvorio.Enums;
using telvorio.Classes;
using static QuabeRio.Base;

namespace telvorio.Models
{
	/// <summary>
	/// Contains a helper class with methods for use in Telerik reports.
	/// </summary>
	public class PdfDataHelper
	{
		public List<object> Rows { get; protected set; }
		public string TemplateName { get; protected set; }
		public string SubTemplateName { get; protected set; }
		public List<object> SubRows { get; protected set; }
		public string number { get; protected set; }

        public static string SpecificationTemplate
        {
            get
            {
                // The article template is used only when both the Articles and Meters flags are
                // set.
                return Classes.Shared.Articles && Classes.Shared.Meters ? "Specification_Article.trdx" : "Specification.trdx";
            }
        }

        public static string BookingTemplate
        {
            get { return "Booking.trdx"; }
        }

        /// <summary>
        /// Initializes a new instance PdfDataHelper.
        /// </summary>
        public PdfDataHelper()
		{
			Rows = new List<object>();
		}

		private wr_language _lang = null;
		private CultureInfo _ci = null;

		/// <summary>
		/// Sets the language to use for printing. The language will not be saved.
		/// </summary>
		/// <param name="lang">Language to use.</param>
		public void SetLanguage(QuabeRio.AppData.wr_language lang)
		{
			_lang = lang;
			// Throws if the locale is not a culture name that .NET knows; a null language throws
			// here too.
			_ci = new CultureInfo(lang.locale);
		}

        /// <summary>
        /// The active language
        /// </summary>
		public wr_language Language
		{
			get { return _lang; }
		}

		/// <summary>
		/// Gets the text for the given label key in the active language.
		/// </summary>
		/// <param name="key">Label key</param>
		/// <remarks>
		/// <para>Label codes must exist in the database, otherwise key is returned.</para>
		/// <para>Label codes must be in the format: $label.code$</para>
		/// </remarks>
		/// <returns>Text for the given label code.</returns>
		public string Lb(string key)
		{
			CheckLanguage();

			return Global.Label(key, _lang.id);
		}

		public string CustomLabel(string key)
		{
			CheckLanguage();

			return Global.CustomLabel(key, _lang.id);
		}

		private void CheckLanguage()
		{
			if (_lang == null)
			{
				// Every label lookup passes through here, so all translated output needs
				// SetLanguage first.
				throw new Exception("Woodpecker: Language not set for PDF print.");
			}
		}

		/// <summary>
		/// The culture for the selected language.
		/// </summary>
		public CultureInfo Culture
		{
			get
			{
				if (_ci == null)
				{
					throw new Exception("Woodpecker: Language not set for PDF print or language has no locale set");
				}

				return _ci;
			}
		}

		/// <summary>
		/// Coalesces a nullable integer. If possible, the integer is used without any formatting (e.g. prints correct integer even if some culture uses decimal and thousand separators).
		/// </summary>
		/// <param name="i">Nullable integer</param>
		public int C(int? i)
		{
			return Base.Coalesce(i);
		}

		/// <summary>
		/// Coalesces a nullable double. If possible, the double is used without any formatting (e.g. prints correct double even if some culture uses decimal and thousand separators).
		/// </summary>
		/// <param name="d">Nullable double</param>
		public double C(double? d)
		{
			return Base.Coalesce(d);
		}

		/// <summary>
		/// Coalesces a nullable decimal. If possible, the decimal is used without any formatting (e.g. prints correct decimal even if some culture uses decimal and thousand separators).
		/// </summary>
		/// <param name="d">Nullable decimal</param>
		public decimal C(decimal? d)
		{
			return Base.Coalesce(d);
		}

		/// <summary>
		/// Coalesces a string.
		/// </summary>
		/// <param name="d">String or null</param>
		public string C(string d)
		{
			return Base.Coalesce(d);
		}

		/// <summary>
		/// Returns nullable integer without any formatting unless the integer has a value larger than 0. If the value is 0, returns empty string.
		/// </summary>
		/// <param name="num">Nullable integer</param>
		/// <returns>Integer or empty string.</returns>
		public string Cint(int? num)
		{
			// Null and 0 both print as an empty string, so blank cells stand in for missing
			// counts.
			if (C(num) == 0)
			{
				return "";
			}

			return Base.Display(num, this.Culture);
		}

		/// <summary>
		/// Returns the payment condition based on the given payment condition id.
		/// </summary>
		/// <param name="pc_id">The id of the payment condition or null.</param>
		/// <returns>The payment condition or null.</returns>
		public string GetPaymentCondition(int? pc_id, int? credit_term, string condition_text = "")
		{
			string s = "";
			string replaceString = "";

			// With the payment-condition setting on, a null pc_id leaves the text empty and only
			// condition_text is returned.
			if (Global.AppSetting("woody_payment_conditions"))
			{
				if (pc_id.HasValue)
				{
					payment_condition pc = Stable.PaymentCondition(pc_id.Value);
					if (string.IsNullOrEmpty(pc.description))
					{
						// Uses _lang directly, so SetLanguage must have been called first or this
						// throws a NullReferenceException.
						s = TranslatePaymentCondition(pc, _lang.id, credit_term);
					}
					else
					{
						s = pc.description;
					}
				}
			}
			else
			{
				if (!credit_term.HasValue)
				{
					s = "";
				}
				else if (credit_term.Value > 0)
				{
					s = Lb("Net ?? days");
					replaceString = credit_term.ToString();
				}
				else
				{
					s = Lb("PIA (Payment in advance)");
				}

				// When no number applies, "??" is removed rather than left in the printed text.
				s = s.Replace("??", replaceString);
			}

			s = Base.MergeSpace(s, condition_text);
			return s;
		}

		/// <summary>
		/// Returns the grade name based on the given grade id.
		/// </summary>
		/// <param name="grade_id">The id of the grade or null.</param>
		/// <returns>The grade name or null.</returns>
		public string GetGradeName(int? grade_id)
		{
			if (grade_id.HasValue)
			{
				return Stable.Grade(grade_id.Value).name;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Returns the class name based on given class id and grade id.
		/// </summary>
		/// <param name="species_id">The of the class</param>
		/// <param name="grade_id">The id of the grade.</param>
		/// <returns>Class name</returns>
		public string GetClassName(int? species_id, int? grade_id)
		{
			// The species name goes through custom labels in the active language; Language must be
			// set.
			return Base.MergeSpace((species_id.HasValue ? Global.CustomLabel(Stable.Species(species_id).name, Language.id) : ""), GetGradeName(grade_id));
		}

		/// <summary>
		/// Returns the amount formatted with the given currency symbol. Allows to print empty values if amount is 0.
		/// </summary>
		/// <param name="number">Amount</param>
		/// <param name="currencyID">ID of the currency</param>
		/// <param name="currency_symbol">If True, the currency symbol is used, otherwise the currency name (SEK, EUR, USD).</param>
		/// <param name="allow_zero">If True, the value 0 is allowed. For use with amounts, not volumes.</param>
		/// <param name="no_currencyNameOrSym">If Ture, skips currency name or symbol</param>
		/// <param name="full_amount">If True, always prints 2 decimals. If False, prints 2 decimals if on any other number than 0's</param>
		/// <returns>Amount as string formatted with currency symbol or name, depending on allow_zero.</returns>
		public string GetFormattedCurrency(decimal? number, int currencyID, bool currency_symbol, bool allow_zero, bool no_currencyNameOrSym = false, CultureInfo ci = null, bool full_amount = true)
		{
			int zeroValue = 1;
			string result;

			if (allow_zero)
			{
				// With allow_zero, null and 0 both count as zero and print as a zero amount
				// instead of the "TBD" label the inner overload returns for zero.
				bool wasZero = Base.Coalesce(number) == 0;

				// this allows to type in 0.00 for release in contracts of Purchase, without adding text in book/number box
				if (wasZero)
				{
					number = zeroValue;
				}

				result = GetFormattedCurrency(number, currencyID, currency_symbol, no_currencyNameOrSym, ci, full_amount);

				if (wasZero)
				{
					// The amount was formatted as 1 so the currency layout is built for a non-zero
					// value; every "1" in the result becomes "0". Example: "€ 1.00" becomes "€
					// 0.00". Any other "1" in the string, such as one in the symbol or name, is
					// replaced too.
					result = result.Replace("1", "0");
				}
			}
			else
			{
				result = GetFormattedCurrency(number, currencyID, currency_symbol, no_currencyNameOrSym, ci, full_amount);
			}

			return result;
		}
		/// <summary>
		/// Returns the amount formatted with the given currency symbol.
		/// </summary>
		/// <param name="number">Amount</param>
		/// <param name="currencyID">ID of the currency</param>
		/// <param name="currency_symbol">If True, the currency symbol is used, otherwise the currency name (SEK, EUR, USD).</param>
		/// <param name="no_currencyNameOrSym">If Ture, skips currency name or symbol</param>
		/// <param name="full_amount">If True, always prints 2 decimals. If False, prints 2 decimals if on any other number than 0's</param>
		/// <returns>Amount as string formatted with currency symbol or name.</returns>
		public string GetFormattedCurrency(decimal? number, int currencyID, bool currency_symbol, bool no_currencyNameOrSym = false, CultureInfo ci = null, bool full_amount = true)
		{
			// Null and 0 both print the translated "TBD" label, so a zero amount never reaches the
			// number format below.
			if (Base.Coalesce(number) == 0)
			{
				return Lb("TBD");
			}

			currency curr = null;

			if (currencyID != 0)
			{
				curr = Stable.Currency(currencyID);
			}

            // Formatting falls back to the thread culture, not to the helper's Culture, when no
            // culture is passed.
            if (ci == null) ci = CultureInfo.CurrentCulture;

			string format = "";

			// Currencies marked no_cents never print decimals when full_amount is set; otherwise
			// up to two decimals appear only if non-zero. Example: 1234.5 prints "1,234.5" and
			// 1234 prints "1,234" (separators depend on the culture).
			if (curr != null && curr.no_cents)
			{
				format = full_amount ? "{0:#,###,###,##0}" : "{0:#,###,###,##0.##}";
			}
			else
			{
				// With full_amount false, two to four decimals are kept. Example: 12.3456 prints
				// "12.3456" and 12.3 prints "12.30".
				format = full_amount ? "{0:#,###,###,##0.00}" : "{0:#,###,###,##0.00##}";
			}

			string result = string.Format(ci, format, number);

			var regex2 = new Regex("[ ]{2,}", RegexOptions.None);

			if (!no_currencyNameOrSym)
			{
				if (curr != null)
				{
					if (currency_symbol)
						result = curr.symbol + " " + result;
					else
						result = result + " " + curr.name;
				}
			}

			// Collapses runs of spaces, such as the double space left when the currency name or
			// symbol is empty.
			result = regex2.Replace(result, " "); //Fixes problem with empty currency name

			return result; //Need to replace in case multiple spaces in currency name.
		}

		public string GetFormattedCurrency(decimal? number, CultureInfo ci = null)
		{
			// No currency id and no_currencyNameOrSym set, so only the bare number is printed;
			// zero still prints "TBD".
			return GetFormattedCurrency(number, 0, true, true, ci, true);
        }

        /// <summary>
        /// Handles treatment name
        /// </summary>
        /// <param name="treatment_name"></param>
        /// <returns></returns>
        public string GetTreatmentToClassName(string treatment_name)
        {
            string s = " (" + treatment_name + ")";

            if (string.IsNullOrEmpty(treatment_name))
                s = "";

            return s;
        }

        /// <summary>
        /// Returns formatted volume.
        /// </summary>
        /// <param name="number">Volume</param>
        /// <param name="no_unitMark">True/False</param>
        /// <returns>Formatted volume</returns>
        public string GetFormattedVolume(decimal? number, bool no_unitMark = false, CultureInfo ci = null)
		{
			// Rounds to three decimals before formatting, so 1.2345 prints "1.235 m³" (separators
			// depend on the culture). A null culture formats with the thread culture.
			string result = string.Format(ci, "{0:#,###,###,##0.000}", Base.Round3(number));

			result += (!no_unitMark ? " m³" : "");

			RegexOptions options = RegexOptions.None;
			Regex regex = new Regex("[ ]{2,}", options);
			result = regex.Replace(result, " ");

			return result;
		}

        /// <summary>
        /// Returns formatted volumes.
        /// Returns only a single value if max is not given.
        /// E.g. 1,25 - 1,75
        /// </summary>
        /// <param name="ci">Culture</param>
        /// <param name="min">Min volume</param>
        /// <param name="max">Max volume</param>
        /// <returns></returns>
        public string GetVolumes(CultureInfo ci, decimal? min, decimal? max = null)
        {
            // Unit marks are left off both ends of a range. Example: min 1.25 and max 1.75 print
            // "1.250 - 1.750".
            if(max.HasValue)
                return GetFormattedVolume(min, true, ci) + " - " + GetFormattedVolume(max, true, ci);
            else
                return GetFormattedVolume(min, true, ci);
        }

        /// <summary>
        /// Returns the name of the given treatment id.
        /// </summary>
        /// <param name="treatmentId">The treatment id</param>
        /// <returns>Name of the treatment with integer or empty string.</returns>
        public string GetTreatmentName(int? treatmentId)
        {
            if (treatmentId.HasValue)
                return Stable.Treatment(treatmentId).name;
            else
                return "";
        }

		/// <summary>
		/// Formats either a single length or a range.
		/// </summary>
		/// <param name="min">Min length</param>
		/// <param name="max">Max length</param>
		/// <returns>Formatted lengths in cm</returns>
		public string GetLengths(int? min, int? max)
		{
			return Classes.Shared.DisplayLengths(min, max);
		}

		/// <summary>
		/// Used to remove a value in case two strings would be identical.
		/// </summary>
		/// <param name="value">Value to print</param>
		/// <param name="this_id">This ID</param>
		/// <param name="last_id">Last ID</param>
		/// <returns>Value if condition is not met, otherwise empty string.</returns>
		public static string ShowFirstRow(string value, int this_id, int last_id)
		{
			// Matching ids give an empty string, so a value repeated on rows that follow each
			// other in a group prints only on the first row.
			if (this_id == last_id)
			{
				return "";
			}

			return value;
		}

        /// <summary>
        /// Returns a formatted string for the given bank account id.
        /// </summary>
        /// <param name="bank_account_id">ID of a bank account or null.</param>
        /// <param name="lang_id">Language id</param>
        /// <returns>Formatted string for the given bank account or empty string if bank account is null</returns>
        public string GetBankInformation(int? bank_account_id, int? lang_id)
        {
            string s = "";

            if (bank_account_id.HasValue)
            {
                bank_account ba = Stable.BankAccount(bank_account_id);

                if (ba != null)
                    s = GetBankInformation(ba, lang_id);
            }

            return s;
        }

        /// <summary>
        /// Returns a formatted string for the given QuabeRio.AppData.bank_account object.
        /// </summary>
        /// <param name="ba">Instance of QuabeRio.AppData.bank_account</param>
        /// <param name="lang_id">Language id</param>
        /// <returns>Formatted string for the given QuabeRio.AppData.bank_account</returns>
        public string GetBankInformation(QuabeRio.AppData.bank_account ba, int? lang_id)
        {
            var sb = new StringBuilder();

            if (!string.IsNullOrEmpty(ba.bank_name))
            {
                sb.Append(ba.bank_name);
                sb.Append("\n");
            }
            if (!string.IsNullOrEmpty(ba.iban))
            {
                sb.Append(Lb("IBAN:") + " ");
                sb.Append(ba.iban);
                sb.Append("\n");
            }
            if (!string.IsNullOrEmpty(ba.bic))
            {
                sb.Append(Lb("BIC:") + " ");
                sb.Append(ba.bic);
                sb.Append("\n");
            }
            if (!string.IsNullOrEmpty(ba.bankgiro))
            {
                sb.Append(Lb("Bankgiro:") + " ");
                sb.Append(ba.bankgiro);
                sb.Append("\n");
            }
            // The account number and sort code share one line; no line break follows them.
            if (!string.IsNullOrEmpty(ba.account_number))
            {
                sb.Append(Lb("Account No:") + " ");
                sb.Append(ba.account_number);
            }
            if (!string.IsNullOrEmpty(ba.sort_code))
            {
                sb.Append(" " + Lb("Sort Code:") + " ");
                sb.Append(ba.sort_code);
            }

            return sb.ToString();
        }

        public string GetBankInformationHeading(int? bank_account_id)
        {
            if (bank_account_id.HasValue)
            {
                bank_account ba = Stable.BankAccount(bank_account_id);

                if (ba != null)
                    return C(ba.heading);
            }

            return "";
        }

		/// <summary>
		/// Calculates week number for the given date.
		/// </summary>
		/// <param name="dt">Date</param>
		/// <returns>Integer value for the given week number.</returns>
		public int WeekNumber(DateTime dt)
		{
			// The ISO setting uses the FirstFourDayWeek rule, with weeks starting Monday. Example:
			// 1 Jan 2021, a Friday, is week 53 under this rule but week 1 under FirstDay.
			return DateTimeFormatInfo.CurrentInfo.Calendar.GetWeekOfYear(dt, Global.AppSetting("woody_week_numbering_iso") ? CalendarWeekRule.FirstFourDayWeek : CalendarWeekRule.FirstDay, DayOfWeek.Monday);
		}

		/// <summary>
		/// Returns a month name
		/// </summary>
		/// <param name="dt">DateTime of the month</param>
		/// <param name="monthShort">true for short month name</param>
		/// <param name="ci">Culture</param>
		/// <returns>Month name</returns>
		public string GetMonthName(DateTime dt, bool monthShort, CultureInfo ci)
		{
			string s = "";

			if (monthShort)
				s = ci.DateTimeFormat.GetAbbreviatedMonthName(dt.Month);
			else
				s = ci.DateTimeFormat.GetMonthName(dt.Month);

			return s;
		}

		/// <summary>
		/// Returns a string containing the suitable prefix for the month of the given date.
		/// </summary>
		/// <param name="dt">Date</param>
		/// <param name="month_short">Use short name for month</param>
		/// <param name="ci">Culture</param>
		/// <returns>String containing the suitable prefix for the given date or empty string if date is null.</returns>
		private string GetMonthPrefix(DateTime? dt, bool month_short, CultureInfo ci = null)
		{
			int day = 0;
			int month = 0;
			int lastDayOfMonth = 0;
			string result = "";

			if (dt.HasValue)
			{
				day = dt.Value.Day;
				month = dt.Value.Month;
				lastDayOfMonth = DateTime.DaysInMonth(dt.Value.Year, dt.Value.Month);

				// The last day of the month takes no prefix, so the plain month name is printed.
				// This check runs before the day-1 check, so a one-day month would never reach it.
				if (day == lastDayOfMonth)
					result = "";
				else if (day == 1)
					result = GetMonthName(dt.Value.AddMonths(-1), month_short, ci) + "/";
				else if (day == 15)
					result = Lb("Mid") + " ";
				else if (day < 15)
					result = Lb("Early") + " ";
				else if (day > 15)
					result = Lb("End") + " ";
			}

			return result;
		}

		/// <summary>
		/// Gets formatted shipment date.
		/// </summary>
		/// <param name="account">The account</param>
		/// <param name="dt">The shipment date</param>
		/// <param name="monthShort">Use short name for month</param>
		/// <param name="ci">Culture</param>
		/// <returns>Formatted shipment date based on account settings.</returns>
		public string GetShipmentDate(account account, DateTime? dt, bool monthShort, bool year, CultureInfo ci)
		{
			string result = "";
			ContractDateFormat? account_date_format = (ContractDateFormat?)account.contract_date_format_id;

			if (!dt.HasValue)
			{
				result = Lb("Delivery Time TBD");
			}
			else
			{
				string yearString = " " + dt.Value.Year.ToString();

				// Accounts without a date format, or with an unknown one, fall through to the
				// month-style text below.
				if (account_date_format == ContractDateFormat.Date)
				{
					result = Global.Display(dt, ci);
				}
				else if (account_date_format == ContractDateFormat.Week)
				{
					// The week number comes from WeekNumber, which uses the thread's calendar
					// rather than ci.
					result = Lb("Week") + " " + WeekNumber(dt.Value).ToString() + (year ? yearString : "");
				}
				else
				{
					var m = GetMonthPrefix(dt, monthShort, ci);

					// With no prefix, the full month name is forced even if a short one was asked
					// for.
					if (string.IsNullOrEmpty(m))
						monthShort = false; // will not work with any prefix

					result = m + GetMonthName(dt.Value, monthShort, ci);

					if (year)
						result += yearString;
				}
			}

			return result;
		}

		public string GetValueFromDic(Dictionary<string, string> dic, string key)
		{
			string val = "";

			if (!dic.TryGetValue(key, out val))
				val = "";

			return val;
		}

		/// <summary>
		/// Combines account name with account address.
		/// </summary>
		/// <param name="account">Account instance</param>
		/// <returns>Company name and address</returns>
		public string GetAccountAddressFull(account account)
		{
			string s = "";

			if (account != null)
			{
				var separator = account.AddressSeparator(Classes.Shared.Settings.address_separate_lines);

				s = Base.Merge(account.name_print, account.address_full, separator);
			}

			return s;
		}

		public string GetAccountVat(account account)
		{
			string s = "";

			if (account != null)
				s = C(account.vat_nr);

			return s;
		}

		public string GetForHtmlBox(string s)
		{
			// The ampersand must be escaped first, or the entities added after it would be escaped
			// twice. A double space keeps its second space as &nbsp;. Only "<" and ">" with spaces
			// around them are escaped.
			return C(s).Replace("&", "&amp;").Replace("  ", " &nbsp;").Replace(Environment.NewLine, "<br />").Replace("\n", "<br />").Replace(" < ", " &lt; ").Replace(" > ", " &gt; ");
		}

		/// <summary>
		/// Returns the path to the image or if path is empty, the path to a blank image
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public string Image(string path)
		{
			return string.IsNullOrEmpty(path) ? "print\\images\\blank.png" : path;
		}

		/// <summary>
		/// Returns order numbers separated by comma as [Order No: 20000, 67655, 76776]
		/// </summary>
		/// <param name="db">Database context</param>
		/// <param name="pack_ids">Ids of the packs.</param>
		/// <returns>Contract numbers of the packs, except those of our own company.</returns>
		public string OrderNumbers(EntitiesB db, List<int> pack_ids)
		{
			// Packs without a processing-work contract are dropped. The list is sorted by number
			// before the company's own contracts are skipped in the loop below.
			var orders = ((Entities)db).product.Where(m => pack_ids.Contains(m.id)).Select(m => m.processing_work1.contract).Distinct().Where(m => m != null).OrderBy(m => m.number).ToList();

			string res = "";
			string del = "";

			foreach (var o in orders)
			{
				if (o.account_id == Shared.Settings.account_id_our_company)
				{
					continue;
				}

				res += del + o.number.ToString(); //Note here: we don't want to using a culture to format the number (no thousand separators etc)
				del = ", ";
			}

			// With no numbers left, Unite is given an empty string as the second argument, so the
			// label's effect depends on Base.Unite.
			res = Base.Unite(Lb("Order No:") + " ", res);

			return res;
		}

		public string TruckNumberText(string truck_number)
		{
			if (string.IsNullOrEmpty(truck_number)) return "";

			return Lb("Truck Number") + ": " + truck_number;
		}

		/// <summary>
		/// Returns a text as: "Label: text", with the label translated.
		/// </summary>
		/// <param name="label">Label key</param>
		/// <param name="text">Text to print</param>
		/// <returns>Label and text or empty string if either is null.</returns>
		public string WithLabel(string label, string text)
		{
			// A null label or text gives an empty string.
			if (label == null || text == null) return "";

			return Base.Unite(Lb(label), Base.Unite(": ", text));
		}

		protected string DestinationText(account destination, string spec, Export? term, bool full)
		{
			string result;
			string separator = account.AddressSeparator(Shared.Settings.address_separate_lines);

			// Under the C10 term the destination is left out completely, even if a spec is given.
			if (term == Export.C10)
			{
				result = "";
			}
			else if (destination == null)
			{
				result = !string.IsNullOrEmpty(spec) ? spec : Lb("/address missing/");
			}
			else
			{
				if (full)
				{
					result = destination.address_full_easy;
				}
				else
				{
					result = destination.address_city_easy;
				}

				if (Global.AppSetting("temp_invoice_print_destination_name"))
				{
					result = Base.Merge(destination.name_print, result, separator);
				}

				// Falls back to name and country when the chosen address form comes out empty.
				if (string.IsNullOrEmpty(result))
				{
					result = Base.Merge(destination.name_print, destination.country.name);
				}

				if (!string.IsNullOrEmpty(spec))
					result += separator + spec;
			}

			return result;
		}

		protected string DeliveryTermsFull(string delivery_terms, QuabeRioEnumValueAttribute delivery_term_active, account destination, string destination_spec)
		{
			Export? export = (Export?)delivery_term_active?.id;
			string destination_text = DestinationText(destination, destination_spec, export, Global.AppSetting("woody_invoice_print_destination_full_address"));
			string delivery_term_description = (delivery_term_active?.description).Coalesce();
			// The delivery terms and the term description are merged first, and the destination is
			// added after " - ".
			string result = Base.Merge(Base.Merge(delivery_terms, delivery_term_description), destination_text, " - ");

			return result;
		}

		public static string TranslatePaymentCondition(payment_condition pc, int language_id, int? credit_term)
		{
			/*** Paym. condition format examples:
			 * 30 days net
			 * 30 days net / 2% off monthly / extra 5% commission if overdue
			 * 30 days net / 2% off monthly / extra 10% commission, FAS-based, when overdue
			 * NIA
			 */

			int creditTerm = credit_term ?? (pc.credit_term_default ?? 0);

			string title;
			
			if (string.IsNullOrEmpty(pc.title))
			{
				title = pc.name;
            }
			else
			{
				title = Global.CustomLabel(pc.title, language_id);
            }

			// "??" in the title becomes the first format slot, so it takes the credit term. The
			// other slots are {1} net months, {2} commission percent, {3} "FAS" or empty, {4}/{5}
			// first discount days and percent, {6}/{7} second discount days and percent.
			title = title.Replace("??", "{0}");

			// string.Format throws a FormatException if the title has a placeholder index above 7
			// or stray braces.
			string formatted = string.Format(title, creditTerm, pc.net_months, pc.commission_percent, pc.commission_fas_based ? "FAS" : "", pc.discount_days, pc.discount_percent, pc.discount_days2, pc.discount_percent2);

			return formatted;
		}

		public static string TranslateTreatment(treatment t, int language_id)
		{
			if (t == null)
			{
				return "";
			}

			string title;

            if (string.IsNullOrEmpty(t.title))
            {
                title = t.name;
            }
            else
            {
                title = Global.CustomLabel(t.title, language_id);
            }
			
			// The treatment title may hold {0}, which is filled with kd_percent; stray braces
			// throw a FormatException.
			string formatted = string.Format(title, t.kd_percent);

			return formatted;
		}

		public static string DisplayWeight(decimal? kg)
        {
            // Keeps up to six decimals and drops trailing zeros. Example: 1500.25 prints "1,500.25
            // kg", and null prints an empty string.
            return kg.HasValue ? kg.Display("#,##0.######") + " kg" : "";
        }

    }
}
