/*
 * Wraps a COM control as a Windows Forms control, reaching it through the interface field ocx.
 * Every property and method first checks that ocx is set, then forwards the call and returns the
 * control's result unchanged. AttachInterfaces fills ocx from GetOcx, and CreateSink uses that
 * reference to connect an event sink, so it depends on AttachInterfaces having run first.
 * DetachSink then breaks that connection through the cookie kept by CreateSink. All three of these
 * overrides catch and discard every exception, so a failed step shows up later as a null field
 * rather than as an error at that point.
 */
namespace AxcomUser
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The class id here and the string passed to the base constructor are the same GUID, so the
    /// attribute and the host refer to the same COM class; DesignTimeVisible(true) lets the control
    /// appear in the designer toolbox.
    /// </summary>
    [AxHost.ClsidAttribute("{8e6d2938-fce7-49f6-bc25-160ef34b3913}"), DesignTimeVisible(true)]
    public class AxcomUser1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces assigns it, and also stays null if that cast fails;
        /// every member below treats null as "control not ready".
        /// </summary>
        private comUser._comUser1 ocx;
        /// <summary>
        /// Built in CreateSink and handed to the connection point as the object that receives the
        /// control's events.
        /// </summary>
        private AxcomUser1EventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the event connection made in CreateSink; DetachSink needs it to disconnect, and it
        /// remains null if CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        // public property DataSource
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030006)]
        public virtual string DataSource
        {
            get
            {
                // This guard repeats in every getter, setter and method: calling any member before
                // ocx is set throws InvalidActiveXStateException naming the member and the kind of
                // access, instead of a NullReferenceException.
                if (this.ocx == null)
                {
                    // Hidden serialization on these properties keeps the designer from writing
                    // their values into generated code, so they are set only at run time.
                    throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSource;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataSource = value;
            }
        }

        // public property UserName
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030005)]
        public virtual string UserName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserName = value;
            }
        }

        // public property IsInvoice
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030004)]
        public virtual object IsInvoice
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsInvoice", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Typed as object, so whatever the control returns is passed through here with no
                // conversion or check.
                return this.ocx.IsInvoice;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsInvoice", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsInvoice = value;
            }
        }

        // public property OLEConnectionString
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030003)]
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

        // public property UserID
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030002)]
        public virtual short UserID
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is a 16-bit short, so only -32768 through 32767 can be stored; an int
                // such as 40000 must be cast by the caller and would wrap to -25536.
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
        // public property PositionID
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030001)]
        public virtual short PositionID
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

        // public property EmployeeID
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x68030000)]
        public virtual short EmployeeID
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
        /// Passes the class id as a string to the host base so it can create that COM class.
        /// </summary>
        public AxcomUser1() : base("8e6d2938-fce7-49f6-bc25-160ef34b3913")
        {
        }

        public virtual bool View(ref int userID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Because userID is passed by ref, any value the control writes to it is seen in the
            // caller's variable once the call returns, alongside the returned flag.
            bool flag = this.ocx.View(ref userID);
            return flag;
        }

        public virtual void SetUserInfo()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUserInfo();
        }

        public virtual bool ClearShow()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool flag = this.ocx.ClearShow();
            return flag;
        }

        // method CreateSink
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created first because the connection point on the next line
                // takes it as its event target.
                this.eventMulticaster = new AxcomUser1EventMulticaster(this);
                // Uses this.ocx as the event source; if ocx is still null or the control lacks the
                // event interface, the resulting exception is swallowed and cookie stays null.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comUser.__comUser1));
            }
            catch (Exception)
            {
            }
        }
        // method DetachSink
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this throws a NullReferenceException that the
                // catch discards, so detaching does not throw in that case.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        // method AttachInterfaces
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx returns an object that does not implement the interface, the cast
                // throws, the catch discards it, and ocx stays null, so every later member call
                // throws InvalidActiveXStateException.
                this.ocx = (comUser._comUser1)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
