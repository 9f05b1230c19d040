/*
 * Three certificate sources with fixed integer values 4700 through 4702.
 */
namespace telvorio.Classes
{
    public enum CertSource
    {
        Uncertified = 4700,
        FSC = 4701,
        Pefc = 4702
    }
}
