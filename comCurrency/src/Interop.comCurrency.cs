/*
 * Declares the managed view of a COM component, identified by GUIDs, and routes the events it
 * raises into .NET delegates. The COM object raises events by calling the nine methods of the
 * source interface __comCurrency1 on a sink. __comCurrency1_SinkHelper is that sink: it passes
 * each call to the matching delegate field, handing ref arguments through so a handler's changes
 * reach the caller. The delegate types mirror those nine signatures one for one. comCurrency1Class
 * is the imported coclass, which names __comCurrency1 as its event source and exposes Refresh
 * through _comCurrency1. A handler only sees calls that arrive after it is stored in the sink's
 * field; earlier calls are dropped.
 */
namespace comCurrency
{

    /// <summary>
    /// FHidden keeps the sink out of type-library browsers. ClassInterfaceType.None stops the
    /// runtime from generating a class interface, so COM sees the sink only through the interfaces
    /// it implements, here __comCurrency1.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __comCurrency1_SinkHelper : comCurrency.__comCurrency1
    {
        
        /// <summary>
        /// Each delegate field receives one event from the COM side and is null while no handler is
        /// attached. A multicast value runs every combined handler in order, and each one sees ref
        /// changes made by the handlers before it.
        /// </summary>
        public comCurrency.__comCurrency1_ClickEventHandler m_ClickDelegate;
        
        public comCurrency.__comCurrency1_DblClickEventHandler m_DblClickDelegate;
        
        public comCurrency.__comCurrency1_KeyDownEventHandler m_KeyDownDelegate;
        
        public comCurrency.__comCurrency1_KeyPressEventHandler m_KeyPressDelegate;
        
        public comCurrency.__comCurrency1_KeyUpEventHandler m_KeyUpDelegate;
        
        public comCurrency.__comCurrency1_MouseDownEventHandler m_MouseDownDelegate;
        
        public comCurrency.__comCurrency1_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public comCurrency.__comCurrency1_MouseUpEventHandler m_MouseUpDelegate;
        
        public comCurrency.__comCurrency1_ChangeEventHandler m_ChangeDelegate;
        
        /// <summary>
        /// Only the constructor sets this here, to 0. It is public so code outside the class can
        /// store and read a value for this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each sink method follows the same pattern: test the field, then invoke it. Without the
        /// null test, an event with no handler would throw NullReferenceException back into the COM
        /// caller. With the test, it is silently ignored.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
        }
        
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
            }
        }
        
        /// <summary>
        /// keyCode and shift are passed to the delegate by reference, so an assignment inside the
        /// handler writes straight into the caller's variables. For example, a handler that sets
        /// keyCode to 0 leaves 0 in keyCode when this method returns.
        /// </summary>
        public void KeyDown(ref short keyCode, ref short shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref keyCode, ref shift);
            }
        }
        
        /// <summary>
        /// A handler that changes keyAscii, for instance from 97 to 65, changes the value the
        /// caller reads back once the call returns.
        /// </summary>
        public void KeyPress(ref short keyAscii) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref keyAscii);
            }
        }
        
        public void KeyUp(ref short keyCode, ref short shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref keyCode, ref shift);
            }
        }
        
        /// <summary>
        /// All four arguments are forwarded by reference in the same order as the interface
        /// declares them, so x and y may also be altered by the handler and returned to the caller.
        /// </summary>
        public void MouseDown(ref short button, ref short shift, ref float x, ref float y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(ref button, ref shift, ref x, ref y);
            }
        }
        
        public void MouseMove(ref short button, ref short shift, ref float x, ref float y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(ref button, ref shift, ref x, ref y);
            }
        }
        
        public void MouseUp(ref short button, ref short shift, ref float x, ref float y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(ref button, ref shift, ref x, ref y);
            }
        }
        
        /// <summary>
        /// Change takes no arguments, so unlike the key and mouse events, nothing flows back to the
        /// caller.
        /// </summary>
        public void Change() {
            if ((this.m_ChangeDelegate != null)) {
                this.m_ChangeDelegate();
            }
        }
        
        /// <summary>
        /// Being internal, the sink can only be created within this assembly. It starts with every
        /// handler null and the cookie at 0, so all events are ignored until fields are assigned.
        /// </summary>
        internal __comCurrency1_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ChangeDelegate = null;
        }
    }

    /// <summary>
    /// The COM runtime matches this interface by its GUID, so the GUID must stay exactly as
    /// declared for the event calls to reach the sink.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4240)))]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("7399F5B3-C2C6-4788-A0B9-374E88058A90")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface __comCurrency1
    {
        
        /// <summary>
        /// Dispatch calls select members by these ids, not by name or position. Renumbering a
        /// DispIdAttribute would send that event to the wrong method, or to none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void Click();
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void DblClick();
        
        /// <summary>
        /// The In and Out attributes marshal each ref value both ways. This is what lets the sink's
        /// ref forwarding return a handler's changes to the COM caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void KeyDown([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void KeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyAscii);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void KeyUp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift);
        
        /// <summary>
        /// The MouseMove and MouseUp declarations use the same four-argument shape. Button and
        /// Shift are shorts, and x and y are floats.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void MouseDown(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float x, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float y);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void MouseMove(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float x, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float y);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void MouseUp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float x, 
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float y);
        
        /// <summary>
        /// Id 9 is the last of the nine events. Its sink counterpart is the parameterless Change
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void Change();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types off the COM side, because only managed code
    /// attaches handlers through them. Each signature must match its interface method so the sink
    /// can forward arguments unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comCurrency1_ClickEventHandler();

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comCurrency1_DblClickEventHandler();

    /// <summary>
    /// The In and Out attributes here repeat those on the interface method, keeping the delegate
    /// signature identical to it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comCurrency1_KeyDownEventHandler(
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, 
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comCurrency1_KeyPressEventHandler(
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyAscii);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comCurrency1_KeyUpEventHandler(
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short KeyCode, 
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift);

    /// <summary>
    /// The four parameters appear in the same order as in MouseDown on the interface, so the sink
    /// can pass them straight through.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comCurrency1_MouseDownEventHandler(
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, 
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, 
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float x, 
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float y);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comCurrency1_MouseMoveEventHandler(
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, 
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, 
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float x, 
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float y);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comCurrency1_MouseUpEventHandler(
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Button, 
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Shift, 
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float x, 
        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref float y);

    /// <summary>
    /// The last delegate type matches the parameterless Change event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comCurrency1_ChangeEventHandler();

    /// <summary>
    /// This interface declares only Refresh. Like the event interface, it is matched to the COM
    /// side by its GUID.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    [System.Runtime.InteropServices.GuidAttribute("0D3127FD-0C03-4414-9DF3-559A284ED814")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface _comCurrency1
    {
        
        /// <summary>
        /// Refresh carries the same dispatch id here and on comCurrency1Class, so both declarations
        /// refer to one member of the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();
    }

    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(32)))]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("comCurrency.__comCurrency1\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("994F1AC8-BC86-4665-807C-9CD0F2C241A9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public partial class comCurrency1Class : _comCurrency1, comCurrency1, __comCurrency1_Event
    {
        /// <summary>
        /// The extern declaration has no managed body. InternalCall makes the runtime forward each
        /// call to the underlying COM object. The ComSourceInterfaces string above lists the event
        /// source interfaces as a null-separated list ending in a double null, and here it names
        /// only __comCurrency1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
    }
}
