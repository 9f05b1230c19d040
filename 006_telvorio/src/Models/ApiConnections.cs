/*
 * External API connection kinds, numbered implicitly from 0 in listed order, so reordering changes
 * stored values.
 */
namespace telvorio.Models
{
    public enum ApiConnections
    {
        Merit,
        Directo,
        Xero,
        Visma,
        Fortnox
    }
}
