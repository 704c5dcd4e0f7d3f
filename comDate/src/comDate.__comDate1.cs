/*
 * Declares a dispatch-only COM event interface (InterfaceType 2 is InterfaceIsIDispatch), so the
 * COM object raises each event by its DispId and not by its vtable slot. Its methods are the
 * control's notifications: a change, a date error, a double click and three keyboard events.
 */
namespace comDate
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x1090), Guid("6F1DE352-2377-4ADE-946C-E38BF5AC039B"), InterfaceType((short) 2)]
    public interface __comDate1
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void Changed();
        /// <summary>
        /// The message is passed by reference as a BSTR, so a receiver can replace the text and the
        /// COM caller sees the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void DateError([In, Out, MarshalAs(UnmanagedType.BStr)] ref string msg);
        /// <summary>
        /// DblClick carries DispId 6 while sitting between 2 and 3; calls are matched by DispId, so
        /// the order of declaration does not matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void DblClick();
        /// <summary>
        /// Key code and shift state are both in/out, so a receiver can change or clear them before
        /// the control acts on them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void KeyPress([In, Out] ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void KeyUp([In, Out] ref short KeyCode, [In, Out] ref short Shift);
    }
}
