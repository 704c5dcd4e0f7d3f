/*
 * Exposes an ActiveX control to .NET through COM interop and turns its outgoing COM events into
 * .NET events. __comBoxReceive1_EventProvider treats the control as a connection point container.
 * On the first subscription it looks up the connection point for the __comBoxReceive1 dispatch
 * interface. For every subscription it then creates a __comBoxReceive1_SinkHelper, registers it
 * with Advise and keeps it in a shared list. When the control fires CreateNewRelationship or
 * ShowRelationships, it calls the advised sinks, and each sink forwards the two integer arguments
 * to the delegate it holds; the remaining interfaces and comBoxReceive1Class map the control's
 * methods and properties by DispId onto managed signatures.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

namespace comBoxReceive
{
    /// <summary>
    /// Sink object handed to the control's connection point. It implements the __comBoxReceive1
    /// dispatch interface so the control can invoke it by DispId, and ClassInterfaceType.None
    /// exposes only that interface. The provider's add accessors fill just one of the two delegate
    /// fields per helper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comBoxReceive1_SinkHelper : __comBoxReceive1
    {
        
        /// <summary>
        /// Target for CreateNewRelationship calls. It is set only by the provider's
        /// CreateNewRelationship add accessor and stays null on helpers created for
        /// ShowRelationships.
        /// </summary>
        public __comBoxReceive1_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        
        /// <summary>
        /// Target for ShowRelationships calls. It stays null on helpers created for
        /// CreateNewRelationship.
        /// </summary>
        public __comBoxReceive1_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. The remove accessors pass it
        /// to Unadvise to detach exactly this sink, so it must not change after registration.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The control may call this on any advised helper. The null check makes helpers built for
        /// the other event drop the call without error.
        /// </summary>
        public void CreateNewRelationship(int FormTypeID, int FormID)
        {
            if (m_CreateNewRelationshipDelegate != null)
            {
                this.m_CreateNewRelationshipDelegate(FormTypeID, FormID);
            }
        }

        public void ShowRelationships(int FormTypeID, int FormID)
        {
            if (m_ShowRelationshipsDelegate != null)
            {
                this.m_ShowRelationshipsDelegate(FormTypeID, FormID);
            }
        }

        /// <summary>
        /// Internal, so helpers are created inside this assembly, by the event provider. The fields
        /// start cleared, and the provider fills the cookie and one delegate after Advise returns.
        /// </summary>
        internal __comBoxReceive1_SinkHelper()
        {
            m_dwCookie = 0;
            m_CreateNewRelationshipDelegate = null;
            m_ShowRelationshipsDelegate = null;
        }
    }

    internal sealed partial class __comBoxReceive1_EventProvider : __comBoxReceive1_Event, IDisposable
    {
        /// <summary>
        /// Control object as cast in the constructor; it is read only by Init to find the
        /// connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Helpers for both events, mixed in subscription order. It is null until the first add and
        /// becomes null again once the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point for the __comBoxReceive1 events. A null value tells the add accessors
        /// that Init must run before advising.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// It runs only from an add accessor under the lock when no connection point is held, and
        /// the list is null at that moment too.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Must equal the Guid attribute on __comBoxReceive1, otherwise the lookup targets a
            // different outgoing interface.
            Guid eventsGuid = new Guid("40AA67C1-84BE-43F4-A09B-FCEDE713532E");
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every add advises a separate helper. Subscribing the same delegate twice therefore
        /// registers two sinks, and the handler runs twice per event.
        /// </summary>
        public event __comBoxReceive1_CreateNewRelationshipEventHandler CreateNewRelationship
        {
            add
            {
                // lock(this) serializes the accessors of both events, which share the connection
                // point and the helper list.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    __comBoxReceive1_SinkHelper sinkHelper = new __comBoxReceive1_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the delegate is stored, so an event arriving in between
                    // reaches a helper with a null delegate and is dropped. If Advise throws, the
                    // helper never enters the list.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_CreateNewRelationshipDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Removes the first helper whose CreateNewRelationship delegate equals value,
            // unadvises it and stops, so one call undoes one add. Helpers for ShowRelationships
            // are skipped because their field is null, and a handler that was never added is
            // ignored.
            remove
            {
                lock (this)
                {
                    // Null when nothing was subscribed or every helper has been removed, so
                    // removal does nothing.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // count is captured before RemoveAt. The break after a removal keeps the loop
                    // from indexing past the shortened list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __comBoxReceive1_SinkHelper sinkHelper = (__comBoxReceive1_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_CreateNewRelationshipDelegate != null && sinkHelper.m_CreateNewRelationshipDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so count <= 1 means the list is
                            // now empty. With one helper, count is 1, and after removal both
                            // fields reset so the next add runs Init again. With one helper per
                            // event, count is 2 and the connection point stays.
                            if (count <= 1)
                            {
                                // Drops the runtime callable wrapper's reference to the connection
                                // point before the field is cleared.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme as CreateNewRelationship, using m_ShowRelationshipsDelegate. Because both
        /// events share one helper list, removing this event's last handler releases the connection
        /// point only if no CreateNewRelationship helper remains.
        /// </summary>
        public event __comBoxReceive1_ShowRelationshipsEventHandler ShowRelationships
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    __comBoxReceive1_SinkHelper sinkHelper = new __comBoxReceive1_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_ShowRelationshipsDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __comBoxReceive1_SinkHelper sinkHelper = (__comBoxReceive1_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_ShowRelationshipsDelegate != null && sinkHelper.m_ShowRelationshipsDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: after one add to each event, removing the ShowRelationships
                            // handler sees count 2, so the connection point stays open for the
                            // other event.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if source lacks IConnectionPointContainer. No COM
        /// call happens here; the connection point is looked up only at the first add.
        /// </summary>
        public __comBoxReceive1_EventProvider(object source)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)source;
        }

        public void Dispose()
        {
            // Runs the finalizer's cleanup, then suppresses finalization so it does not run a second time
            // when the object is collected.
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Dispatch-only event interface, so the control calls sink methods by DispId rather than by
    /// vtable slot. The DispIds and the two int parameters must match what the control fires, or
    /// events will not reach the helper.
    /// </summary>
    [ComImport, Guid("40AA67C1-84BE-43F4-A09B-FCEDE713532E"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __comBoxReceive1
    {        
        /// <summary>
        /// DispId 1 is the identifier the control uses when it invokes this event on a sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void CreateNewRelationship([In] int FormTypeID, [In] int FormID);
        
        /// <summary>
        /// DispId 2 identifies this event when the control invokes a sink.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void ShowRelationships([In] int FormTypeID, [In] int FormID);
    }

    /// <summary>
    /// Handler signature mirroring the event method's two int arguments; ComVisible(false) keeps
    /// the delegate out of COM's view.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comBoxReceive1_CreateNewRelationshipEventHandler([In] int FormTypeID, [In] int FormID);

    /// <summary>
    /// Handler signature for ShowRelationships, with the same two int arguments as the event
    /// method.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comBoxReceive1_ShowRelationshipsEventHandler([In] int FormTypeID, [In] int FormID);

    [ComImport, Guid("08005748-351D-4A85-AD1C-4EC5785350B9"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface _comBoxReceive1
    {
        /// <summary>
        /// Early-bound calls on this dual interface go through vtable slots in declaration order,
        /// so members must not be reordered; DispIds serve late-bound callers. MarshalAs Struct
        /// carries the object return as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809355)]
        object ClearShow();

        /// <summary>
        /// Col is marshaled in and copied back out, so the control can change the caller's short
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809361)]
        void SortFlexFinalTrans([In, Out] ref short Col);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809362)]
        void SetColorFlexFinalTrans([In, Out] ref short Col);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809366)]
        void SortFlexTrans([In, Out] ref short Col);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809367)]
        void SetColorFlexTrans([In, Out] ref short Col);

        /// <summary>
        /// ID travels both ways as a VARIANT, so the caller's variable may be replaced by whatever
        /// the control writes back.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809375)]
        object View([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ID);

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809376)]
        object ViewTempDocs();

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809377)]
        object ViewFinalDocs();

        /// <summary>
        /// Takes the same two int arguments as the CreateNewRelationship event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809378)]
        void frmReceive_CreateNewRelationship([In] int FormTypeID, [In] int FormID);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809379)]
        void frmReceive_ShowRelationships([In] int FormTypeID, [In] int FormID);

        /// <summary>
        /// Returns a VARIANT that the caller receives as a boxed object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809396)]
        object ExpToExcel();

        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809397)]
        object SearchPrintView();
    }

    [ComImport, ComSourceInterfaces("comBoxReceive.__comBoxReceive1\0\0"), Guid("F5672417-8078-48A8-96C1-5C2333AB589D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public partial class comBoxReceive1Class : _comBoxReceive1, comBoxReceive1, __comBoxReceive1_Event
    {
        
        /// <summary>
        /// Methods without bodies: the runtime forwards each call to the wrapped COM object.
        /// Because PreserveSig is not set, a failure HRESULT surfaces as an exception. The DispIds
        /// match those on _comBoxReceive1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object ClearShow();

        [DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SortFlexFinalTrans([In, Out] ref short Col);
        
        [DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetColorFlexFinalTrans([In, Out] ref short Col);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809366)]
        public virtual extern void SortFlexTrans([In, Out] ref short Col);
        
        [DispId(1610809367), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetColorFlexTrans([In, Out] ref short Col);

        /// <summary>
        /// Same two-way VARIANT marshaling of ID as on the interface, so the argument may come back
        /// changed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809375)]
        public virtual extern object View([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ID);

        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809376), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object ViewTempDocs();

        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809377), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object ViewFinalDocs();
        
        /// <summary>
        /// Forwarded to the control with both ints passed by value.
        /// </summary>
        [DispId(1610809378), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void frmReceive_CreateNewRelationship([In] int FormTypeID, [In] int FormID);
        
        [DispId(1610809379), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void frmReceive_ShowRelationships([In] int FormTypeID, [In] int FormID);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809396)]
        public virtual extern object ExpToExcel();
        
        /// <summary>
        /// Last member of the coclass; like the others, it carries the DispId it has on
        /// _comBoxReceive1.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809397)]
        public virtual extern object SearchPrintView();
    }

    /// <summary>
    /// Hidden interface carrying the same methods under the same DispIds, plus the control's
    /// properties. With no InterfaceType attribute it is treated as dual, so member order fixes its
    /// vtable layout.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("9CB28F0A-C875-430B-ABA9-B3ECE8395482")]
    public interface comBoxReceive1___v0
    {        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809355)]
        object ClearShow();
        
        /// <summary>
        /// A property's get and set share one DispId, and the dispatch call kind (get or put) tells
        /// them apart. The value travels as a VARIANT.
        /// </summary>
        [DispId(1745027081)]
        object DataSource
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027081)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027081)]
            set;
        }
        
        [DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SortFlexFinalTrans([In, Out] ref short Col);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809362)]
        void SetColorFlexFinalTrans([In, Out] ref short Col);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809366)]
        void SortFlexTrans([In, Out] ref short Col);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809367)]
        void SetColorFlexTrans([In, Out] ref short Col);
        
        /// <summary>
        /// Exchanged as a VARIANT, so any boxed value the control accepts can be stored.
        /// </summary>
        [DispId(1745027080)]
        object UserName
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027080)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027080)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// BStr marshals the string as a COM BSTR in both directions.
        /// </summary>
        [DispId(1745027079)]
        string Caption
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027079)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027079)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809375), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object View([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ID);
        
        /// <summary>
        /// Passed as a BSTR like Caption.
        /// </summary>
        [DispId(1745027078)]
        string OLEConnectionString
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027078)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027078)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// short maps to a 16-bit COM integer, so values outside -32768..32767 cannot be passed.
        /// </summary>
        [DispId(1745027077)]
        short UserID
        {
            [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027077)]
            [param: In]
            set;
        }
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809376)]
        object ViewTempDocs();
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809377)]
        object ViewFinalDocs();
        
        /// <summary>
        /// Also a 16-bit short, with the same range limit as UserID.
        /// </summary>
        [DispId(1745027076)]
        short EmployeeID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027076)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027076)]
            [param: In]
            set;
        }
        
        [DispId(1745027075)]
        short PositionID
        {
            [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Exchanged as a BSTR.
        /// </summary>
        [DispId(1745027074)]
        string SQLString
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027074)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027074)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A 32-bit int on both sides.
        /// </summary>
        [DispId(1745027073)]
        int RecordCount
        {
            [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Currency marshals decimal as COM CURRENCY, a 64-bit integer scaled by 10,000. For
        /// example, 12.3456 travels as 123456, so four decimal places are carried.
        /// </summary>
        [DispId(1745027072)]
        decimal SumValue
        {
            [param: In, MarshalAs(UnmanagedType.Currency)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027072)]
            set;
            [return: MarshalAs(UnmanagedType.Currency)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027072)]
            get;
        }
        
        /// <summary>
        /// Same DispId as on _comBoxReceive1, so late-bound calls through either interface reach
        /// the same control method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809378)]
        void frmReceive_CreateNewRelationship([In] int FormTypeID, [In] int FormID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809379)]
        void frmReceive_ShowRelationships([In] int FormTypeID, [In] int FormID);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809396)]
        object ExpToExcel();
        
        /// <summary>
        /// Final member of the hidden interface; appending new members after it keeps existing
        /// vtable slots unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809397), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object SearchPrintView();
    }
}
