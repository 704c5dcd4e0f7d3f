// Declarations of the comPicker type library that the decompiled files lack: the coclass interface and the event interface.
namespace comPicker
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comPicker1Class: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("EA893483-3F61-4F93-9C93-F6D54D2D27BD"), CoClass(typeof(comPicker1Class))]
    public interface comPicker1 : _comPicker1, __comPicker1_Event
    {
    }

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __comPicker1_Event
    {
        /// <summary>
        /// Change handlers are attached with add_Change and detached with remove_Change, passing
        /// the delegate that was added.
        /// </summary>
        void add_Change(__comPicker1_ChangeEventHandler handler);
        void remove_Change(__comPicker1_ChangeEventHandler handler);
        /// <summary>
        /// DblClick follows the same add_/remove_ pattern as Change.
        /// </summary>
        void add_DblClick(__comPicker1_DblClickEventHandler handler);
        void remove_DblClick(__comPicker1_DblClickEventHandler handler);
        /// <summary>
        /// KeyDown, KeyPress and KeyUp each have their own handler delegate type, so a handler for
        /// one key event cannot be attached to another.
        /// </summary>
        void add_KeyDown(__comPicker1_KeyDownEventHandler handler);
        void remove_KeyDown(__comPicker1_KeyDownEventHandler handler);
        void add_KeyPress(__comPicker1_KeyPressEventHandler handler);
        void remove_KeyPress(__comPicker1_KeyPressEventHandler handler);
        /// <summary>
        /// Last of the five event pairs; the class below declares the same ten methods.
        /// </summary>
        void add_KeyUp(__comPicker1_KeyUpEventHandler handler);
        void remove_KeyUp(__comPicker1_KeyUpEventHandler handler);
    }

    public partial class comPicker1Class
    {
        /// <summary>
        /// InternalCall gives these methods no C# body, and the runtime supplies the
        /// implementation. Each name and signature must match the member of __comPicker1_Event that
        /// comPicker1 inherits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_Change(__comPicker1_ChangeEventHandler handler);
        /// <summary>
        /// remove_ takes the same delegate type as its add_, so a handler is detached by passing
        /// the instance that was added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_Change(__comPicker1_ChangeEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_DblClick(__comPicker1_DblClickEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_DblClick(__comPicker1_DblClickEventHandler handler);
        /// <summary>
        /// The key events come in matching pairs just as in the interface, and their order here
        /// follows the interface's order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_KeyDown(__comPicker1_KeyDownEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_KeyDown(__comPicker1_KeyDownEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_KeyPress(__comPicker1_KeyPressEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_KeyPress(__comPicker1_KeyPressEventHandler handler);
        /// <summary>
        /// Any event added to __comPicker1_Event needs a matching pair of externs here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_KeyUp(__comPicker1_KeyUpEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_KeyUp(__comPicker1_KeyUpEventHandler handler);
    }
}
