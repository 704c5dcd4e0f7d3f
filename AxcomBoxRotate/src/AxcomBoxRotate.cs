/*
 * Wraps a COM control in a Windows Forms host so .NET code can read and set its four properties,
 * call its methods and subscribe to a PrintByDotNet event. Every property and method forwards to
 * the ocx field and throws InvalidActiveXStateException while that field is null. AttachInterfaces
 * must fill ocx before CreateSink can use it to connect the event sink. The cookie that CreateSink
 * stores is what DetachSink later disconnects. Handlers added to PrintByDotNet are combined into
 * one delegate, which RaiseOnPrintByDotNet invokes with an object holding the print values.
 */
namespace AxcomBoxRotate
{

    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The GUID in ClsidAttribute is the same string passed to the base constructor, so the two
    /// must be changed together.
    /// </summary>
    [DefaultEvent("PrintByDotNet"), AxHost.ClsidAttribute("{0524c55d-4dcc-4111-ae33-acb34d752857}"), DesignTimeVisible(true)]
    public class AxcomBoxRotate1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Interface to the hosted control, assigned only in AttachInterfaces; it stays null until
        /// then, or if that cast fails, and every member below then throws.
        /// </summary>
        private comBoxRotate._comBoxRotate1 ocx;
        private AxcomBoxRotate1EventMulticaster eventMulticaster;

        /// <summary>
        /// Connection handle created in CreateSink and used by DetachSink to disconnect the sink.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Single combined delegate of all PrintByDotNet subscribers; null when there are none.
        /// </summary>
        private __comBoxRotate1_PrintByDotNetEventHandler printByDotNetHandler;

        public AxcomBoxRotate1() :
            base("0524c55d-4dcc-4111-ae33-acb34d752857") { } 


        /// <summary>
        /// Hidden from designer serialization, so this value is not written into form designer code
        /// and has to be set at run time once ocx is attached; the other three properties follow
        /// the same rule.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027075)]
        public virtual short UserID
        {
            get
            {
                // Getter and setter pass the property name and the access kind to the exception,
                // so a caller can tell which access came before the control was attached.
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UserID;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UserID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027074)]
        public virtual short PositionID
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PositionID;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PositionID = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027073)]
        public virtual string OLEConnectionString
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OLEConnectionString;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OLEConnectionString = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027072)]
        public virtual short EmployeeID
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EmployeeID;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EmployeeID = value;
            }
        }


        public event __comBoxRotate1_PrintByDotNetEventHandler PrintByDotNet
        {
            // Synchronized locks on this instance, so concurrent add and remove calls cannot lose
            // a subscriber during the read, combine and write of the field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                printByDotNetHandler = (__comBoxRotate1_PrintByDotNetEventHandler)System.Delegate.Combine(printByDotNetHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                printByDotNetHandler = (__comBoxRotate1_PrintByDotNetEventHandler)System.Delegate.Remove(printByDotNetHandler, value);
            }
        }

        /// <summary>
        /// Both IDs go by reference, so any values the control writes back appear in the caller's
        /// variables; the result is returned as the untyped object the control gives.
        /// </summary>
        public virtual object ViewCashTurn(ref int cashID, ref int turnID)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ViewCashTurn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object varResult = ocx.ViewCashTurn(ref cashID, ref turnID);
            return varResult;
        }

        public virtual object ClearShow()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object varResult = ocx.ClearShow();
            return varResult;
        }

        public virtual object View(ref int iD)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object varResult = ocx.View(ref iD);
            return varResult;
        }

        /// <summary>
        /// Each argument goes by reference, so the caller's five variables hold whatever the
        /// control leaves in them after the call.
        /// </summary>
        public virtual void aFrm_PrintByDotNet(ref string outTemplateFileName, ref string outOLEConnectionString, ref string outFormulas, ref string outSQLQuery, ref bool doPreview)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("aFrm_PrintByDotNet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.aFrm_PrintByDotNet(ref outTemplateFileName, ref outOLEConnectionString, ref outFormulas, ref outSQLQuery, ref doPreview);
        }

        /// <summary>
        /// Builds the multicaster around this host and connects it to ocx for the __comBoxRotate1
        /// event interface, which needs ocx already set; an exception here leaves cookie unset and
        /// the sink unconnected.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomBoxRotate1EventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comBoxRotate.__comBoxRotate1));
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Any exception from Disconnect is caught, including one raised because a failed
        /// CreateSink left cookie null, so detaching does not throw.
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
        /// A failed cast of the object from GetOcx is caught here, which leaves ocx null and makes
        /// later member calls throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((comBoxRotate._comBoxRotate1)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Invokes every subscriber in the order it was added, passing sender and e through
        /// unchanged; with no subscribers nothing happens.
        /// </summary>
        internal void RaiseOnPrintByDotNet(object sender, __comBoxRotate1_PrintByDotNetEvent e)
        {
            if ((this.printByDotNetHandler != null))
            {
                this.printByDotNetHandler(sender, e);
            }
        }
    }

    /// <summary>
    /// Carries the five print values to PrintByDotNet handlers; its public writable fields match
    /// the five ref parameters of aFrm_PrintByDotNet.
    /// </summary>
    public class __comBoxRotate1_PrintByDotNetEvent
    {

        public string outTemplateFileName;

        public string outOLEConnectionString;

        public string outFormulas;

        public string outSQLQuery;

        public bool doPreview;

        public __comBoxRotate1_PrintByDotNetEvent(string outTemplateFileName, string outOLEConnectionString, string outFormulas, string outSQLQuery, bool doPreview)
        {
            this.outTemplateFileName = outTemplateFileName;
            this.outOLEConnectionString = outOLEConnectionString;
            this.outFormulas = outFormulas;
            this.outSQLQuery = outSQLQuery;
            this.doPreview = doPreview;
        }
    }

    public delegate void __comBoxRotate1_PrintByDotNetEventHandler(object sender, __comBoxRotate1_PrintByDotNetEvent e);
}
