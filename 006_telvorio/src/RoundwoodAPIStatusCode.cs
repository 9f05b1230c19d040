/// <summary>
/// Roundwood API status codes numbered 0 to 11 in sequence, with UnknownError set apart at 222.
/// </summary>
public enum RoundwoodAPIStatusCode
{
    AllGood = 0,
    DeserializationUnhappy = 1,
    MissingScannerKey = 2,
    InvalidScannerKey = 3,
    InvalidLoadID = 4,
    NoRangeSystemSet = 5,
    NoActiveStockRange = 6,
    NoActiveGrade = 7,
    MissingRange = 8,
    ExistingLogNumber = 9,
    NoNominalLength = 10,
    ExistingLogID = 11,
    UnknownError = 222
}
