/*
 * Holds optional account settings as plain settable values: destination, credit term, two payment
 * conditions (each an id plus a text), and an email. The full constructor copies each argument
 * into the property of the same name.
 */
namespace QuabeRio.AppData {
	public class AccountCustomData {
		public int? destination { get; set; }
		public int? creditTerm { get; set; }
		public int? paymentConditionId { get; set; }
		public string paymentCondition { get; set; }
		public int? paymentConditionSellerId { get; set; }
		public string paymentConditionSeller { get; set; }
		public string email { get; set; }
		/// <summary>
		/// The empty constructor leaves every property null, so an object initializer can set only
		/// the values it needs.
		/// </summary>
		public AccountCustomData() {
			}
		public AccountCustomData(int? destination, int? creditTerm, int? paymentConditionId, string paymentCondition, int? paymentConditionSellerId, string paymentConditionSeller, string email) {
			this.destination = destination;
			this.creditTerm = creditTerm;
			this.paymentConditionId = paymentConditionId;
			this.paymentCondition = paymentCondition;
			this.paymentConditionSellerId = paymentConditionSellerId;
			this.paymentConditionSeller = paymentConditionSeller;
			this.email = email;
			}
		}
	}
