// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it, with the properties and methods the programs use (each forwards to the control, ocx) and all its events.
#pragma warning disable 1591

namespace AxcomAccountBalance
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{b79afc47-3295-4f71-8278-f5bf0826bbad}")]
    public class AxcomAccountBalance1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces casts the hosted object; each member below throws
        /// InvalidActiveXStateException while it is null.
        /// </summary>
        private comAccountBalance._comAccountBalance1 ocx;
        private AxcomAccountBalance1EventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxcomAccountBalance1() : base("b79afc47-3295-4f71-8278-f5bf0826bbad") { }

        /// <summary>
        /// DispId fixes the dispatch ID by which COM clients reach this member through IDispatch.
        /// </summary>
        [DispId(0x68030006)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertyGet); return ocx.OLEConnectionString; }
            set { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertySet); ocx.OLEConnectionString = value; }
        }

        [DispId(0x68030003)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertyGet); return ocx.UserID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertySet); ocx.UserID = value; }
        }

        /// <summary>
        /// AccPeriodSpecID, like the other IDs, is a 16-bit short passed to the control unchanged.
        /// </summary>
        [DispId(0x68030002)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short AccPeriodSpecID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("AccPeriodSpecID", ActiveXInvokeKind.PropertyGet); return ocx.AccPeriodSpecID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("AccPeriodSpecID", ActiveXInvokeKind.PropertySet); ocx.AccPeriodSpecID = value; }
        }

        [DispId(0x68030001)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertyGet); return ocx.PositionID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertySet); ocx.PositionID = value; }
        }

        [DispId(0x68030000)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertyGet); return ocx.EmployeeID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertySet); ocx.EmployeeID = value; }
        }

        /// <summary>
        /// Unlike View on the other wrappers, this takes no ID and returns the control's result as
        /// an untyped object.
        /// </summary>
        public virtual object View()
        {
            if (ocx == null) throw new InvalidActiveXStateException("View", ActiveXInvokeKind.MethodInvoke);
            return ocx.View();
        }

        /// <summary>
        /// These fire only through the internal RaiseOn methods below, which the multicaster calls
        /// when the control raises the matching COM event.
        /// </summary>
        public event __comAccountBalance1_MouseMoveEventHandler MouseMoveEvent;
        public event __comAccountBalance1_MouseDownEventHandler MouseDownEvent;
        public event __comAccountBalance1_MouseUpEventHandler MouseUpEvent;
        public event __comAccountBalance1_CreateNewRelationshipEventHandler CreateNewRelationship;
        public event __comAccountBalance1_ShowRelationshipsEventHandler ShowRelationships;

        /// <summary>
        /// The multicaster implements __comAccountBalance1, so advising it through the cookie makes
        /// the control's events call its methods. Any failure is swallowed, and the events then
        /// never fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomAccountBalance1EventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comAccountBalance.__comAccountBalance1));
            }
            catch (Exception) { }
        }

        protected override void DetachSink()
        {
            // If CreateSink failed, cookie is null, and the exception from Disconnect is caught.
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            // A failed cast is swallowed and leaves ocx null.
            try { ocx = (comAccountBalance._comAccountBalance1)GetOcx(); } catch (Exception) { }
        }

        /// <summary>
        /// Checking for null first keeps a raise with no subscribers from throwing. Handlers get
        /// the wrapper as sender and the same e, so their writes to e are seen by the multicaster.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, __comAccountBalance1_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null) MouseMoveEvent(sender, e);
        }

        internal void RaiseOnMouseDownEvent(object sender, __comAccountBalance1_MouseDownEvent e)
        {
            if (MouseDownEvent != null) MouseDownEvent(sender, e);
        }

        internal void RaiseOnMouseUpEvent(object sender, __comAccountBalance1_MouseUpEvent e)
        {
            if (MouseUpEvent != null) MouseUpEvent(sender, e);
        }

        /// <summary>
        /// Relationship events carry a form type and a form ID; nothing a handler writes to e goes
        /// back to the control.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comAccountBalance1_CreateNewRelationshipEvent e)
        {
            if (CreateNewRelationship != null) CreateNewRelationship(sender, e);
        }

        internal void RaiseOnShowRelationships(object sender, __comAccountBalance1_ShowRelationshipsEvent e)
        {
            if (ShowRelationships != null) ShowRelationships(sender, e);
        }
    }

    /// <summary>
    /// Carries the button and shift masks and the pointer position. The fields are public so a
    /// handler can change them, and the multicaster copies them back to the control.
    /// </summary>
    public class __comAccountBalance1_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __comAccountBalance1_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void __comAccountBalance1_MouseMoveEventHandler(object sender, __comAccountBalance1_MouseMoveEvent e);

    /// <summary>
    /// Same fields as the move arguments, for a button press.
    /// </summary>
    public class __comAccountBalance1_MouseDownEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __comAccountBalance1_MouseDownEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void __comAccountBalance1_MouseDownEventHandler(object sender, __comAccountBalance1_MouseDownEvent e);

    /// <summary>
    /// Same fields again, for a button release.
    /// </summary>
    public class __comAccountBalance1_MouseUpEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __comAccountBalance1_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void __comAccountBalance1_MouseUpEventHandler(object sender, __comAccountBalance1_MouseUpEvent e);

    /// <summary>
    /// Form type and form ID of a relationship request, set once from the control's by-value
    /// arguments.
    /// </summary>
    public class __comAccountBalance1_CreateNewRelationshipEvent
    {
        public int formTypeID;
        public int formID;

        public __comAccountBalance1_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __comAccountBalance1_CreateNewRelationshipEventHandler(object sender, __comAccountBalance1_CreateNewRelationshipEvent e);

    /// <summary>
    /// Same pair of IDs, for a request to show relationships.
    /// </summary>
    public class __comAccountBalance1_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __comAccountBalance1_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __comAccountBalance1_ShowRelationshipsEventHandler(object sender, __comAccountBalance1_ShowRelationshipsEvent e);

    /// <summary>
    /// The sink handed to the control's connection point. ClassInterfaceType.None stops COM from
    /// generating a class interface, so the control reaches it only through __comAccountBalance1.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomAccountBalance1EventMulticaster : comAccountBalance.__comAccountBalance1
    {
        /// <summary>
        /// The wrapper whose RaiseOn methods fire the public events; it is also passed as sender.
        /// </summary>
        private AxcomAccountBalance1 parent;

        public AxcomAccountBalance1EventMulticaster(AxcomAccountBalance1 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The control passes all four values by reference. They are copied into an event object,
        /// the handlers run, and the fields are written back, so if a handler sets e.x from 120 to
        /// 0, the control sees 0.
        /// </summary>
        public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y)
        {
            __comAccountBalance1_MouseMoveEvent e = new __comAccountBalance1_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        /// <summary>
        /// Same copy-in, raise and copy-back sequence as MouseMove, for a button press.
        /// </summary>
        public virtual void MouseDown(ref short button, ref short shift, ref float x, ref float y)
        {
            __comAccountBalance1_MouseDownEvent e = new __comAccountBalance1_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        /// <summary>
        /// Same sequence for a button release; with no subscribers, the values go back unchanged.
        /// </summary>
        public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y)
        {
            __comAccountBalance1_MouseUpEvent e = new __comAccountBalance1_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        /// <summary>
        /// Both IDs arrive by value, so the event object is built and raised with nothing copied
        /// back.
        /// </summary>
        public virtual void CreateNewRelationship(int formTypeID, int formID)
        {
            __comAccountBalance1_CreateNewRelationshipEvent e = new __comAccountBalance1_CreateNewRelationshipEvent(formTypeID, formID);
            parent.RaiseOnCreateNewRelationship(parent, e);
        }

        /// <summary>
        /// Same as CreateNewRelationship, routed to ShowRelationships.
        /// </summary>
        public virtual void ShowRelationships(int formTypeID, int formID)
        {
            __comAccountBalance1_ShowRelationshipsEvent e = new __comAccountBalance1_ShowRelationshipsEvent(formTypeID, formID);
            parent.RaiseOnShowRelationships(parent, e);
        }
    }
}
