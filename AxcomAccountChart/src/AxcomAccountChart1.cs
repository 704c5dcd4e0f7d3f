/*
 * Wraps a COM control in a Windows Forms host: its properties and two methods forward to the typed
 * interface held in ocx, and the control's events reach a multicaster object through a connection
 * point. AttachInterfaces fills ocx from GetOcx, and until that succeeds every forwarded member
 * throws InvalidActiveXStateException naming itself and its kind of access. CreateSink passes ocx
 * when it registers the event sink and keeps the cookie that DetachSink later uses to disconnect,
 * so the sink relies on ocx already being set.
 */
namespace AxcomAccountChart
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The class id here is the same one passed to the base constructor; both name the same COM
    /// class and must be changed together.
    /// </summary>
    [AxHost.ClsidAttribute("{70e5acf8-bf00-468b-82d6-cbebf8067a40}")]
    [DesignTimeVisible(true)]
    public class AxcomAccountChart1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface of the hosted control; it stays null until AttachInterfaces casts the
        /// result of GetOcx, and also if that call or cast throws.
        /// </summary>
        private comAccountChart._comAccountChart1 ocx;
        /// <summary>
        /// Constructed with this wrapper and handed to the connection point as the object that
        /// receives the control's events.
        /// </summary>
        private AxcomAccountChart1EventMulticaster eventMulticaster;
        /// <summary>
        /// Result of the advise made in CreateSink; DetachSink disconnects through it, and it stays
        /// null if CreateSink threw before assigning it.
        /// </summary>
        private ConnectionPointCookie cookie;

        public AxcomAccountChart1()
            : base("70e5acf8-bf00-468b-82d6-cbebf8067a40")
        {
        }

        #region  Apis exposés dans le type dynamique activex UserControl  

        /// <summary>
        /// Every property follows one pattern: check ocx, then read or write the member of the same
        /// name on the control directly, with no caching, so each access is a COM call; Hidden
        /// keeps the designer from writing these values into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027080)]
        public virtual object DataSource
        {
            get
            {
                // For example, reading DataSource before the interfaces are attached throws with
                // the name DataSource and the kind PropertyGet.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DataSource;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DataSource = value;
            }
        }

        /// <summary>
        /// Typed as object, so any value is passed to the control unchanged and any conversion is
        /// left to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027079)]
        public virtual object UserName
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.UserName;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.UserName = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027078)]
        public virtual string Caption
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Caption;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Caption = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027077)]
        public virtual bool RefreshAlarm
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("RefreshAlarm", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.RefreshAlarm;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("RefreshAlarm", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.RefreshAlarm = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027076)]
        public virtual string OLEConnectionString
        {
            get
            {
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
        /// Declared as short, so only values from -32768 to 32767 can be passed; the same holds for
        /// PositionID, EmployeeID and AccPeriodSpecID.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027075)]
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
        [DispId(1745027074)]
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
        [DispId(1745027073)]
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
        [DispId(1745027072)]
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
        /// Returns whatever the control's ClearShow returns, as an untyped object.
        /// </summary>
        public virtual object ClearShow()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.ClearShow();
            return retVal;
        }

        /// <summary>
        /// iD is passed by reference, so any value the control writes back is visible to the caller
        /// after the call.
        /// </summary>
        public virtual object View(ref object iD)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.View(ref iD);
            return retVal;
        }
        #endregion

        /// <summary>
        /// Subscribes to the control's events; any exception is discarded, which leaves
        /// eventMulticaster or cookie unset.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomAccountChart1EventMulticaster(this);
                // The type argument selects which outgoing interface of the control the
                // multicaster is connected to.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comAccountChart.__comAccountChart1));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Ends the event subscription made in CreateSink; any exception from the disconnect,
        /// including the one raised when cookie is null, is discarded.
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
        /// Obtains the control's interface, which every forwarded member and CreateSink depend on.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not implement the expected interface the cast throws, the
                // exception is discarded, and ocx remains null.
                ocx = (comAccountChart._comAccountChart1)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
