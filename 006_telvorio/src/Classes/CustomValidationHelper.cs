/*
 * Supplies regular-expression patterns and error-message text for field validation. The number
 * pattern is built on each read from the current culture's separators. Each message comes in a
 * plain form and a row form, and the row form prefixes the plain text with the row number.
 */
using System.Globalization;

namespace telvorio.Classes
{
	public class CustomValidationHelper
	{
		private const string _INT = "^[0-9]+$";
		/// <summary>
		/// Format template: {1} is replaced with the group separator inside the leading character
		/// class and {0} with the decimal separator. With "." and "," it matches "1,234.5", ".5"
		/// and "12", but not "12.".
		/// </summary>
		private const string _FLOAT = @"((^[0-9{1}]*[{0}][0-9]+$)|(^[0-9]+$))";
		/// <summary>
		/// Matches digits, one separator character from the class (x, X, *, space, hyphen or pipe),
		/// then digits, so "40x100" and "40*100" both pass.
		/// </summary>
		private const string _SIZES = @"((^[0-9]*[x|*|X| |-][0-9]+$))";
		private const string _REQUIRED = "true";

		public static string REGEX_INT { get { return _INT; } }
		/// <summary>
		/// Rebuilt on every read, so a change of CurrentCulture on the thread shows up in the next
		/// pattern.
		/// </summary>
		public static string REGEX_FLOAT { get { return string.Format(_FLOAT, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator); } }
		public static string REGEX_SIZES { get { return _SIZES; } }
		public static string REQUIRED { get { return _REQUIRED; } }

		//number
		public static string ErMsg_NrFormat(int rowNr, string fieldName) { return string.Format("Row {0}: {1}", rowNr, ErMsg_NrFormat(fieldName)); }
		public static string ErMsg_NrFormat(string fieldName) { return string.Format("{0} has invalid number format.", fieldName); }

		//size
		public static string ErMsg_SizeFormat(int rowNr, string fieldName) { return string.Format("Row {0}: {1}", rowNr, ErMsg_SizeFormat(fieldName)); }
		public static string ErMsg_SizeFormat(string fieldName) { return string.Format("{0} has invalid size format.", fieldName); }

		//length
		public static string ErMsg_LenTooLong(int rowNr, string fieldName, int maxLen) { return string.Format("Row {0}: {1}", rowNr, ErMsg_LenTooLong(fieldName, maxLen)); }
		public static string ErMsg_LenTooLong(string fieldName, int maxLen) { return string.Format("{0} has too long value (max {1}).", fieldName, maxLen); }

		//required
		public static string ErMsg_Required(int rowNr, string fieldName) { return string.Format("Row {0}: {1}", rowNr, ErMsg_Required(fieldName)); }
		public static string ErMsg_Required(string fieldName) { return string.Format("{0} is required.", fieldName); }
	}
}
