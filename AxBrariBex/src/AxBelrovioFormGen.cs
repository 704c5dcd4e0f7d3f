// ActiveX wrapper of AtashFormGen ("Belrovio" is the other spelling of "Atash"), in the pattern of the other
// wrappers; members from _AtashFormGen (151).
namespace AxBrariBex
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The CLSID in this attribute and the string passed to the base constructor name the same COM
    /// class, so both must change together.
    /// </summary>
    [AxHost.ClsidAttribute("{772bac35-3c77-4e28-8f10-1e566aadb9d1}")]
    [DesignTimeVisible(true)]
    public class AxBelrovioFormGen : ActiveXHost.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces casts the hosted object. Each property and method below
        /// checks it first and throws InvalidActiveXStateException naming itself and the access
        /// kind.
        /// </summary>
        private BrariBex._AtashFormGen ocx;
        private AxBelrovioFormGenEventMulticaster eventMulticaster;
        /// <summary>
        /// Set by CreateSink and used by DetachSink to end the event connection.
        /// </summary>
        private ConnectionPointCookie cookie;

        public AxBelrovioFormGen()
            : base("772bac35-3c77-4e28-8f10-1e566aadb9d1")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so the designer writes no code for it; it has to be
        /// set at run time once the control is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OleConnectionString
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("OleConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OleConnectionString;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("OleConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OleConnectionString = value;
            }
        }

        /// <summary>
        /// UserID, EmployeeID and PositionID are 16-bit shorts, so the control only ever receives
        /// values from -32768 to 32767 through them.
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
        /// Returns the control's result as an untyped object, with no conversion here.
        /// </summary>
        public virtual object ClearShow()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.ClearShow();
            return retVal;
        }

        public virtual object ViewFormsList()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ViewFormsList", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.ViewFormsList();
            return retVal;
        }

        /// <summary>
        /// ID goes to the control by reference, so any value the control writes into it reaches the
        /// caller's variable.
        /// </summary>
        public virtual object View(ref int ID)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.View(ref ID);
            return retVal;
        }

        /// <summary>
        /// Connects the event multicaster to the control's __AtashFormGen source interface. Any
        /// failure is swallowed, which leaves the control usable but without events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxBelrovioFormGenEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(BrariBex.__AtashFormGen));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and this throws, and the catch absorbs it.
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
                // A failed cast is swallowed and leaves ocx null. The failure then shows up only
                // as InvalidActiveXStateException on the next member call.
                ocx = (BrariBex._AtashFormGen)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
