/*
 * Extension helpers for expense types: a flag for one type, a default basis per type, and a step
 * that renames or archives the cubic-meter entries of both basis enums from three app settings.
 */
using QuabeRio;

namespace telvorio.Enums {
	public static class Extensions {

		public static bool Fas( this ExpensesType type ) {
			if( type == ExpensesType.ROT_Puts ) return true; else return false;
		}

		/// <summary>
		/// Distance types get M3_S20, Meeting and ROT_Puts get Number, and any other type returns
		/// null.
		/// </summary>
		public static ExpensesBasis? DefaultBasis( this ExpensesType type ) {
			if( type == ExpensesType.Distance || type == ExpensesType.Distance_vacation || type == ExpensesType.Distance_CEO )
				return ExpensesBasis.M3_S20;
			if( type == ExpensesType.Meeting || type == ExpensesType.ROT_Puts )
				return ExpensesBasis.Number;
			return null;
		}

		public static void InitNames() {
			// Update names of basis above and below.
			var m3 = EnumDecore.GetValue( PriceBasis.M3_S20 );
			var m3b = EnumDecore.GetValue( PriceBasis.M3_direkt );
			var m3c = EnumDecore.GetValue( PriceBasis.M3_overwrite );
			var m3_1 = EnumDecore.GetValue( ExpensesBasis.M3_S20 );
			var m3_2 = EnumDecore.GetValue( ExpensesBasis.M3_Direkt );
			var m3_3 = EnumDecore.GetValue( ExpensesBasis.M3_overwrite );
			var n1 = QuabeRio.Global.AppSettingStr( "woody_contract_sizes1_meaning" );
			var n2 = QuabeRio.Global.AppSettingStr( "woody_contract_sizes2_meaning" );
			var n3 = QuabeRio.Global.AppSettingStr( "woody_contract_sizes3_meaning" );
			// Only the second setting picks the branch; when it is empty, the first variant keeps
			// its current names whatever n1 holds.
			if( !string.IsNullOrEmpty( n2 ) ) {
				m3.name = "Cubic Meter - m³ " + n1;
				m3.name_short = "m³ " + n1;
				m3b.name = "Cubic Meter - m³ " + n2;
				m3b.name_short = "m³ " + n2;
				m3_1.name = "m³ " + n1;
				m3_2.name = "m³ " + n2;
				// Without n3 only m3c is archived; m3_3 stays active with its current name.
				if( !string.IsNullOrEmpty( n3 ) ) {
					m3c.name = "Cubic Meter - m³ " + n3;
					m3c.name_short = "m³ " + n3;
					m3_3.name = "m³ " + n3;
				} else
					m3c.archived = true;
			} else {
				m3b.archived = true;
				m3c.archived = true;
				m3_2.archived = true;
				m3_3.archived = true;
			}
		}
	}
}
