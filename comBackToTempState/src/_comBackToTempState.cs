/*
 * Binds a COM control's dispatch event interface to .NET delegates and declares the control's
 * coclass with its two methods. The COM side raises an event by calling one of eight dispatch ids
 * on __comBackToTemp. __comBackToTemp_SinkHelper implements that interface and forwards each call
 * to its own delegate field, one field per event. comBackToTempClass exposes Refresh and
 * ClearShow, which reach the COM object through the dispatch ids declared on _comBackToTemp.
 */
namespace comBackToTempState
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM reaches this
    /// object only through __comBackToTemp.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __comBackToTemp_SinkHelper : __comBackToTemp
    {
        /// <summary>
        /// Each delegate field stays null until code assigns it, and a null field makes that event
        /// do nothing. Assigning a field replaces whatever delegate it held before.
        /// </summary>
        public __comBackToTemp_ClickEventHandler m_ClickDelegate;

        public __comBackToTemp_DblClickEventHandler m_DblClickDelegate;

        public __comBackToTemp_KeyDownEventHandler m_KeyDownDelegate;

        public __comBackToTemp_KeyPressEventHandler m_KeyPressDelegate;

        public __comBackToTemp_KeyUpEventHandler m_KeyUpDelegate;

        public __comBackToTemp_MouseDownEventHandler m_MouseDownDelegate;

        public __comBackToTemp_MouseMoveEventHandler m_MouseMoveDelegate;

        public __comBackToTemp_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// Set to zero by the constructor; no method of this class reads it.
        /// </summary>
        public int m_dwCookie;

        public void Click()
        {
            if(m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
                return;
            }
        }

        public void DblClick()
        {
            if(m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
                return;
            }
        }

        /// <summary>
        /// Both shorts are passed by reference, so a handler that assigns KeyCode or Shift changes
        /// the values the caller sees after this returns. With no handler they come back unchanged.
        /// </summary>
        public void KeyDown(ref short a, ref short b)
        {
            if(m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref a, ref b);
                return;
            }
        }

        public void KeyPress(ref short a)
        {
            if(m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref a);
                return;
            }
        }

        public void KeyUp(ref short a, ref short b)
        {
            if(m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref a, ref b);
                return;
            }
        }

        /// <summary>
        /// Passes Button, Shift, X and Y through by reference in the interface's order, so values a
        /// handler writes return to the caller as in KeyDown.
        /// </summary>
        public void MouseDown(ref short a, ref short b, ref float c, ref float d)
        {
            if(m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(ref a, ref b, ref c, ref d);
                return;
            }
        }

        public void MouseMove(ref short a, ref short b, ref float c, ref float d)
        {
            if(m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(ref a, ref b, ref c, ref d);
                return;
            }
        }

        public void MouseUp(ref short a, ref short b, ref float c, ref float d)
        {
            if(m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(ref a, ref b, ref c, ref d);
                return;
            }
        }
        
        /// <summary>
        /// Being internal, sinks can only be created inside this assembly. Every delegate starts
        /// null, so events that arrive before a handler is attached are ignored.
        /// </summary>
        internal __comBackToTemp_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            return;
        }
    }

    /// <summary>
    /// InterfaceType 2 makes this a pure dispatch interface, so calls are matched by DispId through
    /// IDispatch. Ids 1 to 8 must therefore match the events the control fires, and renaming a
    /// method does not change which call reaches it.
    /// </summary>
    [ComImport, InterfaceType(((short) 2)), TypeLibType(((short) 0x1090)), Guid("C2E34163-FF02-41DE-B8FE-3BF9C5C72A53")]
    public interface __comBackToTemp
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Click();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DblClick();
        /// <summary>
        /// [In, Out] marshals each short in both directions, which lets a handler's changes reach
        /// the COM caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void KeyDown([In, Out] ref short KeyCode, [In,Out] ref short Shift);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyPress([In, Out] ref short KeyAscii);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyUp([In, Out] ref short KeyCode, [In,Out] ref short Shift);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseDown([In, Out] ref short Button, [In,Out] ref short Shift,[In, Out] ref float X, [In,Out] ref float Y);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseMove([In, Out] ref short Button, [In,Out] ref short Shift,[In, Out] ref float X, [In,Out] ref float Y);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseUp([In, Out] ref short Button, [In,Out] ref short Shift,[In, Out] ref float X, [In,Out] ref float Y);
    }

    /// <summary>
    /// ComVisible(false) hides these delegate types from COM; only the managed side of the sink
    /// uses them.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comBackToTemp_ClickEventHandler();

    [ComVisible(false)]
    public delegate void __comBackToTemp_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void __comBackToTemp_KeyDownEventHandler([In, Out] ref short KeyCode, [In,Out] ref short Shift);

    [ComVisible(false)]
    public delegate void __comBackToTemp_KeyPressEventHandler([In, Out] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void __comBackToTemp_KeyUpEventHandler([In, Out] ref short KeyCode, [In,Out] ref short Shift);

    [ComVisible(false)]
    public delegate void __comBackToTemp_MouseDownEventHandler([In, Out] ref short Button, [In,Out] ref short Shift,[In, Out] ref float X, [In,Out] ref float Y);

    [ComVisible(false)]
    public delegate void __comBackToTemp_MouseMoveEventHandler([In, Out] ref short Button, [In,Out] ref short Shift,[In, Out] ref float X, [In,Out] ref float Y);

    [ComVisible(false)]
    public delegate void __comBackToTemp_MouseUpEventHandler([In, Out] ref short Button, [In,Out] ref short Shift,[In, Out] ref float X, [In,Out] ref float Y);

    /// <summary>
    /// With no InterfaceType attribute this interface takes the default dual form. Its two DispIds
    /// must equal the ones repeated on comBackToTempClass.
    /// </summary>
    [ComImport, TypeLibType(((short) 0x10d0)), Guid("7FA1D55A-437F-4A07-8E88-5BA3C6FC5A09")]
    public interface _comBackToTemp
    {
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        /// <summary>
        /// UnmanagedType.Struct marshals the return value as a VARIANT, so the caller gets whatever
        /// value the control stored in it.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
    }

    [ComImport, Guid("ABFE74FC-25A9-46BE-A9FD-56A707C80304"), ComSourceInterfaces("comBackToTempState.__comBackToTemp\0\0"), TypeLibType(((short) 32)), ClassInterface(((short) 0))]
    public partial class comBackToTempClass : _comBackToTemp, comBackToTemp, __comBackToTemp_Event
    {
        /// <summary>
        /// extern with InternalCall gives the method no managed body, and the runtime forwards the
        /// call to the COM object.
        /// </summary>
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
    }
}
