// Declarations of the comAccountingPicker type library that the decompiled interop lost; rebuilt from
// the AxcomAccountPicker wrapper (014: properties and DispIds) and the provider (its add_/remove_ methods).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountingPicker
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comAccountPicker to; same IID as _comAccountPicker.
    /// </summary>
    [ComImport, Guid("AA382B38-F6AD-455E-BC43-0D764F342C44"), CoClass(typeof(comAccountPickerClass))]
    public interface comAccountPicker : _comAccountPicker, __comAccountPicker_Event
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comAccountPicker), typeof(__comAccountPicker_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccountPicker_Event
    {
        /// <summary>
        /// Each add_/remove_ pair attaches or detaches one handler for one event. The
        /// ComEventInterface attribute above routes these calls to
        /// __comAccountPicker_EventProvider, which connects to the __comAccountPicker source
        /// interface.
        /// </summary>
        void add_Change(__comAccountPicker_ChangeEventHandler handler);
        void remove_Change(__comAccountPicker_ChangeEventHandler handler);
        void add_Click(__comAccountPicker_ClickEventHandler handler);
        void remove_Click(__comAccountPicker_ClickEventHandler handler);
        void add_DblClick(__comAccountPicker_DblClickEventHandler handler);
        void remove_DblClick(__comAccountPicker_DblClickEventHandler handler);
        /// <summary>
        /// KeyDown, KeyPress and KeyUp each take their own delegate type. A handler written for one
        /// of them cannot be passed to another without wrapping it.
        /// </summary>
        void add_KeyDown(__comAccountPicker_KeyDownEventHandler handler);
        void remove_KeyDown(__comAccountPicker_KeyDownEventHandler handler);
        void add_KeyPress(__comAccountPicker_KeyPressEventHandler handler);
        void remove_KeyPress(__comAccountPicker_KeyPressEventHandler handler);
        void add_KeyUp(__comAccountPicker_KeyUpEventHandler handler);
        void remove_KeyUp(__comAccountPicker_KeyUpEventHandler handler);
    }

    public partial interface _comAccountPicker
    {
        /// <summary>
        /// Each property carries its DispId on the property and on both accessors, so late-bound
        /// get and set calls reach the same member. comAccountPickerClass below repeats the same
        /// number for each name, and the two lists must stay equal.
        /// </summary>
        [DispId(1745027129)]
        short Appearance { [DispId(1745027129)] get; [DispId(1745027129)] set; }
        /// <summary>
        /// BackColor and ForeColor travel as unsigned 32-bit values rather than as a .NET color
        /// type, so callers convert a color to a number before setting it.
        /// </summary>
        [DispId(1745027128)]
        uint BackColor { [DispId(1745027128)] get; [DispId(1745027128)] set; }
        [DispId(1745027127)]
        short BorderStyle { [DispId(1745027127)] get; [DispId(1745027127)] set; }
        [DispId(1745027126)]
        bool Enabled { [DispId(1745027126)] get; [DispId(1745027126)] set; }
        /// <summary>
        /// -512 is the standard OLE dispatch ID for a control's font. Font uses it instead of a
        /// number from the descending run that the other properties use.
        /// </summary>
        [DispId(-512)]
        stdole.StdFont Font { [DispId(-512)] get; [DispId(-512)] set; }
        /// <summary>
        /// Apart from Font, the IDs fall by one per property in declaration order: Appearance
        /// 1745027129, BackColor 1745027128, down to PositionID 1745027106. Any new member needs a
        /// number that is not already in this run.
        /// </summary>
        [DispId(1745027125)]
        uint ForeColor { [DispId(1745027125)] get; [DispId(1745027125)] set; }
        [DispId(1745027124)]
        bool ViewMode { [DispId(1745027124)] get; [DispId(1745027124)] set; }
        [DispId(1745027123)]
        short SelectedButton { [DispId(1745027123)] get; [DispId(1745027123)] set; }
        [DispId(1745027122)]
        string ExpandedState { [DispId(1745027122)] get; [DispId(1745027122)] set; }
        /// <summary>
        /// OurCorporation, CustomAccountID, ContractID and AccperiodSpec are short and accept only
        /// -32768 to 32767. AccountID, SelStart, SelLength and the ID properties at the end are
        /// int.
        /// </summary>
        [DispId(1745027121)]
        short OurCorporation { [DispId(1745027121)] get; [DispId(1745027121)] set; }
        /// <summary>
        /// IsNull is a separate writable bool. Nothing in these declarations ties it to the value
        /// of AccountID or AccountCode.
        /// </summary>
        [DispId(1745027120)]
        bool IsNull { [DispId(1745027120)] get; [DispId(1745027120)] set; }
        /// <summary>
        /// OLEConnectionString is a plain string. These declarations neither check nor parse it;
        /// whatever is set is handed to the component as it stands.
        /// </summary>
        [DispId(1745027119)]
        string OLEConnectionString { [DispId(1745027119)] get; [DispId(1745027119)] set; }
        [DispId(1745027118)]
        string AccountTitle { [DispId(1745027118)] get; [DispId(1745027118)] set; }
        [DispId(1745027117)]
        int AccountID { [DispId(1745027117)] get; [DispId(1745027117)] set; }
        [DispId(1745027116)]
        short CustomAccountID { [DispId(1745027116)] get; [DispId(1745027116)] set; }
        [DispId(1745027115)]
        bool OnlyLeave { [DispId(1745027115)] get; [DispId(1745027115)] set; }
        [DispId(1745027114)]
        int SelStart { [DispId(1745027114)] get; [DispId(1745027114)] set; }
        [DispId(1745027113)]
        int SelLength { [DispId(1745027113)] get; [DispId(1745027113)] set; }
        [DispId(1745027112)]
        string AccountCode { [DispId(1745027112)] get; [DispId(1745027112)] set; }
        [DispId(1745027111)]
        short ContractID { [DispId(1745027111)] get; [DispId(1745027111)] set; }
        [DispId(1745027110)]
        short AccperiodSpec { [DispId(1745027110)] get; [DispId(1745027110)] set; }
        /// <summary>
        /// EmployeeID, UserID and PositionID are int here, but comAccBlcRpt declares the same names
        /// as short. A value read from this picker can be outside short's range when it is passed
        /// there.
        /// </summary>
        [DispId(1745027109)]
        int EmployeeID { [DispId(1745027109)] get; [DispId(1745027109)] set; }
        /// <summary>
        /// WithRemained is an int, not a bool, so callers set a number even where only two states
        /// are used.
        /// </summary>
        [DispId(1745027108)]
        int WithRemained { [DispId(1745027108)] get; [DispId(1745027108)] set; }
        [DispId(1745027107)]
        int UserID { [DispId(1745027107)] get; [DispId(1745027107)] set; }
        [DispId(1745027106)]
        int PositionID { [DispId(1745027106)] get; [DispId(1745027106)] set; }
    }

    public partial class comAccountPickerClass
    {
        /// <summary>
        /// Each class member is extern, and its accessors are marked InternalCall. The runtime
        /// supplies their bodies and dispatches them to the COM object under the DispId shown.
        /// </summary>
        [DispId(1745027129)]
        public virtual extern short Appearance { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027129)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027129)] set; }
        [DispId(1745027128)]
        public virtual extern uint BackColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027128)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027128)] set; }
        [DispId(1745027127)]
        public virtual extern short BorderStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027127)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027127)] set; }
        [DispId(1745027126)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027126)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027126)] set; }
        /// <summary>
        /// Font keeps the same -512 ID here as on _comAccountPicker.
        /// </summary>
        [DispId(-512)]
        public virtual extern stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)] set; }
        [DispId(1745027125)]
        public virtual extern uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027125)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027125)] set; }
        [DispId(1745027124)]
        public virtual extern bool ViewMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027124)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027124)] set; }
        [DispId(1745027123)]
        public virtual extern short SelectedButton { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027123)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027123)] set; }
        [DispId(1745027122)]
        public virtual extern string ExpandedState { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027122)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027122)] set; }
        [DispId(1745027121)]
        public virtual extern short OurCorporation { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027121)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027121)] set; }
        [DispId(1745027120)]
        public virtual extern bool IsNull { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027120)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027120)] set; }
        [DispId(1745027119)]
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027119)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027119)] set; }
        [DispId(1745027118)]
        public virtual extern string AccountTitle { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027118)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027118)] set; }
        [DispId(1745027117)]
        public virtual extern int AccountID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027117)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027117)] set; }
        [DispId(1745027116)]
        public virtual extern short CustomAccountID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027116)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027116)] set; }
        [DispId(1745027115)]
        public virtual extern bool OnlyLeave { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027115)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027115)] set; }
        [DispId(1745027114)]
        public virtual extern int SelStart { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027114)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027114)] set; }
        [DispId(1745027113)]
        public virtual extern int SelLength { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027113)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027113)] set; }
        [DispId(1745027112)]
        public virtual extern string AccountCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027112)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027112)] set; }
        [DispId(1745027111)]
        public virtual extern short ContractID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027111)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027111)] set; }
        [DispId(1745027110)]
        public virtual extern short AccperiodSpec { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027110)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027110)] set; }
        /// <summary>
        /// The class repeats the int types of EmployeeID, WithRemained, UserID and PositionID.
        /// Changing a type here without changing it on _comAccountPicker would make the two
        /// declarations disagree.
        /// </summary>
        [DispId(1745027109)]
        public virtual extern int EmployeeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027109)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027109)] set; }
        [DispId(1745027108)]
        public virtual extern int WithRemained { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027108)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027108)] set; }
        [DispId(1745027107)]
        public virtual extern int UserID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027107)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027107)] set; }
        [DispId(1745027106)]
        public virtual extern int PositionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027106)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027106)] set; }
        /// <summary>
        /// The add_/remove_ methods on the class match those on __comAccountPicker_Event one for
        /// one, with the same names and handler types. Like the properties, they are extern and
        /// have no body.
        /// </summary>
        public virtual extern void add_Change(__comAccountPicker_ChangeEventHandler handler);
        public virtual extern void remove_Change(__comAccountPicker_ChangeEventHandler handler);
        public virtual extern void add_Click(__comAccountPicker_ClickEventHandler handler);
        public virtual extern void remove_Click(__comAccountPicker_ClickEventHandler handler);
        public virtual extern void add_DblClick(__comAccountPicker_DblClickEventHandler handler);
        public virtual extern void remove_DblClick(__comAccountPicker_DblClickEventHandler handler);
        public virtual extern void add_KeyDown(__comAccountPicker_KeyDownEventHandler handler);
        public virtual extern void remove_KeyDown(__comAccountPicker_KeyDownEventHandler handler);
        public virtual extern void add_KeyPress(__comAccountPicker_KeyPressEventHandler handler);
        public virtual extern void remove_KeyPress(__comAccountPicker_KeyPressEventHandler handler);
        public virtual extern void add_KeyUp(__comAccountPicker_KeyUpEventHandler handler);
        public virtual extern void remove_KeyUp(__comAccountPicker_KeyUpEventHandler handler);
    }

    internal sealed partial class __comAccountPicker_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comAccountPicker_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Cleanup works the same way as in the other event providers. It unadvises each sink by
        /// its cookie, then releases the connection point, and no exception escapes.
        /// </summary>
        private void Cleanup()
        {
            // Monitor.Enter comes before the try, so the finally only runs Exit once the monitor
            // is actually held.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // This null check lets a provider that holds a connection point but no helper
                    // list skip the loop and still release the connection point.
                    if (m_aEventSinkHelpers != null)
                        foreach (__comAccountPicker_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // The connection point is released only after all of its sinks have been
                    // unadvised.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Exit sits in finally, so the monitor is released even after an exception has
                // been swallowed by the empty catch.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
