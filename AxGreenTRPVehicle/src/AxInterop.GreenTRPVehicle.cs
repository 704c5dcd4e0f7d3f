/*
 * Hosts a COM control (identified by its CLSID) in Windows Forms and exposes its properties and
 * methods as .NET members. Every member forwards straight to the control's interface stored in
 * ocx, which AttachInterfaces fills in. Until that happens, and also when the cast there fails,
 * each member throws InvalidActiveXStateException instead of touching the control. CreateSink
 * connects the control's event interface to a multicaster, and DetachSink ends that connection.
 * CreateSink reads ocx, so it can only connect after AttachInterfaces has set it.
 */
namespace AxGreenTRPVehicle
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;

    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{62f4bf77-cab9-44d1-b61c-868d785fdc41}")]
    public class AxGrnTRPVehicle : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface of the live control; null until AttachInterfaces succeeds, and every
        /// member checks it before forwarding.
        /// </summary>
        private GreenTRPVehicle._GrnTRPVehicle ocx;
        /// <summary>
        /// Receives the control's events through the connection point opened in CreateSink, and is
        /// built around this host.
        /// </summary>
        private AxGrnTRPVehicleEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the event connection; DetachSink uses it to disconnect, so it must outlive
        /// the connection.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the same CLSID as the class attribute to the base host, which uses it to identify
        /// the control to create.
        /// </summary>
        public AxGrnTRPVehicle() : base("62f4bf77-cab9-44d1-b61c-868d785fdc41")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so the designer writes no value for it; set it in
        /// code once the control exists.
        /// </summary>
        [DispId(0x68030005)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DataSource
        {
            get
            {
                // The exception records the member name and that a property get was attempted, so
                // a caller can tell which access came too early.
                if (ocx == null) throw new InvalidActiveXStateException("DataSource", ActiveXInvokeKind.PropertyGet);
                return ocx.DataSource;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("DataSource", ActiveXInvokeKind.PropertySet);
                ocx.DataSource = value;
            }
        }

        [DispId(0x68030004)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string UserName
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("UserName", ActiveXInvokeKind.PropertyGet);
                return ocx.UserName;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("UserName", ActiveXInvokeKind.PropertySet);
                ocx.UserName = value;
            }
        }

        [DispId(0x68030003)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertyGet);
                return ocx.OLEConnectionString;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertySet);
                ocx.OLEConnectionString = value;
            }
        }

        [DispId(0x68030002)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object UserID
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertyGet);
                return ocx.UserID;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertySet);
                ocx.UserID = value;
            }
        }

        [DispId(0x68030001)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object PositionID
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertyGet);
                return ocx.PositionID;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertySet);
                ocx.PositionID = value;
            }
        }

        [DispId(0x68030000)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object EmployeeID
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertyGet);
                return ocx.EmployeeID;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertySet);
                ocx.EmployeeID = value;
            }
        }

        /// <summary>
        /// Takes no arguments; the control presumably reads the user properties set earlier, so
        /// setting them first is the caller's job.
        /// </summary>
        public virtual void SetUserInfo()
        {
            if (ocx == null) throw new InvalidActiveXStateException("SetUserInfo", ActiveXInvokeKind.MethodInvoke);
            ocx.SetUserInfo();
        }

        public virtual bool ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            bool _retval = ocx.ClearShow();
            return _retval;
        }

        public virtual object ViewTrans()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewTrans", ActiveXInvokeKind.MethodInvoke);
            object _retval = ocx.ViewTrans();
            return _retval;
        }

        /// <summary>
        /// col is passed by reference: whatever the control writes back into it is visible in the
        /// caller's variable after the call returns.
        /// </summary>
        public virtual void SortFlexTrans(ref short col)
        {
            if (ocx == null) throw new InvalidActiveXStateException("SortFlexTrans", ActiveXInvokeKind.MethodInvoke);
            ocx.SortFlexTrans(ref col);
        }

        public virtual void SetColorFlexTrans(ref short col)
        {
            if (ocx == null) throw new InvalidActiveXStateException("SetColorFlexTrans", ActiveXInvokeKind.MethodInvoke);
            ocx.SetColorFlexTrans(ref col);
        }

        /// <summary>
        /// vehicleID goes by reference, so a caller passing a local such as 5 sees any value the
        /// control stores into it.
        /// </summary>
        public virtual void View(ref int vehicleID)
        {
            if (ocx == null) throw new InvalidActiveXStateException("View", ActiveXInvokeKind.MethodInvoke);
            ocx.View(ref vehicleID);
        }

        public virtual object ViewFreeVehicle()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewFreeVehicle", ActiveXInvokeKind.MethodInvoke);
            object _retval = ocx.ViewFreeVehicle();
            return _retval;
        }

        public virtual object ViewAllocVehicle()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewAllocVehicle", ActiveXInvokeKind.MethodInvoke);
            object _retval = ocx.ViewAllocVehicle();
            return _retval;
        }

        /// <summary>
        /// Any failure is swallowed, which leaves the events unconnected and cookie null without
        /// telling the caller.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxGrnTRPVehicleEventMulticaster(this);
                // Opening the cookie connects the multicaster to the control's event interface; if
                // ocx is still null this throws and the catch absorbs it.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(GreenTRPVehicle.__GrnTRPVehicle));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If CreateSink never set cookie, the call throws and the catch absorbs it, so detaching
        /// raises no exception.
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

        protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not implement the expected interface, the cast fails, ocx
                // stays null and every member keeps throwing.
                ocx = (GreenTRPVehicle._GrnTRPVehicle)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
