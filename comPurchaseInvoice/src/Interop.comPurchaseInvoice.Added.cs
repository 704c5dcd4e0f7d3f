// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comPurchaseInvoice
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comPCHInvoice_Event
    {
    }


    partial class __comPCHInvoice_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comPCHInvoice_EventProvider()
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
                    foreach (__comPCHInvoice_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }

    [ComImport]
    [Guid("FDBBD7A0-6472-4D61-A9AD-45A38237D0BB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comPCHInvoice
    {
    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comPCHInvoice_SinkHelper : __comPCHInvoice
    {
        public int m_dwCookie;

        internal __comPCHInvoice_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }


    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _comPCHInvoice
    {
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short PositionID { get; set; }
        short EmployeeID { get; set; }
        object ClearShow();
        object ViewTempDocs();
        object ViewFinalDocs();
    }
}
