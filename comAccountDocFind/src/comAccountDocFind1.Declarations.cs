// Declarations of the comAccountDocFind type library that the decompiled interop lost; rebuilt from
// comAccountDocFind1___v0 (properties and DispIds, the same members as the AxcomAccountDocFind1 wrapper, 013) and the provider (source IID).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountDocFind
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comAccountDocFind1 to; same IID as _comAccountDocFind1.
    /// </summary>
    [ComImport, Guid("9DF4E4D2-8886-46D3-B621-C864ADDE7096"), CoClass(typeof(comAccountDocFind1Class))]
    public interface comAccountDocFind1 : _comAccountDocFind1, __comAccountDocFind1_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("3CBE218D-29CD-4621-A17C-98763AE11ADB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comAccountDocFind1
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comAccountDocFind1), typeof(__comAccountDocFind1_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccountDocFind1_Event
    {
    }

    public partial interface _comAccountDocFind1
    {
        /// <summary>
        /// m_OLEConnectionString and OLEConnectionString are separate members with different
        /// DispIds; as far as this declaration shows, setting one does not set the other.
        /// </summary>
        [DispId(1073938434)]
        string m_OLEConnectionString { [DispId(1073938434)] get; [DispId(1073938434)] set; }
        /// <summary>
        /// This interface numbers DataSource, UserName and the rest from 1745027082 down to
        /// 1745027072, unlike _comAccountDocClass1, so a DispId cannot be copied between the two
        /// even for a property of the same name.
        /// </summary>
        [DispId(1745027082)]
        object DataSource { [DispId(1745027082)] get; [DispId(1745027082)] set; }
        [DispId(1745027081)]
        object UserName { [DispId(1745027081)] get; [DispId(1745027081)] set; }
        [DispId(1745027080)]
        string OLEConnectionString { [DispId(1745027080)] get; [DispId(1745027080)] set; }
        [DispId(1745027079)]
        uint LoColor { [DispId(1745027079)] get; [DispId(1745027079)] set; }
        [DispId(1745027078)]
        uint HiColor { [DispId(1745027078)] get; [DispId(1745027078)] set; }
        [DispId(1745027077)]
        short UserID { [DispId(1745027077)] get; [DispId(1745027077)] set; }
        /// <summary>
        /// PassWord has a capital W, and C# names are case-sensitive, so code written against
        /// Password on the other interfaces will not compile against this one.
        /// </summary>
        [DispId(1745027076)]
        string PassWord { [DispId(1745027076)] get; [DispId(1745027076)] set; }
        [DispId(1745027075)]
        string QueryString { [DispId(1745027075)] get; [DispId(1745027075)] set; }
        /// <summary>
        /// AccPeriodSpecID is short here, and PositionID and EmployeeID are int. On
        /// _comAccountDocClass1 the first is object and the other two are short, so a PositionID of
        /// 40000 read here becomes -25536 when cast unchecked to short there.
        /// </summary>
        [DispId(1745027074)]
        short AccPeriodSpecID { [DispId(1745027074)] get; [DispId(1745027074)] set; }
        [DispId(1745027073)]
        int PositionID { [DispId(1745027073)] get; [DispId(1745027073)] set; }
        [DispId(1745027072)]
        int EmployeeID { [DispId(1745027072)] get; [DispId(1745027072)] set; }
    }

    public partial class comAccountDocFind1Class
    {
        /// <summary>
        /// The class repeats every interface DispId on the property and its accessors; with extern
        /// and InternalCall, the runtime supplies each body and forwards the get or set to the COM
        /// object.
        /// </summary>
        [DispId(1073938434)]
        public virtual extern string m_OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938434)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938434)] set; }
        [DispId(1745027082)]
        public virtual extern object DataSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)] set; }
        [DispId(1745027081)]
        public virtual extern object UserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)] set; }
        [DispId(1745027080)]
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] set; }
        [DispId(1745027079)]
        public virtual extern uint LoColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] set; }
        [DispId(1745027078)]
        public virtual extern uint HiColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] set; }
        [DispId(1745027077)]
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] set; }
        [DispId(1745027076)]
        public virtual extern string PassWord { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] set; }
        [DispId(1745027075)]
        public virtual extern string QueryString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] set; }
        [DispId(1745027074)]
        public virtual extern short AccPeriodSpecID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] set; }
        [DispId(1745027073)]
        public virtual extern int PositionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] set; }
        [DispId(1745027072)]
        public virtual extern int EmployeeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] set; }
    }

    internal sealed partial class __comAccountDocFind1_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comAccountDocFind1_EventProvider()
        {
            // Calling Cleanup is the finalizer's only work; because Cleanup catches every
            // Exception, an error while disconnecting never leaves the finalizer thread.
            Cleanup();
        }

        /// <summary>
        /// Sinks are disconnected first, each helper's cookie passed to Unadvise, and only then is
        /// the connection point released.
        /// </summary>
        private void Cleanup()
        {
            // The lock is taken outside the try, so a failed Enter skips the finally, and Exit is
            // never called without a matching Enter.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Both null checks let Cleanup run on a provider that never connected: a null
                // connection point skips everything, and a null helper list skips only the loop.
                if (m_ConnectionPoint != null)
                {
                    if (m_aEventSinkHelpers != null)
                        foreach (__comAccountDocFind1_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // After this call the wrapper's count drops; if it reaches zero, any later
                    // call through m_ConnectionPoint throws InvalidComObjectException.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Exit runs after normal completion or a swallowed exception, releasing the lock
                // taken at the start.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
