// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comBoxRotate
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Exposes the PrintByDotNet event as an explicit add_/remove_ pair that takes the handler
    /// delegate.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxRotate1_Event
    {
        void add_PrintByDotNet(__comBoxRotate1_PrintByDotNetEventHandler handler);
        void remove_PrintByDotNet(__comBoxRotate1_PrintByDotNetEventHandler handler);
    }


    partial class __comBoxRotate1_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comBoxRotate1_EventProvider()
        {
            // Cleanup's catch-all keeps the finalizer from throwing.
            Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    // With no connection point there is nothing to unadvise or release.
                    if (m_ConnectionPoint == null) return;
                    // Each helper is unadvised by the cookie it was advised with before the
                    // connection point is released.
                    foreach (__comBoxRotate1_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }

    /// <summary>
    /// All five parameters are ref, so values the handler assigns go back through the sink helper
    /// to the control after the call.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comBoxRotate1_PrintByDotNetEventHandler([In, Out] ref string outTemplateFileName, [In, Out] ref string outOLEConnectionString, [In, Out] ref string outFormulas, [In, Out] ref string outSQLQuery, [In, Out] ref bool doPreview);

    /// <summary>
    /// This is the source dispinterface; the control raises PrintByDotNet on it as DispId 1.
    /// </summary>
    [ComImport]
    [Guid("EE2C6495-31FE-463B-91FF-197883D5DC6A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxRotate1
    {
        [DispId(1)]
        void PrintByDotNet([In, Out] ref string outTemplateFileName, [In, Out] ref string outOLEConnectionString, [In, Out] ref string outFormulas, [In, Out] ref string outSQLQuery, [In, Out] ref bool doPreview);
    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comBoxRotate1_SinkHelper : __comBoxRotate1
    {
        /// <summary>
        /// Null until a handler is attached; while null, the event call is dropped.
        /// </summary>
        public __comBoxRotate1_PrintByDotNetEventHandler m_PrintByDotNetDelegate;
        /// <summary>
        /// Holds the cookie returned by the connection point's Advise, which is later used to
        /// unadvise this helper.
        /// </summary>
        public int m_dwCookie;

        internal __comBoxRotate1_SinkHelper()
        {
            m_dwCookie = 0;
        }

        public void PrintByDotNet([In, Out] ref string outTemplateFileName, [In, Out] ref string outOLEConnectionString, [In, Out] ref string outFormulas, [In, Out] ref string outSQLQuery, [In, Out] ref bool doPreview)
        {
            // Passes the same ref slots on, so the handler's assignments reach the caller. Without
            // a handler, the inputs go back unchanged.
            if (m_PrintByDotNetDelegate != null) m_PrintByDotNetDelegate(ref outTemplateFileName, ref outOLEConnectionString, ref outFormulas, ref outSQLQuery, ref doPreview);
        }
    }


    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _comBoxRotate1
    {
        /// <summary>
        /// The four properties carry DispIds 1745027072 to 1745027075; the methods below carry
        /// none.
        /// </summary>
        [DispId(1745027075)]
        short UserID { get; set; }
        [DispId(1745027074)]
        short PositionID { get; set; }
        [DispId(1745027073)]
        string OLEConnectionString { get; set; }
        [DispId(1745027072)]
        short EmployeeID { get; set; }
        /// <summary>
        /// cashID and turnID are passed by reference in both directions, so the control may change
        /// the caller's variables.
        /// </summary>
        object ViewCashTurn([In, Out] ref int cashID, [In, Out] ref int turnID);
        object ClearShow();
        object View([In, Out] ref int iD);
        /// <summary>
        /// Has the same five ref parameters as the PrintByDotNet event.
        /// </summary>
        void aFrm_PrintByDotNet([In, Out] ref string outTemplateFileName, [In, Out] ref string outOLEConnectionString, [In, Out] ref string outFormulas, [In, Out] ref string outSQLQuery, [In, Out] ref bool doPreview);
    }
}
