/*
 * Lets managed code subscribe to the two events a COM AccountDoc object raises, each carrying an
 * enterprise id, a doc id and a site string. AccountDoc joins the dispatch interface with the
 * managed event interface, and the runtime backs that event interface with the event provider
 * below. Each handler added through the provider gets its own sink object, which is advised on the
 * object's connection point. When the COM object calls a dispatch method on a sink, the sink
 * forwards the call to its stored delegate. The provider looks up the connection point on the
 * first add and releases it when the only remaining sink is removed.
 */
namespace comAccountDoc {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The CoClass attribute lets managed code write new AccountDoc(), which creates an
    /// AccountDocClass instance and exposes it through this combined interface.
    /// </summary>
    [CoClass(typeof(AccountDocClass))]
    [Guid("01C0F747-5159-4D5F-8432-5840998C9B1A")]
    [ComImport()]
    public interface AccountDoc : _AccountDoc, __comAccountDoc1_Event {
    }

    /// <summary>
    /// This Guid is the one Init passes to FindConnectionPoint, so every sink implements exactly
    /// the interface the connection point calls.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("F6D41A3A-144F-49FE-B0CF-34576826F9FB")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __comAccountDoc1 {
        /// <summary>
        /// The source object invokes these methods through IDispatch by DispId, so changing 1 or 2
        /// would send its calls to the wrong method or to none.
        /// </summary>
        [DispId(1)]
        void CreateNewRelationship(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string enterpriseId, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string docId, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string site);

        [DispId(2)]
        void ShowRelationships(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string enterpriseId, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string docId, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string site);
    }

    /// <summary>
    /// ComEventInterface tells the runtime to create __comAccountDoc1_EventProvider when a handler
    /// is attached or detached through this interface.
    /// </summary>
    [ComEventInterface(typeof(__comAccountDoc1), typeof(__comAccountDoc1_EventProvider))]
    [ComVisible(false)]
    public interface __comAccountDoc1_Event {
        event __comAccountDoc1_CreateNewRelationshipEventHandler CreateNewRelationship;

        event __comAccountDoc1_ShowRelationshipsEventHandler ShowRelationships;
    }

    [ComVisible(false)]
    [ComConversionLoss()]
    [Guid("BEBBD07B-8878-4B97-9097-F1F2468620C7")]
    public delegate void __comAccountDoc1_CreateNewRelationshipEventHandler(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string enterpriseId, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string docId, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string site);

    [Guid("6DCB7988-A246-4026-AB26-9D4A46B664F3")]
    [ComConversionLoss()]
    [ComVisible(false)]
    public delegate void __comAccountDoc1_ShowRelationshipsEventHandler(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string enterpriseId, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string docId, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string site);

    /// <summary>
    /// Each instance serves one subscription, and only one of its two delegate fields is ever set.
    /// </summary>
    internal sealed class __comAccountDoc1_SinkHelper : __comAccountDoc1 {

        /// <summary>
        /// Cookie returned by Advise, which is needed later to Unadvise this particular sink.
        /// </summary>
        public int m_dwCookie;

        public __comAccountDoc1_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;

        public __comAccountDoc1_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;

        /// <summary>
        /// The source calls every advised sink for every event, so a sink created for
        /// ShowRelationships has a null delegate here and skips the call instead of throwing.
        /// </summary>
        public void CreateNewRelationship(string enterpriseId, string docId, string site) {
            if ((this.m_CreateNewRelationshipDelegate != null)) {
                this.m_CreateNewRelationshipDelegate(enterpriseId, docId, site);
            }
        }

        public void ShowRelationships(string enterpriseId, string docId, string site) {
            if ((this.m_ShowRelationshipsDelegate != null)) {
                this.m_ShowRelationshipsDelegate(enterpriseId, docId, site);
            }
        }
    }

    internal sealed partial class __comAccountDoc1_EventProvider : __comAccountDoc1_Event, System.IDisposable {
        // Member variables
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink per added handler, in the order they were added; it is null before the
        /// first add and after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the dispatch interface and starts an empty sink list.
        /// A failed lookup throws, which leaves m_ConnectionPoint null, so the next add tries
        /// again.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid __uuid = new System.Guid("{f6d41a3a-144f-49fe-b0cf-34576826f9fb}");
            m_ConnectionPointContainer.FindConnectionPoint(
                ref __uuid, 
                out pConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event __comAccountDoc1_CreateNewRelationshipEventHandler CreateNewRelationship {
            add {
                // Locking on this instance lets add and remove run one at a time, so the list and
                // the connection point never change concurrently.
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    __comAccountDoc1_SinkHelper pSink = new __comAccountDoc1_SinkHelper();
                    int pdwCookie = 0;
                    // Advise runs before the sink is stored, so if it throws, nothing is recorded.
                    this.m_ConnectionPoint.Advise(((object)(pSink)), out pdwCookie);
                    pSink.m_dwCookie = pdwCookie;
                    pSink.m_CreateNewRelationshipDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(pSink)));
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // A remove before any add, or after the last sink was released, finds a null
                    // list and does nothing.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < helperCount)) {
                            do {
                                __comAccountDoc1_SinkHelper item = ((__comAccountDoc1_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                // Delegate.Equals compares the target and the method. Only the
                                // first matching sink is removed, so a handler added twice must be
                                // removed twice. A null or unknown value matches nothing.
                                if (((item.m_CreateNewRelationshipDelegate != null) 
                                            && (((System.Delegate)(item.m_CreateNewRelationshipDelegate)).Equals(((object)(value))) == true))) {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(item.m_dwCookie);
                                    // helperCount is the count before removal. With 3 sinks, 2
                                    // remain and the loop stops. With 1 sink, the list is now
                                    // empty and the connection point is released.
                                    if ((helperCount > 1)) {
                                        break;
                                    }
                                    // Clearing both fields sends the next add through Init again,
                                    // which looks up a fresh connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                i = (i + 1);
                            }
                            while ((i < helperCount));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Works the same way as CreateNewRelationship, except that it sets and matches
        /// m_ShowRelationshipsDelegate.
        /// </summary>
        public event __comAccountDoc1_ShowRelationshipsEventHandler ShowRelationships {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    __comAccountDoc1_SinkHelper pSink = new __comAccountDoc1_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(pSink)), out pdwCookie);
                    pSink.m_dwCookie = pdwCookie;
                    pSink.m_ShowRelationshipsDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(pSink)));
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int helperCount = this.m_aEventSinkHelpers.Count;
                        int i = 0;
                        if ((0 < helperCount)) {
                            do {
                                __comAccountDoc1_SinkHelper item = ((__comAccountDoc1_SinkHelper)(this.m_aEventSinkHelpers[i]));
                                if (((item.m_ShowRelationshipsDelegate != null) 
                                            && (((System.Delegate)(item.m_ShowRelationshipsDelegate)).Equals(((object)(value))) == true))) {
                                    this.m_aEventSinkHelpers.RemoveAt(i);
                                    this.m_ConnectionPoint.Unadvise(item.m_dwCookie);
                                    // Here too, helperCount is the count taken before RemoveAt, so
                                    // only the removal of a lone sink releases the connection
                                    // point.
                                    if ((helperCount > 1)) {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(((object)(this.m_ConnectionPoint)));
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                i = (i + 1);
                            }
                            while ((i < helperCount));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container. No connection point is looked up until the first handler is
        /// added. An object without IConnectionPointContainer throws InvalidCastException here.
        /// </summary>
        public __comAccountDoc1_EventProvider(object connectionContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionContainer));
        }

        /// <summary>
        /// ReleaseEventSinks runs first. SuppressFinalize then tells the garbage collector not to
        /// run a finalizer for this instance.
        /// </summary>
        public void Dispose() {
            this.ReleaseEventSinks();
            System.GC.SuppressFinalize(this);
        }
    }
}
