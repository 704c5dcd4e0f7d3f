/*
 * Wraps a COM control, reached through the ocx field, as a hosted component. Its properties and
 * methods forward each call to that interface after checking that the interface was obtained. Its
 * two events are raised through internal methods. AttachInterfaces fills ocx from GetOcx.
 * CreateSink connects an event multicaster to the control's event interface and keeps the
 * connection cookie, and DetachSink disconnects it. Until AttachInterfaces succeeds, every
 * property and method throws InvalidActiveXStateException naming the member and the kind of
 * access. The event argument classes and delegates at the end carry a form type id and a form id
 * to subscribers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxWelleTec{

/// <summary>
/// Makes CreateNewRelationship the default event for designers and keeps the control visible at
/// design time; the ClsidAttribute class id is the same one passed to the base constructor.
/// </summary>
[System.ComponentModel.DefaultEvent("CreateNewRelationship")]
[System.ComponentModel.DesignTimeVisible(true)]
[AxHost.ClsidAttribute("{0fdcc5bf-107f-4922-b3e6-ee9a77491d85}")]
public class AxsidInvTracePpt : ActiveXHost.AxHost
{
    /// <summary>
    /// Interface to the hosted control; it stays null until AttachInterfaces casts the result of
    /// GetOcx, and every member checks it before use.
    /// </summary>
    private WelleTec._pelrorixInvTracePpt ocx = null;
    /// <summary>
    /// Receives the control's events; CreateSink creates it and passes it this wrapper.
    /// </summary>
    private AxsidInvTracePptEventMulticaster eventMulticaster = null;
    /// <summary>
    /// Connection between the control and the multicaster, kept so DetachSink can disconnect it; it
    /// stays null if CreateSink fails before assigning it.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie = null;
    /// <summary>
    /// Subscriber lists behind the two public events; they change only inside the synchronized add
    /// and remove accessors.
    /// </summary>
    private __pelrorixInvTracePpt_CreateNewRelationshipEventHandler createNewRelationship;
    private __pelrorixInvTracePpt_ShowRelationshipsEventHandler showRelationships;

    /// <summary>
    /// Passes the base host the same class id that the ClsidAttribute above declares.
    /// </summary>
    public AxsidInvTracePpt() : base("0fdcc5bf-107f-4922-b3e6-ee9a77491d85") 
    {
    }

    /// <summary>
    /// Every member follows this pattern: with no interface, it throws, naming the member and
    /// whether it was a get, set or method call; otherwise it forwards the value unchanged.
    /// </summary>
    [DispId(1745027091)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int UserID
    {
        get 
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.UserID;
        }
        set 
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.UserID = value;
        }
    }

    [DispId(1745027090)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int PositionID
    {
        get 
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.PositionID;
        }
        set 
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.PositionID = value;
        }
    }

    [DispId(1745027089)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string OLEConnectionString
    {
        get 
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.OLEConnectionString;
        }
        set 
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.OLEConnectionString = value;
        }
    }

    public event __pelrorixInvTracePpt_CreateNewRelationshipEventHandler CreateNewRelationship
    {
        // Synchronized takes a lock on this instance, so adds and removes from different threads
        // do not overwrite each other's changes to the delegate field.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            createNewRelationship += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            createNewRelationship -= value;
        }
    }

    public event __pelrorixInvTracePpt_ShowRelationshipsEventHandler ShowRelationships
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            showRelationships += value;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            showRelationships -= value;
        }
    }

    /// <summary>
    /// Because the barcode is passed by ref, any change the control makes to it is visible to the
    /// caller after the call; the control's bool result is returned as given.
    /// </summary>
    public virtual bool ShowGoodTraceProperties(ref string inBarcode)
    {
        if(ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("ShowGoodTraceProperties", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool rVal = ocx.ShowGoodTraceProperties(ref inBarcode);
        return rVal;
    }
    /// <summary>
    /// All nine arguments are ref, so the control can rewrite any of them, including
    /// inoutTraceProperties and inTotalQty; callers should read them back after the call.
    /// </summary>
    public virtual bool GenerateGoodTracePropertyList(ref int inFormTypeID, ref int inFormID, ref int inInventoryID, ref string inFarsiReceiveDate, ref string inBarcode, ref string inDesc, ref int inScaleID, ref string inoutTraceProperties, ref decimal inTotalQty)
    {
        if(ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("GenerateGoodTracePropertyList", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool rVal = ocx.GenerateGoodTracePropertyList(ref inFormTypeID, ref inFormID, ref inInventoryID, ref inFarsiReceiveDate, ref inBarcode, ref inDesc, ref inScaleID, ref inoutTraceProperties, ref inTotalQty);
        return rVal;
    }
    /// <summary>
    /// Takes the same arguments as GenerateGoodTracePropertyList, in the same order, with
    /// inOtherTraceProperties added at the end.
    /// </summary>
    public virtual bool PickGoodTracePropertyList(ref int inFormTypeID, ref int inFormID, ref int inInventoryID, ref string inFarsiReceiveDate, ref string inBarcode, ref string inDesc, ref int inScaleID, ref string inoutTraceProperties, ref decimal inTotalQty, ref string inOtherTraceProperties)
    {
        if(ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("PickGoodTracePropertyList", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool rVal = ocx.PickGoodTracePropertyList(ref inFormTypeID, ref inFormID, ref inInventoryID, ref inFarsiReceiveDate, ref inBarcode, ref inDesc, ref inScaleID, ref inoutTraceProperties, ref inTotalQty, ref inOtherTraceProperties);
        return rVal;
    }
    /// <summary>
    /// Unlike the other methods, this returns the control's string result rather than a bool.
    /// </summary>
    public virtual string ReadDetailTrace(ref int inFormTypeID, ref int inFormID, ref string inBarcode, ref int inScaleID, ref string inDescription)
    {
        if(ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("ReadDetailTrace", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        string rVal = ocx.ReadDetailTrace(ref inFormTypeID, ref inFormID, ref inBarcode, ref inScaleID, ref inDescription);
        return rVal;
    }
    /// <summary>
    /// Takes the same keys as ReadDetailTrace, in the same order, with inTraceProperties added
    /// last.
    /// </summary>
    public virtual bool SaveDetailTrace(ref int inFormTypeID, ref int inFormID, ref string inBarcode, ref int inScaleID, ref string inDescription, ref string inTraceProperties)
    {
        if(ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("SaveDetailTrace", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool rVal = ocx.SaveDetailTrace(ref inFormTypeID, ref inFormID, ref inBarcode, ref inScaleID, ref inDescription, ref inTraceProperties);
        return rVal;
    }
    /// <summary>
    /// Takes ten ref arguments ending with inCheckSumOnly, all forwarded in declared order; the
    /// bool from the control is returned unchanged.
    /// </summary>
    public virtual bool ValidateQty(ref int inFormTypeID, ref int inFormID, ref int inInventoryID, ref string inFarsiReceiveDate, ref string inBarcode, ref int inScaleID, ref string inTraceProperties, ref decimal inTotalQty, ref string inOtherTraceProperties, ref bool inCheckSumOnly)
    {
        if(ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("ValidateQty", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool rVal = ocx.ValidateQty(ref inFormTypeID, ref inFormID, ref inInventoryID, ref inFarsiReceiveDate, ref inBarcode, ref inScaleID, ref inTraceProperties, ref inTotalQty, ref inOtherTraceProperties, ref inCheckSumOnly);
        return rVal;
    }
    /// <summary>
    /// Takes no arguments and only forwards the call, so it needs nothing set beforehand except the
    /// attached interface.
    /// </summary>
    public virtual bool ClearShow()
    {
        if(ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool rVal = ocx.ClearShow();
        return rVal;
    }
    public virtual bool View(ref int inPropertyTypeID)
    {
        if(ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool rVal = ocx.View(ref inPropertyTypeID);
        return rVal;
    }
    public virtual bool GenerateGoodTracePropertyData(ref int inFormTypeID, ref int inFormID, ref string inBarcode, ref string inoutTraceProperties)
    {
        if(ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("GenerateGoodTracePropertyData", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool rVal = ocx.GenerateGoodTracePropertyData(ref inFormTypeID, ref inFormID, ref inBarcode, ref inoutTraceProperties);
        return rVal;
    }
    /// <summary>
    /// Source ids come first and destination ids second, and they are forwarded in that order;
    /// swapping the arguments swaps what the control receives.
    /// </summary>
    public virtual bool CopyDetailTrace(ref int srcFormTypeID, ref int srcFormID, ref int dstFormTypeID, ref int dstFormID)
    {
        if(ocx == null)
        {
            throw new AxHost.InvalidActiveXStateException("CopyDetailTrace", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        bool rVal = ocx.CopyDetailTrace(ref srcFormTypeID, ref srcFormID, ref dstFormTypeID, ref dstFormID);
        return rVal;
    }

    /// <summary>
    /// The multicaster is built before the cookie because the cookie connects the control to it
    /// through the event interface type; if either step throws, the exception is ignored and the
    /// control is left unconnected.
    /// </summary>
    protected override void CreateSink()
    {
        try 
        {
            eventMulticaster = new AxsidInvTracePptEventMulticaster(this);
            cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(WelleTec.__pelrorixInvTracePpt));
        }
        catch (Exception ) 
        {
        }
    }

    /// <summary>
    /// Exceptions from Disconnect are caught, including the one raised when cookie is still null,
    /// so this method never throws.
    /// </summary>
    protected override void DetachSink()
    {
        try 
        {
            cookie.Disconnect();
        }
        catch (Exception ) 
        {
        }
    }

    /// <summary>
    /// If the cast fails, the exception is ignored; if GetOcx returns null, the cast yields null.
    /// Either way ocx stays null and later member calls throw InvalidActiveXStateException.
    /// </summary>
    protected override void AttachInterfaces()
    {
        try 
        {
            ocx = (WelleTec._pelrorixInvTracePpt)GetOcx();
        }
        catch (Exception ) 
        {
        }
    }
    /// <summary>
    /// Internal, so only code in this assembly can raise the event; it does nothing when no handler
    /// is subscribed and passes the sender and argument object through unchanged.
    /// </summary>
    internal void RaiseOnCreateNewRelationship(object sender, __pelrorixInvTracePpt_CreateNewRelationshipEvent e)
    {
        if (createNewRelationship != null) 
            createNewRelationship(sender, e);
    }
    internal void RaiseOnShowRelationships(object sender, __pelrorixInvTracePpt_ShowRelationshipsEvent e)
    {
        if (showRelationships != null) 
            showRelationships(sender, e);
    }
}

    /// <summary>
    /// Defines a CreateNewRelationship event type.
    /// </summary>
    public class __pelrorixInvTracePpt_CreateNewRelationshipEvent
    {

        /// <summary>
        /// Public fields set once by the constructor; handlers read them directly.
        /// </summary>
        public int formTypeID;
        public int formID;
    
        public __pelrorixInvTracePpt_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// Defines a ShowRelationships event type.
    /// </summary>
    public class __pelrorixInvTracePpt_ShowRelationshipsEvent
    {

        /// <summary>
        /// Same two fields as the CreateNewRelationship argument class, filled the same way.
        /// </summary>
        public int formTypeID;
        public int formID;
    
        public __pelrorixInvTracePpt_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// Handler signatures for the two events; each receives the sender and an argument object
    /// carrying formTypeID and formID.
    /// </summary>
    public delegate void __pelrorixInvTracePpt_CreateNewRelationshipEventHandler(object sender, __pelrorixInvTracePpt_CreateNewRelationshipEvent e);

    public delegate void __pelrorixInvTracePpt_ShowRelationshipsEventHandler(object sender, __pelrorixInvTracePpt_ShowRelationshipsEvent e);
}
