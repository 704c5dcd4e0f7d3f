// ActiveX wrapper of comAccDocAction1, in the pattern of the other Axcom wrappers; members from _comAccDocAction1 (064).
namespace AxcomAccountDocAction
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [AxHost.ClsidAttribute("{40493dda-bf5c-45a4-8854-a6075994eb46}")]
    [DesignTimeVisible(true)]
    public class AxcomAccDocAction1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface of the hosted control, set only in AttachInterfaces; while it is null,
        /// View and ClearShow throw InvalidActiveXStateException instead of calling through.
        /// </summary>
        private comAccountDocAction._comAccDocAction1 ocx;
        private AxcomAccDocAction1EventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The GUID passed to the base constructor names the same control as the ClsidAttribute
        /// above, so the two must change together.
        /// </summary>
        public AxcomAccDocAction1()
            : base("40493dda-bf5c-45a4-8854-a6075994eb46")
        {
        }

        /// <summary>
        /// Both ids are passed by reference, so any value the control writes back to FormID or
        /// FormTypeID reaches the caller's variables.
        /// </summary>
        public virtual object View(ref int FormID, ref int FormTypeID)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.View(ref FormID, ref FormTypeID);
            return retVal;
        }

        public virtual object ClearShow()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.ClearShow();
            return retVal;
        }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomAccDocAction1EventMulticaster(this);
                // Connects the multicaster to the control's __comAccDocAction1 source interface;
                // this reads ocx, so it needs AttachInterfaces to have set it, and any failure is
                // caught with no sink connected.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comAccountDocAction.__comAccDocAction1));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // A null cookie, left when CreateSink failed, makes this throw, and the catch ends
                // the call.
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
                // If GetOcx throws or its object does not implement _comAccDocAction1, the
                // exception is caught and ocx keeps its old value, null at first.
                ocx = (comAccountDocAction._comAccDocAction1)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
