/*
 * Posts JSON requests to a remote import server and returns its response, and resolves imported
 * treatment, packaging and currency names to local ids, throwing ImportException when a name has
 * no match or more than one. Init caches the non-archived lookup rows that callers then pass to
 * the static lookup helpers. FormatMessage turns bracketed record numbers in import messages into
 * links, using GetItemId to find each record's id. NewMappings upserts external mappings into the
 * context for the caller to save, and CheckPrihandelContracts counts pending order files on
 * matching FTP connections and stores the result as JSON.
 */
using QuabeRio;
using System;
using System.Net;
using System.IO;
using System.Text;
using System.Dynamic;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using telvorio.Classes.API;
using telvorio.Classes.Roundwood;
using telvorio.Enums;
using Woodpecker.APInterface;
using QuabeRio.AppData;

namespace telvorio.Classes.Import
{
	public class ImportHandler
	{
		public List<treatment> TreatmentList { get; set; }
		public List<currency> CurrencyList { get; set; }
		public List<packaging> PackagingList { get; set; }

		/// <summary>
		/// Loads each list once, so rows archived or added later are not seen until Init runs
		/// again.
		/// </summary>
		public void Init(EntitiesB db)
		{
			TreatmentList = db.treatment.Where(m => m.archived == false).ToList();
			CurrencyList = db.currency.Where(m => m.archived == false).ToList();
			PackagingList = db.packaging.Where(m => m.archived == false).ToList();
		}

		//retrieve as string
		public static string PullIncomingJson(string serverAddr, string endpoint, string user, string password, GridFilter filter = null, string domain = "")
		{
			var response = PullStream(serverAddr, endpoint, user, password, filter, domain);
			var reader = new StreamReader(response);
			string responseStr = reader.ReadToEnd();
			return responseStr;
		}

		//retrieve as stream
		public static Stream PullStream(string serverAddr, string endpoint, string user, string password, GridFilter filter = null, string domain = "")
		{
			// Any failure, including the ImportExceptions thrown inside, is rewrapped as a new
			// ImportException carrying only the message text.
			try
			{
				var serverUrl = Global.AddSlash(serverAddr) + endpoint;

				WebRequest request = WebRequest.Create(new Uri(serverUrl));

				// WebRequest.Create picks the request class from the URI scheme, so an ftp:
				// address is rejected here; the cast below expects an HTTP or HTTPS address.
				if (request.GetType() == typeof(FtpWebRequest))
				{
					throw new ImportException("ERROR: Import server URL type is wrong!(ftp)");
				}

				//HTTP upload:
				var wqRequest = (HttpWebRequest)request;
				wqRequest.Method = "POST";

				dynamic parameters = new ExpandoObject();
				// With a domain, the user and password travel as network credentials; without one,
				// they are sent as UserName and Password fields in the JSON body.
				if (!string.IsNullOrEmpty(domain))
				{
					wqRequest.PreAuthenticate = true;
					wqRequest.Credentials = new NetworkCredential(user, password, domain);
				}
				else
				{
					parameters.UserName = user;
					parameters.Password = password;
				}

				if (filter != null)
				{
					parameters.filter = filter;
				}

				parameters.XKey = Access.CalculateKey().ToString();

				string json = JsonConvert.SerializeObject(parameters);
				// ASCIIEncoding turns any non-ASCII character in the JSON, such as in a password
				// or filter value, into '?'.
				var postData = new ASCIIEncoding().GetBytes(json);

				using (var requestStream = wqRequest.GetRequestStream())
				{
					requestStream.Write(postData, 0, postData.Length);
					requestStream.Close();
				}

				WebResponse response = null;
				Stream stream = null;

				// Exceptions from GetResponse, including those for HTTP error statuses, are
				// dropped here and reported by the null-stream check below.
				try
				{
					response = wqRequest.GetResponse();
					stream = response.GetResponseStream();
				}
				catch
				{
				}

				if (stream == null) throw new ImportException("ERROR: Unable to read remote server content!");

				// ResponseUri holds the final address after redirects, so a redirect to the
				// server's error or logon page is caught by its path suffix.
				string responseUrl = response.ResponseUri.AbsolutePath;

				if (responseUrl.EndsWith("Base/Error")) throw new ImportException("ERROR: Import server error!");
				if (responseUrl.EndsWith("Access/LogOn")) throw new ImportException("ERROR: Login to remote server failed!");

				return stream;
			}
			catch (Exception e)
			{
				throw new ImportException(e.Message);
			}
		}

		/// <summary>
		/// A row matches only when all twelve flags and the other text agree; an empty other is
		/// compared as null, and exactly one match is required. A missing name returns null even if
		/// flags are set.
		/// </summary>
		protected internal static int? GetTreatmentIdLegacy(List<treatment> treatmentList, ImportTreatmentModel treatment)
		{
			if (treatment == null || string.IsNullOrEmpty(treatment.name)) return null;

			var other = string.IsNullOrEmpty(treatment.other) ? null : treatment.other;
			var matches = treatmentList.Where(s =>
				s.kd == treatment.kd
				&& s.h5630 == treatment.h5630
				&& s.tanalith == treatment.tanalith
				&& s.creol == treatment.creol
				&& s.S4S == treatment.S4S
				&& s.grooved == treatment.grooved
				&& s.pointed == treatment.pointed
				&& s.brown == treatment.brown
				&& s.arris == treatment.arris
				&& s.FE == treatment.FE
				&& s.painted == treatment.painted
				&& s.clear == treatment.clear
				&& string.Equals(s.other, other, StringComparison.CurrentCultureIgnoreCase)
				).ToList();

			if (matches.Count == 0) throw new ImportException("Seller treatment [{0}] was not found in system!", treatment.name);
			if (matches.Count > 1) throw new ImportException("Multiple matches found for treatment [{0}] !", treatment.name);

			return matches[0].id;
		}

		protected internal static int? GetPackagingId(List<packaging> packagingList, string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return null;
			}

			// Compares names exactly and case-sensitively; SingleOrDefault throws
			// InvalidOperationException if two rows share the name.
			var val = packagingList.SingleOrDefault(m => m.name == name);
			if (val == null)
			{
				throw new ImportException("Packaging [{0}] not found!", name);
			}

			return val.id;
		}

		protected internal static int? GetCurrency(List<currency> currencies, int? currencyId, string currencyName)
		{
			// The id only decides whether a lookup runs; the result always comes from a
			// case-insensitive name match, so currencyId 5 with name "eur" returns the id of the
			// row named "EUR".
			if (!currencyId.HasValue) return null;

			currency currency = currencies.SingleOrDefault(f => string.Equals(f.name, currencyName, StringComparison.CurrentCultureIgnoreCase));
			if (currency == null) throw new ImportException(string.Format("Currency [{0}] was not found in system!", currencyName));

			return currency.id;
		}

		/// <summary>
		/// Callers passing a non-nullable int reach this overload, which ignores currencyId
		/// entirely.
		/// </summary>
		protected internal static int GetCurrency(List<currency> currencies, int currencyId, string currencyName)
		{
			currency currency = currencies.SingleOrDefault(f => string.Equals(f.name, currencyName, StringComparison.CurrentCultureIgnoreCase));
			if (currency == null) throw new ImportException(string.Format("Currency [{0}] was not found in system!", currencyName));

			return currency.id;
		}

		protected static int GetItemId(ExternalLinkType importType, int subType, string number)
		{
			int id;
			using (EntitiesB db = new EntitiesB())
			{

				// A number that is not an integer yields 0, which leaves that match unlinked.
				if (!int.TryParse(number, out int numVal)) return 0;

				switch (importType)
				{
					// First throws when no contract or waybill has this number, whereas the
					// processing-order branch falls back to a new entity whose id is 0.
					case ExternalLinkType.ContractExport: id = db.contract.First(f => f.number == numVal).id; break;
					case ExternalLinkType.PurchaseWaybill: id = db.purchase_waybill.First(f => f.number == numVal).id; break;
					case ExternalLinkType.ProcessingOrder:
						id = subType == 1
							? (db.processing_work.FirstOrDefault(f => f.number == numVal) ?? new processing_work()).id
							: (db.contract.FirstOrDefault(f => f.number == numVal) ?? new contract()).id;
						break;
					default: id = 0; break;
				}
			}
			return id;
		}

		protected static string ParsePartialMessage(Regex regex, ExternalLinkType importType, int subType, string formName, string message)
		{
			var matches = regex.Matches(message);

			// Each pattern starts with a greedy .* and dot stops at newlines, so every line gives
			// at most one match, its last bracketed number.
			foreach (var match in matches.Cast<Match>().Where(m => m.Success))
			{
				var itemId = GetItemId(importType, subType, match.Groups["number"].Value);

				if (itemId == 0) continue;

				// Every occurrence of the prefix and bracket text is replaced. For example,
				// "number [123]" with a contract id of 45 becomes "number " followed by a link to
				// formName/45 showing 123.
				message =
				message.Replace(
					String.Format("{0}[{1}]", match.Groups["prefix"].Value, match.Groups["message"].Value),
					String.Format("{0}<a target='main' class='k-link' href='{3}/{2}'>{1}</a>", match.Groups["prefix"].Value, match.Groups["message"].Value, itemId, formName)
				);
			}
			return message;
		}

		//Regex for all key words
		public static string FormatMessage(ExternalLinkType importType, string message)
		{
			var r1 = new Regex(".*(?<prefix>number ?)\\[(?<message>(?<number>\\d+))\\].*");

			switch (importType)
			{
				case ExternalLinkType.ContractExport: return ParsePartialMessage(r1, importType, 0, Global.Path + "Contract/Form", message);
				case ExternalLinkType.PurchaseWaybill: return ParsePartialMessage(r1, importType, 0, Global.Path + "InboundWaybill/Form", message);
				case ExternalLinkType.ProcessingOrder:
					// Order references resolve against contracts with sub-type 0 and work
					// references against processing works with sub-type 1; trailing text inside
					// the brackets stays in the link text, so "order [12/A]" looks up 12 and shows
					// "12/A".
					message = ParsePartialMessage(new Regex(".*(?<prefix>order ?)\\[(?<message>(?<number>\\d+)([^\\]]+)?)\\].*"), importType, 0, Global.Path + "Contract/Form", message);
					return ParsePartialMessage(new Regex(".*(?<prefix>work ?)\\[(?<message>(?<number>\\d+)([^\\]]+)?)\\].*"), importType, 1, Global.Path + "Work/Form", message);

				default: return message;
			}
		}

		public static void NewMappings(EntitiesB _db, List<external_mapping> maps)
		{
			foreach (var mm in maps)
			{
				// Entries without a positive local id are skipped; matching is by account, mapping
				// type and external number. Nothing is saved here, so the caller must save the
				// context.
				if (mm.local_id <= 0) continue;

				var cMap = _db.external_mapping.Where(m => m.account_id == mm.account_id && m.mapping_type_id == mm.mapping_type_id && m.external_number == mm.external_number).FirstOrDefault();
				if (cMap != null)
				{
					cMap.local_id = mm.local_id;
					cMap.external_name = mm.external_name;
				}
				else
				{
					cMap = new external_mapping()
					{
						mapping_type_id = mm.mapping_type_id,
						external_number = mm.external_number,
						external_name = mm.external_name,
						local_id = mm.local_id,
						account_id = mm.account_id
					};
					_db.external_mapping.Add(cMap);
				}
			}
		}

		public static Exception CheckPrihandelContracts(EntitiesB db)
		{
			Exception ex = null;


			// Only non-archived contract connections whose url contains "prihandel" are checked.
			var connections = db.external_connection.Where(m => m.contracts && m.url.Contains("prihandel") && m.archived == false).ToList();
			var resultList = new List<IdPairQuantity>();

			foreach (var acc in connections)
			{
				int cnt = 0;
				var archived = false;

				try
				{
					var session = FtpTools.CreateFtpSession(acc, out string path);

					var files = session.ListDirectory(path + "/FROM_PRIWEB/TEMPLATES/ORDERS/");
					// Counts files in the orders folder, leaving subdirectories out.
					cnt = files.Files.Where(m => m.IsDirectory == false).Count();
					session.Close();
				}
				catch (Exception e)
				{
					// Only the last failure is kept and returned; the archived flag here marks a
					// connection that could not be read.
					ex = e;
					archived = true;
				}

				// A connection is reported when it has pending files or failed, so readable
				// connections with no files are left out.
				if (cnt > 0 || archived)
				{
					resultList.Add(new IdPairQuantity()
					{
						id = acc.id,
						name = acc.account.name,
						quantity = cnt,
						archived = archived
					});
				}
			}

			var statusString = JsonConvert.SerializeObject(resultList);
			// Assumes at least one temporary_query_values row exists; without one this assignment
			// throws.
			db.temporary_query_values.FirstOrDefault().prihandel_contract_state = statusString;
			db.SaveSafe(true);
			FineMeasurementBeatle.IntegrationStatusCheck(db);

			return ex;
		}
	}
}
