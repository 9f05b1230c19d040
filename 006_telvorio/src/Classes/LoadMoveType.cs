/*
 * Kinds of load movement, numbered from 1, so zero matches no member.
 */
namespace telvorio.Classes
{
    public enum LoadMoveType
    {
        Purchase = 1,
        Sales = 2,
        Make = 3,
        Use = 4,
        UseStep = 5,
        Waybill = 6,
    }
}
