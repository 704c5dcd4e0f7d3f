// Declarations of the comAccountDocAction type library that the decompiled interop lost; rebuilt from
// the provider (source IID).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountDocAction
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comAccDocAction1 to; same IID as _comAccDocAction1.
    /// </summary>
    [ComImport, Guid("750357A7-8A6F-4D9C-A649-56A77EDB66C1"), CoClass(typeof(comAccDocAction1Class))]
    public interface comAccDocAction1 : _comAccDocAction1, __comAccDocAction1_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("29341D43-9726-462C-94C7-6AF585D7DA27"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comAccDocAction1
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comAccDocAction1), typeof(__comAccDocAction1_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccDocAction1_Event
    {
    }

    internal sealed partial class __comAccDocAction1_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comAccDocAction1_EventProvider()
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
                        foreach (__comAccDocAction1_SinkHelper helper in m_aEventSinkHelpers)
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
