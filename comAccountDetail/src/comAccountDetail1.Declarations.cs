// Declarations of the comAccountDetail type library that the decompiled interop lost; rebuilt from
// comAccountDetail1___v0 (properties and DispIds, the same as the AxcomAccountDetail1 wrapper, 009); the event interface
// and its provider stand in Interop.comAccountDetail.RelationshipDetail.cs.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountDetail
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comAccountDetail1 to; same IID as _comAccountDetail1.
    /// </summary>
    [ComImport, Guid("866F3452-58CA-4F8F-A4A7-B58B97CFA73E"), CoClass(typeof(comAccountDetail1Class))]
    public interface comAccountDetail1 : _comAccountDetail1, __comAccountDetail1_Event
    {
    }

    public partial interface _comAccountDetail1
    {
        /// <summary>
        /// Eleven properties with DispIds 1745027072 (AccPeriodSpecID) to 1745027082 (DataSource),
        /// one per id with none skipped. Each id also sits on both accessors and must match the
        /// class below.
        /// </summary>
        [DispId(1745027082)]
        object DataSource { [DispId(1745027082)] get; [DispId(1745027082)] set; }
        /// <summary>
        /// DataSource and UserName are object-typed and cross to COM as VARIANTs; the others have
        /// fixed types the COM side must match.
        /// </summary>
        [DispId(1745027081)]
        object UserName { [DispId(1745027081)] get; [DispId(1745027081)] set; }
        [DispId(1745027080)]
        bool RefreshAlarm { [DispId(1745027080)] get; [DispId(1745027080)] set; }
        [DispId(1745027079)]
        string OLEConnectionString { [DispId(1745027079)] get; [DispId(1745027079)] set; }
        [DispId(1745027078)]
        short UserID { [DispId(1745027078)] get; [DispId(1745027078)] set; }
        [DispId(1745027077)]
        string Password { [DispId(1745027077)] get; [DispId(1745027077)] set; }
        [DispId(1745027076)]
        short PositionID { [DispId(1745027076)] get; [DispId(1745027076)] set; }
        [DispId(1745027075)]
        short EmployeeID { [DispId(1745027075)] get; [DispId(1745027075)] set; }
        /// <summary>
        /// SqlString and Caption are plain strings, passed as BSTRs through IDispatch.
        /// </summary>
        [DispId(1745027074)]
        string SqlString { [DispId(1745027074)] get; [DispId(1745027074)] set; }
        [DispId(1745027073)]
        string Caption { [DispId(1745027073)] get; [DispId(1745027073)] set; }
        [DispId(1745027072)]
        short AccPeriodSpecID { [DispId(1745027072)] get; [DispId(1745027072)] set; }
    }

    public partial class comAccountDetail1Class
    {
        /// <summary>
        /// Each extern property copies the interface's DispId and type; InternalCall has the
        /// runtime supply the body instead of managed code.
        /// </summary>
        [DispId(1745027082)]
        public virtual extern object DataSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)] set; }
        [DispId(1745027081)]
        public virtual extern object UserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)] set; }
        [DispId(1745027080)]
        public virtual extern bool RefreshAlarm { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] set; }
        [DispId(1745027079)]
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] set; }
        /// <summary>
        /// UserID, PositionID, EmployeeID and AccPeriodSpecID are 16-bit shorts, limiting them to
        /// -32768 through 32767.
        /// </summary>
        [DispId(1745027078)]
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] set; }
        [DispId(1745027077)]
        public virtual extern string Password { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] set; }
        [DispId(1745027076)]
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] set; }
        [DispId(1745027075)]
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] set; }
        [DispId(1745027074)]
        public virtual extern string SqlString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] set; }
        [DispId(1745027073)]
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] set; }
        [DispId(1745027072)]
        public virtual extern short AccPeriodSpecID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] set; }
        /// <summary>
        /// These are the two events subscribers attach with += and remove with -=; their delegate
        /// types fix each handler's signature.
        /// </summary>
        public virtual extern event __comAccountDetail1_CreateNewRelationshipEventHandler CreateNewRelationship;
        public virtual extern event __comAccountDetail1_ShowRelationshipsEventHandler ShowRelationships;
    }

    internal sealed partial class __comAccountDetail1_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comAccountDetail1_EventProvider()
        {
            // An exception escaping a finalizer ends the process, which is why Cleanup swallows
            // every error.
            Cleanup();
        }

        /// <summary>
        /// Detaches every sink from the connection point and releases it under the provider's
        /// monitor, so other code locking the same object waits.
        /// </summary>
        private void Cleanup()
        {
            // Enter comes before the try, so the finally's Exit runs only with the monitor held.
            System.Threading.Monitor.Enter(this);
            try
            {
                // No connection point leaves nothing to unadvise or release, so control goes
                // straight to the finally.
                if (m_ConnectionPoint != null)
                {
                    // A null helper list skips the loop but still reaches the release below; each
                    // helper's cookie identifies the connection to drop.
                    if (m_aEventSinkHelpers != null)
                        foreach (__comAccountDetail1_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // Runs only after all cookies are unadvised; an exception from any Unadvise
                    // skips it and is dropped by the empty catch.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on every path, including after a swallowed exception, so the monitor is
                // never left held.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
