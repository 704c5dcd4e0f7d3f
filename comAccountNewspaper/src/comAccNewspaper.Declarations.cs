// Declarations of the comAccountNewspaper type library that the decompiled interop lost; rebuilt from
// the provider (source IID).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountNewspaper
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comAccNewspaper to; same IID as _comAccNewspaper.
    /// </summary>
    [ComImport, Guid("7B2C86FF-F6A5-4F53-A4EE-33B5BDDB9A88"), CoClass(typeof(comAccNewspaperClass))]
    public interface comAccNewspaper : _comAccNewspaper, __comAccNewspaper_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface; its IID is the one the event provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("87955D49-6D37-49C6-8EFC-E6E632F87697"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comAccNewspaper
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comAccNewspaper), typeof(__comAccNewspaper_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccNewspaper_Event
    {
    }

    internal sealed partial class __comAccNewspaper_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comAccNewspaper_EventProvider()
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
                        foreach (__comAccNewspaper_SinkHelper helper in m_aEventSinkHelpers)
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
