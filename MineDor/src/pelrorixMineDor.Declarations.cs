// Declarations of the MineDor type library that the decompiled interop lost; rebuilt from
// the AxsidMineDor wrapper (003: properties and DispIds) and the provider (source IID).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MineDor
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created pelrorixMineDor to; same IID as _pelrorixMineDor.
    /// </summary>
    [ComImport, Guid("2F0796E9-9CA8-4C1E-9296-AD4AE1961B54"), CoClass(typeof(pelrorixMineDorClass))]
    public interface pelrorixMineDor : _pelrorixMineDor, __pelrorixMineDor_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("CB5A6867-4129-4B40-A1BB-1BEECB259414"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __pelrorixMineDor
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__pelrorixMineDor), typeof(__pelrorixMineDor_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __pelrorixMineDor_Event
    {
    }

    public partial interface _pelrorixMineDor
    {
        [DispId(1745027075)]
        string OLEConnectionString { [DispId(1745027075)] get; [DispId(1745027075)] set; }
        [DispId(1745027074)]
        short UserID { [DispId(1745027074)] get; [DispId(1745027074)] set; }
        [DispId(1745027073)]
        short PositionID { [DispId(1745027073)] get; [DispId(1745027073)] set; }
        [DispId(1745027072)]
        short EmployeeID { [DispId(1745027072)] get; [DispId(1745027072)] set; }
    }

    public partial class pelrorixMineDorClass
    {
        [DispId(1745027075)]
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] set; }
        [DispId(1745027074)]
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] set; }
        [DispId(1745027073)]
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] set; }
        [DispId(1745027072)]
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] set; }
    }

    internal sealed partial class __pelrorixMineDor_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__pelrorixMineDor_EventProvider()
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
                        foreach (__pelrorixMineDor_SinkHelper helper in m_aEventSinkHelpers)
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
