/*
 * Defines control-value enums whose members mirror numbered lookup values. Each enum carries
 * QuabeRioEnumAttribute with its category, group number, type and caption. Each primary member
 * carries QuabeRioEnumValueAttribute, whose first argument repeats the member's own value and
 * whose third repeats the enum's group number. Alias members have no attribute and reuse an
 * existing value, so they parse to the same number as their target.
 */
using System;
using QuabeRio;

namespace telvorio.Enums
{
	/// <summary>
	/// Group 53. Declaration order does not follow numeric order: Freight (5103) comes after
	/// NonStockGoods (5108), which has no effect on the values.
	/// </summary>
	[QuabeRioEnumAttribute(EnumCategory.ControlValue, 53, typeof(ArticleType), "Article Type", "", "", "", "")]
	public enum ArticleType
	{
		[QuabeRioEnumValueAttribute(5100, "Timber", 53, "", 123, "", false)]
		Timber = 5100,
		[QuabeRioEnumValueAttribute(5101, "Roundwood", 53, "", 123, "", false)]
		Roundwood = 5101,
		[QuabeRioEnumValueAttribute(5102, "Generic Goods", 53, "", 123, "", false)]
		Generic = 5102,
		[QuabeRioEnumValueAttribute(5104, "Services", 53, "", 123, "", false)]
		Services = 5104,
		[QuabeRioEnumValueAttribute(5108, "Non-Stock Goods", 53, "", 123, "", false)]
		NonStockGoods = 5108,
		[QuabeRioEnumValueAttribute(5103, "Freight", 53, "", 123, "", false)]
		Freight = 5103,
		/// <summary>
		/// Service is an alias placed among the primary members; like every alias it has no value
		/// attribute and equals Services (5104).
		/// </summary>
		Service = Services,
		[QuabeRioEnumValueAttribute(5105, "Square Meters Only", 53, "", 123, "", false)]
		SquareMetersOnly = 5105,
		[QuabeRioEnumValueAttribute(5106, "Cubic Meters Only", 53, "", 123, "", false)]
		CubicMetersOnly = 5106,
		/// <summary>
		/// These aliases give the same numbers several spellings. RoundWood and ROUNDWOOD differ
		/// from Roundwood only in case and all equal 5101.
		/// </summary>
		Timber_5100 = Timber,
		Roundwood_5101 = Roundwood,
		Article_5102 = Generic,
		SawnTimber = Timber,
		SawnProduct = Timber,
		RoundWood = Roundwood,
		ROUNDWOOD = Roundwood,
	}

	[QuabeRioEnumAttribute(EnumCategory.ControlValue, 57, typeof(BoleShapeNilson), "Bole Shape (Nilson)", "", "", "", "")]
	public enum BoleShapeNilson
	{
		[QuabeRioEnumValueAttribute(5601, "Deciduous", 57, "", 123, "", false)]
		Deciduous = 5601,
		[QuabeRioEnumValueAttribute(5602, "Conifer", 57, "", 123, "", false)]
		Conifer = 5602,
		[QuabeRioEnumValueAttribute(5603, "Pine", 57, "", 123, "", false)]
		Pine = 5603,
		[QuabeRioEnumValueAttribute(5604, "Spruce", 57, "", 123, "", false)]
		Spruce = 5604,
		[QuabeRioEnumValueAttribute(5605, "Reversed round pole", 57, "", 123, "", false)]
		Reversed_round_pole = 5605,
		[QuabeRioEnumValueAttribute(5606, "Pulpwood", 57, "", 123, "", false)]
		Pulpwood = 5606,
		/// <summary>
		/// Both round-pole aliases resolve to existing species values, so Spruce_round_pole is 5604
		/// and Pine_round_pole is 5603.
		/// </summary>
		Spruce_round_pole = Spruce,
		Pine_round_pole = Pine,
	}

	/// <summary>
	/// Unlike the other enums here, each value attribute's fifth argument differs per member (2, 3
	/// and 4) instead of repeating 123.
	/// </summary>
	[QuabeRioEnumAttribute(EnumCategory.ControlValue, 71, typeof(BookingRuleMatchingType), "Booking Rule Matching Type", "", "", "", "")]
	public enum BookingRuleMatchingType
	{
		[QuabeRioEnumValueAttribute(7102, "Notification", 71, "", 2, "", false)]
		Notification = 7102,
		[QuabeRioEnumValueAttribute(7103, "Confirm", 71, "", 3, "", false)]
		Confirm = 7103,
		[QuabeRioEnumValueAttribute(7104, "Deny", 71, "", 4, "", false)]
		Deny = 7104,
		/// <summary>
		/// Alert, AlertAndConfirm and Block are alternative names for 7102, 7103 and 7104.
		/// </summary>
		Alert = Notification,
		AlertAndConfirm = Confirm,
		Block = Deny,
	}

	/// <summary>
	/// In this group each value attribute also carries a two-digit string as its fourth argument
	/// and a short code as its sixth. Both are distinct across 4072 to 4506.
	/// </summary>
	[QuabeRioEnumAttribute(EnumCategory.ControlValue, 37, typeof(CertificationProviders), "Certification", "", "", "", "")]
	public enum CertificationProviders
	{
		[QuabeRioEnumValueAttribute(4072, "FSC 100%", 37, "12", 123, "F100", false)]
		FSC_100Percent = 4072,
		[QuabeRioEnumValueAttribute(4073, "FSC Mix Credit", 37, "10", 123, "FMx", false)]
		FSCMixCredit = 4073,
		[QuabeRioEnumValueAttribute(4074, "FSC Mix 70%", 37, "08", 123, "FM70", false)]
		FSCMix_70Percent = 4074,
		[QuabeRioEnumValueAttribute(4075, "FSC Controlled Wood", 37, "03", 123, "FCw", false)]
		FSCControlledWood = 4075,
		[QuabeRioEnumValueAttribute(4076, "PEFC Certified", 37, "04", 123, "P", false)]
		PefcCertified = 4076,
		[QuabeRioEnumValueAttribute(4077, "FSC Mix 10%", 37, "06", 123, "FM10", false)]
		FSCMix_10Percent = 4077,
		[QuabeRioEnumValueAttribute(4500, "PEFC + FSC 100%", 37, "13", 123, "P+F100", false)]
		Pefc_FSC_100Percent = 4500,
		[QuabeRioEnumValueAttribute(4501, "PEFC + FSC Mix Credit", 37, "11", 123, "P+FMx", false)]
		Pefc_FSCMixCredit = 4501,
		[QuabeRioEnumValueAttribute(4502, "PEFC + FSC Mix 70%", 37, "09", 123, "P+FM70", false)]
		Pefc_FSCMix_70Percent = 4502,
		[QuabeRioEnumValueAttribute(4503, "PEFC + FSC Controlled Wood", 37, "05", 123, "P+FCw", false)]
		Pefc_FSCControlledWood = 4503,
		[QuabeRioEnumValueAttribute(4504, "PEFC + FSC Mix 10%", 37, "07", 123, "P+FM10", false)]
		Pefc_FSCMix_10Percent = 4504,
		[QuabeRioEnumValueAttribute(4505, "PEFC Controlled Sources", 37, "02", 123, "PCs", false)]
		Pefc_Controlled_Sources = 4505,
		[QuabeRioEnumValueAttribute(4506, "No Cert", 37, "01", 123, "NONE", false)]
		NoCert = 4506,
		/// <summary>
		/// Members 4507 to 4517 repeat the fourth and sixth arguments of FSC_100Percent, so those
		/// two arguments alone cannot tell them apart.
		/// </summary>
		[QuabeRioEnumValueAttribute(4507, "FSCbitumen", 37, "12", 123, "F100", false)]
		FSCbitumen = 4507,
		[QuabeRioEnumValueAttribute(4508, "FSCdry", 37, "12", 123, "F100", false)]
		FSCdry = 4508,
		[QuabeRioEnumValueAttribute(4509, "FSCfuel", 37, "12", 123, "F100", false)]
		FSCfuel = 4509,
		[QuabeRioEnumValueAttribute(4510, "FSCwood", 37, "12", 123, "F100", false)]
		FSCwood = 4510,
		[QuabeRioEnumValueAttribute(4511, "Fsc Pefc Bitumen", 37, "12", 123, "F100", false)]
		FscPefcBitumen = 4511,
		[QuabeRioEnumValueAttribute(4512, "Fsc Pefc Dry", 37, "12", 123, "F100", false)]
		FscPefcDry = 4512,
		[QuabeRioEnumValueAttribute(4513, "Fsc Pefc Fuel", 37, "12", 123, "F100", false)]
		FscPefcFuel = 4513,
		[QuabeRioEnumValueAttribute(4514, "Fsc Pefc Textile", 37, "12", 123, "F100", false)]
		FscPefcTextile = 4514,
		[QuabeRioEnumValueAttribute(4515, "Fsc Pefc Wood", 37, "12", 123, "F100", false)]
		FscPefcWood = 4515,
		[QuabeRioEnumValueAttribute(4516, "Pefc Dry", 37, "12", 123, "F100", false)]
		PefcDry = 4516,
		[QuabeRioEnumValueAttribute(4517, "Spec area", 37, "12", 123, "F100", false)]
		Spec_area = 4517,
		/// <summary>
		/// PEFC, FSCCW and NoFscPefcProductGroup map onto 4076, 4075 and 4506.
		/// </summary>
		PEFC = PefcCertified,
		FSCCW = FSCControlledWood,
		NoFscPefcProductGroup = NoCert,
	}

	/// <summary>
	/// Group 10; Date is an alias for Regular, so both names yield 1075.
	/// </summary>
	[QuabeRioEnumAttribute(EnumCategory.ControlValue, 10, typeof(ContractDateFormat), "Contract Date Format", "", "", "", "")]
	public enum ContractDateFormat
	{
		[QuabeRioEnumValueAttribute(1075, "Regular", 10, "", 123, "", false)]
		Regular = 1075,
		[QuabeRioEnumValueAttribute(1076, "Week", 10, "", 123, "", false)]
		Week = 1076,
		[QuabeRioEnumValueAttribute(1077, "Month", 10, "", 123, "", false)]
		Month = 1077,
		Date = Regular,
	}
}
