/*
 * Lists two date-kind values, dtChris and dtPars, given a fixed COM GUID.
 */
namespace comDate
{
    using System.Runtime.InteropServices;

    [Guid("DADE135B-E88A-42C2-A08A-BBE7B22FFBBF")]
    public enum DateType
    {
        dtChris,
        dtPars
    }
}
