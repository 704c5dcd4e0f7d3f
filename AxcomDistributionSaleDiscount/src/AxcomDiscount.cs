/*
 * Wraps a COM discount control as a hosted Windows Forms control. It forwards four properties and
 * two methods to the control's typed interface, and passes two of the control's events on to .NET
 * subscribers. AttachInterfaces must fill ocx before CreateSink can connect the event multicaster
 * to it through a connection-point cookie. DetachSink later uses that cookie to disconnect. While
 * ocx is null, every forwarded member throws InvalidActiveXStateException. Incoming events go from
 * the multicaster into the RaiseOn methods, which invoke the public events.
 */
namespace AxcomDistributionSaleDiscount
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;


    /// <summary>
    /// The CLSID here is the same string the constructor passes to the base, so both name one COM
    /// class; DefaultEvent makes CreateNewRelationship the event a designer wires up first.
    /// </summary>
    [AxHost.Clsid("{96caf8ea-cfe2-43fe-9bee-f949027ad81a}"), DesignTimeVisible(true), DefaultEvent("CreateNewRelationship")]
    public class AxcomDiscount : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface to the live control. It stays null until AttachInterfaces succeeds, and
        /// each property and method below checks it and throws rather than calling through null.
        /// </summary>
        private comDistributionSaleDiscount._comDiscount ocx;
        private AxcomDiscountEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection created when the multicaster is hooked to the control's event source;
        /// DetachSink needs it to unhook, and it remains null if CreateSink failed.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Hidden keeps the designer from writing this value into form code; get and set only
        /// forward to the control, so the wrapper stores nothing itself.
        /// </summary>
        [DispId(0x68220003), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int UserID
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserID;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68220002)]
        public virtual int PositionID
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionID;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionID = value;
            }
        }

        /// <summary>
        /// The wrapper forwards the string to the control unchanged, without checking it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68220001)]
        public virtual string OLEConnectionString
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEConnectionString;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEConnectionString = value;
            }
        }

        [DispId(0x68220000), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EmployeeID
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EmployeeID;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EmployeeID = value;
            }
        }
        /// <summary>
        /// Raised through RaiseOnCreateNewRelationship; handlers receive the form type ID and form
        /// ID in the event object.
        /// </summary>
        public event __comDiscount_CreateNewRelationshipEventHandler CreateNewRelationship;

        public event __comDiscount_ShowRelationshipsEventHandler ShowRelationships;

        /// <summary>
        /// Forwards to the control and returns its bool result unchanged; the wrapper adds only the
        /// null check.
        /// </summary>
        public virtual bool ClearShow()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.ClearShow();
            return ret;
        }

        /// <summary>
        /// iD goes to the control by reference, so any value the control writes back is visible to
        /// the caller after the call returns.
        /// </summary>
        public virtual bool View(ref int iD)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool ret = this.ocx.View(ref iD);
            return ret;
        }

        public AxcomDiscount() : base("96caf8ea-cfe2-43fe-9bee-f949027ad81a")
        {
        }

        /// <summary>
        /// Depends on AttachInterfaces having set ocx, since the cookie connects the multicaster to
        /// ocx's __comDiscount event source. Any exception is caught and ignored, which leaves
        /// events unconnected and cookie null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomDiscountEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comDistributionSaleDiscount.__comDiscount));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If CreateSink never produced a cookie, Disconnect fails on null, the catch absorbs the
        /// exception, and detaching does nothing.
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
        /// If GetOcx returns an object that does not implement _comDiscount, the cast throws and
        /// the catch absorbs it. ocx then stays null, so later member calls throw
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (comDistributionSaleDiscount._comDiscount)base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise the event. With no subscribers the
        /// null check makes the call do nothing, and the given sender is passed on as is.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comDiscount_CreateNewRelationshipEvent e)
        {
            if (this.CreateNewRelationship != null)
            {
                this.CreateNewRelationship(sender, e);
            }
        }

        internal void RaiseOnShowRelationships(object sender, __comDiscount_ShowRelationshipsEvent e)
        {
            if (this.ShowRelationships != null)
            {
                this.ShowRelationships(sender, e);
            }
        }
    }
}
