/*
 * Wraps a COM control for Windows Forms, exposing its connection, user, form text and color
 * settings as properties, its dialog operations as methods, and a Timer event. Every forwarding
 * member reads the ocx field, which AttachInterfaces fills from the host; while it is null each
 * one throws InvalidActiveXStateException instead of calling through. CreateSink connects an event
 * sink to the control and keeps the cookie that DetachSink later uses to disconnect. RaiseOnTimer
 * is the internal hook that fires the public Timer event for its subscribers.
 */
namespace AxcomMessage
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the control, in the pattern of the wrappers beside it: each member checks the control is attached and forwards to it.
    /// </summary>
    [AxHost.Clsid("{f0d0d27d-0784-4027-8345-c13c7418a84e}"), DesignTimeVisible(true), DefaultEvent("Timer")]
    public class AxcomMsg : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed reference to the control; null until AttachInterfaces succeeds, and checked by
        /// every forwarding member before use.
        /// </summary>
        private comMessage._comMsg ocx;
        /// <summary>
        /// Event sink created in CreateSink and registered with the control's connection point.
        /// </summary>
        private AxcomMsgEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle from CreateSink, kept so DetachSink can disconnect that same
        /// connection.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxcomMsg() : base("f0d0d27d-0784-4027-8345-c13c7418a84e")
        {
        }

        /// <summary>
        /// DispId binds the property to the control's dispatch member; Hidden keeps the designer
        /// from writing a value, so set it in code after the control is attached.
        /// </summary>
        [DispId(1745027085), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DataSource
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.DataSource; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.DataSource = value; }
        }

        [DispId(1745027084), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string UserName
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.UserName; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.UserName = value; }
        }

        [DispId(1745027083), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.OLEConnectionString; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.OLEConnectionString = value; }
        }

        /// <summary>
        /// Typed as object, so any value passes through unconverted in both directions; a caller
        /// reading it has to cast to whatever type the control actually holds.
        /// </summary>
        [DispId(1745027082), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object UserID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.UserID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.UserID = value; }
        }

        [DispId(1745027081), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object PositionID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.PositionID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.PositionID = value; }
        }

        [DispId(1745027080), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object EmployeeID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.EmployeeID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.EmployeeID = value; }
        }

        [DispId(1745027079), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object FormTitle
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FormTitle", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.FormTitle; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FormTitle", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.FormTitle = value; }
        }

        [DispId(1745027078), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object FormMessage
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FormMessage", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.FormMessage; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FormMessage", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.FormMessage = value; }
        }

        [DispId(1745027077), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object FormType
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FormType", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.FormType; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FormType", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.FormType = value; }
        }

        /// <summary>
        /// A short, unlike the object-typed properties around it, so callers get a number back
        /// without casting.
        /// </summary>
        [DispId(1745027076), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Resualt
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Resualt", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.Resualt; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Resualt", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.Resualt = value; }
        }

        [DispId(1745027075), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object SystemID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SystemID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.SystemID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SystemID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.SystemID = value; }
        }

        /// <summary>
        /// Converts in both directions: the getter turns the control's OLE color into a
        /// System.Drawing.Color with AxHost.GetColorFromOleColor, and the setter converts back with
        /// GetOleColorFromColor before storing, so callers never handle the raw OLE value;
        /// BtmBackColor and FrameBackColor below follow the same path.
        /// </summary>
        [DispId(1745027074), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color FormBackColor
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FormBackColor", AxHost.ActiveXInvokeKind.PropertyGet); return AxHost.GetColorFromOleColor(this.ocx.FormBackColor); }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FormBackColor", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.FormBackColor = AxHost.GetOleColorFromColor(value); }
        }

        [DispId(1745027073), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BtmBackColor
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("BtmBackColor", AxHost.ActiveXInvokeKind.PropertyGet); return AxHost.GetColorFromOleColor(this.ocx.BtmBackColor); }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("BtmBackColor", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.BtmBackColor = AxHost.GetOleColorFromColor(value); }
        }

        [DispId(1745027072), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color FrameBackColor
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FrameBackColor", AxHost.ActiveXInvokeKind.PropertyGet); return AxHost.GetColorFromOleColor(this.ocx.FrameBackColor); }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("FrameBackColor", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.FrameBackColor = AxHost.GetOleColorFromColor(value); }
        }

        /// <summary>
        /// A short, so any value from -32768 to 32767 can be set, and the wrapper passes it on
        /// without checking.
        /// </summary>
        [DispId(1745027095), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Interval
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Interval", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.Interval; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Interval", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.Interval = value; }
        }

        /// <summary>
        /// Raised only through RaiseOnTimer; the DefaultEvent attribute on the class makes it the
        /// event the designer picks by default.
        /// </summary>
        public event EventHandler Timer;

        /// <summary>
        /// iD is passed by reference, so whatever value the control leaves in it is in the caller's
        /// variable when this returns, alongside the bool result.
        /// </summary>
        public virtual bool View(ref int iD)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.View(ref iD);
        }

        /// <summary>
        /// Forwards with no arguments and no result; the wrapper adds nothing beyond the state
        /// check.
        /// </summary>
        public virtual void SetFormInfo()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetFormInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetFormInfo();
        }

        /// <summary>
        /// Returns bool here, whereas the ClearShow of the receipt and organization wrappers
        /// returns object.
        /// </summary>
        public virtual bool ClearShow()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ClearShow();
        }

        /// <summary>
        /// title is passed by reference, so the caller sees any change the control makes to it; the
        /// object result is returned unconverted.
        /// </summary>
        public virtual object message(ref string title)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("message", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.message(ref title);
        }

        /// <summary>
        /// Creates the sink and connects it to the control's event interface; it uses ocx, so
        /// AttachInterfaces must have filled it first. Exceptions are swallowed, so a failed
        /// connection leaves cookie unset and no control events arrive, with nothing reported.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomMsgEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comMessage.__comMsg));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the connection CreateSink made; when cookie was never set, the null access
        /// throws and the catch absorbs it.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Obtains the control from the base host and casts it to its interface; on any failure ocx
        /// stays null, and the first later member call throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((comMessage._comMsg)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fires Timer with the given sender and arguments, and does nothing when no handler is
        /// subscribed; being internal, only code in this assembly can raise it.
        /// </summary>
        internal void RaiseOnTimer(object sender, System.EventArgs e)
        {
            if (this.Timer != null)
            {
                this.Timer(sender, e);
            }
        }
    }
}
