// Declarations of the GreenTRPVehicle type library, of which only the event provider survived: the default interface (from the 046 wrapper), the source and event interfaces and the provider finalizer.
namespace GreenTRPVehicle
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Default interface of the control, rebuilt from the AxGrnTRPVehicle wrapper (046): its property DispIds are the wrapper's; the method DispIds and the IID are not in the repo, so it is not marked ComImport.
    /// </summary>
    [TypeLibType((short) 0x10d0)]
    public interface _GrnTRPVehicle
    {
        [DispId(0x68030005)] string DataSource { get; set; }
        [DispId(0x68030004)] string UserName { get; set; }
        [DispId(0x68030003)] string OLEConnectionString { get; set; }
        [DispId(0x68030002)] object UserID { get; set; }
        [DispId(0x68030001)] object PositionID { get; set; }
        [DispId(0x68030000)] object EmployeeID { get; set; }
        void SetUserInfo();
        bool ClearShow();
        object ViewTrans();
        void SortFlexTrans(ref short Col);
        void SetColorFlexTrans(ref short Col);
        void View(ref int VehicleID);
        object ViewFreeVehicle();
        object ViewAllocVehicle();
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("DE5152BD-4155-42D8-A1A1-E69E2857B65C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __GrnTRPVehicle
    {
    }

    /// <summary>
    /// Event interface of the control; the control raises no events to the host.
    /// </summary>
    [ComVisible(false)]
    public interface __GrnTRPVehicle_Event
    {
    }

    internal sealed partial class __GrnTRPVehicle_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__GrnTRPVehicle_EventProvider()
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
