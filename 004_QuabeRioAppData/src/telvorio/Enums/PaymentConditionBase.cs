/*
 * Lists whom a payment condition applies to, shown as "Payment Condition For", under group id 43.
 * Balance, Purchase and PaymentCondition are aliases of Buyer (4079), Seller (4078) and Both
 * (4080).
 */
using QuabeRio;

namespace telvorio.Enums
{
    [QuabeRioEnum(EnumCategory.System, (int)EnumBase.PaymentConditionBase, typeof(PaymentConditionBase), "Payment Condition For")]
    public enum PaymentConditionBase
    {
        [QuabeRioEnumValue((int)PaymentConditionBase.Seller, "Seller", (int)EnumBase.PaymentConditionBase)]
        Seller = 4078,

        [QuabeRioEnumValue((int)PaymentConditionBase.Buyer, "Buyer", (int)EnumBase.PaymentConditionBase)]
        Buyer = 4079,

        [QuabeRioEnumValue((int)PaymentConditionBase.Both, "Both", (int)EnumBase.PaymentConditionBase)]
        Both = 4080,
        Balance = Buyer,
        Purchase = Seller,
        PaymentCondition = Both,
    }
}
