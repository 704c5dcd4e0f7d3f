/*
 * Declares COM interop types for an unmanaged control: a class and a dual interface that both
 * expose ClearShow and View under the same dispatch IDs, plus a sink helper class that holds an
 * integer cookie. The methods are runtime-implemented externs with no managed body, so calls go to
 * the COM object.
 */
namespace comAccountingContract
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// With ComImport and this GUID, constructing the class asks COM to create the registered
    /// object, and the licensed flag marks it as needing a license at creation.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("6D582B66-5929-4319-B3A1-F1D023D643A3")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("comAccountingContract.__comAccContract\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class comAccContractClass : _comAccContract, comAccContract, __comAccContract_Event
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [DispIdAttribute(1610809353)]
        public virtual extern object ClearShow();
        
        /// <summary>
        /// ID is a by-reference VARIANT, so the control can replace the caller's value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [DispIdAttribute(1610809360)]
        public virtual extern object View([InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] ref object ID);
    }

    /// <summary>
    /// These dispatch IDs must match those on the class so both routes reach the same member.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("E82D63EB-E26F-4DE8-A21B-38D19E0E10B6")]
    [TypeLibTypeAttribute(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)))]
    public interface _comAccContract
    {
        
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [DispIdAttribute(1610809353)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        object ClearShow();
        
        [return: MarshalAsAttribute(UnmanagedType.Struct)]
        [DispIdAttribute(1610809360)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        object View([In()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] ref object ID);
    }
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comAccContract_SinkHelper : __comAccContract
    {
        
        /// <summary>
        /// The constructor sets this to zero, and it is public so other code can store or read it.
        /// </summary>
        public int m_dwCookie;
        
        internal __comAccContract_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
