// Interop declarations of the VB6 control comSaleRtrn (sale returns): no part of the repo holds its type library; these are the members and events its wrapper and the programs use.
#pragma warning disable 1591

namespace comSaleReturn
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _comSaleRtrn
    {
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short PositionID { get; set; }
        int EmployeeID { get; set; }
        string WhereClause { get; set; }
        short ReturnType { get; set; }
        object ClearShow();
        object ViewTempDocs();
        object ViewFinalDocs();
    }

    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comSaleRtrn
    {
        [DispId(1)]
        void PrintByDotNet([In, Out] ref string outTemplateFileName, [In, Out] ref string outOLEConnectionString, [In, Out] ref string outFormulas, [In, Out] ref string outSQLQuery, [In, Out] ref bool doPreview);
    }

    [ComVisible(false)]
    public delegate void __comSaleRtrn_PrintByDotNetEventHandler([In, Out] ref string outTemplateFileName, [In, Out] ref string outOLEConnectionString, [In, Out] ref string outFormulas, [In, Out] ref string outSQLQuery, [In, Out] ref bool doPreview);
}
