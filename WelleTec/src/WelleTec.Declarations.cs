// Declarations of the WelleTec type library, of which only the event provider survived: the default interface (from the 052 wrapper), the source interface with its delegates and sink helper, the event interface and the provider finalizer.
namespace WelleTec
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Default interface of the control, rebuilt from the AxsidInvTracePpt wrapper (052): its property DispIds are the wrapper's; the method DispIds and the IID are not in the repo, so it is not marked ComImport.
    /// </summary>
    [TypeLibType((short) 0x10d0)]
    public interface _pelrorixInvTracePpt
    {
        [DispId(1745027091)] int UserID { get; set; }
        [DispId(1745027090)] int PositionID { get; set; }
        [DispId(1745027089)] string OLEConnectionString { get; set; }
        bool ShowGoodTraceProperties(ref string inBarcode);
        bool GenerateGoodTracePropertyList(ref int inFormTypeID, ref int inFormID, ref int inInventoryID, ref string inFarsiReceiveDate, ref string inBarcode, ref string inDesc, ref int inScaleID, ref string inoutTraceProperties, ref decimal inTotalQty);
        bool PickGoodTracePropertyList(ref int inFormTypeID, ref int inFormID, ref int inInventoryID, ref string inFarsiReceiveDate, ref string inBarcode, ref string inDesc, ref int inScaleID, ref string inoutTraceProperties, ref decimal inTotalQty, ref string inOtherTraceProperties);
        string ReadDetailTrace(ref int inFormTypeID, ref int inFormID, ref string inBarcode, ref int inScaleID, ref string inDescription);
        bool SaveDetailTrace(ref int inFormTypeID, ref int inFormID, ref string inBarcode, ref int inScaleID, ref string inDescription, ref string inTraceProperties);
        bool ValidateQty(ref int inFormTypeID, ref int inFormID, ref int inInventoryID, ref string inFarsiReceiveDate, ref string inBarcode, ref int inScaleID, ref string inTraceProperties, ref decimal inTotalQty, ref string inOtherTraceProperties, ref bool inCheckSumOnly);
        bool ClearShow();
        bool View(ref int inPropertyTypeID);
        bool GenerateGoodTracePropertyData(ref int inFormTypeID, ref int inFormID, ref string inBarcode, ref string inoutTraceProperties);
        bool CopyDetailTrace(ref int srcFormTypeID, ref int srcFormID, ref int dstFormTypeID, ref int dstFormID);
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("1D0D431D-A2F9-4C55-ACEA-AA8EC69F6EEE"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __pelrorixInvTracePpt
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)] void CreateNewRelationship([In] int FormTypeID, [In] int FormID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)] void ShowRelationships([In] int FormTypeID, [In] int FormID);
    }

    [ComVisible(false)]
    public delegate void __pelrorixInvTracePpt_CreateNewRelationshipEventHandler([In] int FormTypeID, [In] int FormID);
    [ComVisible(false)]
    public delegate void __pelrorixInvTracePpt_ShowRelationshipsEventHandler([In] int FormTypeID, [In] int FormID);

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __pelrorixInvTracePpt_SinkHelper : __pelrorixInvTracePpt
    {
        public int m_dwCookie;
        public __pelrorixInvTracePpt_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        public __pelrorixInvTracePpt_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;

        internal __pelrorixInvTracePpt_SinkHelper()
        {
            m_dwCookie = 0;
            m_CreateNewRelationshipDelegate = null;
            m_ShowRelationshipsDelegate = null;
        }

        public void CreateNewRelationship(int FormTypeID, int FormID)
        {
            if (m_CreateNewRelationshipDelegate != null) m_CreateNewRelationshipDelegate(FormTypeID, FormID);
        }

        public void ShowRelationships(int FormTypeID, int FormID)
        {
            if (m_ShowRelationshipsDelegate != null) m_ShowRelationshipsDelegate(FormTypeID, FormID);
        }
    }

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __pelrorixInvTracePpt_Event
    {
        void add_CreateNewRelationship(__pelrorixInvTracePpt_CreateNewRelationshipEventHandler handler);
        void remove_CreateNewRelationship(__pelrorixInvTracePpt_CreateNewRelationshipEventHandler handler);
        void add_ShowRelationships(__pelrorixInvTracePpt_ShowRelationshipsEventHandler handler);
        void remove_ShowRelationships(__pelrorixInvTracePpt_ShowRelationshipsEventHandler handler);
    }

    internal sealed partial class __pelrorixInvTracePpt_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__pelrorixInvTracePpt_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__pelrorixInvTracePpt_SinkHelper tmp in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
