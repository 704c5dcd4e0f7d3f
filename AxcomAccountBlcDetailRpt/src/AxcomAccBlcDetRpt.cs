// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it: each member forwards to the control (ocx).
#pragma warning disable 1591

namespace AxcomAccountBlcDetailRpt
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Makes the wrapper visible to the Windows Forms designer; the ClsidAttribute below and the
    /// base constructor carry the same class id.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{2f5a5ca2-d28e-45c0-878c-ff9708f56db0}")]
    public class AxcomAccBlcDetRpt : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface of the hosted control. It is set only by AttachInterfaces, and while it
        /// is null every member below throws.
        /// </summary>
        private comAccountBlcDetailRpt._comAccBlcDetRpt ocx;
        private AxcomAccBlcDetRptEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection cookie created by CreateSink; DetachSink disconnects through it.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the class id, without braces, to the base host so that it creates that control.
        /// </summary>
        public AxcomAccBlcDetRpt() : base("2f5a5ca2-d28e-45c0-878c-ff9708f56db0") { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            // Each accessor checks ocx first, so a read or write before the control is attached
            // throws InvalidActiveXStateException instead of touching a null reference.
            get { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertyGet); return ocx.OLEConnectionString; }
            set { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertySet); ocx.OLEConnectionString = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            // UserID is a short, so an int needs an explicit cast; values above 32767 do not fit.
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short AccPeriodSpecID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("AccPeriodSpecID", ActiveXInvokeKind.PropertyGet); return ocx.AccPeriodSpecID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("AccPeriodSpecID", ActiveXInvokeKind.PropertySet); ocx.AccPeriodSpecID = value; }
        }

        /// <summary>
        /// Forwards ClearShow and returns the control's result unchanged as an object.
        /// </summary>
        public virtual object ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearShow();
        }

        /// <summary>
        /// iD travels by reference: the control receives the caller's value, and any value it
        /// assigns becomes the caller's, besides the object returned.
        /// </summary>
        public virtual object View(ref object iD)
        {
            if (ocx == null) throw new InvalidActiveXStateException("View", ActiveXInvokeKind.MethodInvoke);
            return ocx.View(ref iD);
        }

        /// <summary>
        /// The returned object is passed through untouched, so its runtime type is whatever the
        /// control gives back.
        /// </summary>
        public virtual object ViewFinalDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewFinalDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewFinalDocs();
        }

        /// <summary>
        /// Depends on ocx from AttachInterfaces. The sink implements the control's event interface,
        /// and any failure here is dropped, so the wrapper keeps working with no events connected.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomAccBlcDetRptEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comAccountBlcDetailRpt.__comAccBlcDetRpt));
            }
            catch (Exception) { }
        }

        protected override void DetachSink()
        {
            // Absorbs every exception, so detaching does not fail, even when CreateSink never
            // assigned cookie.
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            // If the cast fails, ocx keeps its previous value, null on the first attach, and the
            // members keep throwing InvalidActiveXStateException.
            try { ocx = (comAccountBlcDetailRpt._comAccBlcDetRpt)GetOcx(); } catch (Exception) { }
        }
    }
}
