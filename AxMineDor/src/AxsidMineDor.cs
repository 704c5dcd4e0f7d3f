/*
 * Wraps a COM control as a Windows Forms control. The base constructor and the Clsid attribute
 * both give the same class ID. Each property and method forwards to the ocx interface reference,
 * which AttachInterfaces fills from GetOcx. Until then every member throws
 * InvalidActiveXStateException naming itself and the kind of access. CreateSink links an event
 * multicaster to the control's event interface through a connection point cookie, and DetachSink
 * disconnects it. All three lifecycle overrides swallow any exception, so a failure leaves ocx or
 * cookie null instead of raising.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

namespace AxMineDor
{
    [AxHost.ClsidAttribute("{d6037f20-a21d-4437-aedb-b45503713418}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxsidMineDor : ActiveXHost.AxHost
    {

        /// <summary>
        /// Live interface to the control. It is null until AttachInterfaces succeeds, and it is the
        /// only state the public members read.
        /// </summary>
        private MineDor._pelrorixMineDor ocx;
        private AxsidMineDorEventMulticaster eventMulticaster;
        /// <summary>
        /// Link between the control's event interface and the multicaster. It is kept so DetachSink
        /// can disconnect it, and it stays null if CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the same class ID as the Clsid attribute, without braces, to the base host.
        /// </summary>
        public AxsidMineDor()
            : base("d6037f20-a21d-4437-aedb-b45503713418")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so the value is not written into form code and must
        /// be assigned at run time once the control is attached.
        /// </summary>
        [
        DispId(1745027075),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual string OLEConnectionString
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OLEConnectionString;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OLEConnectionString = value;
            }
        }

        /// <summary>
        /// This is a 16-bit value, so assigned values must fit from -32768 to 32767 or need an
        /// explicit cast.
        /// </summary>
        [
        DispId(1745027074),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual short UserID
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UserID;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UserID = value;
            }
        }

        [
        DispId(1745027073),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual short PositionID
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PositionID;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PositionID = value;
            }
        }

        [
        DispId(1745027072),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public virtual short EmployeeID
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EmployeeID;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EmployeeID = value;
            }
        }

        /// <summary>
        /// Returns whatever boolean the control's ClearShow reports; the wrapper adds nothing but
        /// the null check.
        /// </summary>
        public virtual bool ClearShow()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p;
            p = ocx.ClearShow();
            return p;
        }

        /// <summary>
        /// Same pattern as ClearShow: a null check, then the control's own result passed through
        /// unchanged.
        /// </summary>
        public virtual bool ShowExport()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowExport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p;
            p = ocx.ShowExport();
            return p;
        }

        public virtual bool ShowImport()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowImport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p;
            p = ocx.ShowImport();
            return p;
        }

        public virtual bool ShowRestore()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowRestore", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p;
            p = ocx.ShowRestore();
            return p;
        }

        public virtual bool ShowBackup()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowBackup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p;
            p = ocx.ShowBackup();
            return p;
        }

        /// <summary>
        /// Fails with InvalidActiveXStateException, not a false result, when the control is not
        /// attached.
        /// </summary>
        public virtual bool ShowDataTransfer()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowDataTransfer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool p;
            p = ocx.ShowDataTransfer();
            return p;
        }
        
        protected override void CreateSink()
        {
            try
            {
                // Depends on ocx already being set by AttachInterfaces. If it is null or the
                // control offers no such connection point, the exception is swallowed and cookie
                // stays unset, so no events arrive.
                this.eventMulticaster = new AxsidMineDorEventMulticaster(this);
                // The typeof argument names the event interface the multicaster is registered for
                // on the control.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MineDor.__pelrorixMineDor));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this call throws and the catch hides it. After a
                // successful Disconnect the multicaster receives no further events.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // The cast fails if GetOcx returns an object without the _pelrorixMineDor
                // interface. The catch then leaves ocx null, so every later property or method
                // call raises InvalidActiveXStateException.
                this.ocx = ((MineDor._pelrorixMineDor)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }
}
