#pragma warning disable 1591

namespace comAccountingPicker {
    using System;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class __comAccountPicker_EventProvider : __comAccountPicker_Event, System.IDisposable {
        
        // Pointer to the IConnectionPointContainer interface of
        // the form or control that has events.
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        // Sink helpers, each holding its cookie for that connection point.
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Pointer to the IConnectionPoint for this event interface.
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of this event interface and starts an empty
        /// sink list. It runs whenever m_ConnectionPoint is null, so it can run again after the
        /// last remove released the point; the old sink list is replaced at that time, not reused.
        /// </summary>
        private void Init() {
            // Find the connection point object.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint TempConnectionPoint = null;
            // The 16 bytes form the interface identifier that FindConnectionPoint is looked up by;
            // they must match the control's event interface exactly.
            System.Guid g = new System.Guid(new byte[] {130,116,28,109,37,190,43,64,154,241,30,62,45,122,41,56});
            
            // The lookup goes through the container passed to the constructor, so the constructor
            // must have received an object that implements IConnectionPointContainer.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out TempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(TempConnectionPoint));
            // A new list each time, so a list nulled by a remove_ method is never touched again.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one handler by giving it its own sink and its own Advise call; adding the
        /// same handler twice makes two connections, and each later remove_Change undoes one of
        /// them.
        /// </summary>
        public void add_Change(__comAccountPicker_ChangeEventHandler   RealHandler) {
            // Locks on this instance so adds, removes and lazy initialization of the shared fields
            // cannot interleave between threads.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy start: the connection point is found only when the first handler of any
                // event is added, or re-found after the last one was removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // The sink is the COM-visible object the control calls; only the one delegate
                // field set below is non-null, which is how the remove_ methods tell sinks of
                // different events apart.
                __comAccountPicker_SinkHelper EvSink = new __comAccountPicker_SinkHelper();
                int cookie = 0;
                // Advise hands back the cookie that Unadvise needs later; if Advise throws, the
                // sink is never added to the list and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(EvSink, out cookie);
                // Stored on the sink so remove_Change can unadvise exactly this connection.
                EvSink.m_dwCookie = cookie;
                EvSink.m_ChangeDelegate = RealHandler;
                this.m_aEventSinkHelpers.Add(EvSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first sink whose Change delegate equals the given handler, unadvises it and
        /// drops it; if none matches, or no handler was ever added, nothing happens.
        /// </summary>
        public void remove_Change(__comAccountPicker_ChangeEventHandler   RealHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before the first add and after the last remove, so there is
                // nothing to do then.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Count is read once before the loop; the loop stops right after a removal, so
                    // the shrinking list never makes it index past the end.
                    int Count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < Count)) {
                        do {
                            __comAccountPicker_SinkHelper EvSink = ((__comAccountPicker_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Sinks made for other events have a null Change delegate and are
                            // skipped. Delegate Equals matches a handler built from the same
                            // method and target, so a new delegate over the same method still
                            // removes the earlier one.
                            if (((EvSink.m_ChangeDelegate != null) 
                                        && ((EvSink.m_ChangeDelegate.Equals(RealHandler) != false) || (EvSink.m_ChangeDelegate == RealHandler)))) {
                                // The sink is removed from the list before Unadvise, and index is
                                // not advanced past it, since the loop ends on this match.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                                // Count holds the size before the removal, so 1 means this sink
                                // was the last of any event. Example: two handlers added gives
                                // Count 2, and removing one keeps the connection; removing the
                                // second sees Count 1 and tears down.
                                if ((Count == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Setting both fields to null returns the provider to its
                                    // starting state, where the next add_ call runs Init again.
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only one sink is removed per call, matching one Advise per add_
                                // call.
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < Count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as add_Change, but the delegate goes into the sink's DblClick slot, so only
        /// DblClick notifications reach it.
        /// </summary>
        public void add_DblClick(__comAccountPicker_DblClickEventHandler   RealHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comAccountPicker_SinkHelper EvSink = new __comAccountPicker_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                EvSink.m_DblClickDelegate = RealHandler;
                this.m_aEventSinkHelpers.Add(EvSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search as remove_Change over the shared sink list, matching on the DblClick
        /// delegate; the last sink of any event, not just DblClick, releases the connection point.
        /// </summary>
        public void remove_DblClick(__comAccountPicker_DblClickEventHandler   RealHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < Count)) {
                        do {
                            __comAccountPicker_SinkHelper EvSink = ((__comAccountPicker_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((EvSink.m_DblClickDelegate != null) 
                                        && ((EvSink.m_DblClickDelegate.Equals(RealHandler) != false) || (EvSink.m_DblClickDelegate == RealHandler)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                                if ((Count == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < Count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as add_Change for KeyPress; each call opens its own connection with its own cookie.
        /// </summary>
        public void add_KeyPress(__comAccountPicker_KeyPressEventHandler   RealHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comAccountPicker_SinkHelper EvSink = new __comAccountPicker_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                EvSink.m_KeyPressDelegate = RealHandler;
                this.m_aEventSinkHelpers.Add(EvSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_Change, matching on the KeyPress delegate; sinks of other events are
        /// passed over because their KeyPress slot is null.
        /// </summary>
        public void remove_KeyPress(__comAccountPicker_KeyPressEventHandler   RealHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < Count)) {
                        do {
                            __comAccountPicker_SinkHelper EvSink = ((__comAccountPicker_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((EvSink.m_KeyPressDelegate != null) 
                                        && ((EvSink.m_KeyPressDelegate.Equals(RealHandler) != false) || (EvSink.m_KeyPressDelegate == RealHandler)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                                if ((Count == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < Count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as add_Change for KeyDown; the sink joins the one list shared by every event.
        /// </summary>
        public void add_KeyDown(__comAccountPicker_KeyDownEventHandler   RealHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comAccountPicker_SinkHelper EvSink = new __comAccountPicker_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                EvSink.m_KeyDownDelegate = RealHandler;
                this.m_aEventSinkHelpers.Add(EvSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_Change, matching on the KeyDown delegate; only the first equal sink is
        /// unadvised.
        /// </summary>
        public void remove_KeyDown(__comAccountPicker_KeyDownEventHandler   RealHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < Count)) {
                        do {
                            __comAccountPicker_SinkHelper EvSink = ((__comAccountPicker_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((EvSink.m_KeyDownDelegate != null) 
                                        && ((EvSink.m_KeyDownDelegate.Equals(RealHandler) != false) || (EvSink.m_KeyDownDelegate == RealHandler)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                                if ((Count == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < Count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as add_Change for KeyUp, with the delegate stored only after Advise succeeds.
        /// </summary>
        public void add_KeyUp(__comAccountPicker_KeyUpEventHandler   RealHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comAccountPicker_SinkHelper EvSink = new __comAccountPicker_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                EvSink.m_KeyUpDelegate = RealHandler;
                this.m_aEventSinkHelpers.Add(EvSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_Change, matching on the KeyUp delegate; Count 1 before removal means the
        /// connection point is released.
        /// </summary>
        public void remove_KeyUp(__comAccountPicker_KeyUpEventHandler   RealHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < Count)) {
                        do {
                            __comAccountPicker_SinkHelper EvSink = ((__comAccountPicker_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((EvSink.m_KeyUpDelegate != null) 
                                        && ((EvSink.m_KeyUpDelegate.Equals(RealHandler) != false) || (EvSink.m_KeyUpDelegate == RealHandler)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                                if ((Count == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < Count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as add_Change for Click; the lock is held across Init, Advise and the list add.
        /// </summary>
        public void add_Click(__comAccountPicker_ClickEventHandler   RealHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comAccountPicker_SinkHelper EvSink = new __comAccountPicker_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(EvSink, out cookie);
                EvSink.m_dwCookie = cookie;
                EvSink.m_ClickDelegate = RealHandler;
                this.m_aEventSinkHelpers.Add(EvSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same as remove_Change, matching on the Click delegate; an unmatched handler leaves every
        /// connection in place.
        /// </summary>
        public void remove_Click(__comAccountPicker_ClickEventHandler   RealHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int Count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < Count)) {
                        do {
                            __comAccountPicker_SinkHelper EvSink = ((__comAccountPicker_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((EvSink.m_ClickDelegate != null) 
                                        && ((EvSink.m_ClickDelegate.Equals(RealHandler) != false) || (EvSink.m_ClickDelegate == RealHandler)))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(EvSink.m_dwCookie);
                                if ((Count == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < Count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the object as a connection point container; the cast throws at once if the
        /// object is not one, while the connection point itself is looked up later, on the first
        /// add.
        /// </summary>
        public __comAccountPicker_EventProvider(object theObject) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(theObject));
        }
        
        /// <summary>
        /// Teardown is handed to Cleanup, which is called before finalization is suppressed.
        /// </summary>
        public void Dispose() {
            Cleanup();
            // After an explicit Dispose, the garbage collector is told not to run a finalizer for
            // this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
