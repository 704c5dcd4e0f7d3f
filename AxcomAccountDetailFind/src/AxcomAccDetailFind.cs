/*
 * Lets a Windows Forms form host a COM ActiveX control, passing each property and method through
 * to the control's _comAccDetailFind interface, which is held in ocx. AttachInterfaces fills ocx
 * from GetOcx. Every property accessor and method checks ocx first and, while it is null, throws
 * InvalidActiveXStateException naming the member and the kind of access. CreateSink builds an
 * event multicaster for this wrapper and connects it to the control's connection point for the
 * __comAccDetailFind interface, keeping the returned cookie so DetachSink can disconnect it. All
 * three overrides swallow any exception, so a failed attach or hookup leaves ocx or cookie unset
 * instead of raising.
 */
namespace AxcomAccountDetailFind
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// This class contains the Wrapper class that can be used to host the ActiveX Control
    /// in a Windows Forms.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{4fe005b8-adf7-4184-b44b-fda792ceb07b}")]
    public class AxcomAccDetailFind : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface of the hosted control. It is assigned only in AttachInterfaces, and it
        /// stays null until then, or afterwards if GetOcx returned null; that null state is what
        /// every member below guards against.
        /// </summary>
        private comAccountDetailFind._comAccDetailFind ocx;
        /// <summary>
        /// Sink object created in CreateSink with a reference back to this wrapper and handed to
        /// the connection point. It is kept in a field next to the cookie that connection produced.
        /// </summary>
        private AxcomAccDetailFindEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle of the event connection made in CreateSink, used by DetachSink to disconnect. It
        /// stays null if CreateSink threw before the assignment.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Calls the base constructor passing in the CLSID for this ActiveX Control
        /// </summary>
        public AxcomAccDetailFind() :
                base("4fe005b8-adf7-4184-b44b-fda792ceb07b")
        {
        }

        /// <summary>
        /// The DispId ties this property to a dispatch member of the control. Hidden keeps the
        /// Windows Forms designer from serializing the value, so it must be set from code once ocx
        /// has been attached.
        /// </summary>
        [DispIdAttribute(1745027085)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object DataSource
        {
            get
            {
                if ((this.ocx == null))
                {
                    // Reached whenever AttachInterfaces has not yet assigned ocx, or its cast
                    // failed. The exception names the member and marks the access as a property
                    // read.
                    throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns whatever object the control hands back, with no conversion in this
                // wrapper.
                return this.ocx.DataSource;
            }
            set
            {
                if ((this.ocx == null))
                {
                    // The setter guard uses PropertySet, so the exception tells a failed write
                    // apart from a failed read of the same property.
                    throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataSource = value;
            }
        }

        /// <summary>
        /// Typed as object, so this wrapper forwards any value without checking its type.
        /// </summary>
        [DispIdAttribute(1745027084)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object UserName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserName;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserName = value;
            }
        }

        /// <summary>
        /// The wrapper neither validates nor stores this string, so each read asks the control
        /// again.
        /// </summary>
        [DispIdAttribute(1745027083)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEConnectionString;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEConnectionString = value;
            }
        }

        /// <summary>
        /// The boolean goes straight through, and the wrapper keeps no copy of it.
        /// </summary>
        [DispIdAttribute(1745027082)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool RefreshAlarm
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RefreshAlarm", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RefreshAlarm;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RefreshAlarm", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RefreshAlarm = value;
            }
        }

        /// <summary>
        /// Both totals are writable as well as readable here. The wrapper does not recompute
        /// SumDebit or reconcile it with SumCredit; it only forwards the values.
        /// </summary>
        [DispIdAttribute(1745027081)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual decimal SumDebit
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SumDebit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SumDebit;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SumDebit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SumDebit = value;
            }
        }

        [DispIdAttribute(1745027080)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual decimal SumCredit
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SumCredit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SumCredit;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SumCredit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SumCredit = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the control's underlying value is a 32-bit unsigned OLE color,
        /// while the wrapper exposes it as a Color.
        /// </summary>
        [DispIdAttribute(1745027079)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color LoColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LoColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control's OLE color value is converted into a Color on every read, so
                // nothing is cached here.
                return AxHost.GetColorFromOleColor(this.ocx.LoColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LoColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The Color is converted back to the control's OLE color form before writing.
                // HiColor below follows the same round trip.
                this.ocx.LoColor = AxHost.GetOleColorFromColor(value);
            }
        }

        [DispIdAttribute(1745027078)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color HiColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HiColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.HiColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HiColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HiColor = AxHost.GetOleColorFromColor(value);
            }
        }

        [DispIdAttribute(1745027077)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PassWord
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PassWord", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PassWord;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PassWord", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PassWord = value;
            }
        }

        /// <summary>
        /// short is a signed 16-bit type, so only values from -32768 to 32767 fit; AccPeriodSpecID
        /// and PositionID share this range. EmployeeID uses int instead.
        /// </summary>
        [DispIdAttribute(1745027076)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserID = value;
            }
        }

        [DispIdAttribute(1745027075)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string QueryString
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("QueryString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.QueryString;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("QueryString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.QueryString = value;
            }
        }

        [DispIdAttribute(1745027074)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short AccPeriodSpecID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AccPeriodSpecID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AccPeriodSpecID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AccPeriodSpecID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AccPeriodSpecID = value;
            }
        }

        [DispIdAttribute(1745027073)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionID = value;
            }
        }

        /// <summary>
        /// int allows values up to 2147483647, wider than the short-typed IDs above.
        /// </summary>
        [DispIdAttribute(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EmployeeID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EmployeeID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EmployeeID = value;
            }
        }

        /// <summary>
        /// Returns the control's result as object, unconverted, so callers must know what the
        /// control actually returns in order to use it.
        /// </summary>
        public virtual object ClearShow()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retVal = this.ocx.ClearShow();
            return retVal;
        }

        /// <summary>
        /// Same pattern as ClearShow: guard, call, and return the control's value unchanged.
        /// Nothing here catches, so any exception from the call reaches the caller.
        /// </summary>
        public virtual object ViewTrans()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ViewTrans", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retVal = this.ocx.ViewTrans();
            return retVal;
        }

        /// <summary>
        /// No result comes back from this call, so problems surface only as exceptions thrown by
        /// it. ExportToExcel below works the same way.
        /// </summary>
        public virtual void ShowDocuments()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowDocuments", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDocuments();
        }

        public virtual void ExportToExcel()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExportToExcel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExportToExcel();
        }

        /// <summary>
        /// Dynamically hooks up the the ConnectionPoint to listen for events raised from the
        /// ActiveX Control
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception raised here is swallowed, so a failed event hookup is silent. cookie
            // then stays unset, and DetachSink's own catch absorbs the error that follows.
            try
            {
                // The multicaster receives a reference to this wrapper and must exist before the
                // cookie, because it is the sink passed to the connection.
                eventMulticaster = new AxcomAccDetailFindEventMulticaster(this);
                // Connects the sink to the control's connection point for the __comAccDetailFind
                // event interface, with ocx as the source. DetachSink uses the cookie later to
                // disconnect.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comAccountDetailFind.__comAccDetailFind));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Detaches/Cleansup the ConnectionPoint hooked up in CreateSink().
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this line throws NullReferenceException, which
                // the catch discards, so detaching then does nothing.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called when the ActiveX control is created; allows us to hook into the ActiveX control's properties
        /// and methods.
        ///
        /// This method is called when the native ActiveX control is instantiated.
        /// We can start reflecting over the properties now.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // Casting the object from GetOcx to _comAccDetailFind gives typed access for every
                // forwarder above. If the object does not implement that interface, the cast
                // throws and the catch swallows it, leaving ocx at its earlier value. In that case
                // later member calls raise InvalidActiveXStateException while ocx is still null.
                ocx = ((comAccountDetailFind._comAccDetailFind)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }
}
