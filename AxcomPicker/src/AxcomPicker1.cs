/*
 * Wraps a COM control for Windows Forms, forwarding three methods and exposing five events. Each
 * method checks that ocx, filled by AttachInterfaces, is set, and throws
 * InvalidActiveXStateException otherwise. CreateSink connects an event sink and keeps the cookie
 * DetachSink uses to disconnect it. The RaiseOn methods are the internal entry points that fire
 * each public event with the arguments they are given, and do nothing when no handler is attached.
 */
namespace AxcomPicker
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the control, in the pattern of the wrappers beside it: each member checks the control is attached and forwards to it.
    /// </summary>
    [AxHost.Clsid("{ed6d70ba-0873-48ad-8640-b8c8b155fcca}"), DesignTimeVisible(true), DefaultEvent("Change")]
    public class AxcomPicker1 : ActiveXHost.AxHost
    {
        private comPicker._comPicker1 ocx;
        private AxcomPicker1EventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        public AxcomPicker1() : base("ed6d70ba-0873-48ad-8640-b8c8b155fcca")
        {
        }

        /// <summary>
        /// Change is the class's DefaultEvent, so the designer picks it by default.
        /// </summary>
        public event EventHandler Change;

        public event EventHandler DblClick;

        /// <summary>
        /// The three key events use the argument types declared in AxcomPicker1Events.cs rather
        /// than EventArgs.
        /// </summary>
        public event __comPicker1_KeyDownEventHandler KeyDownEvent;

        public event __comPicker1_KeyPressEventHandler KeyPressEvent;

        public event __comPicker1_KeyUpEventHandler KeyUpEvent;

        /// <summary>
        /// Passes str to the control and returns its string result unchanged.
        /// </summary>
        public virtual string SetAlphabet(string str)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetAlphabet", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetAlphabet(str);
        }

        public virtual void Refresh()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.Refresh();
        }

        /// <summary>
        /// Returns the control's object result unconverted.
        /// </summary>
        public virtual object SetNull()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetNull", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetNull();
        }

        /// <summary>
        /// Connects the sink for the control's event interface; it needs ocx already set, and any
        /// failure is swallowed, leaving cookie unset.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomPicker1EventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comPicker.__comPicker1));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A null cookie throws here and is caught, so detaching after a failed connection has no
        /// effect.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A failed call or cast leaves ocx null, and the methods above then throw.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((comPicker._comPicker1)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each RaiseOn method fires its event only if a handler is attached, forwarding sender and
        /// arguments untouched.
        /// </summary>
        internal void RaiseOnChange(object sender, System.EventArgs e)
        {
            if (this.Change != null)
            {
                this.Change(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if (this.DblClick != null)
            {
                this.DblClick(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, __comPicker1_KeyDownEvent e)
        {
            if (this.KeyDownEvent != null)
            {
                this.KeyDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, __comPicker1_KeyPressEvent e)
        {
            if (this.KeyPressEvent != null)
            {
                this.KeyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, __comPicker1_KeyUpEvent e)
        {
            if (this.KeyUpEvent != null)
            {
                this.KeyUpEvent(sender, e);
            }
        }
    }
}
