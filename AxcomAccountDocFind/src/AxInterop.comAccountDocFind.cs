/*
 * Exposes a COM control, identified by its class id, as a .NET class whose properties and methods
 * forward to that control. Every member goes through the ocx interface reference, which only
 * AttachInterfaces assigns; until then each member throws InvalidActiveXStateException naming
 * itself and whether it was a get, a set or a method call. CreateSink connects the control's event
 * interface to a multicaster through a connection point cookie, and DetachSink disconnects that
 * cookie. The two color properties convert between System.Drawing.Color and the control's OLE
 * color value on each access; every other value passes through unchanged.
 */
namespace AxcomAccountDocFind
{


    /// <summary>
    /// The Clsid attribute carries the same class id that the constructor passes to the base, and
    /// the two must stay identical so both refer to the same COM class.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{733b02fa-dc24-4a5a-b689-4cee147b46f5}")]
    public class AxcomAccountDocFind1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed reference to the control's dispatch interface, null until AttachInterfaces
        /// succeeds; every forwarding member checks it before calling through.
        /// </summary>
        private comAccountDocFind._comAccountDocFind1 ocx;

        /// <summary>
        /// Sink object handed to the connection point as the event receiver, constructed with this
        /// wrapper as its argument and replaced each time CreateSink runs.
        /// </summary>
        private AxcomAccountDocFind1EventMulticaster eventMulticaster;

        /// <summary>
        /// Registration handle returned when the sink is connected; DetachSink needs it to
        /// disconnect, so it is the wrapper's only record of the live connection.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the class id without braces to the base constructor, while the Clsid attribute
        /// above holds the same id in braced form.
        /// </summary>
        public AxcomAccountDocFind1() : 
                base("733b02fa-dc24-4a5a-b689-4cee147b46f5")
        {
        }

        /// <summary>
        /// Each property carries the dispatch id of the matching member on the COM interface, and
        /// that id is the binding, so editing one points the property at a different member. Hidden
        /// serialization keeps the designer from writing the value into the form's designer code,
        /// so it has to be set at run time once the control exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string m_OLEConnectionString
        {
            get
            {
                // The same null check opens every accessor and method below; the exception records
                // the member name and the kind of access, here a property read.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("m_OLEConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    // Read straight from the control with no conversion or caching, so each get is
                    // a new call across the COM interface.
                    return this.ocx.m_OLEConnectionString;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    // Setter form of the same guard, reported as PropertySet so a failed write can
                    // be told apart from a failed read.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("m_OLEConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.m_OLEConnectionString = value;
                }
            }
        }

        /// <summary>
        /// Typed as object, so the wrapper adds no type check and whatever the caller assigns is
        /// handed to the control as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual object DataSource
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataSource", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.DataSource;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataSource", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.DataSource = value;
                }
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual object UserName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.UserName;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.UserName = value;
                }
            }
        }

        /// <summary>
        /// Has its own dispatch id, separate from m_OLEConnectionString above; the wrapper treats
        /// the two as independent members and does nothing to keep them in step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.OLEConnectionString;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.OLEConnectionString = value;
                }
            }
        }

        /// <summary>
        /// The alias marks the COM side as an unsigned 32-bit color value while the .NET side is
        /// System.Drawing.Color, so each access converts between the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color LoColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    // Converted on every read through the inherited helper, so the returned Color
                    // is built from the control's current value rather than held in this wrapper.
                    return GetColorFromOleColor(this.ocx.LoColor);
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    // Converted the other way before the write, so callers never handle the raw
                    // numeric color.
                    this.ocx.LoColor = GetOleColorFromColor(value);
                }
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color HiColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HiColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    // Uses the same conversion pair as LoColor, applied independently; the wrapper
                    // enforces no relation between the two colors.
                    return GetColorFromOleColor(this.ocx.HiColor);
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HiColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.HiColor = GetOleColorFromColor(value);
                }
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.UserID;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.UserID = value;
                }
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string PassWord
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PassWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.PassWord;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PassWord", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.PassWord = value;
                }
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string QueryString
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("QueryString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.QueryString;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("QueryString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.QueryString = value;
                }
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short AccPeriodSpecID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AccPeriodSpecID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.AccPeriodSpecID;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AccPeriodSpecID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.AccPeriodSpecID = value;
                }
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PositionID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PositionID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.PositionID;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PositionID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.PositionID = value;
                }
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int EmployeeID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmployeeID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                else
                {
                    return this.ocx.EmployeeID;
                }
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmployeeID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                else
                {
                    this.ocx.EmployeeID = value;
                }
            }
        }

        /// <summary>
        /// Returns whatever object the control hands back; the guard reports this case as
        /// MethodInvoke rather than a property access.
        /// </summary>
        public virtual object ClearShow()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                // The result is held in a local and returned as is, with no conversion or null
                // check.
                object retVal = this.ocx.ClearShow();
                return retVal;
            }
        }

        public virtual object ViewTrans()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewTrans", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                object retVal = this.ocx.ViewTrans();
                return retVal;
            }
        }

        /// <summary>
        /// ShowDocuments, ExportToExcel and BatchPrint return nothing, so the caller gets no result
        /// value from them, only an exception when ocx is still null.
        /// </summary>
        public virtual void ShowDocuments()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowDocuments", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.ShowDocuments();
            }
        }

        public virtual void ExportToExcel()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportToExcel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.ExportToExcel();
            }
        }

        public virtual void BatchPrint()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BatchPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            else
            {
                this.ocx.BatchPrint();
            }
        }

        /// <summary>
        /// Builds a new multicaster bound to this wrapper and registers it with the control's
        /// connection point for the __comAccountDocFind1 event interface; it reads this.ocx, so it
        /// depends on AttachInterfaces having assigned it first.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomAccountDocFind1EventMulticaster(this);
                // If creating the cookie throws, the catch below discards the exception, leaving
                // cookie as it was, and the sink is not connected, so it receives no events.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comAccountDocFind.__comAccountDocFind1));
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Disconnects the registration CreateSink made; when cookie was never set, the resulting
        /// exception is caught and discarded, so detaching an unconnected wrapper has no visible
        /// effect.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Fetches the control object through the inherited GetOcx and casts it to the dispatch
        /// interface. If the fetch or the cast throws, the exception is discarded and ocx keeps its
        /// previous value, null at first, so every later member call throws
        /// InvalidActiveXStateException instead.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((comAccountDocFind._comAccountDocFind1)(this.GetOcx()));
            }
            catch (System.Exception ex)
            {
            }
        }
    }
}
