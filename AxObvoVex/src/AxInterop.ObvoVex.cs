namespace AxObvoVex {
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    ///Proxy object for hosting ActiveX controls.
    ///    Developers can use this proxy to expose only the methods, events, and properties of the ActiveX control.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{3805da3e-29b9-42a7-8629-5cb293ae5b1a}")]
    [DesignTimeVisibleAttribute(true)]
    [DefaultEventAttribute("DblClick")]
    public class AxObvoVex1 : ActiveXHost.AxHost {
        
        /// <summary>
        /// This stays null until AttachInterfaces succeeds. Every wrapper member depends on that
        /// and throws while it is null.
        /// </summary>
        private ObvoVex._ObvoVex1 ocx;
        
        private __ObvoVex1_DblClickEventHandler DblClickEvent;
        
        private __ObvoVex1_KeyDownEventHandler KeyDownEventEvent;
        
        private __ObvoVex1_KeyPressEventHandler KeyPressEventEvent;
        
        private System.EventHandler CancelEvent;
        
        private __ObvoVex1_MouseMoveEventHandler MouseMoveEventEvent;
        
        private System.EventHandler ViewCelChangeEvent;
        
        private __ObvoVex1_InvokeClearShowEventHandler InvokeClearShowEvent;
        
        private __ObvoVex1_InvokeViewEventHandler InvokeViewEvent;
        
        /// <summary>
        /// This forwards events from the control's source interface to the Raise methods below; it
        /// is created in CreateSink.
        /// </summary>
        private AxObvoVex1EventMulticaster eventMulticaster;
        
        /// <summary>
        /// This holds the event connection so it can be disconnected in DetachSink; it stays null
        /// if CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        ///Initializes a new instance of the AxObvoVex1 class.
        /// </summary>
        public AxObvoVex1() : 
                base("3805da3e-29b9-42a7-8629-5cb293ae5b1a") {
        }
        
        /// <summary>
        ///Gets or sets the CancelVisible property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1073938556)]
        public virtual bool CancelVisible {
            get {
                // Every member checks ocx first. Before the control is created (or if attaching
                // its interface failed), access throws InvalidActiveXStateException naming the
                // member and the kind of access.
                if ((this.ocx == null)) {
                    // The member name and access kind in the exception tell the caller which call
                    // came too early.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CancelVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CancelVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CancelVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CancelVisible = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the isTransposedResult property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1073938557)]
        public virtual bool isTransposedResult {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("isTransposedResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.isTransposedResult;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("isTransposedResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.isTransposedResult = value;
            }
        }
        
        /// <summary>
        ///Gets the getflxMain property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027203)]
        public virtual object getflxMain {
            // This returns the control's object as an untyped object; callers must cast it to
            // whatever interface they expect.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getflxMain", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.getflxMain;
            }
        }
        
        /// <summary>
        ///Gets the getflxTranspose property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027202)]
        public virtual object getflxTranspose {
            // Like getflxMain, this is an untyped object from the control and has no setter here.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getflxTranspose", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.getflxTranspose;
            }
        }
        
        /// <summary>
        ///Gets the Cols property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027201)]
        public virtual int Cols {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Cols", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Cols and Rows are read-only through this host.
                return this.ocx.Cols;
            }
        }

        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027200)]
        public virtual int Rows {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Rows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Rows;
            }
        }
        
        /// <summary>
        ///Gets or sets the UserID property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027199)]
        public virtual short UserID {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserID = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the UseThisQuery property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027198)]
        public virtual string UseThisQuery {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseThisQuery", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseThisQuery;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseThisQuery", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseThisQuery = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the OperationMode property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027197)]
        public virtual short OperationMode {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OperationMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OperationMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OperationMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OperationMode = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PositionID property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027196)]
        public virtual short PositionID {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PositionID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PositionID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionID = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the EmployeeID property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027195)]
        public virtual short EmployeeID {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmployeeID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EmployeeID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmployeeID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EmployeeID = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the OleConnectionString property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027194)]
        public virtual string OleConnectionString {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OleConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OleConnectionString;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OleConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OleConnectionString = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Title property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027193)]
        public virtual string Title {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Title", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Title;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Title", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Title = value;
            }
        }
        
        /// <summary>
        ///Gets the UniqueWC property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027192)]
        public virtual string UniqueWC {
            // UniqueWC is read-only through this host; its value comes only from the control.
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UniqueWC", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UniqueWC;
            }
        }
        
        /// <summary>
        ///Gets or sets the CtlEnabled property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027191)]
        public virtual bool CtlEnabled {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // This wrapper is named CtlEnabled because Enabled is already a Control member on
                // the host. Reading and writing it goes to the ActiveX control's own Enabled, not
                // the Windows Forms one.
                return this.ocx.Enabled;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // This sets only the inner control's enabled state; the host's Control.Enabled is
                // left as it was.
                this.ocx.Enabled = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the FormID property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027190)]
        public virtual int FormID {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FormID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FormID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FormID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FormID = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the FormTypeID property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027189)]
        public virtual int FormTypeID {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FormTypeID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FormTypeID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FormTypeID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FormTypeID = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Enable_DbClick property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027188)]
        public virtual bool Enable_DbClick {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enable_DbClick", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enable_DbClick;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Enable_DbClick", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enable_DbClick = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the flxMainRows property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027187)]
        public virtual int flxMainRows {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("flxMainRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.flxMainRows;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("flxMainRows", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.flxMainRows = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the flxMainTopRow property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027186)]
        public virtual int flxMainTopRow {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("flxMainTopRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.flxMainTopRow;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("flxMainTopRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.flxMainTopRow = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the flxMainHeight property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027185)]
        public virtual int flxMainHeight {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("flxMainHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.flxMainHeight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("flxMainHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.flxMainHeight = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the flxMainRowHeight property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027184)]
        public virtual int flxMainRowHeight {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("flxMainRowHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.flxMainRowHeight;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("flxMainRowHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.flxMainRowHeight = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the Editable property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027183)]
        public virtual bool Editable {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Editable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Editable;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Editable", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Editable = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ParentID property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1073938810)]
        public virtual int ParentID {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParentID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParentID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParentID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParentID = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the local_ParentID property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1073938811)]
        public virtual int local_ParentID {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("local_ParentID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.local_ParentID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("local_ParentID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.local_ParentID = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the CallerID property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1073938896)]
        public virtual int CallerID {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CallerID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CallerID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CallerID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CallerID = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the PeriodID property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1745027366)]
        public virtual int PeriodID {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PeriodID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PeriodID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PeriodID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PeriodID = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the ShowDiagram property.
        /// </summary>
        /// <remarks>
        ///Auto-generated property.
        /// </remarks>
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1073938902)]
        public virtual bool ShowDiagram {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDiagram", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowDiagram;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDiagram", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowDiagram = value;
            }
        }
        
        /// <summary>
        ///Occurs when one of the mouse buttons is clicked twice.
        /// </summary>
        /// <remarks>
        ///Auto-generated event.
        /// </remarks>
        public event __ObvoVex1_DblClickEventHandler DblClick {
            // Synchronized accessors lock on this instance, so adding and removing handlers from
            // different threads cannot lose a subscription.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.DblClickEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.DblClickEvent -= value;
            }
        }
        
        /// <summary>
        ///Occurs when a key is pressed while the control has focus.
        /// </summary>
        /// <remarks>
        ///Auto-generated event.
        /// </remarks>
        public event __ObvoVex1_KeyDownEventHandler KeyDownEvent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.KeyDownEventEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.KeyDownEventEvent -= value;
            }
        }
        
        /// <summary>
        ///Occurs when a key is pressed while the control has focus.
        /// </summary>
        /// <remarks>
        ///Auto-generated event.
        /// </remarks>
        public event __ObvoVex1_KeyPressEventHandler KeyPressEvent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.KeyPressEventEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.KeyPressEventEvent -= value;
            }
        }

        /// <remarks>
        ///Auto-generated event.
        /// </remarks>
        public event System.EventHandler Cancel {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.CancelEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.CancelEvent -= value;
            }
        }
        
        /// <summary>
        ///Occurs when the mouse pointer moves over the control.
        /// </summary>
        /// <remarks>
        ///Auto-generated event.
        /// </remarks>
        public event __ObvoVex1_MouseMoveEventHandler MouseMoveEvent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.MouseMoveEventEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.MouseMoveEventEvent -= value;
            }
        }
        
        /// <remarks>
        ///Auto-generated event.
        /// </remarks>
        public event System.EventHandler ViewCelChange {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.ViewCelChangeEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.ViewCelChangeEvent -= value;
            }
        }

        /// <remarks>
        ///Auto-generated event.
        /// </remarks>
        public event __ObvoVex1_InvokeClearShowEventHandler InvokeClearShow {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.InvokeClearShowEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.InvokeClearShowEvent -= value;
            }
        }
        
        /// <remarks>
        ///Auto-generated event.
        /// </remarks>
        public event __ObvoVex1_InvokeViewEventHandler InvokeView {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.InvokeViewEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.InvokeViewEvent -= value;
            }
        }
        
        /// <summary>
        ///Calls the SetSharedFilters method on the underlying ActiveX control.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual bool SetSharedFilters() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSharedFilters", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The returned bool is passed back unchanged from the control.
            bool retVal = this.ocx.SetSharedFilters();
            return retVal;
        }

        /// <summary>
        ///Calls the AlignFlexes method on the underlying ActiveX control.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual void AlignFlexes() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlignFlexes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // A ref parameter cannot take a literal, so this overload goes through reflection with
            // a boxed false. Anything the control writes back into the array is discarded.
            object[] paramsArray = new object[] {
                    false};
            System.Type t = typeof(ObvoVex._ObvoVex1);
            // GetMethod by name alone assumes the interface declares exactly one AlignFlexes. A
            // second overload there would make this lookup ambiguous and throw.
            System.Reflection.MethodInfo m = t.GetMethod("AlignFlexes");
            m.Invoke(this.ocx, paramsArray);

        }

        /// <summary>
        ///Calls the AlignFlexes method on the underlying ActiveX control.
        /// </summary>
        /// <param name="retriveFromDB">Parameter used by ActiveX control method AlignFlexes.</param>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual void AlignFlexes(ref bool retriveFromDB) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlignFlexes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Values the control writes back into retriveFromDB are visible to the caller through
            // the ref argument.
            this.ocx.AlignFlexes(ref retriveFromDB);
        }
        
        /// <summary>
        ///Calls the MakeTree method on the underlying ActiveX control.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual bool MakeTree() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MakeTree", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.MakeTree();
            return retVal;
        }
        
        /// <summary>
        ///Calls the isTransposeFlexTree method on the underlying ActiveX control.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual bool isTransposeFlexTree() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("isTransposeFlexTree", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.isTransposeFlexTree();
            return retVal;
        }
        

        /// <summary>
        ///Calls the ViewReportWithoutParameters method on the underlying ActiveX control.
        /// </summary>
        /// <param name="calledRepportID">Parameter used by ActiveX control method ViewReportWithoutParameters.</param>
        /// <param name="callerStr">Parameter used by ActiveX control method ViewReportWithoutParameters.</param>
        /// <param name="invRepTitle">Parameter used by ActiveX control method ViewReportWithoutParameters.</param>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual void ViewReportWithoutParameters(ref int calledRepportID, ref string callerStr, ref string invRepTitle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewReportWithoutParameters", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All three arguments are by ref and may be changed by the control before this
            // returns.
            this.ocx.ViewReportWithoutParameters(ref calledRepportID, ref callerStr, ref invRepTitle);
        }
        
        /// <summary>
        ///Calls the setNull method on the underlying ActiveX control.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual bool setNull() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("setNull", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.setNull();
            return retVal;
        }
        
        /// <summary>
        ///Calls the MakeFlexMerged method on the underlying ActiveX control.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual void MakeFlexMerged() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MakeFlexMerged", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MakeFlexMerged();
        }
        

        /// <summary>
        ///Calls the TextMatrix method on the underlying ActiveX control.
        /// </summary>
        /// <param name="row">Parameter used by ActiveX control method TextMatrix.</param>
        /// <param name="col">Parameter used by ActiveX control method TextMatrix.</param>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual string TextMatrix(ref int row, ref int col) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextMatrix", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // row and col are passed by ref; the control may change them while it reads the cell
            // text.
            string retVal = this.ocx.TextMatrix(ref row, ref col);
            return retVal;
        }
        
        /// <summary>
        ///Calls the mnuAvg_Click method on the underlying ActiveX control.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual void mnuAvg_Click() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("mnuAvg_Click", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.mnuAvg_Click();

        }
        
        /// <summary>
        ///Calls the View method on the underlying ActiveX control.
        /// </summary>
        /// <param name="iD">Parameter used by ActiveX control method View.</param>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual bool View(int iD) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("View", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This fills in the ref parameters of the three-argument View with empty strings. The
            // array is built by hand because literals cannot be passed by ref, and any values
            // written back are dropped.
            object[] paramsArray = new object[] {
                    iD,
                    "",
                    ""};
            System.Type t = typeof(ObvoVex._ObvoVex1);
            System.Reflection.MethodInfo m = t.GetMethod("View");
            // The unboxing cast assumes the control's View returns a bool. Exceptions thrown
            // inside the control arrive wrapped in TargetInvocationException, not as the original
            // exception.
            bool retVal = ((bool)(m.Invoke(this.ocx, paramsArray)));

            return retVal;

        }
        
        /// <summary>
        ///Calls the View method on the underlying ActiveX control.
        /// </summary>
        /// <param name="iD">Parameter used by ActiveX control method View.</param>
        /// <param name="inParameterString">Parameter used by ActiveX control method View.</param>
        /// <param name="inCallerStringValue">Parameter used by ActiveX control method View.</param>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual bool View(int iD, ref string inParameterString, ref string inCallerStringValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("View", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both strings are by ref; the caller sees any changes the control makes.
            bool retVal = this.ocx.View(iD, ref inParameterString, ref inCallerStringValue);
            return retVal;
        }
        
        /// <summary>
        ///Calls the ShowWithParams method on the underlying ActiveX control.
        /// </summary>
        /// <param name="iD">Parameter used by ActiveX control method ShowWithParams.</param>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual bool ShowWithParams(int iD) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowWithParams", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.ShowWithParams(iD);
            return retVal;
        }
        
        /// <summary>
        ///Calls the ViewRepotRelations method on the underlying ActiveX control.
        /// </summary>
        /// <param name="iD">Parameter used by ActiveX control method ViewRepotRelations.</param>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual bool ViewRepotRelations(int iD) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewRepotRelations", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This supplies an empty string for the ref inParameterString of ViewRepotRelations.
            // Any output the control writes to it is lost.
            object[] paramsArray = new object[] {
                    iD,
                    ""};
            System.Type t = typeof(ObvoVex._ObvoVex1);
            System.Reflection.MethodInfo m = t.GetMethod("ViewRepotRelations");
            // As in View(int), failures inside the control surface as TargetInvocationException
            // from Invoke.
            bool retVal = ((bool)(m.Invoke(this.ocx, paramsArray)));

            return retVal;

        }
        
        /// <summary>
        ///Calls the ViewRepotRelations method on the underlying ActiveX control.
        /// </summary>
        /// <param name="iD">Parameter used by ActiveX control method ViewRepotRelations.</param>
        /// <param name="inParameterString">Parameter used by ActiveX control method ViewRepotRelations.</param>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual bool ViewRepotRelations(int iD, ref string inParameterString) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewRepotRelations", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // inParameterString is by ref; the caller sees any changes the control makes.
            bool retVal = this.ocx.ViewRepotRelations(iD, ref inParameterString);
            return retVal;
        }
        
        /// <summary>
        ///Calls the Clear method on the underlying ActiveX control.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual void Clear() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Clear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Clear();

        }
        
        /// <summary>
        ///Calls the Refresh method on the underlying ActiveX control.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual bool Refresh() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Refresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This calls the three-argument Refresh with doFilter false and empty parameter and
            // caller strings. Changes the control makes to these ref values are not returned.
            object[] paramsArray = new object[] {
                    false,
                    "",
                    ""};
            System.Type t = typeof(ObvoVex._ObvoVex1);
            // Lookup by name relies on the interface having a single Refresh member; the
            // reflection goes to the COM interface, not to Control.Refresh.
            System.Reflection.MethodInfo m = t.GetMethod("Refresh");
            bool retVal = ((bool)(m.Invoke(this.ocx, paramsArray)));

            return retVal;

        }
        
        /// <summary>
        ///Calls the Refresh method on the underlying ActiveX control.
        /// </summary>
        /// <param name="doFilter">Parameter used by ActiveX control method Refresh.</param>
        /// <param name="inParameterString">Parameter used by ActiveX control method Refresh.</param>
        /// <param name="inCallerStringValue">Parameter used by ActiveX control method Refresh.</param>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual bool Refresh(ref bool doFilter, ref string inParameterString, ref string inCallerStringValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Refresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All three arguments are passed by ref, so the caller's variables may be changed by
            // the control.
            bool retVal = this.ocx.Refresh(ref doFilter, ref inParameterString, ref inCallerStringValue);
            return retVal;
        }
        
        /// <summary>
        ///Calls the DropUnusedrows method on the underlying ActiveX control.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual bool DropUnusedrows() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DropUnusedrows", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.DropUnusedrows();
            return retVal;
        }
        
        /// <summary>
        ///Calls the SortflxMain method on the underlying ActiveX control.
        /// </summary>
        /// <param name="col">Parameter used by ActiveX control method SortflxMain.</param>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        public virtual void SortflxMain(ref int col) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SortflxMain", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // col is passed by ref, so the control may change the caller's column value.
            this.ocx.SortflxMain(ref col);
        }
        
        /// <summary>
        ///Creates the connection point for the events.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        protected override void CreateSink() {
            try {
                // If building the multicaster or the connection point throws, the exception is
                // swallowed and no events reach this host's handlers. Callers get no error; the
                // events simply never fire.
                this.eventMulticaster = new AxObvoVex1EventMulticaster(this);
                // The cookie keeps the event sink subscribed to the control's source interface. It
                // is needed later so DetachSink can disconnect the same connection.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ObvoVex.__ObvoVex1));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        ///Disconnects the connection point for the events.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        protected override void DetachSink() {
            try {
                // If CreateSink failed, cookie may still be null. The resulting exception is
                // swallowed here, like any disconnect failure, so teardown always continues.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        ///Creates wrappers for the underlying ActiveX control.
        /// </summary>
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        protected override void AttachInterfaces() {
            try {
                // If the cast or GetOcx fails, the exception is swallowed and ocx stays null, so
                // every later property or method call throws InvalidActiveXStateException instead
                // of reaching the control.
                this.ocx = ((ObvoVex._ObvoVex1)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        internal void RaiseOnDblClick(object sender, __ObvoVex1_DblClickEvent e) {
            // A null check comes before the call because an event with no subscribers has a null
            // delegate. Raising with no handlers then does nothing instead of throwing.
            if ((this.DblClickEvent != null)) {
                // Handlers run on the thread that delivers the control's event. An exception from
                // a handler propagates back into this call.
                this.DblClickEvent(sender, e);
            }
        }
        
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        internal void RaiseOnKeyDownEvent(object sender, __ObvoVex1_KeyDownEvent e) {
            if ((this.KeyDownEventEvent != null)) {
                this.KeyDownEventEvent(sender, e);
            }
        }
        
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        internal void RaiseOnKeyPressEvent(object sender, __ObvoVex1_KeyPressEvent e) {
            if ((this.KeyPressEventEvent != null)) {
                this.KeyPressEventEvent(sender, e);
            }
        }
        
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        internal void RaiseOnCancel(object sender, System.EventArgs e) {
            // Cancel carries plain EventArgs, so the control sends no data with it.
            if ((this.CancelEvent != null)) {
                this.CancelEvent(sender, e);
            }
        }
        
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        internal void RaiseOnMouseMoveEvent(object sender, __ObvoVex1_MouseMoveEvent e) {
            if ((this.MouseMoveEventEvent != null)) {
                this.MouseMoveEventEvent(sender, e);
            }
        }
        
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        internal void RaiseOnViewCelChange(object sender, System.EventArgs e) {
            // ViewCelChange carries plain EventArgs, so the control sends no data with it.
            if ((this.ViewCelChangeEvent != null)) {
                this.ViewCelChangeEvent(sender, e);
            }
        }
        
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        internal void RaiseOnInvokeClearShow(object sender, __ObvoVex1_InvokeClearShowEvent e) {
            if ((this.InvokeClearShowEvent != null)) {
                this.InvokeClearShowEvent(sender, e);
            }
        }
        
        /// <remarks>
        ///Auto-generated method.
        /// </remarks>
        internal void RaiseOnInvokeView(object sender, __ObvoVex1_InvokeViewEvent e) {
            // The invoke-request events carry their own argument types, so subscribers read the
            // control's payload from e.
            if ((this.InvokeViewEvent != null)) {
                this.InvokeViewEvent(sender, e);
            }
        }
    }
}
