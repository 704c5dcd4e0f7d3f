// Declarations of the comEmployee type library that the decompiled files lack: the coclass interface, the source interface (IID from the event provider) and the event interface.
namespace comEmployee
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comEmployee1Class: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("7AB4202D-3D62-496B-B483-3F5E81934668"), CoClass(typeof(comEmployee1Class))]
    public interface comEmployee1 : _comEmployee1, __comEmployee1_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("F35A87FA-9AA2-4472-BD35-75683723FC4E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __comEmployee1
    {
    }

    /// <summary>
    /// Event interface of the control; the control raises no events to the host.
    /// </summary>
    [ComVisible(false)]
    public interface __comEmployee1_Event
    {
    }
}
