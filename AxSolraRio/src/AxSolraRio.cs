/*
 * Wraps a COM control so a Windows Forms host can use it. The base host class supplies the live
 * control object through GetOcx. AttachInterfaces casts that object into the ocx field, and every
 * property and method then forwards to ocx after checking that it is set. CreateSink subscribes an
 * event multicaster to the control's event interface and keeps the connection cookie so that
 * DetachSink can later disconnect it. Events from the control reach subscribers through the two
 * Raise methods, as argument objects that carry a form type ID and a form ID.
 */
namespace AxSolraRio
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    
    [DefaultEvent("CreateNewRelationship")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{bbf9a02e-f815-40f7-8df0-d68c6557a8dc}")]
    public class AxsidPromotion : ActiveXHost.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds. While it is null, every member below throws
        /// InvalidActiveXStateException, naming itself and whether a get, a set or a call was
        /// attempted.
        /// </summary>
        private SolraRio._pelrorixPromotion ocx;
        
        private AxsidPromotionEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Holds the connection made in CreateSink. DetachSink disconnects through this same
        /// instance, so replacing it without disconnecting first would leave the earlier connection
        /// open.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The string passed to the base class is the same value as the class's ClsidAttribute, so
        /// both identify one COM class.
        /// </summary>
        public AxsidPromotion() : 
                base("bbf9a02e-f815-40f7-8df0-d68c6557a8dc")
        {
        }
        
        /// <summary>
        /// Hidden from designer serialization, so the value is not written into generated form code
        /// and has to be set at run time once the control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027074)]
        public virtual int UserID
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
        
        [DispId(1745027073)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PositionId
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionId", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionId;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PositionId", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionId = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027072)]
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
        
        public event __pelrorixPromotion_CreateNewRelationshipEventHandler CreateNewRelationship;
        
        public event __pelrorixPromotion_ShowRelationshipsEventHandler ShowRelationships;
        
        public virtual bool ClearShow()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.ClearShow();
            return retVal;
        }
        
        /// <summary>
        /// inID is passed to the control by reference, so any value the control writes back appears
        /// in the caller's variable after the call.
        /// </summary>
        public virtual bool View(ref int inID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.View(ref inID);
            return retVal;
        }
        
        /// <summary>
        /// Reads ocx, so it relies on AttachInterfaces having run first. If connecting fails, the
        /// exception is swallowed and this wrapper raises no events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxsidPromotionEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(SolraRio.__pelrorixPromotion));
            }
            catch (Exception )
            {
            }
        }
        
        /// <summary>
        /// Any failure, including a null cookie left by a failed CreateSink, is swallowed so that
        /// teardown carries on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception )
            {
            }
        }
        
        /// <summary>
        /// A failed cast is swallowed and leaves ocx null. Later member calls then throw
        /// InvalidActiveXStateException instead of a cast error surfacing here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((SolraRio._pelrorixPromotion)(this.GetOcx()));
            }
            catch (Exception )
            {
            }
        }
        
        /// <summary>
        /// Invokes subscribers only when at least one is attached; with none, the event is dropped
        /// silently. The sender is passed through as given rather than replaced with this.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __pelrorixPromotion_CreateNewRelationshipEvent e)
        {
            if ((this.CreateNewRelationship != null))
            {
                this.CreateNewRelationship(sender, e);
            }
        }
        
        internal void RaiseOnShowRelationships(object sender, __pelrorixPromotion_ShowRelationshipsEvent e)
        {
            if ((this.ShowRelationships != null))
            {
                this.ShowRelationships(sender, e);
            }
        }
    }
    
    /// <summary>
    /// The fields are public and writable, and every handler of one event receives the same
    /// instance, so changes made by one handler are seen by the handlers invoked after it.
    /// </summary>
    public class __pelrorixPromotion_CreateNewRelationshipEvent
    {
        
        public int formTypeID;
        
        public int formID;
        
        public __pelrorixPromotion_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }
    
    /// <summary>
    /// Has the same shape as the create-relationship arguments but is a distinct type, so handlers
    /// written for one event cannot be attached to the other.
    /// </summary>
    public class __pelrorixPromotion_ShowRelationshipsEvent
    {
        
        public int formTypeID;
        
        public int formID;
        
        public __pelrorixPromotion_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }
    
    public delegate void __pelrorixPromotion_CreateNewRelationshipEventHandler(object sender, __pelrorixPromotion_CreateNewRelationshipEvent e);
    
    public delegate void __pelrorixPromotion_ShowRelationshipsEventHandler(object sender, __pelrorixPromotion_ShowRelationshipsEvent e);
}
