// Declarations of the comTime type library that the decompiled files lack: the coclass interface, the event interface and the properties.
namespace comTime
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comTime1Class: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("C0619E39-2DE0-4A1A-80D6-4C6C8D4D9788"), CoClass(typeof(comTime1Class))]
    public interface comTime1 : _comTime1, __comTime1_Event
    {
    }

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __comTime1_Event
    {
        /// <summary>
        /// These are subscription methods for the Change, DblClick, KeyDown and KeyPress events, in
        /// add/remove pairs, and comTime1Class declares the same eight methods below.
        /// </summary>
        void add_Change(__comTime1_ChangeEventHandler handler);
        void remove_Change(__comTime1_ChangeEventHandler handler);
        void add_DblClick(__comTime1_DblClickEventHandler handler);
        void remove_DblClick(__comTime1_DblClickEventHandler handler);
        void add_KeyDown(__comTime1_KeyDownEventHandler handler);
        void remove_KeyDown(__comTime1_KeyDownEventHandler handler);
        void add_KeyPress(__comTime1_KeyPressEventHandler handler);
        void remove_KeyPress(__comTime1_KeyPressEventHandler handler);
    }

    public partial interface _comTime1
    {
        // Properties of the control, with the DispIds of the AxcomTime1 wrapper (042).
        [DispId(1745027077)] short Minute { get; set; }
        /// <summary>
        /// Each DispId here is repeated on the comTime1Class property of the same name. Late-bound
        /// calls find a property by this number, so the interface value and the class value must
        /// stay equal.
        /// </summary>
        [DispId(1745027076)] short Hour { get; set; }
        /// <summary>
        /// ForeColor and BackColor are unsigned 32-bit values, so a colour passed in must fit the
        /// uint range, 0 to 4294967295.
        /// </summary>
        [DispId(1745027075)] uint ForeColor { get; set; }
        [DispId(1745027074)] bool Enabled { get; set; }
        [DispId(1745027073)] uint BackColor { get; set; }
        /// <summary>
        /// Font is typed as the stdole StdFont class, so callers need a reference to the stdole
        /// assembly to get or set it.
        /// </summary>
        [DispId(-512)] stdole.StdFont Font { get; set; }
        /// <summary>
        /// BorderStyle takes the BorderStyleConstants enumeration from the mscomctl library rather
        /// than a number.
        /// </summary>
        [DispId(1745027072)] mscomctl.BorderStyleConstants BorderStyle { get; set; }
    }

    public partial class comTime1Class
    {
        /// <summary>
        /// These properties are extern with InternalCall accessors and no body, so the runtime
        /// supplies each getter and setter. Each DispId must equal the one on the _comTime1
        /// property of the same name.
        /// </summary>
        [DispId(1745027077)] public virtual extern short Minute { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027076)] public virtual extern short Hour { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027075)] public virtual extern uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Enabled is a bool here, and the interop layer converts it to and from the COM boolean
        /// type on each get or set.
        /// </summary>
        [DispId(1745027074)] public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern uint BackColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(-512)] public virtual extern stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027072)] public virtual extern mscomctl.BorderStyleConstants BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These are runtime-supplied subscription methods with the same names and delegate types
        /// as __comTime1_Event, one add and one remove per event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_Change(__comTime1_ChangeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_Change(__comTime1_ChangeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_DblClick(__comTime1_DblClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_DblClick(__comTime1_DblClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_KeyDown(__comTime1_KeyDownEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_KeyDown(__comTime1_KeyDownEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_KeyPress(__comTime1_KeyPressEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_KeyPress(__comTime1_KeyPressEventHandler handler);
    }
}
