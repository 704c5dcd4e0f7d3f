// ActiveX wrapper of comAccCntRt, in the pattern of the other Axcom wrappers; members from _comAccCntRt (130).
namespace AxcomAccountContractRotate
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Class id of the hosted control; the constructor passes the same id without braces.
    /// </summary>
    [AxHost.ClsidAttribute("{f262e87a-33b2-4c4b-be13-b8806d199fef}")]
    [DesignTimeVisible(true)]
    public class AxcomAccCntRt : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed control interface that every member forwards to; null until AttachInterfaces
        /// succeeds.
        /// </summary>
        private comAccountContractRotate._comAccCntRt ocx;
        /// <summary>
        /// Sink implementing the control's event interface, created in CreateSink and held for the
        /// wrapper's lifetime.
        /// </summary>
        private AxcomAccCntRtEventMulticaster eventMulticaster;
        /// <summary>
        /// Link to the control's connection point, kept so that DetachSink can break it.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The base host creates the control from this class id.
        /// </summary>
        public AxcomAccCntRt()
            : base("f262e87a-33b2-4c4b-be13-b8806d199fef")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so the value is not written into generated code and
        /// is set from code at run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get
            {
                // Throws InvalidActiveXStateException when the control is not attached; otherwise
                // the connection string comes straight from the control.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OLEConnectionString;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                // Nothing is stored in the wrapper: the control keeps the string, and a later read
                // returns the control's value.
                ocx.OLEConnectionString = value;
            }
        }

        /// <summary>
        /// A 16-bit id: assigning from an int needs a cast, and 32767 is the largest value that
        /// fits.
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
        /// Calls ClearShow on the control and returns its result as an untyped object, unchanged.
        /// </summary>
        public virtual object ClearShow()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.ClearShow();
            return retVal;
        }

        /// <summary>
        /// Both arguments are passed by reference: the control reads the caller's EntityTypeID and
        /// EntityID, and any value it assigns to either replaces the caller's variable, as well as
        /// the object returned.
        /// </summary>
        public virtual object View(ref object EntityTypeID, ref object EntityID)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.View(ref EntityTypeID, ref EntityID);
            return retVal;
        }

        /// <summary>
        /// Must follow AttachInterfaces because it links the sink to ocx. Any exception is dropped,
        /// leaving cookie unset and no events connected.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomAccCntRtEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comAccountContractRotate.__comAccCntRt));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any exception from Disconnect, or from a cookie that CreateSink never set, is absorbed
        /// so that detaching does not raise.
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
        /// Gets the control from the host and casts it to the typed interface. A failing GetOcx or
        /// cast is absorbed, ocx stays null, and every member then throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (comAccountContractRotate._comAccCntRt)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
