// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it: each member forwards to the control (ocx).
#pragma warning disable 1591

namespace AxWelbeRio
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Every property and method checks ocx first and throws InvalidActiveXStateException, naming
    /// the member and the access kind, until AttachInterfaces has filled it.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{f9744d6d-8d44-4c6d-a8b3-92bbcbdfac1a}")]
    public class AxPELRORIXWelbeRio : ActiveXHost.AxHost
    {
        private WelbeRio._PELRORIXWelbeRio ocx;
        private AxPELRORIXWelbeRioEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The CLSID string passed to the base matches the attribute on the class.
        /// </summary>
        public AxPELRORIXWelbeRio() : base("f9744d6d-8d44-4c6d-a8b3-92bbcbdfac1a") { }

        /// <summary>
        /// Hidden from designer serialization, so assign it in code once the control is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertyGet); return ocx.OLEConnectionString; }
            set { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertySet); ocx.OLEConnectionString = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertyGet); return ocx.UserID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertySet); ocx.UserID = value; }
        }

        public virtual void SetUserInfo()
        {
            if (ocx == null) throw new InvalidActiveXStateException("SetUserInfo", ActiveXInvokeKind.MethodInvoke);
            ocx.SetUserInfo();
        }

        public virtual bool ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearShow();
        }

        /// <summary>
        /// Advises the multicaster on the control's __PELRORIXWelbeRio connection point. Exceptions
        /// are swallowed, so a failed hookup is silent.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPELRORIXWelbeRioEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(WelbeRio.__PELRORIXWelbeRio));
            }
            catch (Exception) { }
        }

        protected override void DetachSink()
        {
            // cookie stays null if CreateSink failed, and the resulting exception is caught.
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            // A failed cast leaves ocx null, so each member then throws
            // InvalidActiveXStateException.
            try { ocx = (WelbeRio._PELRORIXWelbeRio)GetOcx(); } catch (Exception) { }
        }
    }

    /// <summary>
    /// Implements the control's __PELRORIXWelbeRio source interface so it can be handed to the
    /// connection-point cookie. ClassInterfaceType.None stops COM from generating a class interface
    /// for it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPELRORIXWelbeRioEventMulticaster : WelbeRio.__PELRORIXWelbeRio
    {
        private AxPELRORIXWelbeRio parent;

        public AxPELRORIXWelbeRioEventMulticaster(AxPELRORIXWelbeRio parent)
        {
            this.parent = parent;
        }
    }
}
