/*
 * Holds which certification flags apply and gets the matching FSC or PEFC number text from
 * CertHelper.
 */
namespace telvorio.Classes
{
    public class RelevantNumbers
    {
        public bool FscMain { get; set; }
        public bool FscCW { get; set; }
        public bool Pefc { get; set; }

        public bool FscAny => FscMain || FscCW;

        public string FscNumbers => CertHelper.GetFscNumbers(FscMain, FscCW);

        public string PefcNumber => CertHelper.GetPefcNumber(Pefc);
    }
}
