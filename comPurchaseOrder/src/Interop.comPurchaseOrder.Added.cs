// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comPurchaseOrder
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comPurchaseOrder1_Event
    {
    }


    partial class __comPurchaseOrder1_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comPurchaseOrder1_EventProvider()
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
                    foreach (__comPurchaseOrder1_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }

    [ComImport]
    [Guid("7E2DB6D0-EE19-4647-8477-85ABC39332A6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comPurchaseOrder1
    {
    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comPurchaseOrder1_SinkHelper : __comPurchaseOrder1
    {
        public int m_dwCookie;

        internal __comPurchaseOrder1_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }


    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _comPurchaseOrder1
    {
    }
}
