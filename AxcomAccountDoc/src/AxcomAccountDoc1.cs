// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it, with the properties and methods the programs use (each forwards to the control, ocx) and all its events.
#pragma warning disable 1591

namespace AxcomAccountDoc
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the wrapper in the designer; the class id on the next line is the one the constructor
    /// passes.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{7bda662a-5367-429f-9b8b-48e8626ea78e}")]
    public class AxcomAccountDoc1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed control interface; every property and method checks it for null and then forwards
        /// to it.
        /// </summary>
        private comAccountDoc._comAccountDoc1 ocx;
        /// <summary>
        /// Sink created in CreateSink for the control's event interface.
        /// </summary>
        private AxcomAccountDoc1EventMulticaster eventMulticaster;
        /// <summary>
        /// Connection-point link made in CreateSink; DetachSink disconnects through it.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The base host creates the control from this class id, given without braces.
        /// </summary>
        public AxcomAccountDoc1() : base("7bda662a-5367-429f-9b8b-48e8626ea78e") { }

        /// <summary>
        /// DispId marks the property with its COM dispatch identifier; each property here carries
        /// its own.
        /// </summary>
        [DispId(1745027086)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            // A read or write before the control is attached throws InvalidActiveXStateException;
            // otherwise the string comes from, or goes to, the control.
            get { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertyGet); return ocx.OLEConnectionString; }
            set { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertySet); ocx.OLEConnectionString = value; }
        }

        [DispId(1745027085)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            // A 16-bit id: values above 32767 need a cast from int and wrap in an unchecked
            // context.
            get { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertyGet); return ocx.UserID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertySet); ocx.UserID = value; }
        }

        [DispId(1745027082)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertyGet); return ocx.PositionID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertySet); ocx.PositionID = value; }
        }

        [DispId(1745027081)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertyGet); return ocx.EmployeeID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertySet); ocx.EmployeeID = value; }
        }

        /// <summary>
        /// Typed object rather than short, so this wrapper does no numeric conversion; callers must
        /// cast the value they read back.
        /// </summary>
        [DispId(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object AccPeriodSpecID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("AccPeriodSpecID", ActiveXInvokeKind.PropertyGet); return ocx.AccPeriodSpecID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("AccPeriodSpecID", ActiveXInvokeKind.PropertySet); ocx.AccPeriodSpecID = value; }
        }

        /// <summary>
        /// Dates travel as strings, and the wrapper neither parses nor checks their format, so the
        /// control decides what it accepts.
        /// </summary>
        [DispId(1745027139)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FromDate
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("FromDate", ActiveXInvokeKind.PropertyGet); return ocx.FromDate; }
            set { if (ocx == null) throw new InvalidActiveXStateException("FromDate", ActiveXInvokeKind.PropertySet); ocx.FromDate = value; }
        }

        /// <summary>
        /// Passed through as text, like FromDate.
        /// </summary>
        [DispId(1745027138)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ToDate
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("ToDate", ActiveXInvokeKind.PropertyGet); return ocx.ToDate; }
            set { if (ocx == null) throw new InvalidActiveXStateException("ToDate", ActiveXInvokeKind.PropertySet); ocx.ToDate = value; }
        }

        /// <summary>
        /// Forwarded as given, and a read returns whatever the control currently holds.
        /// </summary>
        [DispId(1073938541)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OtherWhereClause
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("OtherWhereClause", ActiveXInvokeKind.PropertyGet); return ocx.OtherWhereClause; }
            set { if (ocx == null) throw new InvalidActiveXStateException("OtherWhereClause", ActiveXInvokeKind.PropertySet); ocx.OtherWhereClause = value; }
        }

        /// <summary>
        /// Runs ViewTrans on the control and returns its result unchanged as an object.
        /// </summary>
        public virtual object ViewTrans()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewTrans", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewTrans();
        }

        /// <summary>
        /// Returns nothing; any error the control reports reaches the caller as an exception from
        /// this call.
        /// </summary>
        public virtual void ExportToExcel()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ExportToExcel", ActiveXInvokeKind.MethodInvoke);
            ocx.ExportToExcel();
        }

        /// <summary>
        /// Like ExportToExcel, it throws InvalidActiveXStateException when no control is attached
        /// and otherwise forwards the call.
        /// </summary>
        public virtual void BatchPrint()
        {
            if (ocx == null) throw new InvalidActiveXStateException("BatchPrint", ActiveXInvokeKind.MethodInvoke);
            ocx.BatchPrint();
        }

        /// <summary>
        /// Handlers added here run only when RaiseOnCreateNewRelationship is called.
        /// </summary>
        public event __comAccountDoc1_CreateNewRelationshipEventHandler CreateNewRelationship;
        /// <summary>
        /// Handlers added here run only when RaiseOnShowRelationships is called.
        /// </summary>
        public event __comAccountDoc1_ShowRelationshipsEventHandler ShowRelationships;

        /// <summary>
        /// Depends on ocx from AttachInterfaces. If building the sink or the link throws, the
        /// failure is dropped and cookie stays unset.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomAccountDoc1EventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comAccountDoc.__comAccountDoc1));
            }
            catch (Exception) { }
        }

        protected override void DetachSink()
        {
            // Any exception, including one from an unset cookie, is absorbed, so detaching does
            // not raise.
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            // A failing GetOcx or cast leaves ocx null, so every member then throws
            // InvalidActiveXStateException.
            try { ocx = (comAccountDoc._comAccountDoc1)GetOcx(); } catch (Exception) { }
        }

        /// <summary>
        /// Internal entry point that forwards to CreateNewRelationship subscribers. The null check
        /// matters because invoking an event with no subscribers would throw. Handlers run
        /// synchronously, in subscription order, on the calling thread.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comAccountDoc1_CreateNewRelationshipEvent e)
        {
            if (CreateNewRelationship != null) CreateNewRelationship(sender, e);
        }

        /// <summary>
        /// Same pattern for ShowRelationships: nothing happens when no handler is attached.
        /// </summary>
        internal void RaiseOnShowRelationships(object sender, __comAccountDoc1_ShowRelationshipsEvent e)
        {
            if (ShowRelationships != null) ShowRelationships(sender, e);
        }
    }

    /// <summary>
    /// Carries the two integers of a CreateNewRelationship event. They are public, writable fields
    /// on one shared object, so a change made by one handler is seen by handlers that run after it.
    /// </summary>
    public class __comAccountDoc1_CreateNewRelationshipEvent
    {
        public int formTypeID;
        public int formID;

        public __comAccountDoc1_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// Signature that CreateNewRelationship subscribers must match.
    /// </summary>
    public delegate void __comAccountDoc1_CreateNewRelationshipEventHandler(object sender, __comAccountDoc1_CreateNewRelationshipEvent e);

    /// <summary>
    /// Same shape as the CreateNewRelationship arguments, with its own pair of writable integer
    /// fields.
    /// </summary>
    public class __comAccountDoc1_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __comAccountDoc1_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// Signature that ShowRelationships subscribers must match.
    /// </summary>
    public delegate void __comAccountDoc1_ShowRelationshipsEventHandler(object sender, __comAccountDoc1_ShowRelationshipsEvent e);
}
