// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comOrganization
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event interface for the control: each event is an add_/remove_ pair taking a delegate rather
    /// than a C# event, so a handler is attached with add_ and detached with remove_.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comOrganization1_Event
    {
        /// <summary>
        /// FormClearShow handlers get the form type ID that the sink helper's FormClearShow passes
        /// on.
        /// </summary>
        void add_FormClearShow(__comOrganization1_FormClearShowEventHandler handler);
        void remove_FormClearShow(__comOrganization1_FormClearShowEventHandler handler);
        /// <summary>
        /// FormView handlers also get the where clause string from the sink, passed on unchanged.
        /// </summary>
        void add_FormView(__comOrganization1_FormViewEventHandler handler);
        void remove_FormView(__comOrganization1_FormViewEventHandler handler);
    }


    partial class __comOrganization1_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comOrganization1_EventProvider()
        {
            // Running Cleanup from the finalizer unadvises sinks that are still connected when the
            // provider is collected.
            Cleanup();
        }

        /// <summary>
        /// Does nothing when no connection point was obtained; otherwise unadvises each sink helper
        /// by its cookie, then releases the connection point.
        /// </summary>
        private void Cleanup()
        {
            // Locking the provider instance means Cleanup runs only while no other code holds a
            // lock on the same object.
            lock (this)
            {
                // Exceptions from Unadvise or ReleaseComObject are caught and discarded, so the
                // finalizer itself never throws.
                try
                {
                    // A null connection point means nothing was advised, so there is nothing to
                    // undo.
                    if (m_ConnectionPoint == null) return;
                    // Each helper's m_dwCookie identifies its own connection, so Unadvise detaches
                    // only that sink.
                    foreach (__comOrganization1_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // The release comes after every Unadvise because those calls go through this
                    // connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }

    [ComVisible(false)]
    public delegate void __comOrganization1_FormClearShowEventHandler(int formTypeID);

    [ComVisible(false)]
    public delegate void __comOrganization1_FormViewEventHandler(int formTypeID, string whereClause);

    /// <summary>
    /// Source dispinterface the sink implements; calls arrive by DispId, so 1 reaches FormClearShow
    /// and 2 reaches FormView.
    /// </summary>
    [ComImport]
    [Guid("A4681E28-3960-4D53-A8DB-0585E27A21BC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comOrganization1
    {
        [DispId(1)]
        void FormClearShow(int formTypeID);
        [DispId(2)]
        void FormView(int formTypeID, string whereClause);
    }

    /// <summary>
    /// Sink object for the connection point: it implements the source interface and forwards each
    /// call to the delegate stored for that event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comOrganization1_SinkHelper : __comOrganization1
    {
        /// <summary>
        /// Stays null until a FormClearShow handler is stored; the event is then ignored.
        /// </summary>
        public __comOrganization1_FormClearShowEventHandler m_FormClearShowDelegate;
        public __comOrganization1_FormViewEventHandler m_FormViewDelegate;
        /// <summary>
        /// Starts at zero and holds the connection cookie that Cleanup later passes to Unadvise.
        /// </summary>
        public int m_dwCookie;

        internal __comOrganization1_SinkHelper()
        {
            m_dwCookie = 0;
        }

        public void FormClearShow(int formTypeID)
        {
            // With no delegate set, the event is dropped instead of raising a null-reference
            // error.
            if (m_FormClearShowDelegate != null) m_FormClearShowDelegate(formTypeID);
        }

        public void FormView(int formTypeID, string whereClause)
        {
            // whereClause goes to the handler as received, null included.
            if (m_FormViewDelegate != null) m_FormViewDelegate(formTypeID, whereClause);
        }
    }


    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _comOrganization1
    {
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short PositionID { get; set; }
        short EmployeeID { get; set; }
        /// <summary>
        /// Returns an untyped object; callers must cast or inspect it themselves.
        /// </summary>
        object ClearShow();
    }

    /// <summary>
    /// Combines the default interface with the add_/remove_ event pairs, so one reference reaches
    /// both the properties and the events.
    /// </summary>
    public interface comOrganization1 : _comOrganization1, __comOrganization1_Event
    {
    }
}
