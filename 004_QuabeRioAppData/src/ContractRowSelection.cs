/*
 * Parses a row key such as "3#12" or "3#12:2" into number, goods and delivery, returning null when
 * the '#' or ':' split gives other than two parts.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class ContractRowSelection
	{
		public int Number { get; set; }
		public int Goods { get; set; }
		public int Delivery { get; set; }

		public static ContractRowSelection Parse(string row)
		{
			var parts = row.Split('#');
			if (parts.Length != 2)
				return null;

			var r = new ContractRowSelection();
			r.Number = int.Parse(parts[0]);

			int id;
			if (int.TryParse(parts[1], out id))
			{
				r.Goods = id;
				// Without a colon, delivery defaults to 1.
				r.Delivery = 1;
			}
			else
			{
				var m = parts[1].Split(':');
				if (m.Length != 2)
					return null;

				r.Goods = int.Parse(m[0]);
				r.Delivery = int.Parse(m[1]);
			}

			return r;
		}
	}
}
