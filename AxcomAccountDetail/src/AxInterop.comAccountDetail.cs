/*
 * Wraps a COM control, identified by the class ID in the attributes and constructor, as a Windows
 * Forms component with typed properties, two methods and two events. AttachInterfaces stores the
 * control's interface in ocx. CreateSink then connects an event multicaster to the control's event
 * interface through a connection-point cookie, which DetachSink later disconnects, so CreateSink
 * depends on ocx already being set. Each property accessor and method forwards straight to ocx and
 * throws InvalidActiveXStateException while ocx is null. Incoming events reach subscribers through
 * the two internal Raise methods, which invoke the delegates held in the backing event fields.
 */
namespace AxcomAccountDetail
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes CreateNewRelationship the event a designer selects by default, and the
    /// Clsid attribute carries the same GUID that the constructor passes to the base class.
    /// </summary>
    [DefaultEvent("CreateNewRelationship"), DesignTimeVisible(true), AxHost.Clsid("{f20ef274-fa99-4e6c-abf3-a4777117a131}")]
    public class AxcomAccountDetail1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface of the live control; it stays null until AttachInterfaces succeeds, and
        /// every public member checks it before forwarding.
        /// </summary>
        private comAccountDetail._comAccountDetail1 ocx;
        /// <summary>
        /// Built in CreateSink with a reference to this host and registered with the control as its
        /// event sink.
        /// </summary>
        private AxcomAccountDetail1EventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the connection-point link made in CreateSink; it stays null if that step failed,
        /// and DetachSink uses it to break the link.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for CreateNewRelationship; it is null while there are no subscribers,
        /// which is why RaiseOnCreateNewRelationship checks it.
        /// </summary>
        private __comAccountDetail1_CreateNewRelationshipEventHandler CreateNewRelationshipEvent;
        private __comAccountDetail1_ShowRelationshipsEventHandler ShowRelationshipsEvent;

        /// <summary>
        /// The string is the same GUID as the Clsid attribute, written without braces; keep the two
        /// identical.
        /// </summary>
        public AxcomAccountDetail1() : base("f20ef274-fa99-4e6c-abf3-a4777117a131")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so the value is not written into form code and has
        /// to be set at run time once the control exists; DispId ties the property to the control's
        /// dispatch member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x6803000a)]
        public virtual object DataSource
        {
            get
            {
                // Using any member before AttachInterfaces has set ocx throws, with the exception
                // naming the member and whether it was a get, set or method call.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSource;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataSource = value;
            }
        }

        /// <summary>
        /// Typed as object, so any value is handed to the control unconverted.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030009)]
        public virtual object UserName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserName = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030008)]
        public virtual bool RefreshAlarm
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RefreshAlarm", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RefreshAlarm;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RefreshAlarm", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RefreshAlarm = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030007)]
        public virtual string OLEConnectionString
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEConnectionString;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEConnectionString = value;
            }
        }

        /// <summary>
        /// A short holds only -32768 to 32767, so callers with int IDs must cast; the same range
        /// applies to PositionID, EmployeeID and AccPeriodSpecID.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030006)]
        public virtual short UserID
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserID;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030005)]
        public virtual string Password
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Password;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Password = value;
            }
        }

        [DispId(0x68030004), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionID;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030003)]
        public virtual short EmployeeID
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EmployeeID;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EmployeeID = value;
            }
        }

        /// <summary>
        /// As with the other properties, no checking or conversion happens here; the control alone
        /// decides what the text means.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030002)]
        public virtual string SqlString
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SqlString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SqlString;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SqlString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SqlString = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030001)]
        public virtual string Caption
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030000)]
        public virtual short AccPeriodSpecID
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AccPeriodSpecID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AccPeriodSpecID;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AccPeriodSpecID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AccPeriodSpecID = value;
            }
        }

        /// <summary>
        /// Subscriptions are stored in CreateNewRelationshipEvent; Synchronized accessors lock on
        /// this instance, so concurrent adds and removes cannot lose a handler.
        /// </summary>
        public event __comAccountDetail1_CreateNewRelationshipEventHandler CreateNewRelationship
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns value itself when the field is null, so the first
                // subscriber needs no special case.
                this.CreateNewRelationshipEvent = (__comAccountDetail1_CreateNewRelationshipEventHandler) System.Delegate.Combine(this.CreateNewRelationshipEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removing a handler that was never added leaves the field unchanged, and removing
                // the last one sets it back to null.
                this.CreateNewRelationshipEvent = (__comAccountDetail1_CreateNewRelationshipEventHandler) System.Delegate.Remove(this.CreateNewRelationshipEvent, value);
            }
        }

        /// <summary>
        /// Follows the same pattern as CreateNewRelationship, using its own backing field.
        /// </summary>
        public event __comAccountDetail1_ShowRelationshipsEventHandler ShowRelationships
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ShowRelationshipsEvent = (__comAccountDetail1_ShowRelationshipsEventHandler) System.Delegate.Combine(this.ShowRelationshipsEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ShowRelationshipsEvent = (__comAccountDetail1_ShowRelationshipsEventHandler) System.Delegate.Remove(this.ShowRelationshipsEvent, value);
            }
        }

        /// <summary>
        /// Returns whatever object the control's ClearShow produces, without conversion.
        /// </summary>
        public virtual object ClearShow()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ClearShow();
        }

        /// <summary>
        /// Registers the multicaster with ocx through a connection point for the control's event
        /// interface; it needs AttachInterfaces to have run first.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomAccountDetail1EventMulticaster(this);
                // If ocx is null or the control refuses the connection, the exception is
                // swallowed: cookie stays null and no events arrive, but hosting continues.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comAccountDetail.__comAccountDetail1));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // When CreateSink failed, cookie is null and this call throws; the catch swallows
                // that exception, so detaching does not raise.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast fails because the object lacks this interface, the swallowed
                // exception leaves ocx null, and every later property or method call throws
                // InvalidActiveXStateException.
                this.ocx = (comAccountDetail._comAccountDetail1) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Invokes the subscribers on the calling thread with the arguments as received; with no
        /// subscribers the field is null and the event is dropped.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comAccountDetail1_CreateNewRelationshipEvent e)
        {
            if (this.CreateNewRelationshipEvent != null)
            {
                this.CreateNewRelationshipEvent(sender, e);
            }
        }

        /// <summary>
        /// Same behaviour as RaiseOnCreateNewRelationship, for the ShowRelationships handlers.
        /// </summary>
        internal void RaiseOnShowRelationships(object sender, __comAccountDetail1_ShowRelationshipsEvent e)
        {
            if (this.ShowRelationshipsEvent != null)
            {
                this.ShowRelationshipsEvent(sender, e);
            }
        }

        /// <summary>
        /// Because accountID is passed by reference, the caller's variable afterwards holds
        /// whatever value the control left in it; the return value is the control's own result
        /// object.
        /// </summary>
        public virtual object View(ref object accountID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.View(ref accountID);
        }
    }
}
