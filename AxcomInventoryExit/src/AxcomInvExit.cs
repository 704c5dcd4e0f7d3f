// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it, with the properties and methods the programs use (each forwards to the control, ocx) and all its events.
#pragma warning disable 1591

namespace AxcomInventoryExit
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Hosts an ActiveX control with five properties, six methods and twelve events. Each property
    /// and method throws InvalidActiveXStateException while ocx is null and otherwise forwards
    /// unchanged. Events arrive at AxcomInvExitEventMulticaster, which wraps their arguments and
    /// calls the Raise methods here.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{2bc65e16-c4f5-450e-9c4c-2b37f76810af}")]
    public class AxcomInvExit : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface of the control, set by AttachInterfaces; it stays null if that cast
        /// fails.
        /// </summary>
        private comInventoryExit._comInvExit ocx;
        /// <summary>
        /// Sink built in CreateSink; it holds this wrapper as parent and calls its Raise methods.
        /// </summary>
        private AxcomInvExitEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection between the control's __comInvExit source interface and the sink; DetachSink
        /// disconnects it.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The class id must match the ClsidAttribute above.
        /// </summary>
        public AxcomInvExit() : base("2bc65e16-c4f5-450e-9c4c-2b37f76810af") { }

        /// <summary>
        /// Hidden from designer serialization like the other four properties, so none is written
        /// into generated form code and each is set at run time after the control attaches.
        /// </summary>
        [DispId(1745027076)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertyGet); return ocx.OLEConnectionString; }
            set { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertySet); ocx.OLEConnectionString = value; }
        }

        /// <summary>
        /// UserID is a 32-bit int here, while EmployeeID, PositionID and ForcedReceiptID below are
        /// 16-bit shorts capped at 32767.
        /// </summary>
        [DispId(1745027075)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int UserID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertyGet); return ocx.UserID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertySet); ocx.UserID = value; }
        }

        [DispId(1745027074)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertyGet); return ocx.EmployeeID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertySet); ocx.EmployeeID = value; }
        }

        [DispId(1745027073)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertyGet); return ocx.PositionID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertySet); ocx.PositionID = value; }
        }

        /// <summary>
        /// A larger value only reaches this short through an explicit cast, which wraps:
        /// (short)40000 becomes -25536 in an unchecked context.
        /// </summary>
        [DispId(1745027085)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ForcedReceiptID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("ForcedReceiptID", ActiveXInvokeKind.PropertyGet); return ocx.ForcedReceiptID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("ForcedReceiptID", ActiveXInvokeKind.PropertySet); ocx.ForcedReceiptID = value; }
        }

        /// <summary>
        /// These methods return the control's result as an untyped object, which callers must cast.
        /// </summary>
        public virtual object ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearShow();
        }

        public virtual object ViewTempDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewTempDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewTempDocs();
        }

        public virtual object ViewFinalDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewFinalDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewFinalDocs();
        }

        /// <summary>
        /// The three saved-docs views below forward the same way, each with no arguments.
        /// </summary>
        public virtual object ViewAccountDocSavedDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewAccountDocSavedDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewAccountDocSavedDocs();
        }

        public virtual object ViewAgentSavedDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewAgentSavedDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewAgentSavedDocs();
        }

        public virtual object ViewRialSavedDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewRialSavedDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewRialSavedDocs();
        }

        /// <summary>
        /// Raised only through the Raise methods below; handlers on the inherited Control events do
        /// not get these calls.
        /// </summary>
        public event EventHandler ClickEvent;
        public event EventHandler DblClick;
        /// <summary>
        /// The key and mouse events pass mutable argument objects, and the sink copies back to the
        /// control whatever a handler writes to their fields.
        /// </summary>
        public event __comInvExit_KeyDownEventHandler KeyDownEvent;
        public event __comInvExit_KeyPressEventHandler KeyPressEvent;
        public event __comInvExit_KeyUpEventHandler KeyUpEvent;
        public event __comInvExit_MouseDownEventHandler MouseDownEvent;
        public event __comInvExit_MouseMoveEventHandler MouseMoveEvent;
        public event __comInvExit_MouseUpEventHandler MouseUpEvent;
        /// <summary>
        /// CreateNewRelationship, ShowRelationships and SendSMS get their values by copy, so
        /// handler changes never reach the control.
        /// </summary>
        public event __comInvExit_CreateNewRelationshipEventHandler CreateNewRelationship;
        public event __comInvExit_ShowRelationshipsEventHandler ShowRelationships;
        public event __comInvExit_SendSMSEventHandler SendSMS;
        /// <summary>
        /// PrintByDotNet hands over five values that a handler may rewrite, and the sink returns
        /// all of them to the control.
        /// </summary>
        public event __comInvExit_PrintByDotNetEventHandler PrintByDotNet;

        /// <summary>
        /// Relies on ocx being set by AttachInterfaces. Any exception is discarded, so a failure
        /// leaves the wrapper with no events and a null cookie.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomInvExitEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comInventoryExit.__comInvExit));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Disconnecting a null cookie throws, and the catch discards that and any other error.
        /// </summary>
        protected override void DetachSink()
        {
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        /// <summary>
        /// A failed cast is discarded, leaving ocx null so each member throws on use.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try { ocx = (comInventoryExit._comInvExit)GetOcx(); } catch (Exception) { }
        }

        /// <summary>
        /// The sink passes the wrapper as sender and EventArgs.Empty as argument; with no
        /// subscribers nothing runs.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (ClickEvent != null) ClickEvent(sender, e);
        }

        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (DblClick != null) DblClick(sender, e);
        }

        /// <summary>
        /// The handler gets the same object the sink reads afterwards, so edits to keyCode or shift
        /// take effect on the control.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, __comInvExit_KeyDownEvent e)
        {
            if (KeyDownEvent != null) KeyDownEvent(sender, e);
        }

        /// <summary>
        /// Example: a handler that sets e.keyAscii to 0 makes the sink write 0 back into the
        /// control's keyAscii.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, __comInvExit_KeyPressEvent e)
        {
            if (KeyPressEvent != null) KeyPressEvent(sender, e);
        }

        internal void RaiseOnKeyUpEvent(object sender, __comInvExit_KeyUpEvent e)
        {
            if (KeyUpEvent != null) KeyUpEvent(sender, e);
        }

        /// <summary>
        /// The mouse Raise methods likewise share their argument object with the sink, which writes
        /// back button, shift, x and y.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, __comInvExit_MouseDownEvent e)
        {
            if (MouseDownEvent != null) MouseDownEvent(sender, e);
        }

        internal void RaiseOnMouseMoveEvent(object sender, __comInvExit_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null) MouseMoveEvent(sender, e);
        }

        internal void RaiseOnMouseUpEvent(object sender, __comInvExit_MouseUpEvent e)
        {
            if (MouseUpEvent != null) MouseUpEvent(sender, e);
        }

        /// <summary>
        /// The sink builds a fresh event object for each call and does not read it back.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comInvExit_CreateNewRelationshipEvent e)
        {
            if (CreateNewRelationship != null) CreateNewRelationship(sender, e);
        }

        internal void RaiseOnShowRelationships(object sender, __comInvExit_ShowRelationshipsEvent e)
        {
            if (ShowRelationships != null) ShowRelationships(sender, e);
        }

        /// <summary>
        /// The sink does not read this event object back, so its fields serve as input only.
        /// </summary>
        internal void RaiseOnSendSMS(object sender, __comInvExit_SendSMSEvent e)
        {
            if (SendSMS != null) SendSMS(sender, e);
        }

        /// <summary>
        /// After the handlers run, the sink copies all five fields of e back to the control.
        /// </summary>
        internal void RaiseOnPrintByDotNet(object sender, __comInvExit_PrintByDotNetEvent e)
        {
            if (PrintByDotNet != null) PrintByDotNet(sender, e);
        }
    }

    /// <summary>
    /// Public writable fields, because the sink reads them back after the handlers run.
    /// </summary>
    public class __comInvExit_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public __comInvExit_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void __comInvExit_KeyDownEventHandler(object sender, __comInvExit_KeyDownEvent e);

    /// <summary>
    /// keyAscii is a single 16-bit code that the handler may replace.
    /// </summary>
    public class __comInvExit_KeyPressEvent
    {
        public short keyAscii;

        public __comInvExit_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void __comInvExit_KeyPressEventHandler(object sender, __comInvExit_KeyPressEvent e);

    public class __comInvExit_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public __comInvExit_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void __comInvExit_KeyUpEventHandler(object sender, __comInvExit_KeyUpEvent e);

    /// <summary>
    /// Holds button and shift as shorts and x and y as floats; all four go back to the control
    /// after the handlers run.
    /// </summary>
    public class __comInvExit_MouseDownEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __comInvExit_MouseDownEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void __comInvExit_MouseDownEventHandler(object sender, __comInvExit_MouseDownEvent e);

    /// <summary>
    /// Same layout and write-back as the mouse-down arguments.
    /// </summary>
    public class __comInvExit_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __comInvExit_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void __comInvExit_MouseMoveEventHandler(object sender, __comInvExit_MouseMoveEvent e);

    /// <summary>
    /// Same layout and write-back as the mouse-down arguments.
    /// </summary>
    public class __comInvExit_MouseUpEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __comInvExit_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void __comInvExit_MouseUpEventHandler(object sender, __comInvExit_MouseUpEvent e);

    /// <summary>
    /// Both ids are copied in once and never read back by the sink.
    /// </summary>
    public class __comInvExit_CreateNewRelationshipEvent
    {
        public int formTypeID;
        public int formID;

        public __comInvExit_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __comInvExit_CreateNewRelationshipEventHandler(object sender, __comInvExit_CreateNewRelationshipEvent e);

    public class __comInvExit_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __comInvExit_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __comInvExit_ShowRelationshipsEventHandler(object sender, __comInvExit_ShowRelationshipsEvent e);

    /// <summary>
    /// The cell phone and message strings are copied in and never copied back.
    /// </summary>
    public class __comInvExit_SendSMSEvent
    {
        public string inCellPhone;
        public string inMessage;

        public __comInvExit_SendSMSEvent(string inCellPhone, string inMessage)
        {
            this.inCellPhone = inCellPhone;
            this.inMessage = inMessage;
        }
    }

    public delegate void __comInvExit_SendSMSEventHandler(object sender, __comInvExit_SendSMSEvent e);

    /// <summary>
    /// Five values the control supplies by reference; a handler can rewrite any of them, for
    /// instance clearing doPreview, before they return.
    /// </summary>
    public class __comInvExit_PrintByDotNetEvent
    {
        public string outTemplateFileName;
        public string outOLEConnectionString;
        public string outFormulas;
        public string outSQLQuery;
        public bool doPreview;

        public __comInvExit_PrintByDotNetEvent(string outTemplateFileName, string outOLEConnectionString, string outFormulas, string outSQLQuery, bool doPreview)
        {
            this.outTemplateFileName = outTemplateFileName;
            this.outOLEConnectionString = outOLEConnectionString;
            this.outFormulas = outFormulas;
            this.outSQLQuery = outSQLQuery;
            this.doPreview = doPreview;
        }
    }

    public delegate void __comInvExit_PrintByDotNetEventHandler(object sender, __comInvExit_PrintByDotNetEvent e);

    /// <summary>
    /// ClassInterfaceType.None means COM sees this class only through the __comInvExit interface it
    /// implements, the one the cookie connects.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomInvExitEventMulticaster : comInventoryExit.__comInvExit
    {
        /// <summary>
        /// The wrapper whose Raise methods every handler here calls, always passing the wrapper
        /// itself as sender.
        /// </summary>
        private AxcomInvExit parent;

        public AxcomInvExitEventMulticaster(AxcomInvExit parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Click and DblClick carry no data, so EventArgs.Empty is passed.
        /// </summary>
        public virtual void Click()
        {
            parent.RaiseOnClickEvent(parent, EventArgs.Empty);
        }

        public virtual void DblClick()
        {
            parent.RaiseOnDblClick(parent, EventArgs.Empty);
        }

        /// <summary>
        /// Copies the ref values into an event object, lets the handlers change it, then writes
        /// both fields back. Example: keyCode 65 comes in, a handler sets e.keyCode = 0, and the
        /// control gets 0.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, ref short shift)
        {
            __comInvExit_KeyDownEvent e = new __comInvExit_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
            shift = e.shift;
        }

        /// <summary>
        /// Only keyAscii travels both ways here.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            __comInvExit_KeyPressEvent e = new __comInvExit_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }

        /// <summary>
        /// Same round trip as KeyDown for keyCode and shift.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, ref short shift)
        {
            __comInvExit_KeyUpEvent e = new __comInvExit_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
            shift = e.shift;
        }

        /// <summary>
        /// All four values go out and come back, so a handler can adjust x or y before the control
        /// sees them; with no handlers they return unchanged.
        /// </summary>
        public virtual void MouseDown(ref short button, ref short shift, ref float x, ref float y)
        {
            __comInvExit_MouseDownEvent e = new __comInvExit_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        /// <summary>
        /// Same four-value round trip as MouseDown, once per move report.
        /// </summary>
        public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y)
        {
            __comInvExit_MouseMoveEvent e = new __comInvExit_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        /// <summary>
        /// Same four-value round trip as MouseDown.
        /// </summary>
        public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y)
        {
            __comInvExit_MouseUpEvent e = new __comInvExit_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        /// <summary>
        /// Values are passed by copy, so this event is one-way.
        /// </summary>
        public virtual void CreateNewRelationship(int formTypeID, int formID)
        {
            __comInvExit_CreateNewRelationshipEvent e = new __comInvExit_CreateNewRelationshipEvent(formTypeID, formID);
            parent.RaiseOnCreateNewRelationship(parent, e);
        }

        /// <summary>
        /// One-way like CreateNewRelationship.
        /// </summary>
        public virtual void ShowRelationships(int formTypeID, int formID)
        {
            __comInvExit_ShowRelationshipsEvent e = new __comInvExit_ShowRelationshipsEvent(formTypeID, formID);
            parent.RaiseOnShowRelationships(parent, e);
        }

        /// <summary>
        /// The strings arrive by value, so changing e.inMessage has no effect on the control.
        /// </summary>
        public virtual void SendSMS(string inCellPhone, string inMessage)
        {
            __comInvExit_SendSMSEvent e = new __comInvExit_SendSMSEvent(inCellPhone, inMessage);
            parent.RaiseOnSendSMS(parent, e);
        }

        /// <summary>
        /// Five ref values round-trip through e. With no subscribers each is written back as it
        /// came, and a handler setting e.doPreview = false returns false to the control.
        /// </summary>
        public virtual void PrintByDotNet(ref string outTemplateFileName, ref string outOLEConnectionString, ref string outFormulas, ref string outSQLQuery, ref bool doPreview)
        {
            __comInvExit_PrintByDotNetEvent e = new __comInvExit_PrintByDotNetEvent(outTemplateFileName, outOLEConnectionString, outFormulas, outSQLQuery, doPreview);
            parent.RaiseOnPrintByDotNet(parent, e);
            outTemplateFileName = e.outTemplateFileName;
            outOLEConnectionString = e.outOLEConnectionString;
            outFormulas = e.outFormulas;
            outSQLQuery = e.outSQLQuery;
            doPreview = e.doPreview;
        }
    }
}
