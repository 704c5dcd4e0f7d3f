/*
 * Hosts a COM control typed as _pelrorixCostDoc in a Windows Forms host and exposes its ClearShow
 * and View methods and its two relationship events. AttachInterfaces stores the cast interface in
 * ocx, and CreateSink uses it to connect a multicaster to the __pelrorixCostDoc source interface;
 * DetachSink disconnects that link. The internal Raise methods call subscribers only when there
 * are any. Every method throws InvalidActiveXStateException while ocx is still null.
 */
namespace AxwelraTo
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the cost-document control pelrorixCostDoc ("sid" is the other spelling of "pelrorix"), in the pattern of the wrappers beside it.
    /// </summary>
    [AxHost.Clsid("{b57b33f9-3531-4ef7-8e4f-dfaede2beeb8}"), DesignTimeVisible(true), DefaultEvent("CreateNewRelationship")]
    public class AxsidCostDoc : ActiveXHost.AxHost
    {
        private welraTo._pelrorixCostDoc ocx;
        private AxsidCostDocEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        public AxsidCostDoc() : base("b57b33f9-3531-4ef7-8e4f-dfaede2beeb8")
        {
        }

        public event __pelrorixCostDoc_CreateNewRelationshipEventHandler CreateNewRelationship;

        public event __pelrorixCostDoc_ShowRelationshipsEventHandler ShowRelationships;

        public virtual object ClearShow()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ClearShow();
        }

        /// <summary>
        /// iD is passed by reference, so the control may change it and the caller sees the new
        /// value after the call.
        /// </summary>
        public virtual object View(ref int iD)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.View(ref iD);
        }

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxsidCostDocEventMulticaster(this);
                // Requires ocx from AttachInterfaces. Any failure is absorbed, which leaves both
                // events unconnected.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(welraTo.__pelrorixCostDoc));
            }
            catch (Exception)
            {
            }
        }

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

        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast leaves ocx null, so ClearShow and View then throw
                // InvalidActiveXStateException.
                this.ocx = ((welraTo._pelrorixCostDoc)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnCreateNewRelationship(object sender, __pelrorixCostDoc_CreateNewRelationshipEvent e)
        {
            // With no subscriber the call does nothing. sender is passed through as received.
            if (this.CreateNewRelationship != null)
            {
                this.CreateNewRelationship(sender, e);
            }
        }

        internal void RaiseOnShowRelationships(object sender, __pelrorixCostDoc_ShowRelationshipsEvent e)
        {
            if (this.ShowRelationships != null)
            {
                this.ShowRelationships(sender, e);
            }
        }
    }
}
