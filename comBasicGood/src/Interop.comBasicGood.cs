// Interop declarations of the VB6 component comBasicGood1 (goods definition): no part of the repo holds its type library; these are the members the program (057) uses.
#pragma warning disable 1591

namespace comBasicGood
{
    using System.Runtime.InteropServices;

    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface comBasicGood1
    {
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short EmployeeID { get; set; }
        object ClearShow();
    }
}
