/*
 * A contract type record holding clause texts in plain, fixed, buyer and supplier variants, a
 * stock_sales flag and two collections of contract objects. The constructor sets both collections
 * to empty HashSets, so neither is null on a new instance.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
	public class contract_type
	{
		public contract_type()
		{
			this.contract = new HashSet<contract>();
			this.contract1 = new HashSet<contract>();
		}

		[Required]
		public int id { get; set; }
		/// <summary>
		/// AllowEmptyStrings = true means a null name fails validation but an empty one passes, and
		/// StringLength(100) rejects longer names.
		/// </summary>
		[Required(AllowEmptyStrings = true)]
		[StringLength(100)]
		public string name { get; set; }
		[Required]
		public bool archived { get; set; }
		public string top_clause { get; set; }
		public string bottom_clause { get; set; }
		public string footer { get; set; }
		public string comment { get; set; }
		[StringLength(1000)]
		public string title { get; set; }
		public string header_clause { get; set; }
		public string header_clause_fixed { get; set; }
		public string bottom_clause_fixed { get; set; }
		public string top_clause_fixed { get; set; }
		public string header_clause_buyer { get; set; }
		public string header_clause_supplier { get; set; }
		public string header_clause_fixed_buyer { get; set; }
		public string header_clause_fixed_supplier { get; set; }
		public string top_clause_buyer { get; set; }
		public string top_clause_supplier { get; set; }
		public string top_clause_fixed_buyer { get; set; }
		public string top_clause_fixed_supplier { get; set; }
		public string bottom_clause_buyer { get; set; }
		public string bottom_clause_supplier { get; set; }
		public string bottom_clause_fixed_buyer { get; set; }
		public string bottom_clause_fixed_supplier { get; set; }
		[Required]
		public bool stock_sales { get; set; }

		/// <summary>
		/// Two separate collections both hold contract objects, and this class records no link
		/// between either one and a particular contract field.
		/// </summary>
		public virtual ICollection<contract> contract { get; set; }
		public virtual ICollection<contract> contract1 { get; set; }
	}
}
