// Declarations of the comBoxPayFind type library that the decompiled interop lost; rebuilt from
// the provider (source IID) and the programs 170/173, which set these properties on AxcomBoxPayFind1 (DispIds not in the repo).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comBoxPayFind
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comBoxPayFind1 to; same IID as _comBoxPayFind1.
    /// </summary>
    [ComImport, Guid("0C30FFB4-FB7D-4E54-940D-A19DBF7487E3"), CoClass(typeof(comBoxPayFind1Class))]
    public interface comBoxPayFind1 : _comBoxPayFind1, __comBoxPayFind1_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("6BCF85AA-1926-4D94-8359-5CEA4E466122"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comBoxPayFind1
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comBoxPayFind1), typeof(__comBoxPayFind1_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxPayFind1_Event
    {
    }

    public partial interface _comBoxPayFind1
    {
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short EmployeeID { get; set; }
        short PositionID { get; set; }
    }

    public partial class comBoxPayFind1Class
    {
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    internal sealed partial class __comBoxPayFind1_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comBoxPayFind1_EventProvider()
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
                        foreach (__comBoxPayFind1_SinkHelper helper in m_aEventSinkHelpers)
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
