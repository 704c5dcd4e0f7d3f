// Interop declarations of the VB6 control comSaleInvoice1 (sale invoices): no part of the repo holds its type library; these are the members and events its wrapper and the programs use.
#pragma warning disable 1591

namespace comSaleInvoice
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _comSaleInvoice1
    {
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short PositionID { get; set; }
        short EmployeeID { get; set; }
        string WhereClause { get; set; }
        object ClearShow();
        object ViewTempDocs();
        object ViewFinalDocs();
        object SearchInvoice();
    }

    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comSaleInvoice1
    {
        [DispId(1)]
        void CreateNewRelationship(int FormTypeID, int FormID);
        [DispId(2)]
        void ShowRelationships(int FormTypeID, int FormID);
        [DispId(3)]
        void PrintByDotNet([In, Out] ref string outTemplateFileName, [In, Out] ref string outOLEConnectionString, [In, Out] ref string outFormulas, [In, Out] ref string outSQLQuery, [In, Out] ref bool doPreview);
        [DispId(4)]
        void SendSMS(string inCellPhone, string inMessage);
    }

    [ComVisible(false)]
    public delegate void __comSaleInvoice1_CreateNewRelationshipEventHandler(int FormTypeID, int FormID);

    [ComVisible(false)]
    public delegate void __comSaleInvoice1_ShowRelationshipsEventHandler(int FormTypeID, int FormID);

    [ComVisible(false)]
    public delegate void __comSaleInvoice1_PrintByDotNetEventHandler([In, Out] ref string outTemplateFileName, [In, Out] ref string outOLEConnectionString, [In, Out] ref string outFormulas, [In, Out] ref string outSQLQuery, [In, Out] ref bool doPreview);

    [ComVisible(false)]
    public delegate void __comSaleInvoice1_SendSMSEventHandler(string inCellPhone, string inMessage);
}
