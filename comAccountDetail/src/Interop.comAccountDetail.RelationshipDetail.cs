/*
 * Declares managed views of a COM account-relationship control and routes its outgoing events to
 * .NET handlers. AccountRelationshipDetailCtrl is a ComImport class whose extern members are
 * carried out by the COM object the runtime creates for it, so its properties and methods map onto
 * the DispIds of the interfaces it implements. __comAccountDetail1_EventProvider wraps a
 * connection-point container: the first handler added looks up one connection point, every add
 * advises a fresh sink helper and keeps it with its cookie, and each remove unadvises the matching
 * helper. Both events share that one connection point and helper list, which are released once the
 * last helper is removed and rebuilt on the next add.
 */
namespace comAccountDetail
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Automation-compatible interface exposing only a read-only relation count, read through
    /// DispId 1.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    [Guid("B783836E-DB64-4CB8-9E05-3CA60E2C0E28")]
    internal interface IAccountRelationshipDetailCtrl
    {
        [DispId(1)]
        int no_of_relations
        {
            [DispId(1)]
            get;
        }
    }

    /// <summary>
    /// Properties and methods of the control addressed by DispId; the class below repeats the same
    /// DispIds on its extern members, so a DispId changed here must be changed there as well.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [DefaultMember("relation_no")]
    [Guid("A6878345-9ED0-4CEE-BC3B-0DE5AEAD20EE")]
    internal interface DAccountRelationshipDetailCtrl
    {
        [DispId(11)]
        string AVCTypeClause
        {
            [DispId(11)]
            get;
            [DispId(11)]
            set;
        }

        [DispId(6)]
        string IfcAccountType
        {
            [DispId(6)]
            get;
            [DispId(6)]
            set;
        }

        [DispId(5)]
        ulong IfcDefaultRelationshipLocation
        {
            [DispId(5)]
            get;
            [DispId(5)]
            set;
        }

        [DispId(4)]
        ulong IfcTraderRelationshipEntity
        {
            [DispId(4)]
            get;
            [DispId(4)]
            set;
        }

        [DispId(3)]
        string IfcTraderAVC
        {
            [DispId(3)]
            get;
            [DispId(3)]
            set;
        }

        [DispId(15)]
        string IfcAAATraderAccountID
        {
            [DispId(15)]
            get;
            [DispId(15)]
            set;
        }

        [DispId(14)]
        ulong IfcAAATraderAccountSDONumber
        {
            [DispId(14)]
            get;
            [DispId(14)]
            set;
        }

        [DispId(13)]
        string IfcAAATraderAccountName
        {
            [DispId(13)]
            get;
            [DispId(13)]
            set;
        }

        [DispId(600)]
        int no_of_relations
        {
            [DispId(600)]
            get;
        }

        [DispId(17)]
        bool HideSystemAccounts
        {
            [DispId(17)]
            get;
            [DispId(17)]
            set;
        }

        [DispId(18)]
        bool HideRestrictedAccounts
        {
            [DispId(18)]
            get;
            [DispId(18)]
            set;
        }

        [DispId(19)]
        bool HideInactiveAccounts
        {
            [DispId(19)]
            get;
            [DispId(19)]
            set;
        }

        [DispId(21)]
        uint IfcNoOfRowsInGrid
        {
            [DispId(21)]
            get;
            [DispId(21)]
            set;
        }

        [DispId(23)]
        string AccountTypeClauseList
        {
            [DispId(23)]
            get;
            [DispId(23)]
            set;
        }

        /// <summary>
        /// The getter returns a VARIANT (UnmanagedType.Struct) that arrives as object, so callers
        /// must check the runtime type of the result before using it.
        /// </summary>
        [DispId(22)]
        object GetCurrentRowAccountID
        {
            [DispId(22)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(24)]
        bool DefaultRelationshipSelected
        {
            [DispId(24)]
            get;
            [DispId(24)]
            set;
        }

        [DispId(1)]
        int getNoOfRelations();

        /// <summary>
        /// relation_no is passed by reference and marshaled as a four-byte unsigned value, so a
        /// negative int reaches the control with the same bits read as unsigned, for example -1 as
        /// 0xFFFFFFFF.
        /// </summary>
        [DispId(15)]
        string getTraderText([MarshalAs(UnmanagedType.U4)] [In()] ref int relation_no);

        [DispId(16)]
        void ShowAccountList();
    }

    /// <summary>
    /// COM coclass identified by its Guid; constructing it creates the COM object, and each extern
    /// member below is forwarded by the runtime to that object, so none of them has a managed body.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("comAccountDetail.__comAccountDetail1\0")]
    [Guid("A469EB40-5491-4F98-8E28-F23009804CA2")]
    [ComImport()]
    internal class AccountRelationshipDetailCtrl : IAccountRelationshipDetailCtrl, DAccountRelationshipDetailCtrl, __comAccountDetail1_Event
    {
        //The following methods are implemented by the underlying COM component when an instance of this class is created

        #region IAccountRelationshipDetailCtrl Members

        extern int IAccountRelationshipDetailCtrl.no_of_relations
        {
            [DispId(1)]
            get;
        }

        #endregion

        #region AccountRelationshipDetailCtrl Members

        public virtual extern string AVCTypeClause
        {
            [DispId(11)]
            set;
            [DispId(11)]
            get;
        }

        public virtual extern string IfcAccountType
        {
            [DispId(6)]
            set;
            [DispId(6)]
            get;
        }

        public virtual extern ulong IfcDefaultRelationshipLocation
        {
            [DispId(5)]
            set;
            [DispId(5)]
            get;
        }

        public virtual extern ulong IfcTraderRelationshipEntity
        {
            [DispId(4)]
            set;
            [DispId(4)]
            get;
        }

        public virtual extern string IfcTraderAVC
        {
            [DispId(3)]
            set;
            [DispId(3)]
            get;
        }

        public virtual extern string IfcAAATraderAccountID
        {
            [DispId(15)]
            set;
            [DispId(15)]
            get;
        }

        public virtual extern ulong IfcAAATraderAccountSDONumber
        {
            [DispId(14)]
            set;
            [DispId(14)]
            get;
        }

        public virtual extern string IfcAAATraderAccountName
        {
            [DispId(13)]
            set;
            [DispId(13)]
            get;
        }

        public virtual extern int no_of_relations
        {
            [DispId(600)]
            get;
        }

        public virtual extern bool HideSystemAccounts
        {
            [DispId(17)]
            set;
            [DispId(17)]
            get;
        }

        public virtual extern bool HideRestrictedAccounts
        {
            [DispId(18)]
            set;
            [DispId(18)]
            get;
        }

        public virtual extern bool HideInactiveAccounts
        {
            [DispId(19)]
            set;
            [DispId(19)]
            get;
        }

        public virtual extern uint IfcNoOfRowsInGrid
        {
            [DispId(21)]
            set;
            [DispId(21)]
            get;
        }

        public virtual extern string AccountTypeClauseList
        {
            [DispId(23)]
            set;
            [DispId(23)]
            get;
        }

        public virtual extern object GetCurrentRowAccountID
        {
            [DispId(22)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        public virtual extern bool DefaultRelationshipSelected
        {
            [DispId(24)]
            set;
            [DispId(24)]
            get;
        }

        [DispId(1)]
        public virtual extern int getNoOfRelations();
        [DispId(15)]
        public virtual extern string getTraderText([MarshalAs(UnmanagedType.U4)] [In()] ref int relation_no);

        [DispId(16)]
        public virtual extern void ShowAccountList();

        #endregion

        #region Added Members

        /// <summary>
        /// The extern events also have no managed add or remove body; subscription is handled by
        /// the runtime for the COM object.
        /// </summary>
        public virtual extern event __comAccountDetail1_CreateNewRelationshipEventHandler CreateNewRelationship;

        public virtual extern event __comAccountDetail1_ShowRelationshipsEventHandler ShowRelationships;

        #endregion
    }

    // __comAccountDetail1 stands in Interop.comAccountDetail.cs (IID 5EBB6737-..., the IID this provider
    // asks for, with the (FormTypeID, FormID) events the sink helper and 009 use); it is built from there.

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("DA6F903E-9E72-4156-BCCF-2EA6810870B8")]
    public interface __comAccountDetail1_Event
    {
        /// <summary>
        /// Implemented both by the coclass above and by __comAccountDetail1_EventProvider below.
        /// </summary>
        event __comAccountDetail1_CreateNewRelationshipEventHandler CreateNewRelationship;

        event __comAccountDetail1_ShowRelationshipsEventHandler ShowRelationships;

    }

    // The two event delegates stand in Interop.comAccountDetail.cs with the (int FormTypeID, int FormID)
    // parameters that __comAccountDetail1_SinkHelper passes; they are built from there.

    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(false)]
    internal sealed partial class __comAccountDetail1_EventProvider : __comAccountDetail1_Event, IDisposable
    {

        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime, so Init can look up
        /// the connection point again after a full teardown.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler across both events; null before the first add and
        /// again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialized or already torn down; each add checks it to decide
        /// whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        //Explicit Constructor
        public __comAccountDetail1_EventProvider(object container)
        {
            // The cast queries the container for IConnectionPointContainer, so an object lacking
            // it makes the constructor throw; the connection point itself is only looked up on the
            // first add.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        //Explicit CreateNewRelationship Event Member
        public event __comAccountDetail1_CreateNewRelationshipEventHandler CreateNewRelationship
        {
            // Each add gets its own helper and cookie, even for a delegate that was already added,
            // so the same handler added twice needs two removes.
            add
            {
                // Locks on the provider itself, so adds and removes for both events run one at a
                // time and the lazy Init cannot run twice concurrently.
                System.Threading.Monitor.Enter(this);
                
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        // Runs on the first add and again after the last remove released the
                        // connection point, recreating the helper list too.
                        this.Init();
                    }
                    //Construct an Event Sink Helper
                    __comAccountDetail1_SinkHelper eventSinkHelper_Multicast = new __comAccountDetail1_SinkHelper();
                    // Required initial value for the out argument; Advise replaces it with the
                    // cookie the connection point issues, which Unadvise later needs.
                    int cookie = 0;
                    //Advise the connection point to add the new Event Sink Helper to the list
                    this.m_ConnectionPoint.Advise(eventSinkHelper_Multicast, out cookie);
                    //Keep track of the cookie
                    eventSinkHelper_Multicast.m_dwCookie = cookie;
                    //Set the Multicast Event Sink Helper
                    eventSinkHelper_Multicast.m_CreateNewRelationshipDelegate = value;
                    //Add the new Event Sink Helper to the ArrayList
                    this.m_aEventSinkHelpers.Add(eventSinkHelper_Multicast);
                }
                finally
                {
                    // Released in finally so an exception thrown by Init or Advise does not leave
                    // the provider locked.
                    System.Threading.Monitor.Exit(this);
                }

            }
            // Only the first helper whose delegate equals value is removed; removing a delegate
            // never added, or removing when no helper list exists, does nothing.
            remove
            {
                System.Threading.Monitor.Enter(this);

                try
                {
                    //Search for existing EventSinkHelper
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The count is read once before the loop, which stays valid because the
                        // loop breaks right after RemoveAt. Example: with two helpers, removing
                        // the second one's delegate gives iEvent 2, no match at i 0, a match at i
                        // 1, and since 2 is above 1 the connection point stays; removing the
                        // remaining one then sees iEvent 1 and tears down.
                        int iEvent = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if (0 < iEvent)
                        {
                            do
                            {
                                __comAccountDetail1_SinkHelper eventSinkHelper_Multicast = (__comAccountDetail1_SinkHelper)this.m_aEventSinkHelpers[i];
                                // Helpers created for ShowRelationships leave this delegate null,
                                // so the null check skips them.
                                if ((eventSinkHelper_Multicast.m_CreateNewRelationshipDelegate != null) && (eventSinkHelper_Multicast.m_CreateNewRelationshipDelegate.Equals(value)))
                                {
                                    //We found the existing one so remove it from the ArrayList
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    //Unadvise the connection point because we removed from the list
                                    //maintained by the connection point
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper_Multicast.m_dwCookie);
                                    //Clean up if we removed the last helper
                                    if(iEvent <= 1)
                                    {
                                        // iEvent counts helpers of both events, so teardown
                                        // happens only when no handler of either event remains.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        // Nulling both fields makes the next add of either event
                                        // go through Init again.
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                ++i;
                            }
                            while (i < iEvent);
                        }
                    }

                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }

            }
        }
        //Explicit ShowRelationships Event Member
        public event __comAccountDetail1_ShowRelationshipsEventHandler ShowRelationships
        {
            // Same steps as the CreateNewRelationship add but filling m_ShowRelationshipsDelegate;
            // helpers of both events go into the one list on the one connection point.
            add
            {
                System.Threading.Monitor.Enter(this);

                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    //Construct an Event Sink Helper
                    __comAccountDetail1_SinkHelper eventSinkHelper_Multicast = new __comAccountDetail1_SinkHelper();
                    int cookie = 0;
                    //Advise the connection point to add the new Event Sink Helper to the list
                    this.m_ConnectionPoint.Advise(eventSinkHelper_Multicast, out cookie);
                    //Keep track of the cookie
                    eventSinkHelper_Multicast.m_dwCookie = cookie;
                    //Set the Multicast Event Sink Helper
                    eventSinkHelper_Multicast.m_ShowRelationshipsDelegate = value;
                    //Add the new Event Sink Helper to the ArrayList
                    this.m_aEventSinkHelpers.Add(eventSinkHelper_Multicast);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }

            }
            // Mirrors the CreateNewRelationship remove, matching on m_ShowRelationshipsDelegate,
            // and its teardown count also includes CreateNewRelationship helpers.
            remove
            {
                System.Threading.Monitor.Enter(this);

                try
                {
                    //Search for existing EventSinkHelper
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int iEvent = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if (0 < iEvent)
                        {
                            do
                            {
                                __comAccountDetail1_SinkHelper eventSinkHelper_Multicast = (__comAccountDetail1_SinkHelper)this.m_aEventSinkHelpers[i];
                                // Helpers created for CreateNewRelationship leave this delegate
                                // null, so the null check skips them.
                                if ((eventSinkHelper_Multicast.m_ShowRelationshipsDelegate != null) && (eventSinkHelper_Multicast.m_ShowRelationshipsDelegate.Equals(value)))
                                {
                                    //We found the existing one so remove it from the ArrayList
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    //Unadvise the connection point because we removed from the list
                                    //maintained by the connection point
                                    this.m_ConnectionPoint.Unadvise(eventSinkHelper_Multicast.m_dwCookie);
                                    //Clean up if we removed the last helper
                                    if(iEvent <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                ++i;
                            }
                            while (i < iEvent);
                        }
                    }

                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }

            }
        }
        //Initialize variables and verify outgoing interface is available
        private void Init()
        {
            // Asks the container for the connection point of the outgoing interface given by the
            // byte-built Guid; if FindConnectionPoint throws, m_ConnectionPoint stays null and the
            // next add retries Init.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid outgoingInterface = new Guid(new byte[] { 0x37, 0x67, 0xBB, 0x5E, 0xED, 0xC3, 0xA5, 0x4D, 0x87, 0x49, 0xDB, 0xCE, 0x6F, 0x9D, 0x2E, 0x6A });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref outgoingInterface, out tempConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tempConnectionPoint;
            // Created together with the connection point, so the list is non-null whenever
            // m_ConnectionPoint is, which the add paths rely on when calling Add.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
