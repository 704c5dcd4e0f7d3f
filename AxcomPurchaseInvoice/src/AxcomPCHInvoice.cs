// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it: each member forwards to the control (ocx).
#pragma warning disable 1591

namespace AxcomPurchaseInvoice
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    // The repo holds no CLSID for this control; the zero GUID stands in for it.
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{00000000-0000-0000-0000-000000000000}")]
    public class AxcomPCHInvoice : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed handle to the hosted control. It stays null until AttachInterfaces casts the
        /// host's object to it, and every member below checks it before forwarding.
        /// </summary>
        private comPurchaseInvoice._comPCHInvoice ocx;
        /// <summary>
        /// The event sink handed to the connection point in CreateSink.
        /// </summary>
        private AxcomPCHInvoiceEventMulticaster eventMulticaster;
        /// <summary>
        /// Subscription token from CreateSink, used by DetachSink to disconnect; it stays null if
        /// CreateSink failed.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The id given to the base must match the ClsidAttribute on this class, since both name
        /// the same control.
        /// </summary>
        public AxcomPCHInvoice() : base("00000000-0000-0000-0000-000000000000") { }

        /// <summary>
        /// Hidden from designer serialization, so the form designer writes no code for this
        /// property. It has to be set at run time once the control is attached; before that both
        /// get and set throw InvalidActiveXStateException.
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertyGet); return ocx.PositionID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertySet); ocx.PositionID = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertyGet); return ocx.EmployeeID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertySet); ocx.EmployeeID = value; }
        }

        /// <summary>
        /// Returns whatever the control returns, boxed as object; the wrapper does not interpret
        /// it.
        /// </summary>
        public virtual object ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearShow();
        }

        public virtual object ViewTempDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewTempDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewTempDocs();
        }

        public virtual object ViewFinalDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewFinalDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewFinalDocs();
        }

        /// <summary>
        /// Passes ocx as the event source, so AttachInterfaces must have run first. Any failure is
        /// caught, and the wrapper then works without events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomPCHInvoiceEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comPurchaseInvoice.__comPCHInvoice));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// If CreateSink failed, cookie is null; the exception from Disconnect is caught, so
        /// teardown goes on.
        /// </summary>
        protected override void DetachSink()
        {
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        /// <summary>
        /// A failed cast is swallowed and ocx stays null, so every property and method then throws
        /// InvalidActiveXStateException instead of forwarding.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try { ocx = (comPurchaseInvoice._comPCHInvoice)GetOcx(); } catch (Exception) { }
        }
    }
}
