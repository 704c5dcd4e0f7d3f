// ActiveX wrapper of comAccNewspaper, in the pattern of the other Axcom wrappers; members from _comAccNewspaper (163).
namespace AxcomAccountNewspaper
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [AxHost.ClsidAttribute("{d8a420dd-d455-45d5-ae69-5914e914c623}")]
    [DesignTimeVisible(true)]
    public class AxcomAccNewspaper : ActiveXHost.AxHost
    {
        /// <summary>
        /// Set only by AttachInterfaces; until then ClearShow throws InvalidActiveXStateException
        /// rather than reaching the control.
        /// </summary>
        private comAccountNewspaper._comAccNewspaper ocx;
        private AxcomAccNewspaperEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        /// <summary>
        /// This GUID string and the ClsidAttribute above name one control and must be kept equal.
        /// </summary>
        public AxcomAccNewspaper()
            : base("d8a420dd-d455-45d5-ae69-5914e914c623")
        {
        }

        public virtual object ClearShow()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The control's result is handed back unchanged as object; the wrapper adds no
            // conversion.
            object retVal = ocx.ClearShow();
            return retVal;
        }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomAccNewspaperEventMulticaster(this);
                // Needs ocx already set, since the cookie connects to it through the
                // __comAccNewspaper source interface; any exception is caught and no events are
                // connected.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comAccountNewspaper.__comAccNewspaper));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null, this throws, and the catch ends the call.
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
                // A failed GetOcx or cast is caught, so ocx stays null and every forwarding member
                // then throws.
                ocx = (comAccountNewspaper._comAccNewspaper)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
