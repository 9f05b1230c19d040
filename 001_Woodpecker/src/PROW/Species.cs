/*
 * Declares the two Species values, Redwood and Whitewood, in the PROW namespace.
 */
namespace PROW
{
    public enum Species
    {
        Redwood, Whitewood
    }
}
