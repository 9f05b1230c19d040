/*
 * Carries one optional currency id for a bank account, settable directly or through the
 * constructor.
 */
namespace QuabeRio.AppData {
	public class BankAccountCustomData {
		public int? currencyId { get; set; }
		public BankAccountCustomData() {
			}
		public BankAccountCustomData(int? currencyId) {
			this.currencyId = currencyId;
			}
		}
	}
