using QuabeRio;

namespace telvorio.Enums
{
    /// <summary>
    /// Identifies an <see cref="QuabeRioEnumBase"/> class.
    /// </summary>
    public enum EnumBase
    {
        /// <summary>
        /// Each number identifies one enum group and is passed as the group id in every QuabeRioEnum
        /// and QuabeRioEnumValue attribute, so values must stay unique and unchanged.
        /// </summary>
        ArticlePlanningGroup = 59,
        ArticleType = 53,
        BoleShapeNilson = 57,

        CertificationProviders = 37,

        ContractDateFormat = 10,

        CustomerType = 4,

        CustomUnit = 63,

        DefaultRegion = 56,

        Department = 62,

        EmailLogType = 32,

        ExpensesBasis = 1,
        ExpensesCategory = 60,
        ExpensesType = 44,

        Export = 2,

        ExternalMappingType = 45,
        ExternalRunType = 46,

        /// <summary>
        /// Origin (61) and Type (64) are separate groups with parallel members but different value
        /// ranges.
        /// </summary>
        GoodsRecordOrigin = 61,
        GoodsRecordType = 64,

        GroupInvoiceBy = 11,

        InvoiceRefNumbers = 51,

        PackLengthMix = 36,

        PaymentConditionBase = 43,

        ProcessingBenchFunction = 17,
        PriceBasis = 16,
        ProcessingSearchProductPrefix = 42,
        ProcessingOrderStatus = 52,
        ProcessingWorkStatus = 19,
        ProcessingOutputPartition = 18,

        ProfileFormula = 58,

        RoundMeasureMethod = 50,
        RoundRejectReason = 55,

        TransactionType = 20,

        WorkFormSorting = 49,

        YesNo = 54,

        /// <summary>
        /// Entries from here on are numbered 66 to 75 in order; 65 and 72 are not used in this
        /// list.
        /// </summary>
        ImportSizeSelection = 66,
        EntityLinkReason = 67,
        Glue = 68,
        SawingPattern = 69,
        MeasurementRuleType = 70,
        BookingRuleMatchingType = 71,
        PlanningPurchaseColumn = 73,
        ContractPrintCountColumn = 74,
        ProductBufferType = 75,
        BookkeepingGoodsOnly = 76,
        BookkeepingRegion = 77,
    }
}
