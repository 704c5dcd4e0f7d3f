/*
 * Declares the COM interface through which managed code calls a component's ClearShow and View
 * methods; both return an object marshalled as a VARIANT, and View can also change its ID
 * argument.
 */
namespace comBoxPublicReceive
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("D0AA4233-C100-4873-B111-01082990D362")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4304)]
    public interface _comBoxPublicRec
    {
        /// <summary>
        /// The DispId must equal the one comBoxPublicRecClass gives ClearShow, because late-bound
        /// calls are routed by this number.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ClearShow();

        /// <summary>
        /// ID is passed by reference, in and out, as a VARIANT, so the caller's variable can hold a
        /// new value after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object View([global::System.Runtime.InteropServices.InAttribute][global::System.Runtime.InteropServices.OutAttribute][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ID);
    }
}
