/*
 * Wraps a COM account picker control so Windows Forms code can host it and use its properties,
 * methods and events as ordinary .NET members. The constructor passes the control's class id to
 * the host base class. AttachInterfaces then stores the typed COM interface in ocx, and CreateSink
 * connects an event sink to the control's outgoing interface using that ocx. Each typed property
 * and method forwards straight to ocx and throws InvalidActiveXStateException while ocx is null;
 * Font is the one forwarding member that falls back to the host's own value instead. The sink is
 * built with this wrapper, and the internal RaiseOn methods pass event data on to the public .NET
 * events, whose key argument classes appear at the end.
 */
namespace AxcomAccountingPicker
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    /// <summary>
    ///Represents the adapter class for the comAccountPicker ActiveX control.
    ///</summary>
    [DefaultEvent("Change")]
    [ClsidAttribute("{845376f2-2e21-4ab1-8ed0-761eea35c74e}")]
    [DesignTimeVisible(true)]
    public class AxcomAccountPicker : ActiveXHost.AxHost
    {
        
        /// <summary>
        /// Typed interface of the hosted COM object. It stays null until AttachInterfaces succeeds,
        /// and every wrapper member except the RaiseOn methods checks it before doing anything.
        /// </summary>
        private comAccountingPicker._comAccountPicker ocx;
        
        /// <summary>
        /// Sink object handed to the connection point in CreateSink; it is constructed with this
        /// wrapper as its argument.
        /// </summary>
        private AxcomAccountPickerEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle on the connection to the control's event interface; it is assigned only when
        /// CreateSink gets through without an exception, and DetachSink releases it with
        /// Disconnect.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Only forwards the class id; no COM object is touched here, so ocx is still null when the
        /// constructor returns.
        /// </summary>
        public AxcomAccountPicker() : 
                base("845376f2-2e21-4ab1-8ed0-761eea35c74e")
        {
        }
        
        /// <summary>
        ///Occurs when the ActiveX control fires the Change event.
        ///</summary>
        public event System.EventHandler Change;
        
        /// <summary>
        ///Occurs when the ActiveX control fires the DblClick event.
        ///</summary>
        public event System.EventHandler DblClick;
        
        /// <summary>
        ///Occurs when the ActiveX control fires the KeyPressEvent event.
        ///</summary>
        public event AxcomAccountingPicker.__comAccountPicker_KeyPressEventHandler KeyPressEvent;
        
        /// <summary>
        ///Occurs when the ActiveX control fires the KeyDownEvent event.
        ///</summary>
        public event AxcomAccountingPicker.__comAccountPicker_KeyDownEventHandler KeyDownEvent;
        
        /// <summary>
        ///Occurs when the ActiveX control fires the KeyUpEvent event.
        ///</summary>
        public event AxcomAccountingPicker.__comAccountPicker_KeyUpEventHandler KeyUpEvent;
        
        /// <summary>
        ///Occurs when the ActiveX control fires the ClickEvent event.
        ///</summary>
        public event System.EventHandler ClickEvent;
        
        /// <summary>
        /// The dispatch ids from here down fall by one per member, from 1745027129 on Appearance to
        /// 1745027106 on PositionID, and each must match the id the COM type exposes for that
        /// member; Font alone uses -512, the standard font dispatch id.
        /// </summary>
        [DispId(1745027129)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Appearance
        {
            // Every accessor below follows this shape: check ocx, throw if it is null, otherwise
            // forward the value without conversion.
            get
            {
                if ((this.ocx == null))
                {
                    // The exception names the member and the kind of access, PropertyGet here and
                    // PropertySet in the setter, so a failure shows which call hit an unattached
                    // control.
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The short comes straight from COM with no range check or mapping.
                return this.ocx.Appearance;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }
        
        /// <summary>
        /// The Ctl prefix keeps this apart from the inherited BackColor; the setter changes only
        /// the COM control's color, not the host's.
        /// </summary>
        [DispId(1745027128)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color CtlBackColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // An OLE color packs red in the low byte, so a COM value of 0x000000FF comes back
                // as red.
                return AxHost.GetColorFromOleColor(this.ocx.BackColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The reverse mapping: Color.Blue is sent to COM as 0x00FF0000, with blue in the
                // third byte.
                this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Like Appearance, this is a raw short with no mapping to a .NET enum.
        /// </summary>
        [DispId(1745027127)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short BorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// Toggles the COM control's own enabled flag; the host's inherited Enabled property is
        /// separate and this setter does not change it.
        /// </summary>
        [DispId(1745027126)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled = value;
            }
        }
        
        /// <summary>
        /// Overrides the inherited Font and is marked Browsable, so the Properties window edits
        /// this value; it is the only typed property that reads from and writes to the base as well
        /// as COM.
        /// </summary>
        [Browsable(true)]
        [DispId(-512)]
        [ComAliasName("stdole.StdFont")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override System.Drawing.Font Font
        {
            // Unlike every other accessor this never throws: with no ocx, or while PropsValid()
            // returns false, it returns the host's own font.
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    // Converts the control's COM font object into a .NET Font.
                    return AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            // The base is updated first, so a font set before the control is attached is kept on
            // the host and returned by the getter's fallback; once ocx exists the same value is
            // also pushed to COM.
            set
            {
                base.Font = value;
                if ((this.ocx != null))
                {
                    // GetIFontFromFont returns an object, which is cast here to the StdFont type
                    // the COM property expects.
                    this.ocx.Font = ((stdole.StdFont)(AxHost.GetIFontFromFont(value)));
                }
            }
        }
        
        /// <summary>
        /// Same translation as CtlBackColor, applied to the foreground color.
        /// </summary>
        [DispId(1745027125)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color CtlForeColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ForeColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForeColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [DispId(1745027124)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ViewMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ViewMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ViewMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ViewMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ViewMode = value;
            }
        }
        
        /// <summary>
        /// A short, so any value from -32768 to 32767 can be passed; no range check happens in this
        /// wrapper.
        /// </summary>
        [DispId(1745027123)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SelectedButton
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedButton", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectedButton;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectedButton", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectedButton = value;
            }
        }
        
        /// <summary>
        /// The string is forwarded as it is, with no parsing or validation here.
        /// </summary>
        [DispId(1745027122)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ExpandedState
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ExpandedState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ExpandedState;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ExpandedState", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExpandedState = value;
            }
        }
        
        [DispId(1745027121)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short OurCorporation
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OurCorporation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OurCorporation;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OurCorporation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OurCorporation = value;
            }
        }
        
        /// <summary>
        /// Read and written straight on the control; SetNull further down is a separate COM call,
        /// and this wrapper does not tie the two together.
        /// </summary>
        [DispId(1745027120)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsNull
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsNull", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsNull;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsNull", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsNull = value;
            }
        }
        
        /// <summary>
        /// Passed through unchanged; no trimming or validation happens in this wrapper, so whatever
        /// string the caller gives reaches the control.
        /// </summary>
        [DispId(1745027119)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEConnectionString;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEConnectionString = value;
            }
        }
        
        [DispId(1745027118)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string AccountTitle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AccountTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AccountTitle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AccountTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AccountTitle = value;
            }
        }
        
        /// <summary>
        /// AccountID is a 32-bit int, while CustomAccountID below is a short, so a value such as
        /// 40000 fits here but cannot be assigned there.
        /// </summary>
        [DispId(1745027117)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AccountID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AccountID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AccountID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AccountID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AccountID = value;
            }
        }
        
        [DispId(1745027116)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CustomAccountID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CustomAccountID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CustomAccountID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CustomAccountID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CustomAccountID = value;
            }
        }
        
        [DispId(1745027115)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool OnlyLeave
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OnlyLeave", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OnlyLeave;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OnlyLeave", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OnlyLeave = value;
            }
        }
        
        /// <summary>
        /// SelStart and SelLength below are forwarded independently; setting one does not change
        /// the other in this wrapper.
        /// </summary>
        [DispId(1745027114)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelStart
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelStart;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelStart = value;
            }
        }
        
        [DispId(1745027113)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelLength
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelLength;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelLength = value;
            }
        }
        
        [DispId(1745027112)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string AccountCode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AccountCode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AccountCode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AccountCode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AccountCode = value;
            }
        }
        
        /// <summary>
        /// Another short, like CustomAccountID, so values above 32767 cannot be expressed.
        /// </summary>
        [DispId(1745027111)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ContractID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ContractID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ContractID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ContractID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ContractID = value;
            }
        }
        
        [DispId(1745027110)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short AccperiodSpec
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AccperiodSpec", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AccperiodSpec;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AccperiodSpec", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AccperiodSpec = value;
            }
        }
        
        [DispId(1745027109)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EmployeeID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EmployeeID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EmployeeID = value;
            }
        }
        
        [DispId(1745027108)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int WithRemained
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("WithRemained", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WithRemained;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("WithRemained", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WithRemained = value;
            }
        }
        
        [DispId(1745027107)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int UserID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserID = value;
            }
        }
        
        /// <summary>
        /// The last forwarded property; its dispatch id 1745027106 closes the descending run that
        /// starts at Appearance.
        /// </summary>
        [DispId(1745027106)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PositionID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionID = value;
            }
        }
        
        /// <summary>
        /// Returns whatever object the COM method yields, unchanged and possibly null; the wrapper
        /// gives it no meaning of its own.
        /// </summary>
        public virtual object SetNull()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetNull", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object ret = this.ocx.SetNull();
            return ret;
        }
        
        /// <summary>
        /// index is passed by reference because the COM signature declares it that way, so after
        /// the call the caller's variable holds whatever value the control left in it.
        /// </summary>
        public virtual void EnableMenuButton(ref short index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EnableMenuButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableMenuButton(ref index);
        }
        
        /// <summary>
        /// Same shape as EnableMenuButton; because of ref, a caller must pass a short variable
        /// rather than a literal.
        /// </summary>
        public virtual void DisableMenuButton(ref short index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DisableMenuButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableMenuButton(ref index);
        }
        
        /// <summary>
        /// Same name and empty parameter list as the inherited Refresh, but with a different return
        /// type, so it hides that method instead of overriding it: a call through a Control
        /// reference runs the inherited Refresh, and a call through this type runs the COM Refresh
        /// and returns its result.
        /// </summary>
        public virtual object Refresh()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object ret = this.ocx.Refresh();
            return ret;
        }
        
        /// <summary>
        /// Builds the sink first, then the cookie that registers it for the __comAccountPicker
        /// event interface on ocx. If either step throws, the exception is swallowed, cookie keeps
        /// its previous value and no COM events reach the .NET events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomAccountPickerEventMulticaster(this);
                // This uses ocx, so AttachInterfaces must already have stored the interface for
                // the connection to succeed.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comAccountingPicker.__comAccountPicker));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Disconnect ends event delivery; if cookie was never set, the call fails, the catch
        /// swallows the exception, and DetachSink returns without error either way.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Casts the raw object from GetOcx to the typed interface. If the call or the cast throws,
        /// ocx keeps its previous value, null on a first attach, and the wrappers then throw
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((comAccountingPicker._comAccountPicker)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can raise Change. The sender is passed on as
        /// received rather than replaced with this wrapper, and with no subscribers the call does
        /// nothing.
        /// </summary>
        internal void RaiseOnChange(object sender, System.EventArgs e)
        {
            if ((this.Change != null))
            {
                this.Change(sender, e);
            }
        }
        
        /// <summary>
        /// DblClick is an event of its own, separate from the inherited DoubleClick; handlers on
        /// DoubleClick are not called by this method.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.DblClick != null))
            {
                this.DblClick(sender, e);
            }
        }
        
        /// <summary>
        /// KeyPressEvent is a separate event from the inherited KeyPress, and every handler
        /// receives the same argument instance e.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, AxcomAccountingPicker.__comAccountPicker_KeyPressEvent e)
        {
            if ((this.KeyPressEvent != null))
            {
                this.KeyPressEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The key events pass their own argument types, not KeyEventArgs, so handlers read raw
        /// short fields instead of Keys values.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, AxcomAccountingPicker.__comAccountPicker_KeyDownEvent e)
        {
            if ((this.KeyDownEvent != null))
            {
                this.KeyDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as RaiseOnKeyDownEvent, but for the key-up argument type.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, AxcomAccountingPicker.__comAccountPicker_KeyUpEvent e)
        {
            if ((this.KeyUpEvent != null))
            {
                this.KeyUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// ClickEvent is likewise separate from the inherited Click event and fires only through
        /// this method.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.ClickEvent != null))
            {
                this.ClickEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    ///Event delegate for comAccountPicker.KeyPressEvent.
    ///</summary>
    public delegate void __comAccountPicker_KeyPressEventHandler(object sender, __comAccountPicker_KeyPressEvent e);
    /// <summary>
    ///Event delegate for comAccountPicker.KeyDownEvent.
    ///</summary>
    public delegate void __comAccountPicker_KeyDownEventHandler(object sender, __comAccountPicker_KeyDownEvent e);
    /// <summary>
    ///Event delegate for comAccountPicker.KeyUpEvent.
    ///</summary>
    public delegate void __comAccountPicker_KeyUpEventHandler(object sender, __comAccountPicker_KeyUpEvent e);
    /// <summary>
    ///Event class for comAccountPicker.KeyPressEvent.
    ///</summary>
    public class __comAccountPicker_KeyPressEvent
    {
        
        /// <summary>
        /// A public, writable field rather than a property; any code that holds this instance sees
        /// a value a handler assigns.
        /// </summary>
        public short keyAscii;
        
        /// <summary>
        /// Stores the value without checking it, so any short, negative ones included, is accepted.
        /// </summary>
        public __comAccountPicker_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
    
    /// <summary>
    ///Event class for comAccountPicker.KeyDownEvent.
    ///</summary>
    public class __comAccountPicker_KeyDownEvent
    {
        
        /// <summary>
        /// The key code is kept as a raw short, not a Keys value; any conversion is left to the
        /// handlers.
        /// </summary>
        public short keyCode;
        
        /// <summary>
        /// The shift value is kept as a raw short, and its bits are not decoded here.
        /// </summary>
        public short shift;
        
        /// <summary>
        /// Copies both values as given, with no checks.
        /// </summary>
        public __comAccountPicker_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    ///Event class for comAccountPicker.KeyUpEvent.
    ///</summary>
    public class __comAccountPicker_KeyUpEvent
    {
        
        /// <summary>
        /// Same fields as the key-down class but a distinct type, so a handler written for
        /// KeyDownEvent cannot be attached to KeyUpEvent.
        /// </summary>
        public short keyCode;
        
        /// <summary>
        /// Raw short, stored and read unchanged, as in the key-down class.
        /// </summary>
        public short shift;
        
        /// <summary>
        /// Copies both values without checking them, just as the key-down constructor does.
        /// </summary>
        public __comAccountPicker_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
