/*
 * Sorts nullable certification values into FSC and PEFC families, and builds certificate names,
 * labels and certificate numbers from them. Each int? overload casts the id to
 * CertificationProviders and calls the enum overload, so both kinds of input are classified the
 * same way. The group tests feed the rule methods IsChangeable, IsUsable, BelongsTo and
 * FirstSource. CertNumbers and GetRelevantCertNumbers scan a set of ids with the same tests and
 * then read the matching numbers from Shared.Settings.account. None of the methods keep state
 * between calls.
 */
using System;
using System.Collections.Generic;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes
{
	public static class CertHelper
	{
		/// <summary>
		/// True only for the five FscPefc values, which carry both FSC and PEFC; null gives false.
		/// </summary>
		public static bool IsCombined (CertificationProviders? cert)
		{
			if (!cert.HasValue)
				return false;
			switch (cert.Value) {
			case CertificationProviders.FscPefcBitumen:
			case CertificationProviders.FscPefcDry:
			case CertificationProviders.FscPefcFuel:
			case CertificationProviders.FscPefcTextile:
			case CertificationProviders.FscPefcWood:
				return true;
			}
			return false;
		}

		/// <summary>
		/// PEFC plus the five combined values; PefcDry is left out here and added by IsPefc.
		/// </summary>
		public static bool IsPefcMain (CertificationProviders? cert)
		{
			if (!cert.HasValue)
				return false;
			switch (cert.Value) {
			case CertificationProviders.PEFC:
			case CertificationProviders.FscPefcBitumen:
			case CertificationProviders.FscPefcDry:
			case CertificationProviders.FscPefcFuel:
			case CertificationProviders.FscPefcTextile:
			case CertificationProviders.FscPefcWood:
				return true;
			}
			return false;
		}
		public static bool IsPefcMain (int? cert_id)
		{
			return IsPefcMain (cert_id == null ? (CertificationProviders?)null : (CertificationProviders)cert_id.Value);
		}

		public static bool IsPefc (CertificationProviders? cert) => IsPefcMain (cert) || cert == CertificationProviders.PefcDry;

		public static bool IsPefc (this int? cert_id)
		{
			return IsPefc (cert_id == null ? (CertificationProviders?)null : (CertificationProviders)cert_id.Value);
		}

		/// <summary>
		/// Works by exclusion: every non-null value except PEFC, PefcDry and NoFscPefcProductGroup
		/// counts as FSC, so the combined values also count. An int cast to an unnamed enum value
		/// counts as FSC as well.
		/// </summary>
		public static bool IsFsc (CertificationProviders? cert)
		{
			if (!cert.HasValue)
				return false;
			switch (cert.Value) {
			case CertificationProviders.PEFC:
			case CertificationProviders.PefcDry:
			case CertificationProviders.NoFscPefcProductGroup:
				return false;
			}
			return true;
		}
		public static bool IsFsc (int? cert_id)
		{
			return IsFsc (cert_id == null ? (CertificationProviders?)null : (CertificationProviders)cert_id.Value);
		}

		/// <summary>
		/// The controlled-wood group is FSCCW plus the combined textile value.
		/// </summary>
		public static bool IsFscCW (CertificationProviders? cert)
		{
			if (!cert.HasValue)
				return false;
			switch (cert.Value) {
			case CertificationProviders.FSCCW:
			case CertificationProviders.FscPefcTextile:
				return true;
			}
			return false;
		}
		public static bool IsFscCW (this int? cert_id)
		{
			return IsFscCW (cert_id == null ? (CertificationProviders?)null : (CertificationProviders)cert_id.Value);
		}

		/// <summary>
		/// Four FSC values and four combined ones; FscPefcTextile is not here because IsFscCW
		/// covers it.
		/// </summary>
		public static bool IsFscMain (CertificationProviders? cert)
		{
			if (!cert.HasValue)
				return false;
			switch (cert.Value) {
			case CertificationProviders.FSCbitumen:
			case CertificationProviders.FSCdry:
			case CertificationProviders.FSCfuel:
			case CertificationProviders.FSCwood:
			case CertificationProviders.FscPefcBitumen:
			case CertificationProviders.FscPefcDry:
			case CertificationProviders.FscPefcFuel:
			case CertificationProviders.FscPefcWood:
				return true;
			}
			return false;
		}
		public static bool IsFscMain (this int? cert_id)
		{
			return IsFscMain (cert_id == null ? (CertificationProviders?)null : (CertificationProviders)cert_id.Value);
		}
		/// <summary>
		/// Определяет, можно ли изменить сертификат.
		/// </summary>
		/// <param name="old_value">Id текущего сертификата.</param>
		/// <param name="new_value">Id нового значения сертификата.</param>
		/// <returns></returns>
		public static bool IsChangeable (CertificationProviders? old_value, CertificationProviders? new_value)
		{
			if (old_value == null)
				return false;// An uncertified pack shouldn't change certificates.

			// Moving to NoFscPefcProductGroup, or keeping the same value, is allowed from any
			// certified value.
			if (new_value == CertificationProviders.NoFscPefcProductGroup || new_value == old_value)
				return true;

			// Bitumen values can only be reached from a matching bitumen value, so these checks
			// must come before the broad FSC test below.
			if (new_value == CertificationProviders.FscPefcBitumen)
				return old_value == CertificationProviders.FscPefcBitumen;

			if (new_value == CertificationProviders.FSCbitumen) {
				return old_value == CertificationProviders.FSCbitumen ||
					old_value == CertificationProviders.FscPefcBitumen;
			}
			// Any other move away from an FSC-family value, combined ones included, is allowed,
			// even to a null new value. Example: FscPefcWood to PEFC gives true here.
			if (IsFsc (old_value))
				return true;

			// Combined values have already returned above, so only plain PEFC reaches this test;
			// it may move only to PEFC or PefcDry. Example: PEFC to FSCwood gives false.
			if (IsPefcMain (old_value))
				return new_value == CertificationProviders.PEFC ||
					new_value == CertificationProviders.PefcDry;

			return false;
		}
		public static bool IsChangeable (int? old_value, int? new_value)
		{
			return IsChangeable (
				old_value == null ? (CertificationProviders?)null : (CertificationProviders)old_value.Value,
				new_value == null ? (CertificationProviders?)null : (CertificationProviders)new_value.Value);
		}

		//"Сертификат пакета" (pack_cert), "Сертификат контракта" (contract_cert),
		// "Процент PEFC в пакете" (pack_pefc_pct), "Процент PEFC в контракте" (contract_pefc_pct).
		/// <summary>
		/// Определяет, можно ли использовать пакет с данными сертификатами в контракте с данными сертификатами.
		/// </summary>
		/// <param name="pack_cert">Сертификат пакета.</param>
		/// <param name="contract_cert">Сертификат контракта.</param>
		/// <param name="pack_pefc_pct">Процент PEFC в пакете.</param>
		/// <param name="contract_pefc_pct">Процент PEFC в контракте.</param>
		/// <returns></returns>
		public static bool IsUsable (CertificationProviders? pack_cert, CertificationProviders? contract_cert,
			decimal? pack_pefc_pct, decimal? contract_pefc_pct)
		{
			if (contract_cert == null)
				return true;
			// contract_cert is known to be non-null here, so this returns false: an uncertified
			// pack never fits a certified contract.
			if (pack_cert == null || pack_cert == CertificationProviders.NoFscPefcProductGroup)
				return contract_cert == null;
			bool belongs_pefc = IsPefc (pack_cert);
			// A pack with no PEFC percent always passes the percent check. Otherwise the pack must
			// have at least the contract's percent; for example 70 against 60 passes.
			bool pct_ok = pack_pefc_pct == null || pack_pefc_pct.Coalesce () >= contract_pefc_pct.Coalesce ();
			// A plain PEFC contract accepts only PEFC-family packs that pass the percent check,
			// and never reaches the comment comparison below.
			if (contract_cert == CertificationProviders.PEFC)
				return belongs_pefc && pct_ok;
			bool contract_pefc = IsPefc (contract_cert);
			if (belongs_pefc && contract_pefc && pct_ok)
				return true;
			// Fallback ranking: the pack fits when the contract's comment sorts at or before the
			// pack's comment under culture-sensitive string comparison.
			return contract_cert.GetValue ().comment.CompareTo (pack_cert.GetValue ().comment) <= 0;
		}

		public static bool BelongsTo (int? cert, CertSource source)
		{
			return BelongsTo (cert == null ? (CertificationProviders?)null : (CertificationProviders)cert.Value, source);
		}

		/// <summary>
		/// Определяет, относится ли элемент к заданному источнику цепочки поставки.
		/// </summary>
		/// <param name="cert">Сертификат элемента.</param>
		/// <param name="source">Источник.</param>
		/// <returns></returns>
		public static bool BelongsTo (CertificationProviders? cert, CertSource source)
		{
			// An unknown CertSource value throws instead of returning false.
			switch (source) {
			case CertSource.Uncertified:
				if (cert == null || cert == CertificationProviders.NoFscPefcProductGroup)
					return true;
				return false;
			case CertSource.FSC:
				return IsFsc (cert);
			case CertSource.Pefc:
				return IsPefc (cert);
			default:
				throw new Exception ("Woodpecker: Unexpected cert source!");
			}
		}

		/// <summary>
		/// PEFC is tested first, so a combined value, which passes both tests, gives Pefc.
		/// </summary>
		public static CertSource FirstSource (int? cert_id)
		{
			if (IsPefc (cert_id))
				return CertSource.Pefc;
			if (IsFsc (cert_id))
				return CertSource.FSC;
			return CertSource.Uncertified;
		}

		public static string Name (int? certId, decimal? pefc_percent, System.Globalization.CultureInfo ci = null)
		{
			return Name (certId == null ? (CertificationProviders?)null : (CertificationProviders)certId.Value,
				pefc_percent, ci);
		}

		public static string Name (CertificationProviders? cert, decimal? pefc_percent, System.Globalization.CultureInfo ci = null)
		{
			// Null and NoFscPefcProductGroup both give an empty name, so callers get no text for
			// uncertified items.
			if (cert == null)
				return "";

			if (cert == CertificationProviders.NoFscPefcProductGroup)
				return "";

			var values = "";
			if (pefc_percent != null) {
				if (ci == null)
					ci = QuabeRio.Access.Culture;
				// The "0.#" format keeps at most one decimal and adds a trailing space, for
				// example 12.5 gives "12.5% " and 40 gives "40% ", before the certificate name.
				values += pefc_percent.Value.ToString ("0.#", ci) + "% ";
			}
			values += cert.GetValue ().name;
			return values;
		}

		/// <summary>
		/// Формирует номера сертификатов для составления в отчёт.
		/// </summary>
		/// <param name="has_fsc_cert_main"></param>
		/// <param name="has_fsc_cert_cw"></param>
		/// <returns></returns>
		public static string GetFscNumbers (bool has_fsc_cert_main, bool has_fsc_cert_cw)
		{
			// Each flag picks its account number or an empty string, and Merge joins the two
			// results.
			return QuabeRio.Base.Merge (has_fsc_cert_main ? Shared.Settings.account.fsc_number.Coalesce () : "",
				has_fsc_cert_cw ? Shared.Settings.account.fsc_number_cw.Coalesce () : "");
		}

		public static string GetPefcNumber (bool has_pefc) => has_pefc ? Shared.Settings.account.pefc_number.Coalesce () : "";

		public static RelevantNumbers CertNumbers (IEnumerable<int?> cert_ids)
		{
			var result = new RelevantNumbers ();
			// The flags are ORed over every id, so one matching id is enough to set a flag; an
			// empty list leaves all three false.
			foreach (var id in cert_ids) {
				result.Pefc = result.Pefc || IsPefc (id);
				result.FscMain = result.FscMain || IsFscMain (id);
				result.FscCW = result.FscCW || IsFscCW (id);
			}
			return result;
		}

		public static string RelevantLabels (RelevantNumbers certNumbers, int languageID)
		{
			string result = "";
			if (certNumbers.Pefc) {
				result = "PEFC Certificate:".Label (languageID) + " " + certNumbers.PefcNumber;
			}
			// The FSC line goes after any PEFC line through MergeLnbr, so either label can appear
			// alone.
			if (certNumbers.FscAny) {
				result = result.MergeLnbr ("FSC Certificate:".Label (languageID) + " " + certNumbers.FscNumbers);
			}
			return result;
		}

		public static string RelevantLabels (IEnumerable<int?> cert_ids, int languageID)
		{
			var certNumbers = CertNumbers (cert_ids);
			return RelevantLabels (certNumbers, languageID);
		}

		public static void GetRelevantCertNumbers (IEnumerable<IHaveCert> items, out string pefc_cert_nr, out string fsc_cert_nr,
			bool useSalesCert = false)
		{
			bool has_pefc = false;
			bool has_fsc_cert_main = false;
			bool has_fsc_cert_cw = false;
			foreach (IHaveCert item in items) {
				// useSalesCert picks the sales certificate id instead of the item's own cert_id.
				var cert = useSalesCert ? item.CertIdSales : item.cert_id;
				if (IsPefc (cert)) {
					has_pefc = true;
				}
				if (IsFscMain (cert)) {
					has_fsc_cert_main = true;
				}
				if (IsFscCW (cert)) {
					has_fsc_cert_cw = true;
				}
			}
			// The numbers are looked up only after the whole list has been scanned, so each number
			// appears at most once however many items match.
			pefc_cert_nr = GetPefcNumber (has_pefc);
			fsc_cert_nr = GetFscNumbers (has_fsc_cert_main, has_fsc_cert_cw);
		}
	}
}
