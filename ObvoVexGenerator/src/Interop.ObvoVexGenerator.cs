// Interop declarations of the VB6 report designer ObvoVexGenCls: no part of the repo holds its type library; these are the members 173 MainERP uses (frmMain.Load.cs, frmMain.Commands.cs).
#pragma warning disable 1591

namespace ObvoVexGenerator
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _ObvoVexGenCls
    {
        string OleConnectionString { get; set; }
        short UserID { get; set; }
        short EmployeeID { get; set; }
        short PositionID { get; set; }
        int systemID { get; set; }
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
    }

    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [CoClass(typeof(ObvoVexGenClsClass))]
    public interface ObvoVexGenCls : _ObvoVexGenCls
    {
    }

    // The repo holds no CLSID for this class; the zero GUID stands in for it.
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("00000000-0000-0000-0000-000000000000")]
    public class ObvoVexGenClsClass : _ObvoVexGenCls, ObvoVexGenCls
    {
        public virtual extern string OleConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern int systemID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
    }
}
