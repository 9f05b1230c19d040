/*
 * Builds rows for a manual registration sheet from one processing label, one row per number from
 * number_first to number_last inclusive, each with the prefixed full number and the bench name.
 * For example, first 10 and last 12 give three rows.
 */
using System.Linq;
using System.Data.Entity;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;
using static QuabeRio.Access;
using static QuabeRio.AppData.Common;
using static QuabeRio.Base;

namespace telvorio.Models
{
	public class ManualRegSheetData : PdfDataHelper
	{
		public ManualRegSheetData(int id)
		{
			using (var db = new EntitiesB())
			{
				var label = db.processing_label.Include(m => m.processing_bench)
					.Single(m => m.id == id);
				bench_name = label.processing_bench.name;
				for (int number = label.number_first; number <= label.number_last; number++)
				{
					Rows.Add(new { number = GetFullNumber(label.number_prefix, number), bench_name = label.processing_bench.name });
				}
			}
		}

		public string bench_name { get; set; }
	}
}
