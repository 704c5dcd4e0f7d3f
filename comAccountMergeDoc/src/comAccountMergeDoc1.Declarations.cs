// Declarations of the comAccountMergeDoc type library that the decompiled interop lost; rebuilt from
// the AxcomAccountMergeDoc1 wrapper (015: properties and DispIds) and the provider (source IID).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountMergeDoc
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comAccountMergeDoc1 to; same IID as _comAccountMergeDoc1.
    /// </summary>
    [ComImport, Guid("97032590-BF96-4848-A530-C897B54004D3"), CoClass(typeof(comAccountMergeDoc1Class))]
    public interface comAccountMergeDoc1 : _comAccountMergeDoc1, __comAccountMergeDoc1_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("5437D006-CDEE-4B53-A39E-FCEE11B5E03C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comAccountMergeDoc1
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comAccountMergeDoc1), typeof(__comAccountMergeDoc1_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccountMergeDoc1_Event
    {
    }

    public partial interface _comAccountMergeDoc1
    {
        short UserID { get; set; }
        short EmployeeID { get; set; }
        short PositionID { get; set; }
        string OLEConnectionString { get; set; }
    }

    public partial class comAccountMergeDoc1Class
    {
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    internal sealed partial class __comAccountMergeDoc1_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comAccountMergeDoc1_EventProvider()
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
                        foreach (__comAccountMergeDoc1_SinkHelper helper in m_aEventSinkHelpers)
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
