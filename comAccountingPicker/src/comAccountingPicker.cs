/*
 * Declares the managed side of a COM account picker control, which exposes SetNull,
 * EnableMenuButton, DisableMenuButton and Refresh through its default interface and raises Change,
 * Click, DblClick and key events through an outgoing dispatch interface. Calls from managed code
 * go straight to the COM object by DispId, with no managed bodies. Events flow the other way: the
 * control calls a sink helper that implements the event interface, and the helper forwards each
 * call to the matching delegate field when one is set.
 */
namespace comAccountingPicker
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __comAccountPicker_ChangeEventHandler();

    /// <summary>
    /// InterfaceType(2) makes this a dispatch-only interface, so the control raises each event
    /// through IDispatch by the DispId shown rather than through a vtable slot.
    /// </summary>
    [Guid("6D1C7482-BE25-402B-9AF1-1E3E2D7A2938"), TypeLibType(0x1090), ComImport, InterfaceType(2)]
    public interface __comAccountPicker
    {
        /// <summary>
        /// PreserveSig keeps each signature exactly as declared instead of turning a returned
        /// HRESULT into an exception.
        /// </summary>
        [DispId(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
void Change();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
void DblClick();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3), PreserveSig]
void KeyPress([In, Out] ref short KeyAscii);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(4)]
void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [DispId(5), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
void KeyUp([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
void Click();
    }

    [ComVisible(false)]
    public delegate void __comAccountPicker_ClickEventHandler();

    [ComVisible(false)]
    public delegate void __comAccountPicker_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void __comAccountPicker_KeyDownEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    [ComVisible(false)]
    public delegate void __comAccountPicker_KeyPressEventHandler([In, Out] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void __comAccountPicker_KeyUpEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    [TypeLibType((short) 0x24), Guid("845376F2-2E21-4AB1-8ED0-761EEA35C74E"), ComSourceInterfaces("comAccountingPicker.__comAccountPicker\0\0"), ClassInterface((short) 0), ComImport]
    public partial class comAccountPickerClass : _comAccountPicker, comAccountPicker, __comAccountPicker_Event
    {
        /// <summary>
        /// Each extern member has no managed body; the runtime sends the call to the underlying COM
        /// object using the DispId, and these DispIds match those in _comAccountPicker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809411)]
        public virtual extern void DisableMenuButton([In, Out] ref short Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809410)]
        public virtual extern void EnableMenuButton([In, Out] ref short Index);
        [DispId(1610809412), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809409)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetNull();
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comAccountPicker_SinkHelper : comAccountingPicker.__comAccountPicker
    {
        public comAccountingPicker.__comAccountPicker_ChangeEventHandler m_ChangeDelegate;
        public comAccountingPicker.__comAccountPicker_ClickEventHandler m_ClickDelegate;
        /// <summary>
        /// Starts at zero and is used by nothing in this class.
        /// </summary>
        public int m_dwCookie;
        public comAccountingPicker.__comAccountPicker_DblClickEventHandler m_DblClickDelegate;
        public comAccountingPicker.__comAccountPicker_KeyDownEventHandler m_KeyDownDelegate;
        public comAccountingPicker.__comAccountPicker_KeyPressEventHandler m_KeyPressDelegate;
        public comAccountingPicker.__comAccountPicker_KeyUpEventHandler m_KeyUpDelegate;

        internal __comAccountPicker_SinkHelper()
        {
            // A newly built helper forwards nothing until a delegate field is assigned.
            this.m_dwCookie = 0;
            this.m_ChangeDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_ClickDelegate = null;
        }

        public void Change()
        {
            // Without this check an event with no handler attached would throw a
            // NullReferenceException back into the COM caller.
            if (this.m_ChangeDelegate != null)
            {
                this.m_ChangeDelegate();
            }
        }

        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }

        /// <summary>
        /// The parameters are forwarded by reference, so changes the handler makes reach the
        /// control's own copies.
        /// </summary>
        public void KeyDown(ref short a, ref short b)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref a, ref b);
            }
        }

        public void KeyPress(ref short a)
        {
            // Skipping the call when no handler is set leaves KeyAscii unchanged.
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref a);
            }
        }

        public void KeyUp(ref short a, ref short b)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref a, ref b);
            }
        }
    }

    [Guid("AA382B38-F6AD-455E-BC43-0D764F342C44"), TypeLibType(0x10d0), ComImport]
    public partial interface _comAccountPicker
    {
        /// <summary>
        /// These DispIds are the ones the coclass members use, so a call through either type
        /// reaches the same dispatch member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809409)]
        [return: MarshalAs(UnmanagedType.Struct)]
object SetNull();
        [DispId(1610809410), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
void EnableMenuButton([In, Out] ref short Index);
        [DispId(1610809411), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
void DisableMenuButton([In, Out] ref short Index);
        [DispId(1610809412), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
object Refresh();
    }
}
