// Declarations of the comAccountContractRotate type library that the decompiled interop lost; rebuilt from
// the provider (source IID) and 170 frmMain.Commands, which sets these properties on the ProgID object (DispIds not in the repo).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountContractRotate
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comAccCntRt to; same IID as _comAccCntRt.
    /// </summary>
    [ComImport, Guid("92628732-87C7-4110-8FC8-4B5A717AE6DD"), CoClass(typeof(comAccCntRtClass))]
    public interface comAccCntRt : _comAccCntRt, __comAccCntRt_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("DC007AD8-DCC4-4278-8DC7-E6B5C28B0381"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comAccCntRt
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comAccCntRt), typeof(__comAccCntRt_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccCntRt_Event
    {
    }

    public partial interface _comAccCntRt
    {
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short EmployeeID { get; set; }
        short PositionID { get; set; }
        short AccPeriodSpecID { get; set; }
    }

    public partial class comAccCntRtClass
    {
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short AccPeriodSpecID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    internal sealed partial class __comAccCntRt_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comAccCntRt_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    if (m_aEventSinkHelpers != null)
                        foreach (__comAccCntRt_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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
