// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comBoxPay
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each add_/remove_ pair attaches or detaches one handler for one of the three events of the
    /// __comBoxPay1 source interface.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxPay1_Event
    {
        void add_CreateNewRelationship(__comBoxPay1_CreateNewRelationshipEventHandler handler);
        void remove_CreateNewRelationship(__comBoxPay1_CreateNewRelationshipEventHandler handler);
        void add_ShowRelationships(__comBoxPay1_ShowRelationshipsEventHandler handler);
        void remove_ShowRelationships(__comBoxPay1_ShowRelationshipsEventHandler handler);
        void add_PrintByDotNet(__comBoxPay1_PrintByDotNetEventHandler handler);
        void remove_PrintByDotNet(__comBoxPay1_PrintByDotNetEventHandler handler);
    }


    partial class __comBoxPay1_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comBoxPay1_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Cleanup holds a lock on the provider while it unadvises every sink by its cookie and
        /// then releases the connection point. Any exception is swallowed.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    // When no connection point is held there is nothing to disconnect, and the
                    // lock statement releases the lock on this return.
                    if (m_ConnectionPoint == null) return;
                    foreach (__comBoxPay1_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // Release comes after the loop, so every sink is unadvised before the
                    // connection point is let go.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }

    [ComVisible(false)]
    public delegate void __comBoxPay1_CreateNewRelationshipEventHandler(int FormTypeID, int FormID);

    [ComVisible(false)]
    public delegate void __comBoxPay1_ShowRelationshipsEventHandler(int FormTypeID, int FormID);

    /// <summary>
    /// All five parameters are ref. A handler can replace any of them, and the component reads the
    /// new values once the handler returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comBoxPay1_PrintByDotNetEventHandler([In, Out] ref string outTemplateFileName, [In, Out] ref string outOLEConnectionString, [In, Out] ref string outFormulas, [In, Out] ref string outSQLQuery, [In, Out] ref bool doPreview);

    /// <summary>
    /// The component fires its events through IDispatch using DispIds 1, 2 and 3. Renumbering any
    /// of them would stop that event from reaching its handler.
    /// </summary>
    [ComImport]
    [Guid("E2714E6E-7E8C-4759-A3F6-0AE45AA90357")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxPay1
    {
        [DispId(1)]
        void CreateNewRelationship(int FormTypeID, int FormID);
        [DispId(2)]
        void ShowRelationships(int FormTypeID, int FormID);
        [DispId(3)]
        void PrintByDotNet([In, Out] ref string outTemplateFileName, [In, Out] ref string outOLEConnectionString, [In, Out] ref string outFormulas, [In, Out] ref string outSQLQuery, [In, Out] ref bool doPreview);
    }

    /// <summary>
    /// The sink helper implements __comBoxPay1, so the component's event calls land on its three
    /// methods. Each method forwards to the delegate stored for that event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comBoxPay1_SinkHelper : __comBoxPay1
    {
        public __comBoxPay1_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        public __comBoxPay1_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;
        public __comBoxPay1_PrintByDotNetEventHandler m_PrintByDotNetDelegate;
        /// <summary>
        /// m_dwCookie starts at 0. Cleanup passes it to Unadvise to disconnect this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create sink helpers.
        /// </summary>
        internal __comBoxPay1_SinkHelper()
        {
            m_dwCookie = 0;
        }

        public void CreateNewRelationship(int FormTypeID, int FormID)
        {
            // If no delegate is stored for an event, the call is silently ignored.
            if (m_CreateNewRelationshipDelegate != null) m_CreateNewRelationshipDelegate(FormTypeID, FormID);
        }

        public void ShowRelationships(int FormTypeID, int FormID)
        {
            if (m_ShowRelationshipsDelegate != null) m_ShowRelationshipsDelegate(FormTypeID, FormID);
        }

        public void PrintByDotNet([In, Out] ref string outTemplateFileName, [In, Out] ref string outOLEConnectionString, [In, Out] ref string outFormulas, [In, Out] ref string outSQLQuery, [In, Out] ref bool doPreview)
        {
            // The ref arguments are passed straight through. If the handler sets doPreview to
            // false, for example, the component sees false when the call returns.
            if (m_PrintByDotNetDelegate != null) m_PrintByDotNetDelegate(ref outTemplateFileName, ref outOLEConnectionString, ref outFormulas, ref outSQLQuery, ref doPreview);
        }
    }


    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _comBoxPay1 : comBoxPay1___v4
    {
    }
}
