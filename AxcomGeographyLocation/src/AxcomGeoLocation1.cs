// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it: each member forwards to the control (ocx).
#pragma warning disable 1591

namespace AxcomGeographyLocation
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Forwards three methods to an ActiveX control; the class id given to the base constructor
    /// matches the ClsidAttribute and must change with it.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{195e1c39-1941-404d-995c-1f72c6e4c3a0}")]
    public class AxcomGeoLocation1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; every method checks it and throws
        /// InvalidActiveXStateException before forwarding.
        /// </summary>
        private comGeographyLocation._comGeoLocation1 ocx;
        private AxcomGeoLocation1EventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxcomGeoLocation1() : base("195e1c39-1941-404d-995c-1f72c6e4c3a0") { }

        /// <summary>
        /// iD is passed by reference, so after the call it holds whatever the control left in it.
        /// </summary>
        public virtual bool View(ref int iD)
        {
            if (ocx == null) throw new InvalidActiveXStateException("View", ActiveXInvokeKind.MethodInvoke);
            return ocx.View(ref iD);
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
        /// Needs ocx already cast; failures are discarded, leaving cookie null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomGeoLocation1EventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comGeographyLocation.__comGeoLocation1));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Disconnect on a null cookie throws and is discarded, so a failed CreateSink does not
        /// break detaching.
        /// </summary>
        protected override void DetachSink()
        {
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        /// <summary>
        /// A failed cast is discarded, and ocx stays null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try { ocx = (comGeographyLocation._comGeoLocation1)GetOcx(); } catch (Exception) { }
        }
    }
}
