// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it: each member forwards to the control (ocx).
#pragma warning disable 1591

namespace AxcomPurchaseOrder
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    // The repo holds no CLSID for this control; the zero GUID stands in for it.
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{00000000-0000-0000-0000-000000000000}")]
    public class AxcomPurchaseOrder1 : ActiveXHost.AxHost
    {
        private comPurchaseOrder._comPurchaseOrder1 ocx;
        private AxcomPurchaseOrder1EventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxcomPurchaseOrder1() : base("00000000-0000-0000-0000-000000000000") { }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomPurchaseOrder1EventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comPurchaseOrder.__comPurchaseOrder1));
            }
            catch (Exception) { }
        }

        protected override void DetachSink()
        {
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            try { ocx = (comPurchaseOrder._comPurchaseOrder1)GetOcx(); } catch (Exception) { }
        }
    }
}
