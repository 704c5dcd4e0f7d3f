// Declarations of the BrariBex type library that the decompiled interop lost; rebuilt from
// the provider (source IID) and 173 (frmMain.Load, frmMain.Commands), which sets these properties on the ProgID object
// "BrariBex.AtashFormGen" (DispIds not in the repo).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BrariBex
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created AtashFormGen to; same IID as _AtashFormGen.
    /// </summary>
    [ComImport, Guid("352B857C-5EC5-43F6-BBE6-4B5BE36100FB"), CoClass(typeof(AtashFormGenClass))]
    public interface AtashFormGen : _AtashFormGen, __AtashFormGen_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("15B1CA45-05C2-41FF-9ADB-377250EFECA4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __AtashFormGen
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__AtashFormGen), typeof(__AtashFormGen_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __AtashFormGen_Event
    {
    }

    public partial interface _AtashFormGen
    {
        string OleConnectionString { get; set; }
        short UserID { get; set; }
        short EmployeeID { get; set; }
        short PositionID { get; set; }
    }

    public partial class AtashFormGenClass
    {
        public virtual extern string OleConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
