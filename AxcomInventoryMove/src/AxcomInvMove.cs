// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it, with the properties and methods the programs use (each forwards to the control, ocx) and all its events.
#pragma warning disable 1591

namespace AxcomInventoryMove
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    // The repo holds no CLSID for this control; the zero GUID stands in for it.
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{00000000-0000-0000-0000-000000000000}")]
    public class AxcomInvMove : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface of the control. It is null until AttachInterfaces succeeds and after a
        /// failed cast, and every member checks it before forwarding.
        /// </summary>
        private comInventoryMove._comInvMove ocx;
        /// <summary>
        /// Sink built in CreateSink; its class declares no methods.
        /// </summary>
        private AxcomInvMoveEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection to the __comInvMove source interface, disconnected in DetachSink.
        /// </summary>
        private ConnectionPointCookie cookie;

        public AxcomInvMove() : base("00000000-0000-0000-0000-000000000000") { }

        /// <summary>
        /// Hidden from designer serialization, as are the other four properties, so none is written
        /// into form code and each is set at run time after the control attaches.
        /// </summary>
        [DispId(0x68030003)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertyGet); return ocx.OLEConnectionString; }
            set { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertySet); ocx.OLEConnectionString = value; }
        }

        /// <summary>
        /// UserID is a 32-bit int, while EmployeeID and PositionID below are 16-bit shorts limited
        /// to -32768 through 32767.
        /// </summary>
        [DispId(0x68030002)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int UserID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertyGet); return ocx.UserID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertySet); ocx.UserID = value; }
        }

        [DispId(0x68030001)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertyGet); return ocx.EmployeeID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertySet); ocx.EmployeeID = value; }
        }

        [DispId(0x68030000)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertyGet); return ocx.PositionID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertySet); ocx.PositionID = value; }
        }

        /// <summary>
        /// IsConversion is an int passed through as is; this wrapper gives no meaning to its
        /// values.
        /// </summary>
        [DispId(0x68030016)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int IsConversion
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("IsConversion", ActiveXInvokeKind.PropertyGet); return ocx.IsConversion; }
            set { if (ocx == null) throw new InvalidActiveXStateException("IsConversion", ActiveXInvokeKind.PropertySet); ocx.IsConversion = value; }
        }

        /// <summary>
        /// The three view methods return the control's result as an untyped object for the caller
        /// to cast.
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
        /// Uses ocx from AttachInterfaces; errors are discarded, leaving cookie null and the
        /// wrapper without a sink connection.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomInvMoveEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comInventoryMove.__comInvMove));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A null cookie throws here, and the catch discards it.
        /// </summary>
        protected override void DetachSink()
        {
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        /// <summary>
        /// A failed cast is discarded; ocx stays null and every member throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try { ocx = (comInventoryMove._comInvMove)GetOcx(); } catch (Exception) { }
        }
    }

    /// <summary>
    /// Implements the __comInvMove source interface without a class interface. Having no methods,
    /// it raises nothing on the wrapper, yet CreateSink still connects it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomInvMoveEventMulticaster : comInventoryMove.__comInvMove
    {
        private AxcomInvMove parent;

        /// <summary>
        /// Stores the wrapper passed in by CreateSink.
        /// </summary>
        public AxcomInvMoveEventMulticaster(AxcomInvMove parent)
        {
            this.parent = parent;
        }
    }
}
