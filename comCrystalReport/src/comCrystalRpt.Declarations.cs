// Declarations of the comCrystalReport type library that the decompiled interop lost; rebuilt from
// the AxcomCrystalRpt wrapper (025: properties and DispIds) and the provider (source IID).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comCrystalReport
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comCrystalRpt to; same IID as _comCrystalRpt.
    /// </summary>
    [ComImport, Guid("93D4A90B-9004-45E4-9CC3-3E8DDBBCF6FF"), CoClass(typeof(comCrystalRptClass))]
    public interface comCrystalRpt : _comCrystalRpt, __comCrystalRpt_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("9F3B1EE8-CCCF-4BA6-96EF-1FBD57A7695D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comCrystalRpt
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comCrystalRpt), typeof(__comCrystalRpt_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comCrystalRpt_Event
    {
    }

    public partial interface _comCrystalRpt
    {
        /// <summary>
        /// Colours are unsigned 32-bit values. The same DispIds appear on comCrystalRptClass and
        /// must stay in step with it.
        /// </summary>
        [DispId(1745027084)]
        uint BackColor { [DispId(1745027084)] get; [DispId(1745027084)] set; }
        [DispId(1745027083)]
        uint ForeColor { [DispId(1745027083)] get; [DispId(1745027083)] set; }
        [DispId(1745027082)]
        bool Enabled { [DispId(1745027082)] get; [DispId(1745027082)] set; }
        /// <summary>
        /// -512 is the standard OLE stock DispId for Font, unlike the control's own numbered
        /// properties. The value is an stdole.StdFont object.
        /// </summary>
        [DispId(-512)]
        stdole.StdFont Font { [DispId(-512)] get; [DispId(-512)] set; }
        /// <summary>
        /// Typed with the enum from the mscomctl type library, so setting it needs that interop
        /// assembly.
        /// </summary>
        [DispId(1745027081)]
        mscomctl.BorderStyleConstants BorderStyle { [DispId(1745027081)] get; [DispId(1745027081)] set; }
        /// <summary>
        /// UserID, PositionID and EmployeeID are int (32-bit) here, where several of the other
        /// controls declare them short.
        /// </summary>
        [DispId(1745027080)]
        int UserID { [DispId(1745027080)] get; [DispId(1745027080)] set; }
        [DispId(1745027079)]
        int PositionID { [DispId(1745027079)] get; [DispId(1745027079)] set; }
        [DispId(1745027078)]
        int EmployeeID { [DispId(1745027078)] get; [DispId(1745027078)] set; }
        [DispId(1745027077)]
        string OLEConnectionString { [DispId(1745027077)] get; [DispId(1745027077)] set; }
        /// <summary>
        /// The SQL text is handed to the control as a plain string, alongside OLEConnectionString.
        /// </summary>
        [DispId(1745027076)]
        string SQLQuery { [DispId(1745027076)] get; [DispId(1745027076)] set; }
        /// <summary>
        /// Connect, Action and Destination are typed object, so any variant passes through; the
        /// values the control accepts are not declared here.
        /// </summary>
        [DispId(1745027075)]
        object Connect { [DispId(1745027075)] get; [DispId(1745027075)] set; }
        [DispId(1745027074)]
        object Action { [DispId(1745027074)] get; [DispId(1745027074)] set; }
        [DispId(1745027073)]
        object Destination { [DispId(1745027073)] get; [DispId(1745027073)] set; }
        /// <summary>
        /// Numbered DispIds count down from 1745027084 for BackColor to 1745027072 here, one per
        /// property with none skipped.
        /// </summary>
        [DispId(1745027072)]
        string ReportFileName { [DispId(1745027072)] get; [DispId(1745027072)] set; }
    }

    public partial class comCrystalRptClass
    {
        /// <summary>
        /// Each extern InternalCall property forwards to the COM object under the DispId on it. The
        /// class repeats _comCrystalRpt member for member.
        /// </summary>
        [DispId(1745027084)]
        public virtual extern uint BackColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027084)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027084)] set; }
        [DispId(1745027083)]
        public virtual extern uint ForeColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027083)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027083)] set; }
        [DispId(1745027082)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)] set; }
        /// <summary>
        /// Keeps the stock -512 DispId on the class side too, matching the interface.
        /// </summary>
        [DispId(-512)]
        public virtual extern stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)] set; }
        [DispId(1745027081)]
        public virtual extern mscomctl.BorderStyleConstants BorderStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)] set; }
        /// <summary>
        /// Uses the same int types as the interface; a type differing from _comCrystalRpt would
        /// break the match between the two.
        /// </summary>
        [DispId(1745027080)]
        public virtual extern int UserID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] set; }
        [DispId(1745027079)]
        public virtual extern int PositionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] set; }
        [DispId(1745027078)]
        public virtual extern int EmployeeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] set; }
        [DispId(1745027077)]
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] set; }
        [DispId(1745027076)]
        public virtual extern string SQLQuery { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] set; }
        /// <summary>
        /// Object-typed like its interface counterpart, so the variant is handed to the control as
        /// given.
        /// </summary>
        [DispId(1745027075)]
        public virtual extern object Connect { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] set; }
        [DispId(1745027074)]
        public virtual extern object Action { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] set; }
        [DispId(1745027073)]
        public virtual extern object Destination { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] set; }
        [DispId(1745027072)]
        public virtual extern string ReportFileName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] set; }
    }

    internal sealed partial class __comCrystalRpt_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comCrystalRpt_EventProvider()
        {
            // Runs when the provider is collected. Anything Cleanup hits must be caught there,
            // since an exception escaping a finalizer ends the process.
            Cleanup();
        }

        /// <summary>
        /// Unadvises each listed helper by its cookie and then releases the connection point; both
        /// fields keep their values.
        /// </summary>
        private void Cleanup()
        {
            // Enter comes before try and Exit in finally, so the lock is always released, even if
            // Unadvise or ReleaseComObject throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // There is nothing to undo when no connection point was obtained.
                if (m_ConnectionPoint != null)
                {
                    // The list can be null while the connection point is set; this check lets the
                    // release below still run.
                    if (m_aEventSinkHelpers != null)
                        foreach (__comCrystalRpt_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // Lowers the runtime wrapper's reference count on the connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
