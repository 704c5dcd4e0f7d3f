/*
 * Declares the managed class for a COM coclass: constructing it creates the COM object identified
 * by its GUID, and ClearShow and View are forwarded to that object rather than run in managed
 * code.
 */
namespace comBoxPublicReceive
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("51184695-20DC-4F3D-BC3B-2BE6BD26FC58")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("comBoxPublicReceive.__comBoxPublicRec\0\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)32)]
    public class comBoxPublicRecClass : _comBoxPublicRec, comBoxPublicRec, __comBoxPublicRec_Event
    {
        /// <summary>
        /// With extern and InternalCall there is no managed body, so the call goes to the COM
        /// object under DispId 1610809353.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ClearShow();

        /// <summary>
        /// Uses the same DispId as View in _comBoxPublicRec, so both paths reach the same COM
        /// member; ID comes back changed if the component writes to it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object View([global::System.Runtime.InteropServices.InAttribute][global::System.Runtime.InteropServices.OutAttribute][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ID);
    }
}
