/*
 * Hosts an ActiveX date control on a Windows Forms surface and exposes its date values, appearance
 * and state as typed .NET properties, methods and events. AttachInterfaces casts the hosted object
 * to the control's interface and stores it in ocx, which every member then forwards to. Until that
 * cast succeeds, members throw InvalidActiveXStateException, except Font, which falls back to the
 * host's own font. CreateSink wraps this host in an event multicaster and connects it to the
 * control's event interface through a cookie, so it depends on ocx being set first; DetachSink
 * disconnects it. The internal Raise methods pass incoming events on to subscribers.
 */
namespace AxcomDate
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the control, in the pattern of the wrappers beside it: each member checks the control is attached and forwards to it.
    /// </summary>
    [AxHost.Clsid("{afa8c4e1-b0f2-4357-abec-e73638a90790}"), DesignTimeVisible(true), DefaultEvent("Changed")]
    public class AxcomDate1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed control interface filled by AttachInterfaces; it is null until then and stays null
        /// if the cast fails.
        /// </summary>
        private comDate._comDate1 ocx;
        /// <summary>
        /// Sink created in CreateSink with a reference to this host.
        /// </summary>
        private AxcomDate1EventMulticaster eventMulticaster;
        /// <summary>
        /// Connection between the sink and the control's event interface, released in DetachSink.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the base host the same CLSID as the class attribute; change both together.
        /// </summary>
        public AxcomDate1() : base("afa8c4e1-b0f2-4357-abec-e73638a90790")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so InitializeComponent never touches it before the
        /// control exists, when the guard would throw.
        /// </summary>
        [DispId(1745027085), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Error
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Error", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.Error; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Error", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.Error = value; }
        }

        /// <summary>
        /// ParsDate travels as a string and ChrisDate below as a DateTime; both are read and
        /// written straight on the control with no conversion here.
        /// </summary>
        [DispId(1745027084), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ParsDate
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ParsDate", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.ParsDate; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ParsDate", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.ParsDate = value; }
        }

        [DispId(1745027083), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DateTime ChrisDate
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ChrisDate", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.ChrisDate; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ChrisDate", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.ChrisDate = value; }
        }

        /// <summary>
        /// ParsYear, ParsMonth and ParsDay are 16-bit each, and this wrapper passes them through
        /// without any range check.
        /// </summary>
        [DispId(1745027082), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ParsYear
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ParsYear", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.ParsYear; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ParsYear", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.ParsYear = value; }
        }

        [DispId(1745027081), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ParsMonth
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ParsMonth", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.ParsMonth; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ParsMonth", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.ParsMonth = value; }
        }

        [DispId(1745027080), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ParsDay
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ParsDay", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.ParsDay; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ParsDay", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.ParsDay = value; }
        }

        /// <summary>
        /// IsValid has a setter as well, so callers can overwrite the control's flag directly.
        /// </summary>
        [DispId(1745027079), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsValid
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("IsValid", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.IsValid; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("IsValid", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.IsValid = value; }
        }

        /// <summary>
        /// Reads and writes the control's own BackColor and leaves the BackColor inherited by the
        /// host untouched.
        /// </summary>
        [DispId(1745027078), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color CtlBackColor
        {
            // The control holds an OLE color value: GetColorFromOleColor turns it into a Color
            // here, and the setter converts back with GetOleColorFromColor.
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet); return AxHost.GetColorFromOleColor(this.ocx.BackColor); }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.BackColor = AxHost.GetOleColorFromColor(value); }
        }

        [DispId(1745027077), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color CtlForeColor
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet); return AxHost.GetColorFromOleColor(this.ocx.ForeColor); }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.ForeColor = AxHost.GetOleColorFromColor(value); }
        }

        /// <summary>
        /// Maps to the control's Enabled flag, which is separate from the Enabled the host
        /// inherits.
        /// </summary>
        [DispId(1745027076), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.Enabled; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.Enabled = value; }
        }

        [DispId(1745027075), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short MousePointer
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.MousePointer; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.MousePointer = value; }
        }

        /// <summary>
        /// Each access converts between the control's picture object and an Image; the setter casts
        /// the converted picture to stdole.StdPicture.
        /// </summary>
        [DispId(1745027074), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Image MouseIcon
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet); return AxHost.GetPictureFromIPicture(this.ocx.MouseIcon); }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.MouseIcon = (stdole.StdPicture)AxHost.GetIPictureFromPicture(value); }
        }

        /// <summary>
        /// Unlike every other member here, Font overrides the host's property and does not throw
        /// when the control is missing.
        /// </summary>
        [DispId(-512), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Font Font
        {
            // Uses the control's font only when ocx is set and the base reports valid properties.
            // Otherwise it returns the host's own font, so reads work before attachment.
            get { if (this.ocx != null && base.PropsValid()) return AxHost.GetFontFromIFont(this.ocx.Font); return base.Font; }
            // Stores the value on the host first, so the host keeps it even when no control is
            // attached, then pushes it to the control if ocx is set.
            set { base.Font = value; if (this.ocx != null) this.ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value); }
        }

        [DispId(1745027073), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Appearance
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.Appearance; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.Appearance = value; }
        }

        [DispId(1745027072), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Locked
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.Locked; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.Locked = value; }
        }

        /// <summary>
        /// DateType uses the control's own enum type, returned and assigned as is.
        /// </summary>
        [DispId(1745027103), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual comDate.DateType DateType
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DateType", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.DateType; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DateType", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.DateType = value; }
        }

        /// <summary>
        /// Changed and DblClick carry no data and use EventHandler; the other events have argument
        /// classes with public fields.
        /// </summary>
        public event EventHandler Changed;

        public event __comDate1_DateErrorEventHandler DateError;

        public event EventHandler DblClick;

        /// <summary>
        /// KeyDownEvent, KeyPressEvent and KeyUpEvent are separate events from the KeyDown,
        /// KeyPress and KeyUp the host inherits.
        /// </summary>
        public event __comDate1_KeyDownEventHandler KeyDownEvent;

        public event __comDate1_KeyPressEventHandler KeyPressEvent;

        public event __comDate1_KeyUpEventHandler KeyUpEvent;

        /// <summary>
        /// The argument goes by reference, so the control may rewrite the caller's string; the bool
        /// result comes straight from the control.
        /// </summary>
        public virtual bool IsValidParsDate(ref string strParsDate)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("IsValidParsDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsValidParsDate(ref strParsDate);
        }

        /// <summary>
        /// dChrisDate is also passed by reference, so check the caller's variable after the call as
        /// well as the result.
        /// </summary>
        public virtual bool IsValidChrisDate(ref DateTime dChrisDate)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("IsValidChrisDate", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsValidChrisDate(ref dChrisDate);
        }

        public virtual void SetNull()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetNull", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetNull();
        }

        /// <summary>
        /// Asks the control on every call; nothing is cached in the wrapper.
        /// </summary>
        public virtual bool IsNull()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("IsNull", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsNull();
        }

        /// <summary>
        /// MaxYear and MinYear are methods rather than properties, so each call goes to the
        /// control.
        /// </summary>
        public virtual short MaxYear()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MaxYear", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.MaxYear();
        }

        public virtual short MinYear()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MinYear", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.MinYear();
        }

        public virtual string WeekDays()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WeekDays", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.WeekDays();
        }

        /// <summary>
        /// Must run after AttachInterfaces has set ocx. With ocx null or a failed connection, the
        /// catch leaves cookie null and the control's events are not connected to the Raise
        /// methods.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomDate1EventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comDate.__comDate1));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this throws a NullReferenceException, which the
                // catch absorbs.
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
                // A failed cast is swallowed and ocx stays null, so the failure surfaces later as
                // InvalidActiveXStateException from the first guarded member.
                this.ocx = ((comDate._comDate1)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can fire it. With no subscribers it does
        /// nothing; otherwise sender and e pass through unchanged.
        /// </summary>
        internal void RaiseOnChanged(object sender, System.EventArgs e)
        {
            if (this.Changed != null)
            {
                this.Changed(sender, e);
            }
        }

        /// <summary>
        /// Every handler receives the same argument object, so a handler that changes msg changes
        /// it for the handlers after it.
        /// </summary>
        internal void RaiseOnDateError(object sender, __comDate1_DateErrorEvent e)
        {
            if (this.DateError != null)
            {
                this.DateError(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if (this.DblClick != null)
            {
                this.DblClick(sender, e);
            }
        }

        /// <summary>
        /// Handlers may assign keyCode or shift on e; because e is a reference, the code that
        /// raised the event sees the changed values afterward.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, __comDate1_KeyDownEvent e)
        {
            if (this.KeyDownEvent != null)
            {
                this.KeyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// The same applies to keyAscii: a handler can overwrite it in e before control returns to
        /// the code that raised the event.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, __comDate1_KeyPressEvent e)
        {
            if (this.KeyPressEvent != null)
            {
                this.KeyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, __comDate1_KeyUpEvent e)
        {
            if (this.KeyUpEvent != null)
            {
                this.KeyUpEvent(sender, e);
            }
        }
    }
}
