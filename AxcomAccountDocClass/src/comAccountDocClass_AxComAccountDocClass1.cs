/*
 * Wraps a COM ActiveX control in a Windows Forms host so a form can set the control's connection,
 * user, transaction, row and color properties, call its view, print, sort and document methods,
 * and handle its two relationship events. Each property and method forwards to the ocx interface
 * after checking that it is set; otherwise it throws InvalidActiveXStateException naming the
 * member and the kind of access. AttachInterfaces fills ocx, CreateSink then connects an event
 * multicaster to the control through a connection point, and DetachSink disconnects it. The
 * internal Raise methods pass each event to its subscribers with an argument object holding a form
 * type id and a form id. AttachInterfaces must succeed before CreateSink, because CreateSink hands
 * ocx to the connection point.
 */
namespace AxcomAccountDocClass
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// Makes the host visible on the design surface and sets CreateNewRelationship as its default
    /// event. The class id here is the same GUID that the constructor passes to the base host,
    /// written with braces.
    /// </summary>
    [DesignTimeVisible(true), DefaultEvent("CreateNewRelationship"), ClsidAttribute("{a386435a-3b6a-40c5-82b0-06108b8b64bf}")]
    public class AxcomAccountDocClass1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface to the live control; null until AttachInterfaces succeeds, and every
        /// member below checks it before any call.
        /// </summary>
        private comAccountDocClass._comAccountDocClass1 ocx;
        /// <summary>
        /// Created in CreateSink with a reference to this host, and registered with the control as
        /// the receiver of its events.
        /// </summary>
        private AxcomAccountDocClass1EventMulticaster eventMulticaster;
        /// <summary>
        /// Set only if the ConnectionPointCookie constructor returns without throwing; DetachSink
        /// calls Disconnect on it.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for CreateNewRelationship; null while no handler is attached, which is
        /// why the Raise methods test it before invoking.
        /// </summary>
        private __comAccountDocClass1_CreateNewRelationshipEventHandler CreateNewRelationshipEvent;
        private __comAccountDocClass1_ShowRelationshipsEventHandler ShowRelationshipsEvent;

        /// <summary>
        /// Passes the control's class id, without braces, to the base host.
        /// </summary>
        public AxcomAccountDocClass1() : base("a386435a-3b6a-40c5-82b0-06108b8b64bf")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so this value is never written into generated form
        /// code and must be set at run time once the control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027089)]
        public virtual object DataSource
        {
            get
            {
                // Before the control is attached there is no object to forward to, so access fails
                // loudly instead of returning a default.
                if (ocx == null)
                    throw new InvalidActiveXStateException("DataSource", ActiveXInvokeKind.PropertyGet);
                // Returned as a plain object, so callers must cast it to whatever the control
                // actually stores.
                return ocx.DataSource;
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("DataSource", ActiveXInvokeKind.PropertySet);
                // Written straight through; this wrapper keeps no copy, so a later read returns
                // whatever the control holds.
                ocx.DataSource = value;
            }
        }
        
        /// <summary>
        /// Same forwarding pattern as DataSource; typed object, so any value is passed to the
        /// control unchanged.
        /// </summary>
        [DispId(1745027088), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object UserName
        {
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("UserName", ActiveXInvokeKind.PropertyGet);
                return ocx.UserName;
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("UserName", ActiveXInvokeKind.PropertySet);
                ocx.UserName = value;
            }
        }
        
        /// <summary>
        /// Boolean flag stored by the control; reading it always asks the live control.
        /// </summary>
        [DispId(1745027087), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool RefreshAlarm
        {
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("RefreshAlarm", ActiveXInvokeKind.PropertyGet);
                return ocx.RefreshAlarm;
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("RefreshAlarm", ActiveXInvokeKind.PropertySet);
                ocx.RefreshAlarm = value;
            }
        }
        
        /// <summary>
        /// String handed to the control as is; no validation or trimming happens here.
        /// </summary>
        [DispId(1745027086), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertyGet);
                return ocx.OLEConnectionString;
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertySet);
                ocx.OLEConnectionString = value;
            }
        }
        
        /// <summary>
        /// A 16-bit short, so callers holding an int must cast, and values outside -32768 to 32767
        /// cannot be stored.
        /// </summary>
        [DispId(1745027085), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertyGet);
                return ocx.UserID;
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertySet);
                ocx.UserID = value;
            }
        }
        
        /// <summary>
        /// Also a short, with the same range limit as UserID.
        /// </summary>
        [DispId(1745027084), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TransRowNumber
        {
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("TransRowNumber", ActiveXInvokeKind.PropertyGet);
                return ocx.TransRowNumber;
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("TransRowNumber", ActiveXInvokeKind.PropertySet);
                ocx.TransRowNumber = value;
            }
        }
        
        /// <summary>
        /// Passed through to the control as a plain string; this wrapper neither stores nor alters
        /// it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027083)]
        public virtual string Password
        {
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("Password", ActiveXInvokeKind.PropertyGet);
                return ocx.Password;
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("Password", ActiveXInvokeKind.PropertySet);
                ocx.Password = value;
            }
        }
        
        /// <summary>
        /// Short id, forwarded unchanged.
        /// </summary>
        [DispId(1745027082), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertyGet);
                return ocx.PositionID;
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertySet);
                ocx.PositionID = value;
            }
        }
        
        /// <summary>
        /// Short id, forwarded unchanged.
        /// </summary>
        [DispId(1745027081), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertyGet);
                return ocx.EmployeeID;
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertySet);
                ocx.EmployeeID = value;
            }
        }
        
        /// <summary>
        /// Unlike the other ids this one is a 32-bit int.
        /// </summary>
        [DispId(1745027080), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TransID
        {
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("TransID", ActiveXInvokeKind.PropertyGet);
                return ocx.TransID;
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("TransID", ActiveXInvokeKind.PropertySet);
                ocx.TransID = value;
            }
        }
        
        /// <summary>
        /// The control keeps the color as an OLE color number, marked as UInt32; the getter and
        /// setter convert between that number and a .NET Color through base-class helpers.
        /// </summary>
        [DispId(1745027079), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual Color LoColor
        {
            get 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("LoColor", ActiveXInvokeKind.PropertyGet);
                // Converts the control's OLE color value into a Color before returning it.
                return GetColorFromOleColor(ocx.LoColor);
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("LoColor", ActiveXInvokeKind.PropertySet);
                // Converts the Color to an OLE color value before it reaches the control.
                ocx.LoColor = GetOleColorFromColor((Color)value);
            }
        }
        
        /// <summary>
        /// Same conversion pattern as LoColor, for the high color.
        /// </summary>
        [DispId(1745027078), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color HiColor
        {
            get 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("HiColor", ActiveXInvokeKind.PropertyGet);
                return GetColorFromOleColor(ocx.HiColor);
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("HiColor", ActiveXInvokeKind.PropertySet);
                ocx.HiColor = GetOleColorFromColor((Color)value);
            }
        }
        
        /// <summary>
        /// Second low color, converted the same way as LoColor.
        /// </summary>
        [DispId(1745027077), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual Color LoColor2
        {
            get 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("LoColor2", ActiveXInvokeKind.PropertyGet);
                return GetColorFromOleColor(ocx.LoColor2);
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("LoColor2", ActiveXInvokeKind.PropertySet);
                ocx.LoColor2 = GetOleColorFromColor((Color)value);
            }
        }
        
        /// <summary>
        /// Second high color, converted the same way.
        /// </summary>
        [DispId(1745027076), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.UInt32")]
        public virtual Color HiColor2
        {
            get 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("HiColor2", ActiveXInvokeKind.PropertyGet);
                return GetColorFromOleColor(ocx.HiColor2);
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("HiColor2", ActiveXInvokeKind.PropertySet);
                ocx.HiColor2 = GetOleColorFromColor((Color)value);
            }
        }
        
        /// <summary>
        /// Third low color, converted the same way.
        /// </summary>
        [ComAliasName("System.UInt32"), DispId(1745027075), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color LoColor3
        {
            get 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("LoColor3", ActiveXInvokeKind.PropertyGet);
                return GetColorFromOleColor(ocx.LoColor3);
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("LoColor3", ActiveXInvokeKind.PropertySet);
                ocx.LoColor3 = GetOleColorFromColor((Color)value);
            }
        }
        
        /// <summary>
        /// Third high color, converted the same way.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027074), ComAliasName("System.UInt32")]
        public virtual Color HiColor3
        {
            get 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("HiColor3", ActiveXInvokeKind.PropertyGet);
                return GetColorFromOleColor(ocx.HiColor3);
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("HiColor3", ActiveXInvokeKind.PropertySet);
                ocx.HiColor3 = GetOleColorFromColor((Color)value);
            }
        }
        
        /// <summary>
        /// Boolean state read from and written to the control on each access.
        /// </summary>
        [DispId(1745027073), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsChecked
        {
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("IsChecked", ActiveXInvokeKind.PropertyGet);
                return ocx.IsChecked;
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("IsChecked", ActiveXInvokeKind.PropertySet);
                ocx.IsChecked = value;
            }
        }

        /// <summary>
        /// Typed object like DataSource, so any value passes through and callers cast on reading.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027072)]
        public virtual object AccPeriodSpecID
        {
            get
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("AccPeriodSpecID", ActiveXInvokeKind.PropertyGet);
                return ocx.AccPeriodSpecID;
            }
            set 
            {
                if (ocx == null)
                    throw new InvalidActiveXStateException("AccPeriodSpecID", ActiveXInvokeKind.PropertySet);
                ocx.AccPeriodSpecID = value;
            }
        }

        // **************
        // Event Stubs
        // **************

        public event __comAccountDocClass1_CreateNewRelationshipEventHandler CreateNewRelationship
        {
            // Synchronized locks on this instance, so concurrent subscribers cannot lose each
            // other's handler while the delegate is being replaced.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { CreateNewRelationshipEvent = (__comAccountDocClass1_CreateNewRelationshipEventHandler) System.Delegate.Combine(CreateNewRelationshipEvent, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { CreateNewRelationshipEvent = (__comAccountDocClass1_CreateNewRelationshipEventHandler) System.Delegate.Remove(CreateNewRelationshipEvent, value); }
        }
        
        /// <summary>
        /// Same locked add and remove pattern as CreateNewRelationship.
        /// </summary>
        public event __comAccountDocClass1_ShowRelationshipsEventHandler ShowRelationships
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { ShowRelationshipsEvent = (__comAccountDocClass1_ShowRelationshipsEventHandler) System.Delegate.Combine(ShowRelationshipsEvent, value); }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { ShowRelationshipsEvent = (__comAccountDocClass1_ShowRelationshipsEventHandler) System.Delegate.Remove(ShowRelationshipsEvent, value); }
        }

        // ****************
        // Method Stubs
        // ****************
        
        public virtual void SortFlexTrans(ref short col)
        {
            // Methods use the same null check as properties, with MethodInvoke as the access kind.
            if (ocx == null)
                throw new InvalidActiveXStateException("SortFlexTrans", ActiveXInvokeKind.MethodInvoke);
            // Passed by ref, so any value the control writes back to col is visible to the caller
            // afterwards.
            ocx.SortFlexTrans(ref col);
        }
        
        public virtual void SetColorFlexTrans(ref short col)
        {
            // Checks that the control is attached before forwarding.
            if (ocx == null)
                throw new InvalidActiveXStateException("SetColorFlexTrans", ActiveXInvokeKind.MethodInvoke);
            // By-ref column argument, same as SortFlexTrans.
            ocx.SetColorFlexTrans(ref col);
        }
        
        public virtual object ClearShow()
        {
            // Checks that the control is attached before forwarding.
            if (ocx == null)
                throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            object returnObject = default(object);
            // Whatever the control returns comes back as an untyped object, unchanged by the
            // wrapper.
            returnObject = ocx.ClearShow();
            return returnObject;
        }
        
        public virtual object View(ref object accountTranseID)
        {
            // Checks that the control is attached before forwarding.
            if (ocx == null)
                throw new InvalidActiveXStateException("View", ActiveXInvokeKind.MethodInvoke);
            object returnObject = default(object);
            // The id goes by ref, so the caller's variable may change if the control writes to it.
            returnObject = ocx.View(ref accountTranseID);
            return returnObject;
        }
        
        public virtual object ViewReport(ref object transID)
        {
            // Checks that the control is attached before forwarding.
            if (ocx == null)
                throw new InvalidActiveXStateException("ViewReport", ActiveXInvokeKind.MethodInvoke);
            object returnObject = default(object);
            // Same by-ref argument and untyped result as View.
            returnObject = ocx.ViewReport(ref transID);
            return returnObject;
        }
        
        public virtual object PrintReport(ref object transID)
        {
            // Checks that the control is attached before forwarding.
            if (ocx == null)
                throw new InvalidActiveXStateException("PrintReport", ActiveXInvokeKind.MethodInvoke);
            object returnObject = default(object);
            // Same by-ref argument and untyped result as View.
            returnObject = ocx.PrintReport(ref transID);
            return returnObject;
        }
        
        public virtual object ViewTrans()
        {
            // Checks that the control is attached before forwarding.
            if (ocx == null)
                throw new InvalidActiveXStateException("ViewTrans", ActiveXInvokeKind.MethodInvoke);
            object returnObject = default(object);
            // Takes no arguments and returns the control's result as an object.
            returnObject = ocx.ViewTrans();
            return returnObject;
        }
        
        public virtual void ShowDocuments()
        {
            // Checks that the control is attached before forwarding.
            if (ocx == null)
                throw new InvalidActiveXStateException("ShowDocuments", ActiveXInvokeKind.MethodInvoke);
            // Returns nothing, so any outcome is visible only through the control itself.
            ocx.ShowDocuments();
        }
        
        public virtual object ViewFinalsaveTrans()
        {
            // Checks that the control is attached before forwarding.
            if (ocx == null)
                throw new InvalidActiveXStateException("ViewFinalsaveTrans", ActiveXInvokeKind.MethodInvoke);
            object returnObject = default(object);
            // Untyped result from the control, returned unchanged.
            returnObject = ocx.ViewFinalsaveTrans();
            return returnObject;
        }
        
        public virtual void ShowFinalSaveDocuments()
        {
            // Checks that the control is attached before forwarding.
            if (ocx == null)
                throw new InvalidActiveXStateException("ShowFinalSaveDocuments", ActiveXInvokeKind.MethodInvoke);
            // No arguments and no result.
            ocx.ShowFinalSaveDocuments();
        }
        
        public virtual object ViewPreTrans()
        {
            // Checks that the control is attached before forwarding.
            if (ocx == null)
                throw new InvalidActiveXStateException("ViewPreTrans", ActiveXInvokeKind.MethodInvoke);
            object returnObject = default(object);
            // Untyped result from the control, returned unchanged.
            returnObject = ocx.ViewPreTrans();
            return returnObject;
        }
        
        public virtual void ShowPreDocuments()
        {
            // Checks that the control is attached before forwarding.
            if (ocx == null)
                throw new InvalidActiveXStateException("ShowPreDocuments", ActiveXInvokeKind.MethodInvoke);
            // No arguments and no result.
            ocx.ShowPreDocuments();
        }

        // ****************
        // Remaining stuff
        // ****************

        protected override void CreateSink()
        {
            // Any failure is swallowed, so when the connection cannot be made the host simply
            // receives no events and cookie may stay null.
            try
            {
                // The multicaster gets this host so it has a route back to the Raise methods
                // below.
                eventMulticaster = new AxcomAccountDocClass1EventMulticaster(this);
                // Connects the multicaster to the control's event interface; ocx must already be
                // set by AttachInterfaces for this to bind to a real control.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comAccountDocClass.__comAccountDocClass1));
            }
            catch (Exception)
            {
            }
        }
        
        protected override void DetachSink()
        {
            // If CreateSink never set cookie, Disconnect raises a null reference error that this
            // catch absorbs, so detaching always completes quietly.
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        
        protected override void AttachInterfaces()
        {
            // A failed lookup or cast is swallowed and leaves ocx null, after which every property
            // and method throws InvalidActiveXStateException.
            try
            {
                // Casts the base host's control object to the typed interface the members use.
                ocx = (comAccountDocClass._comAccountDocClass1) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Internal, so only code inside this assembly can fire the event; does nothing when there
        /// are no subscribers.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comAccountDocClass1_CreateNewRelationshipEvent e)
        {
            // With no handlers the field is null and the event is skipped.
            if (this.CreateNewRelationshipEvent != null)
                this.CreateNewRelationshipEvent(sender, e);
        }
        
        /// <summary>
        /// Internal trigger for ShowRelationships, with the same null check.
        /// </summary>
        internal void RaiseOnShowRelationships(object sender, __comAccountDocClass1_ShowRelationshipsEvent e)
        {
            // Skips the call when no handler is attached.
            if (this.ShowRelationshipsEvent != null)
                this.ShowRelationshipsEvent(sender, e);
        }
    }
    
    // **************
    // Event Classes
    // **************

    public class __comAccountDocClass1_CreateNewRelationshipEvent
    {
        /// <summary>
        /// Public field holding the form type id given to the constructor.
        /// </summary>
        public int formTypeID;
        /// <summary>
        /// Public field holding the form id given to the constructor.
        /// </summary>
        public int formID;
        
        /// <summary>
        /// Copies both ids as given; no range check, so zero or negative values pass through.
        /// </summary>
        public __comAccountDocClass1_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }
    
    /// <summary>
    /// Same two-field shape as the CreateNewRelationship argument class.
    /// </summary>
    public class __comAccountDocClass1_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;
        
        /// <summary>
        /// Copies both ids as given, like the other argument class.
        /// </summary>
        public __comAccountDocClass1_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// Handler signature for CreateNewRelationship: the sender plus the argument object with the
    /// two ids.
    /// </summary>
    public delegate void __comAccountDocClass1_CreateNewRelationshipEventHandler(object sender, __comAccountDocClass1_CreateNewRelationshipEvent e);

    /// <summary>
    /// Handler signature for ShowRelationships, same shape as the CreateNewRelationship handler.
    /// </summary>
    public delegate void __comAccountDocClass1_ShowRelationshipsEventHandler(object sender, __comAccountDocClass1_ShowRelationshipsEvent e);
}
