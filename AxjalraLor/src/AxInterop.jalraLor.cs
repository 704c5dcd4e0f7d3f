/*
 * Wraps an ActiveX control in a Windows Forms host, so forms can read and set its three
 * properties, call its two methods and receive its two events. AttachInterfaces stores the
 * control's interface in ocx. Every property accessor and method throws
 * InvalidActiveXStateException while ocx is null, and otherwise forwards the call unchanged.
 * CreateSink connects a multicaster built around this host to the control's event interface, and
 * DetachSink breaks that connection through the saved cookie. Incoming events reach subscribers
 * through the two internal Raise methods, which invoke delegates kept in private fields.
 */
namespace AxjalraLor
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    ///    Represents the Windows Forms control for managing an AxjalraLor.
    /// </summary>
    [DefaultEvent("CreateNewRelationship")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{d5ccc40f-110c-43f2-a55a-9dd8ca35a2cf}")]
    public class AxjalraLor1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Only AttachInterfaces sets this. It stays null if GetOcx fails or its result cannot be
        /// cast, which is why every member below checks it first.
        /// </summary>
        private jalraLor._jalraLor1 ocx = null;
        /// <summary>
        /// CreateSink fills both this and cookie, and DetachSink uses cookie to disconnect. If
        /// CreateSink fails part way, cookie stays null.
        /// </summary>
        private AxjalraLor1EventMulticaster eventMulticaster = null;
        private AxHost.ConnectionPointCookie cookie = null;
        /// <summary>
        /// These hold the handler lists for the two events. A null value means no handlers, which
        /// the Raise methods check before invoking.
        /// </summary>
        private __jalraLor1_CreateNewRelationshipEventHandler onCreateNewRelationshipEvent = null;
        private __jalraLor1_ShowRelationshipsEventHandler onShowRelationshipsEvent = null;

        /// <summary>
        /// This passes the same CLSID that the ClsidAttribute above carries, written without
        /// braces.
        /// </summary>
        public AxjalraLor1() : base("d5ccc40f-110c-43f2-a55a-9dd8ca35a2cf")
        {
        }

        /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="AxjalraLor1.UserID"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027074)]
        public virtual int UserID
        {
            // Designer serialization is hidden, so this value is not written into form code and
            // must be set at run time. Both accessors throw until ocx is attached.
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UserID;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UserID = value;
            }
        }

        /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="AxjalraLor1.PositionID"]/*' />
        [DispId(1745027073)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PositionID
        {
            // This uses the same guard as UserID: while ocx is null, a get reports PropertyGet in
            // the exception and a set reports PropertySet.
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PositionID;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PositionID = value;
            }
        }

        /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="AxjalraLor1.OLEConnectionString"]/*' />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027072)]
        public virtual string OLEConnectionString
        {
            // The string passes straight through to the control, and no check for null or empty is
            // made here.
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OLEConnectionString;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OLEConnectionString = value;
            }
        }

        /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="AxjalraLor1.CreateNewRelationship"]/*' />
        public event __jalraLor1_CreateNewRelationshipEventHandler CreateNewRelationship
        {
            // Synchronized locks this instance for the add or remove, so concurrent subscriptions
            // cannot overwrite each other's combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onCreateNewRelationshipEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onCreateNewRelationshipEvent -= value;
            }
        }

        /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="AxjalraLor1.ShowRelationships"]/*' />
        public event __jalraLor1_ShowRelationshipsEventHandler ShowRelationships
        {
            // This has the same locking as CreateNewRelationship, and the handlers are kept in a
            // separate field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                onShowRelationshipsEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                onShowRelationshipsEvent -= value;
            }
        }

        /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="AxjalraLor1.ClearShow"]/*' />
        public virtual bool ClearShow()
        {
            // With no control attached, this throws with the MethodInvoke kind. Otherwise it
            // returns the control's own result unchanged.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = ocx.ClearShow();
            return ret;
        }

        /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="AxjalraLor1.View"]/*' />
        public virtual bool View(ref int inID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // inID is passed by reference, so any value the control writes back is visible to the
            // caller after return.
            bool ret = ocx.View(ref inID);
            return ret;
        }

        /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="AxjalraLor1.CreateSink"]/*' />
        protected override void CreateSink()
        {
            // Any exception is swallowed here. If the cookie is not created, the control's events
            // are not connected to the multicaster, and neither event is raised.
            try
            {
                eventMulticaster = new AxjalraLor1EventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(jalraLor.__jalraLor1));
            }
            catch (Exception)
            {
            }
        }

        /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="AxjalraLor1.DetachSink"]/*' />
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this throws NullReferenceException, which the
                // catch absorbs, so detaching without a sink does nothing.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="AxjalraLor1.AttachInterfaces"]/*' />
        protected override void AttachInterfaces()
        {
            try
            {
                // A failed call or a failed cast is caught and leaves ocx null, and every property
                // and method then throws InvalidActiveXStateException.
                ocx = (jalraLor._jalraLor1) GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="AxjalraLor1.RaiseOnCreateNewRelationship"]/*' />
        internal void RaiseOnCreateNewRelationship(object sender, __jalraLor1_CreateNewRelationshipEvent e)
        {
            // This does nothing when there are no subscribers. Otherwise the sender and arguments
            // go unchanged to each handler in subscription order. This class never calls these
            // methods itself.
            if (onCreateNewRelationshipEvent != null) onCreateNewRelationshipEvent(sender, e);
        }

        /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="AxjalraLor1.RaiseOnShowRelationships"]/*' />
        internal void RaiseOnShowRelationships(object sender, __jalraLor1_ShowRelationshipsEvent e)
        {
            // This behaves the same as RaiseOnCreateNewRelationship, but for the ShowRelationships
            // handlers.
            if (onShowRelationshipsEvent != null) onShowRelationshipsEvent(sender, e);
        }
    }

    /// <summary>
    /// This carries the two ids sent with a CreateNewRelationship event. The fields are public and
    /// writable, so one handler's change is seen by the handlers after it.
    /// </summary>
    public class __jalraLor1_CreateNewRelationshipEvent
    {
        public int formTypeID;
        public int formID;

        public __jalraLor1_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// This has the same shape as the CreateNewRelationship arguments, and it is used only with the
    /// ShowRelationships event.
    /// </summary>
    public class __jalraLor1_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __jalraLor1_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="__jalraLor1_CreateNewRelationshipEventHandler"]/*' />
    public delegate void __jalraLor1_CreateNewRelationshipEventHandler(object sender, __jalraLor1_CreateNewRelationshipEvent e);
    /// <include file='doc\AxjalraLor.uex' path='docs/doc[@for="__jalraLor1_ShowRelationshipsEventHandler"]/*' />
    public delegate void __jalraLor1_ShowRelationshipsEventHandler(object sender, __jalraLor1_ShowRelationshipsEvent e);

}
