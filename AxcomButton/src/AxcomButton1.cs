// ActiveX wrapper of comButton1, in the pattern of the other Axcom wrappers; its events from the multicaster
// (Click is parameterless, so an EventHandler; names that clash with Control get "Event").
namespace AxcomButton
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [DefaultEvent("ClickEvent"), DesignTimeVisible(true)]
    public class AxcomButton1 : ActiveXHost.AxHost
    {
        private comButton._comButton1 ocx;
        private AxcomButton1EventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The control's CLSID is not in the repo (the type library is absent), so none is passed here.
        /// </summary>
        public AxcomButton1()
            : base(Guid.Empty.ToString())
        {
        }

        public event EventHandler ClickEvent;

        public event __comButton1_MouseMoveEventHandler MouseMoveEvent;

        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (this.ClickEvent != null)
            {
                this.ClickEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, __comButton1_MouseMoveEvent e)
        {
            if (this.MouseMoveEvent != null)
            {
                this.MouseMoveEvent(sender, e);
            }
        }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomButton1EventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comButton.__comButton1));
            }
            catch (Exception)
            {
            }
        }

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
                ocx = (comButton._comButton1)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
