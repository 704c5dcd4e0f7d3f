// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comBoxReceiveFind
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxReceiveFind1_Event
    {
    }

    [ComImport]
    [Guid("91475044-93AF-4786-9685-48F08EF9B5CB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxReceiveFind1
    {
    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comBoxReceiveFind1_SinkHelper : __comBoxReceiveFind1
    {
        public int m_dwCookie;

        internal __comBoxReceiveFind1_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }


    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _comBoxReceiveFind1
    {
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        int PositionID { get; set; }
        int EmployeeID { get; set; }
        object ClearShow();
        object ExpToExcel();
        object SearchPrintView();
    }
}
