// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comPurchaseOrderFind
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comPCHOrderFind_Event
    {
    }

    [ComImport]
    [Guid("F9C9440C-E016-440E-8F45-8097D212C6C2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comPCHOrderFind
    {
    }

    [ComImport]
    [Guid("77772258-5E8C-4E59-BF45-A8D5DBC73635")]
    [CoClass(typeof(comPCHOrderFindClass))]
    public interface comPCHOrderFind : _comPCHOrderFind, __comPCHOrderFind_Event
    {
    }


    partial class __comPCHOrderFind_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comPCHOrderFind_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__comPCHOrderFind_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }
}
