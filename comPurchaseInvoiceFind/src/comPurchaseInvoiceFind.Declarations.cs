// Declarations of the comPurchaseInvoiceFind type library, of which only the event provider survived: the default interface, the source and event interfaces and the provider finalizer.
namespace comPurchaseInvoiceFind
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Default interface of the control, rebuilt from the AxcomPCHInvcFind wrapper (036): its property DispIds are the wrapper's; the method DispIds and the IID are not in the repo, so it is not marked ComImport.
    /// </summary>
    [TypeLibType((short) 0x10d0)]
    public interface _comPCHInvcFind
    {
        [DispId(1073938439)] bool Decrease { get; set; }
        [DispId(1745027078)] string DataSource { get; set; }
        [DispId(1745027077)] string UserName { get; set; }
        [DispId(1745027076)] object IsInvoice { get; set; }
        [DispId(1745027075)] string OleConnectionString { get; set; }
        [DispId(1745027074)] short UserID { get; set; }
        [DispId(1745027073)] short EmployeeID { get; set; }
        [DispId(1745027072)] short PositionID { get; set; }
        bool View(ref int SPInvoiceID);
        void SetUserInfo();
        bool ClearShow();
        bool UnloadInvoice();
        object ViewTempDocs();
        object ViewFinalDocs();
        void DoSort(short Current, short flexTempDocsSortCol);
        object ToExcel(ref string WhereClause);
        object PrintResult(ref string WhereClause);
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("79FBAB03-74FC-45F6-95C8-757F0D85A165"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __comPCHInvcFind
    {
    }

    /// <summary>
    /// Event interface of the control; the control raises no events to the host.
    /// </summary>
    [ComVisible(false)]
    public interface __comPCHInvcFind_Event
    {
    }

    internal sealed partial class __comPCHInvcFind_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__comPCHInvcFind_EventProvider()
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
