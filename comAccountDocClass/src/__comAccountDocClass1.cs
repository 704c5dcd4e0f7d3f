/*
 * Declares the dispatch-only event interface through which the COM object raises two relationship
 * events, each passing a form type ID and a form ID; calls are matched by dispatch ID, not by
 * name.
 */
namespace comAccountDocClass
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, Guid("05B4A915-3569-42A3-8C98-A7EE9E41D7F6"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __comAccountDocClass1
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void CreateNewRelationship([In] int FormTypeID, [In] int FormID);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void ShowRelationships([In] int FormTypeID, [In] int FormID);
    }
}
