// ActiveX wrapper of comAccDetailRpt, in the pattern of the other Axcom wrappers; members from _comAccDetailRpt (093).
namespace AxcomAccountDetailReport
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the wrapper in the Windows Forms designer.
    /// </summary>
    [DesignTimeVisible(true)]
    public class AxcomAccDetailRpt : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed handle on the control; every property and ViewFinalDocs forward to it, and it is
        /// null until AttachInterfaces succeeds.
        /// </summary>
        private comAccountDetailReport._comAccDetailRpt ocx;
        /// <summary>
        /// Sink built in CreateSink for the control's event interface, kept for as long as the
        /// wrapper lives.
        /// </summary>
        private AxcomAccDetailRptEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection-point link made in CreateSink and broken in DetachSink.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The control's CLSID is not in the repo (the type library is absent), so none is passed here.
        /// </summary>
        public AxcomAccDetailRpt()
            : base(Guid.Empty.ToString())
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so generated code never sets it; assign it from code
        /// once the control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get
            {
                // Fails with InvalidActiveXStateException before the control is attached, naming
                // the property and the get access.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OLEConnectionString;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                // The string goes to the control unchanged; the wrapper keeps no copy.
                ocx.OLEConnectionString = value;
            }
        }

        /// <summary>
        /// The id is a short, from -32768 to 32767, so an int value needs an explicit cast.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.UserID;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.UserID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.EmployeeID;
            }
            set
            {
                // The short is passed unchanged; the wrapper does no range check of its own.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EmployeeID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PositionID;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PositionID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short AccPeriodSpecID
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AccPeriodSpecID", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AccPeriodSpecID;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AccPeriodSpecID", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AccPeriodSpecID = value;
            }
        }

        /// <summary>
        /// The only public method of this wrapper: it forwards ViewFinalDocs and returns the
        /// control's result unchanged as an object.
        /// </summary>
        public virtual object ViewFinalDocs()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ViewFinalDocs", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.ViewFinalDocs();
            return retVal;
        }

        /// <summary>
        /// Needs ocx already attached, because the connection-point link is made on it. A failure
        /// in either step is absorbed, and cookie stays unset.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomAccDetailRptEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comAccountDetailReport.__comAccDetailRpt));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Absorbs any exception, including one from an unset cookie, so disconnecting does not
        /// raise.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Casts the host's control object to the typed interface. If that throws, ocx stays null
        /// and every member raises InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (comAccountDetailReport._comAccDetailRpt)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
