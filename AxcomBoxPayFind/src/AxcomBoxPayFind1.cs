// ActiveX wrapper of comBoxPayFind1, in the pattern of the other Axcom wrappers; members from _comBoxPayFind1 (089).
namespace AxcomBoxPayFind
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The CLSID in this attribute matches the string the constructor passes to the base host;
    /// change both together.
    /// </summary>
    [AxHost.ClsidAttribute("{315408d3-1350-4a0e-b53d-e65f377b535f}")]
    [DesignTimeVisible(true)]
    public class AxcomBoxPayFind1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed handle to the hosted control, set only by AttachInterfaces. While it is null,
        /// every property and method below throws InvalidActiveXStateException instead of calling
        /// through.
        /// </summary>
        private comBoxPayFind._comBoxPayFind1 ocx;
        /// <summary>
        /// Event sink that CreateSink builds around this host; it is kept in a field alongside the
        /// cookie that connects it.
        /// </summary>
        private AxcomBoxPayFind1EventMulticaster eventMulticaster;
        /// <summary>
        /// Connection between the sink and the control's event interface; DetachSink disconnects
        /// through it.
        /// </summary>
        private ConnectionPointCookie cookie;

        public AxcomBoxPayFind1()
            : base("315408d3-1350-4a0e-b53d-e65f377b535f")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so generated form code never reads or sets this
        /// value before the control is attached, when the guard would throw.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get
            {
                // Guard used by every member: a missing control is reported as a named
                // InvalidActiveXStateException rather than a NullReferenceException.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OLEConnectionString;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OLEConnectionString = value;
            }
        }

        /// <summary>
        /// UserID, EmployeeID and PositionID are 16-bit here, so only values from -32768 to 32767
        /// can be passed to the control.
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

        /// <summary>
        /// The control's result is returned untouched as object, so callers must cast or inspect it
        /// themselves.
        /// </summary>
        public virtual object ClearShow()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.ClearShow();
            return retVal;
        }

        /// <summary>
        /// Col is passed by reference, so the control can change the caller's variable; read it
        /// again after the call if the value matters.
        /// </summary>
        public virtual void SortFlexTrans(ref short Col)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SortFlexTrans", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SortFlexTrans(ref Col);
        }

        public virtual void SetColorFlexTrans(ref short Col)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SetColorFlexTrans", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetColorFlexTrans(ref Col);
        }

        public virtual object View()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.View();
            return retVal;
        }

        public virtual object ExpToExcel()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ExpToExcel", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.ExpToExcel();
            return retVal;
        }

        public virtual object SearchPrint()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SearchPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.SearchPrint();
            return retVal;
        }

        public virtual object SearchPrintView()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("SearchPrintView", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.SearchPrintView();
            return retVal;
        }

        /// <summary>
        /// Needs ocx already set by AttachInterfaces. If ocx is null or the connection fails, the
        /// catch swallows the error and cookie stays null, so the control's events are not
        /// connected to this host.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomBoxPayFind1EventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comBoxPayFind.__comBoxPayFind1));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and this throws a NullReferenceException,
                // which the catch absorbs, so detaching never raises an error.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast is swallowed and leaves ocx null. The failure then shows up later
                // as InvalidActiveXStateException from the first member used.
                ocx = (comBoxPayFind._comBoxPayFind1)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
