/*
 * Collects monthly certificate figures for one species: paired Vi and Vo decimal sets with totals,
 * rounding and change values, and a private twelve-slot credit list. SetCredit and GetCredit read
 * and write that list by zero-based month. Balance, BalanceSplit and Deficit are derived from it
 * on every read, never stored.
 */
namespace QuabeRio.AppData.Custom
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class CertSpeciesMonth
	{
		public decimal Vi100 { get; set; }
		public decimal Vimx { get; set; }
		public decimal Vi70 { get; set; }
		public decimal Vi10 { get; set; }
		public decimal Vicw { get; set; }

		public decimal Vo100 { get; set; }
		public decimal Vomx { get; set; }
		public decimal Vo70 { get; set; }
		public decimal Vo10 { get; set; }
		public decimal Vocw { get; set; }

		public decimal Change { get; set; }

		public decimal ViTotal { get; set; }
		public decimal VoTotal { get; set; }

		public decimal ViSF { get; set; }
		public decimal ViProc { get; set; }

		public decimal VoSF { get; set; }
		public decimal VoProc { get; set; }

		public decimal VoRound { get; set; }
		public decimal ViRound { get; set; }

		private CertMonthBalance _balance { get; set; }
		public decimal Balance { get { return _balance.Credits.Sum(); } }
		public string BalanceSplit { get { return string.Join(", ", _balance.Credits.Select(m => m.ToString("n3"))); } }
		/// <summary>
		/// Example: Change -5 and Balance 3 give -(-2) = 2, which is positive and passed on; Change
		/// 1 gives -4, so null goes to Base.Coalesce instead.
		/// </summary>
		public decimal Deficit { get { decimal deficit = -(Change + Balance); return Base.Coalesce(deficit > 0 ? deficit : (decimal?)null); } }

		public CertSpeciesMonth()
		{
			_balance = new CertMonthBalance(); // 12 months
		}

		/// <summary>
		/// month is a zero-based index from 0 to 11 for both SetCredit and GetCredit; any other
		/// value makes the List indexer throw ArgumentOutOfRangeException.
		/// </summary>
		public void SetCredit(int month, decimal value)
		{
			_balance.Credits[month] = value;
		}

		public decimal GetCredit(int month)
		{
			return _balance.Credits[month];
		}
	}

	internal class CertMonthBalance
	{
		public List<decimal> Credits { get; set; }

		public CertMonthBalance()
		{
			Credits = new List<decimal>();

			for (int i = 0; i < 12; i++)
			{
				Credits.Add(Decimal.Zero);
			}
		}
	}
}
