// Declarations of the GreenTRPDrivers type library that the decompiled files lack: the coclass interface and the source interface (IID from the event provider).
namespace GreenTRPDrivers
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of GrnTRPDriversClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("8FCBF368-14E2-464A-82A0-5FE9A39D8FF1"), CoClass(typeof(GrnTRPDriversClass))]
    public interface GrnTRPDrivers : _GrnTRPDrivers, __GrnTRPDrivers_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("A522A2DD-C03A-4A51-A442-B65C10BF34CC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __GrnTRPDrivers
    {
    }
}
