// Declarations of the comAccountBenefitRpt type library that the decompiled interop lost; rebuilt from
// the provider (source IID) and the programs 170/173, which set these properties on AxcomAccBenefitRpt (DispIds not in the repo).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountBenefitRpt
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comAccBenefitRpt to; same IID as _comAccBenefitRpt.
    /// </summary>
    [ComImport, Guid("BAC1E20A-2058-4450-AFE3-46AD7F8B3558"), CoClass(typeof(comAccBenefitRptClass))]
    public interface comAccBenefitRpt : _comAccBenefitRpt, __comAccBenefitRpt_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("BF23E17B-4053-4BAC-8C88-28203D65AE1E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comAccBenefitRpt
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comAccBenefitRpt), typeof(__comAccBenefitRpt_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccBenefitRpt_Event
    {
    }

    public partial interface _comAccBenefitRpt
    {
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short EmployeeID { get; set; }
        short PositionID { get; set; }
        short AccPeriodSpecID { get; set; }
    }

    public partial class comAccBenefitRptClass
    {
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short AccPeriodSpecID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    internal sealed partial class __comAccBenefitRpt_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comAccBenefitRpt_EventProvider()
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
                        foreach (__comAccBenefitRpt_SinkHelper helper in m_aEventSinkHelpers)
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
