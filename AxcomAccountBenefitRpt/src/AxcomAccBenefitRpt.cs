// ActiveX wrapper of comAccBenefitRpt, in the pattern of the other Axcom wrappers; members from _comAccBenefitRpt (098).
namespace AxcomAccountBenefitRpt
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Gives the host the control's class id; the base constructor below passes the same id without
    /// braces, so change the two together.
    /// </summary>
    [AxHost.ClsidAttribute("{13af22c6-b5df-4451-9d81-b0bed74c6191}")]
    [DesignTimeVisible(true)]
    public class AxcomAccBenefitRpt : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed handle on the running control that every property and method forwards to. It stays
        /// null until AttachInterfaces casts the host's object, and while it is null each member
        /// throws InvalidActiveXStateException instead of calling through.
        /// </summary>
        private comAccountBenefitRpt._comAccBenefitRpt ocx;
        /// <summary>
        /// Sink object built in CreateSink and handed to the control's connection point; the field
        /// keeps it referenced for the life of the wrapper.
        /// </summary>
        private AxcomAccBenefitRptEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle of the connection-point link made in CreateSink; DetachSink disconnects through
        /// it.
        /// </summary>
        private ConnectionPointCookie cookie;

        public AxcomAccBenefitRpt()
            : base("13af22c6-b5df-4451-9d81-b0bed74c6191")
        {
        }

        /// <summary>
        /// Hidden keeps the Windows Forms designer from writing this value into generated code, so
        /// it is set from code at run time, once ocx is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get
            {
                // A read before the control is attached fails here rather than with a null
                // reference, and the exception names both the property and the kind of access.
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OLEConnectionString;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                // Nothing is cached in the wrapper: the value goes straight to the control, and a
                // later read returns whatever the control holds.
                ocx.OLEConnectionString = value;
            }
        }

        /// <summary>
        /// The id is a 16-bit short, so only -32768 to 32767 fit. An int id needs an explicit cast,
        /// and in an unchecked context 40000 becomes -25536.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.UserID;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.UserID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.EmployeeID;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.EmployeeID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PositionID;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PositionID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short AccPeriodSpecID
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AccPeriodSpecID", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AccPeriodSpecID;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("AccPeriodSpecID", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AccPeriodSpecID = value;
            }
        }

        /// <summary>
        /// Runs ClearShow on the control and hands back its result as an untyped object; the caller
        /// casts it to whatever the control returns.
        /// </summary>
        public virtual object ClearShow()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.ClearShow();
            return retVal;
        }

        /// <summary>
        /// ID is passed by reference, so any value the control assigns to it replaces the caller's
        /// variable, besides the object returned.
        /// </summary>
        public virtual object View(ref object ID)
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.View(ref ID);
            return retVal;
        }

        public virtual object ViewFinalDocs()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("ViewFinalDocs", AxHost.ActiveXInvokeKind.MethodInvoke);
            object retVal = ocx.ViewFinalDocs();
            return retVal;
        }

        /// <summary>
        /// Needs ocx already set by AttachInterfaces, because the connection-point link is made on
        /// it. If building the sink or the link throws, the exception is dropped, cookie stays
        /// unset and no control events reach the sink.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomAccBenefitRptEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comAccountBenefitRpt.__comAccBenefitRpt));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Breaks the link made in CreateSink. Any exception is absorbed, including the null
        /// dereference when no cookie was made, so detaching does not raise to the caller.
        /// </summary>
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

        /// <summary>
        /// Casts the host's control object to the typed interface. If GetOcx or the cast throws,
        /// ocx keeps its value, null on a first attach, and every member then raises
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (comAccountBenefitRpt._comAccBenefitRpt)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
