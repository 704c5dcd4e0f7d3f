// ActiveX wrapper of comBackToTemp, in the pattern of the other Axcom wrappers; members from _comBackToTemp (133),
// events from the multicaster (a parameterless event is an EventHandler; names that clash with Control get "Event").
namespace AxcomBackToTempState
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [AxHost.ClsidAttribute("{abfe74fc-25a9-46be-a9fd-56a707c80304}")]
    [DefaultEvent("ClickEvent"), DesignTimeVisible(true)]
    public class AxcomBackToTemp : ActiveXHost.AxHost
    {
        /// <summary>
        /// Set only by AttachInterfaces; Refresh and ClearShow throw InvalidActiveXStateException
        /// while it is null.
        /// </summary>
        private comBackToTempState._comBackToTemp ocx;
        private AxcomBackToTempEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxcomBackToTemp()
            : base("abfe74fc-25a9-46be-a9fd-56a707c80304")
        {
        }

        /// <summary>
        /// Returns nothing, unlike ClearShow; it forwards to the control's own Refresh once ocx is
        /// set.
        /// </summary>
        public virtual void Refresh()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.Refresh();
        }

        public virtual object ClearShow()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.ClearShow();
            return retVal;
        }

        /// <summary>
        /// Click and double-click carry no values and use plain EventHandler, while the key and
        /// mouse events below carry theirs in the __comBackToTemp_* argument classes.
        /// </summary>
        public event EventHandler ClickEvent;

        public event EventHandler DblClick;

        public event __comBackToTemp_KeyDownEventHandler KeyDownEvent;

        public event __comBackToTemp_KeyPressEventHandler KeyPressEvent;

        public event __comBackToTemp_KeyUpEventHandler KeyUpEvent;

        public event __comBackToTemp_MouseDownEventHandler MouseDownEvent;

        public event __comBackToTemp_MouseMoveEventHandler MouseMoveEvent;

        public event __comBackToTemp_MouseUpEventHandler MouseUpEvent;

        /// <summary>
        /// Internal, so only code in this assembly raises it; with no handler attached nothing
        /// happens, and the sender is passed on as given rather than replaced by this.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (this.ClickEvent != null)
            {
                this.ClickEvent(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (this.DblClick != null)
            {
                this.DblClick(sender, e);
            }
        }

        /// <summary>
        /// Every handler receives the same argument object, and its fields are public, so a change
        /// made by one handler is seen by the handlers after it.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, __comBackToTemp_KeyDownEvent e)
        {
            if (this.KeyDownEvent != null)
            {
                this.KeyDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, __comBackToTemp_KeyPressEvent e)
        {
            if (this.KeyPressEvent != null)
            {
                this.KeyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, __comBackToTemp_KeyUpEvent e)
        {
            if (this.KeyUpEvent != null)
            {
                this.KeyUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, __comBackToTemp_MouseDownEvent e)
        {
            if (this.MouseDownEvent != null)
            {
                this.MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, __comBackToTemp_MouseMoveEvent e)
        {
            if (this.MouseMoveEvent != null)
            {
                this.MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, __comBackToTemp_MouseUpEvent e)
        {
            if (this.MouseUpEvent != null)
            {
                this.MouseUpEvent(sender, e);
            }
        }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomBackToTempEventMulticaster(this);
                // Reads ocx, so AttachInterfaces must have set it; the cookie connects the
                // multicaster to the __comBackToTemp source interface, and any exception is caught
                // with no sink connected.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comBackToTempState.__comBackToTemp));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // With cookie still null after a failed CreateSink, this throws, and the catch
                // ends the call.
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
                // A throwing GetOcx or a failed cast is caught, leaving ocx null so both
                // forwarding methods throw.
                ocx = (comBackToTempState._comBackToTemp)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
