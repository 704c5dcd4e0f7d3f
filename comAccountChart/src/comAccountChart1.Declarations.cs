// Declarations of the comAccountChart type library that the decompiled interop lost; rebuilt from
// the AxcomAccountChart1 wrapper (007: properties and DispIds) and the provider (source IID).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountChart
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comAccountChart1 to; same IID as _comAccountChart1.
    /// </summary>
    [ComImport, Guid("23EB6DA9-6570-46F6-B792-C65BEB2C8AFC"), CoClass(typeof(comAccountChart1Class))]
    public interface comAccountChart1 : _comAccountChart1, __comAccountChart1_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("E9B50D36-B500-4FC4-9CC4-912F84EC4583"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comAccountChart1
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comAccountChart1), typeof(__comAccountChart1_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccountChart1_Event
    {
    }

    public partial interface _comAccountChart1
    {
        /// <summary>
        /// Nine properties with DispIds 1745027072 (AccPeriodSpecID) to 1745027080 (DataSource);
        /// 1745027072 is 0x68030000, so they run 0x68030000 to 0x68030008. The id sits on the
        /// property and on both accessors, and all three must agree.
        /// </summary>
        [DispId(1745027080)]
        object DataSource { [DispId(1745027080)] get; [DispId(1745027080)] set; }
        [DispId(1745027079)]
        object UserName { [DispId(1745027079)] get; [DispId(1745027079)] set; }
        /// <summary>
        /// Caption is a string and RefreshAlarm a bool, which crosses IDispatch as a VARIANT_BOOL.
        /// </summary>
        [DispId(1745027078)]
        string Caption { [DispId(1745027078)] get; [DispId(1745027078)] set; }
        [DispId(1745027077)]
        bool RefreshAlarm { [DispId(1745027077)] get; [DispId(1745027077)] set; }
        [DispId(1745027076)]
        string OLEConnectionString { [DispId(1745027076)] get; [DispId(1745027076)] set; }
        /// <summary>
        /// UserID, PositionID, EmployeeID and AccPeriodSpecID are 16-bit shorts, so values past
        /// 32767 cannot be set through them.
        /// </summary>
        [DispId(1745027075)]
        short UserID { [DispId(1745027075)] get; [DispId(1745027075)] set; }
        [DispId(1745027074)]
        short PositionID { [DispId(1745027074)] get; [DispId(1745027074)] set; }
        [DispId(1745027073)]
        short EmployeeID { [DispId(1745027073)] get; [DispId(1745027073)] set; }
        [DispId(1745027072)]
        short AccPeriodSpecID { [DispId(1745027072)] get; [DispId(1745027072)] set; }
    }

    public partial class comAccountChart1Class
    {
        /// <summary>
        /// The class repeats each DispId and type of _comAccountChart1; InternalCall marks each
        /// accessor body as supplied by the runtime rather than by managed code.
        /// </summary>
        [DispId(1745027080)]
        public virtual extern object DataSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] set; }
        [DispId(1745027079)]
        public virtual extern object UserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] set; }
        [DispId(1745027078)]
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] set; }
        [DispId(1745027077)]
        public virtual extern bool RefreshAlarm { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] set; }
        [DispId(1745027076)]
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] set; }
        [DispId(1745027075)]
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] set; }
        [DispId(1745027074)]
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] set; }
        [DispId(1745027073)]
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] set; }
        [DispId(1745027072)]
        public virtual extern short AccPeriodSpecID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] set; }
    }

    internal sealed partial class __comAccountChart1_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comAccountChart1_EventProvider()
        {
            // Cleanup copes with a null connection point and swallows errors, since an exception
            // escaping a finalizer ends the process.
            Cleanup();
        }

        /// <summary>
        /// Monitor.Enter with a try/finally Exit locks like a lock statement: the monitor is
        /// released even when the catch swallows an error.
        /// </summary>
        private void Cleanup()
        {
            // Enter sits before the try, so Exit runs only once the monitor is really held.
            System.Threading.Monitor.Enter(this);
            // Everything in this try, including each Unadvise, reports errors only to the empty
            // catch.
            try
            {
                // Without a connection point the method goes straight to the finally and only
                // releases the monitor.
                if (m_ConnectionPoint != null)
                {
                    // A null sink list is skipped, so the connection point is still released when
                    // no helper list exists.
                    if (m_aEventSinkHelpers != null)
                        foreach (__comAccountChart1_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // Releases the wrapper's hold on the connection point after all cookies are
                    // unadvised; an exception before this line skips it and lands in the empty
                    // catch.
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
