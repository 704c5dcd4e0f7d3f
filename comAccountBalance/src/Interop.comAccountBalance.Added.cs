// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comAccountBalance
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares each event as an add_/remove_ method pair rather than a C# event, so callers
    /// subscribe by calling add_MouseMove(handler) and the like directly, since += has no event to
    /// bind to. ComVisible(false) keeps the interface out of COM's view.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccountBalance1_Event
    {
        void add_MouseMove(__comAccountBalance1_MouseMoveEventHandler handler);
        void remove_MouseMove(__comAccountBalance1_MouseMoveEventHandler handler);
        void add_MouseDown(__comAccountBalance1_MouseDownEventHandler handler);
        void remove_MouseDown(__comAccountBalance1_MouseDownEventHandler handler);
        void add_MouseUp(__comAccountBalance1_MouseUpEventHandler handler);
        void remove_MouseUp(__comAccountBalance1_MouseUpEventHandler handler);
        /// <summary>
        /// The two relationship events pair up like the three mouse events: five events in all,
        /// each with one add_ and one remove_ method taking its own handler delegate type.
        /// </summary>
        void add_CreateNewRelationship(__comAccountBalance1_CreateNewRelationshipEventHandler handler);
        void remove_CreateNewRelationship(__comAccountBalance1_CreateNewRelationshipEventHandler handler);
        void add_ShowRelationships(__comAccountBalance1_ShowRelationshipsEventHandler handler);
        void remove_ShowRelationships(__comAccountBalance1_ShowRelationshipsEventHandler handler);
    }

    /// <summary>
    /// CoClass lets C# code write new comAccountBalance1(), which creates comAccountBalance1Class
    /// and returns it through this interface. The interface joins the property interface and the
    /// event methods, and its Guid is the IID the runtime queries on a cast.
    /// </summary>
    [ComImport]
    [Guid("B79AFC47-3295-4F71-8278-F5BF0826BBAD")]
    [CoClass(typeof(comAccountBalance1Class))]
    public interface comAccountBalance1 : _comAccountBalance1, __comAccountBalance1_Event
    {
    }

    public partial interface _comAccountBalance1
    {
        /// <summary>
        /// The thirteen properties take consecutive DispIds from 0x68030000 (EmployeeID) up to
        /// 0x6803000c (DataSource). Late-bound calls find a member by this id, so each id here must
        /// stay equal to the class's id for the same property.
        /// </summary>
        [DispId(0x6803000c)]
        object DataSource { get; set; }
        [DispId(0x6803000b)]
        object UserName { get; set; }
        [DispId(0x6803000a)]
        short MousePointer { get; set; }
        [DispId(0x68030009)]
        object AccountID { get; set; }
        [DispId(0x68030008)]
        object Row { get; set; }
        [DispId(0x68030007)]
        object IsEmpty { get; set; }
        /// <summary>
        /// OLEConnectionString and Password are typed string, while UserName, AccountID, Row and
        /// IsEmpty are object and so cross to COM as VARIANTs.
        /// </summary>
        [DispId(0x68030006)]
        string OLEConnectionString { get; set; }
        [DispId(0x68030005)]
        object AccountsTabCols { get; set; }
        [DispId(0x68030004)]
        string Password { get; set; }
        [DispId(0x68030003)]
        short UserID { get; set; }
        [DispId(0x68030002)]
        short AccPeriodSpecID { get; set; }
        [DispId(0x68030001)]
        short PositionID { get; set; }
        [DispId(0x68030000)]
        short EmployeeID { get; set; }
    }

    public partial class comAccountBalance1Class
    {
        /// <summary>
        /// Each property repeats the DispId and type that _comAccountBalance1 gives it, so the
        /// interface and the class keep naming the same COM member.
        /// </summary>
        [DispId(0x6803000c)]
        public virtual extern object DataSource { get; set; }
        [DispId(0x6803000b)]
        public virtual extern object UserName { get; set; }
        [DispId(0x6803000a)]
        public virtual extern short MousePointer { get; set; }
        [DispId(0x68030009)]
        public virtual extern object AccountID { get; set; }
        [DispId(0x68030008)]
        public virtual extern object Row { get; set; }
        [DispId(0x68030007)]
        public virtual extern object IsEmpty { get; set; }
        [DispId(0x68030006)]
        public virtual extern string OLEConnectionString { get; set; }
        [DispId(0x68030005)]
        public virtual extern object AccountsTabCols { get; set; }
        [DispId(0x68030004)]
        public virtual extern string Password { get; set; }
        [DispId(0x68030003)]
        public virtual extern short UserID { get; set; }
        [DispId(0x68030002)]
        public virtual extern short AccPeriodSpecID { get; set; }
        [DispId(0x68030001)]
        public virtual extern short PositionID { get; set; }
        [DispId(0x68030000)]
        public virtual extern short EmployeeID { get; set; }
        /// <summary>
        /// The class repeats the ten add_/remove_ methods, so code holding the class type can
        /// subscribe without casting to the event interface.
        /// </summary>
        public virtual extern void add_MouseMove(__comAccountBalance1_MouseMoveEventHandler handler);
        public virtual extern void remove_MouseMove(__comAccountBalance1_MouseMoveEventHandler handler);
        public virtual extern void add_MouseDown(__comAccountBalance1_MouseDownEventHandler handler);
        public virtual extern void remove_MouseDown(__comAccountBalance1_MouseDownEventHandler handler);
        public virtual extern void add_MouseUp(__comAccountBalance1_MouseUpEventHandler handler);
        public virtual extern void remove_MouseUp(__comAccountBalance1_MouseUpEventHandler handler);
        public virtual extern void add_CreateNewRelationship(__comAccountBalance1_CreateNewRelationshipEventHandler handler);
        public virtual extern void remove_CreateNewRelationship(__comAccountBalance1_CreateNewRelationshipEventHandler handler);
        public virtual extern void add_ShowRelationships(__comAccountBalance1_ShowRelationshipsEventHandler handler);
        public virtual extern void remove_ShowRelationships(__comAccountBalance1_ShowRelationshipsEventHandler handler);
    }


    partial class __comAccountBalance1_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comAccountBalance1_EventProvider()
        {
            // A finalizer runs on the finalizer thread with no caller to catch errors, and an
            // exception escaping it ends the process, which is why Cleanup swallows everything.
            Cleanup();
        }

        private void Cleanup()
        {
            // Holding the provider's own monitor makes other code locking the same object wait
            // until the loop and release finish; the early return below still releases the lock.
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    // Each sink helper's cookie names the connection its Advise made; an exception
                    // from any Unadvise ends the loop, skips the release below and is dropped by
                    // the catch.
                    foreach (__comAccountBalance1_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // Drops this wrapper's reference to the connection point once every sink is
                    // detached.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }
}
