#pragma warning disable CS1591

namespace comGoodPicker
{
    /// <summary>
    /// Hidden in the type library and given no generated class interface, so COM sees it only
    /// through __comGoodPicker1. All eight event methods follow one pattern, and the public fields
    /// are its only state. A handler is wired by assigning the matching field, and a field left
    /// null turns that event into a no-op.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __comGoodPicker1_SinkHelper : comGoodPicker.__comGoodPicker1
    {
        /// <summary>
        /// Starts at 0 through the constructor; none of the sink's event methods read or change it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// One delegate per event, each read only by the method of the same name below. A field
        /// holds a single delegate object, which may itself be multicast.
        /// </summary>
        public comGoodPicker.__comGoodPicker1_ClickEventHandler m_ClickDelegate;
        public comGoodPicker.__comGoodPicker1_DblClickEventHandler m_DblClickDelegate;
        public comGoodPicker.__comGoodPicker1_KeyDownEventHandler m_KeyDownDelegate;
        public comGoodPicker.__comGoodPicker1_KeyPressEventHandler m_KeyPressDelegate;
        public comGoodPicker.__comGoodPicker1_KeyUpEventHandler m_KeyUpDelegate;
        public comGoodPicker.__comGoodPicker1_MouseDownEventHandler m_MouseDownDelegate;
        public comGoodPicker.__comGoodPicker1_MouseMoveEventHandler m_MouseMoveDelegate;
        public comGoodPicker.__comGoodPicker1_MouseUpEventHandler m_MouseUpDelegate;

        public void Click()
        {
            // Copying the field into a local before the null test means a handler cleared on
            // another thread between the test and the call cannot cause a NullReferenceException;
            // the call uses whichever delegate was read.
            comGoodPicker.__comGoodPicker1_ClickEventHandler handler = this.m_ClickDelegate;
            if (handler == null)
            {
                return;
            }
            // Any exception the handler throws is not caught here and leaves Click, so it reaches
            // the COM caller's dispatch call.
            handler();
        }

        public void DblClick()
        {
            comGoodPicker.__comGoodPicker1_DblClickEventHandler handler = this.m_DblClickDelegate;
            if (handler == null)
            {
                return;
            }
            handler();
        }

        /// <summary>
        /// Both ref arguments are passed straight through, so if the handler assigns to them, the
        /// new values are what the COM caller sees after the call returns; with no handler they
        /// come back unchanged.
        /// </summary>
        public void KeyDown(ref short a, ref short b)
        {
            comGoodPicker.__comGoodPicker1_KeyDownEventHandler handler = this.m_KeyDownDelegate;
            if (handler == null)
            {
                return;
            }
            handler(ref a, ref b);
        }

        /// <summary>
        /// Same pass-through as KeyDown with one value: a handler that sets its argument to 0 makes
        /// the caller receive 0 in place of what it sent.
        /// </summary>
        public void KeyPress(ref short a)
        {
            comGoodPicker.__comGoodPicker1_KeyPressEventHandler handler = this.m_KeyPressDelegate;
            if (handler == null)
            {
                return;
            }
            handler(ref a);
        }

        /// <summary>
        /// Mirrors KeyDown and differs only in the delegate field it reads.
        /// </summary>
        public void KeyUp(ref short a, ref short b)
        {
            comGoodPicker.__comGoodPicker1_KeyUpEventHandler handler = this.m_KeyUpDelegate;
            if (handler == null)
            {
                return;
            }
            handler(ref a, ref b);
        }

        /// <summary>
        /// The two shorts and two floats are forwarded in the order they arrive, matching the
        /// delegate's parameter order. Since a and b share a type, and so do c and d, swapping
        /// either pair here would still compile but hand the handler the wrong values.
        /// </summary>
        public void MouseDown(ref short a, ref short b, ref float c, ref float d)
        {
            comGoodPicker.__comGoodPicker1_MouseDownEventHandler handler = this.m_MouseDownDelegate;
            if (handler == null)
            {
                return;
            }
            handler(ref a, ref b, ref c, ref d);
        }

        /// <summary>
        /// Same forwarding as MouseDown, through the MouseMove field.
        /// </summary>
        public void MouseMove(ref short a, ref short b, ref float c, ref float d)
        {
            comGoodPicker.__comGoodPicker1_MouseMoveEventHandler handler = this.m_MouseMoveDelegate;
            if (handler == null)
            {
                return;
            }
            handler(ref a, ref b, ref c, ref d);
        }

        /// <summary>
        /// Same forwarding as MouseDown, through the MouseUp field.
        /// </summary>
        public void MouseUp(ref short a, ref short b, ref float c, ref float d)
        {
            comGoodPicker.__comGoodPicker1_MouseUpEventHandler handler = this.m_MouseUpDelegate;
            if (handler == null)
            {
                return;
            }
            handler(ref a, ref b, ref c, ref d);
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. The assignments repeat the
        /// defaults the runtime already gives fields, so a new sink starts with no handlers and a
        /// cookie of 0.
        /// </summary>
        internal __comGoodPicker1_SinkHelper()
        :   base()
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
        }
    }
    
    /// <summary>
    /// InterfaceType value 2 is ComInterfaceType.InterfaceIsIDispatch, so calls arrive through
    /// IDispatch::Invoke and are matched to methods by DispId 1 through 8 rather than by vtable
    /// slot; changing a DispId changes which event reaches which method.
    /// </summary>
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.GuidAttribute("CC577E5B-BF57-47D0-ABF0-61E9847D8477")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4240)))]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface __comGoodPicker1
    {
        /// <summary>
        /// PreserveSig keeps the signature as written, with no HRESULT return wrapped around it;
        /// InternalCall leaves the body to the runtime.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void Click();

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void DblClick();

        /// <summary>
        /// In and Out together on each ref parameter make the marshaller copy the value in before
        /// the call and back out after it. This is what lets the sink's handlers return modified
        /// values.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void KeyDown(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Shift);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void KeyPress(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short KeyAscii);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void KeyUp(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Shift);

        /// <summary>
        /// The three mouse events share one parameter list, two shorts followed by two floats, and
        /// each value is both read and written back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void MouseDown(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Button, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Shift, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float X, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float Y);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        void MouseMove(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Button, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Shift, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float X, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float Y);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        void MouseUp(
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Button, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Shift, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float X, 
            [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float Y);
    }

    /// <summary>
    /// Hidden from COM and meant only for managed handlers. They repeat the event signatures,
    /// In/Out ref parameters included, so the sink passes arguments through without any conversion.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comGoodPicker1_ClickEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comGoodPicker1_DblClickEventHandler();

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comGoodPicker1_KeyDownEventHandler(
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, 
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Shift);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comGoodPicker1_KeyPressEventHandler(
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short KeyAscii);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comGoodPicker1_KeyUpEventHandler(
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, 
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Shift);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comGoodPicker1_MouseDownEventHandler(
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Button, 
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Shift, 
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float X, 
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float Y);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comGoodPicker1_MouseMoveEventHandler(
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Button, 
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Shift, 
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float X, 
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float Y);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comGoodPicker1_MouseUpEventHandler(
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Button, 
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Shift, 
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float X, 
        [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref float Y);

    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [global::System.Runtime.InteropServices.GuidAttribute("BC3D12D8-AFA1-4268-A561-C4319F2170A6")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial interface _comGoodPicker1
    {
        /// <summary>
        /// Refresh and Clearshow carry the same DispIds here and in comGoodPicker1Class, so the
        /// class's methods and this interface's methods bind to the same COM members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        void Refresh();

        /// <summary>
        /// MarshalAs UnmanagedType.Struct on an object return marshals it as a VARIANT, so the
        /// caller gets whatever boxed value or COM object the variant holds and must cast it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Clearshow();

    }

    [global::System.Runtime.InteropServices.GuidAttribute("3BAFE81B-2457-4723-A330-F966CA6A4128")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(32)))]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("comGoodPicker.__comGoodPicker1\0\0")]
    public partial class comGoodPicker1Class : comGoodPicker._comGoodPicker1, comGoodPicker.comGoodPicker1, comGoodPicker.__comGoodPicker1_Event
    {
        /// <summary>
        /// These extern members have no managed body; the runtime routes each call to the COM
        /// object behind this instance. The class is ComImport with ClassInterfaceType value 0,
        /// which is None. Its ComSourceInterfaces string names __comGoodPicker1 as the event
        /// source, with the list ended by two null characters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        public virtual extern void Refresh();

        /// <summary>
        /// Declared with the same DispId and VARIANT return marshalling as
        /// _comGoodPicker1.Clearshow, so calling through the class or through the interface yields
        /// the same kind of result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Clearshow();

    }
}
