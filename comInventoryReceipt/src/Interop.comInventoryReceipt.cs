// Interop declarations of the VB6 control comInvReceipt (inventory receipts): no part of the repo holds its type library; these are the members and events its wrapper and the programs use.
#pragma warning disable 1591

namespace comInventoryReceipt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _comInvReceipt
    {
        string OLEConnectionString { get; set; }
        int UserID { get; set; }
        short PositionID { get; set; }
        short EmployeeID { get; set; }
        short ForcedReceiptID { get; set; }
        object ClearShow();
        object ViewTempDocs();
        object ViewFinalDocs();
        object ViewAccountDocSavedDocs();
        object ViewAgentSavedDocs();
        object ViewRialSavedDocs();
    }

    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comInvReceipt
    {
    }
}
