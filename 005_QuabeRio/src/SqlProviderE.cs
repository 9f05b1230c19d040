/*
 * Names the SQL provider choices; none is 0, the default value of the enum.
 */
namespace QuabeRio {
    public enum SqlProviderE {
         none, my, ms, pg
    }
}
