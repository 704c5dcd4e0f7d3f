/*
 * Wraps a COM control with the given class id so .NET code can read and set its properties, call
 * View, SetUserInfo and ClearShow, and receive its events. AttachInterfaces fills ocx by casting
 * GetOcx to the _comRol1 interface, and each accessor and method then forwards straight to it.
 * Until ocx is set, every member throws InvalidActiveXStateException instead of calling COM.
 * CreateSink and DetachSink connect and disconnect an event multicaster through a connection point
 * and swallow any failure.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AxcomRole
{
    /// <summary>
    /// The ClsidAttribute value and the string passed to the base constructor carry the same class
    /// id, so a change to one must be made to the other.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{f6705ccc-cf94-4de4-85bf-83602f7eb088}")]
    public class AxcomRol1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed reference to the hosted control. It is null until AttachInterfaces succeeds, and
        /// the null check at the top of every member depends on that.
        /// </summary>
        private comRole._comRol1 ocx;
        /// <summary>
        /// Receives the control's events through the connection point. It is created in CreateSink
        /// with this host as its owner.
        /// </summary>
        private AxcomRol1EventMulticaster eventMulticaster;
        /// <summary>
        /// Link to the control's event interface. It stays null if CreateSink throws before
        /// assigning it, and DetachSink uses it to disconnect.
        /// </summary>
        private ConnectionPointCookie cookie;

        public AxcomRol1() : base("f6705ccc-cf94-4de4-85bf-83602f7eb088") { }

        /// <summary>
        /// Each property carries the DispId of its COM member and is hidden from designer
        /// serialization, so designer-generated code never sets it. The ids count down by one, from
        /// 1745027079 here to 1745027072 on System_ID_List.
        /// </summary>
        [DispId(1745027079)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DataSource
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("DataSource", ActiveXInvokeKind.PropertyGet);
                return ocx.DataSource;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("DataSource", ActiveXInvokeKind.PropertySet);
                ocx.DataSource = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027078)]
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

        /// <summary>
        /// Typed as object, so this wrapper does no conversion or validation of the value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027077)]
        public virtual object IsInvoice
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("IsInvoice", ActiveXInvokeKind.PropertyGet);
                return ocx.IsInvoice;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("IsInvoice", ActiveXInvokeKind.PropertySet);
                ocx.IsInvoice = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027076)]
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

        /// <summary>
        /// UserID, PositionID and EmployeeID are 16-bit short, so only values from -32768 to 32767
        /// can pass through them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027075)]
        public virtual short UserID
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

        [DispId(1745027074)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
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

        [DispId(1745027073)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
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

        [DispId(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string System_ID_List
        {
            get
            {
                if (ocx == null) throw new InvalidActiveXStateException("System_ID_List", ActiveXInvokeKind.PropertyGet);
                return ocx.System_ID_List;
            }
            set
            {
                if (ocx == null) throw new InvalidActiveXStateException("System_ID_List", ActiveXInvokeKind.PropertySet);
                ocx.System_ID_List = value;
            }
        }

        /// <summary>
        /// roleID is passed by reference, so any value the control writes back is seen by the
        /// caller after the call. The returned flag comes unchanged from the control.
        /// </summary>
        public virtual bool View(ref int roleID)
        {
            if (ocx == null) throw new InvalidActiveXStateException("View", ActiveXInvokeKind.MethodInvoke);
            bool returnValue = ocx.View(ref roleID);
            return returnValue;
        }

        public virtual void SetUserInfo()
        {
            if (ocx == null) throw new InvalidActiveXStateException("SetUserInfo", ActiveXInvokeKind.MethodInvoke);
            ocx.SetUserInfo();
        }

        public virtual bool ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            bool returnValue = ocx.ClearShow();
            return returnValue;
        }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomRol1EventMulticaster(this);
                // If connecting throws, the catch below leaves cookie unassigned and no events
                // reach the multicaster.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comRole.__comRol1));
            }
            catch (Exception) { }
        }

        protected override void DetachSink()
        {
            // Any failure here is swallowed, including the null-reference failure when CreateSink
            // never assigned cookie, so detaching does not throw.
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            // If GetOcx throws or the object does not implement _comRol1, the exception is
            // swallowed and ocx is not assigned. Later calls then throw
            // InvalidActiveXStateException instead of reaching COM.
            try { ocx = (comRole._comRol1)GetOcx(); } catch (Exception) { }
        }
    }
}
