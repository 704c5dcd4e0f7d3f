// Declarations of the comAccountDetailReport type library that the decompiled interop lost; rebuilt from
// the provider (source IID) and the programs 170/173 (members of AxcomAccDetailRpt).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountDetailReport
{
    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("A1997076-041C-40C5-8F2F-EC4FD9CB794B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comAccDetailRpt
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comAccDetailRpt), typeof(__comAccDetailRpt_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccDetailRpt_Event
    {
    }

    internal sealed partial class __comAccDetailRpt_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comAccDetailRpt_EventProvider()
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
                        foreach (__comAccDetailRpt_SinkHelper helper in m_aEventSinkHelpers)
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

    /// <summary>
    /// Default interface of comAccDetailRpt. The type library is not in the repo, so its IID and DispIds are
    /// unknown; the members are the ones 170 and 173 call on AxcomAccDetailRpt.
    /// </summary>
    public interface _comAccDetailRpt
    {
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short EmployeeID { get; set; }
        short PositionID { get; set; }
        short AccPeriodSpecID { get; set; }
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewFinalDocs();
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comAccDetailRpt_SinkHelper : __comAccDetailRpt
    {
        public int m_dwCookie;

        internal __comAccDetailRpt_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
