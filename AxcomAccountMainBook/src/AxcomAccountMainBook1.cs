// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it: each member forwards to the control (ocx).
#pragma warning disable 1591

namespace AxcomAccountMainBook
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{416a4146-dd9c-4bcf-ac2f-f17d91cfc041}")]
    public class AxcomAccountMainBook1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces casts the hosted control to _comAccountMainBook1; ClearShow
        /// checks it and throws InvalidActiveXStateException while it is still null.
        /// </summary>
        private comAccountMainBook._comAccountMainBook1 ocx;
        private AxcomAccountMainBook1EventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The GUID string matches the ClsidAttribute above; change both together.
        /// </summary>
        public AxcomAccountMainBook1() : base("416a4146-dd9c-4bcf-ac2f-f17d91cfc041") { }

        public virtual object ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearShow();
        }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomAccountMainBook1EventMulticaster(this);
                // Hooks the multicaster to the __comAccountMainBook1 source interface and relies
                // on ocx from AttachInterfaces; a failure is caught and leaves no sink connected.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comAccountMainBook.__comAccountMainBook1));
            }
            catch (Exception) { }
        }

        protected override void DetachSink()
        {
            // A null cookie, left by a failed CreateSink, makes Disconnect throw, and the catch
            // ends the call.
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            try { ocx = (comAccountMainBook._comAccountMainBook1)GetOcx(); } catch (Exception) { }
        }
    }
}
