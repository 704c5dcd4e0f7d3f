/*
 * Declares the creatable COM class whose extern methods are bound by the runtime to the native
 * instance rather than run as managed code. The class names __comAccountDocClass1 as its event
 * source, so the object raises CreateNewRelationship and ShowRelationships through that interface.
 * Its type library flags mark it a licensed control, so creating an instance can require a valid
 * license. The class also implements _comAccountDocClass1, and each method here carries the same
 * dispatch ID as that interface's matching member.
 */
namespace comAccountDocClass
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("comAccountDocClass.__comAccountDocClass1\0\0"), TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("A386435A-3B6A-40C5-82B0-06108B8B64BF")]
    public partial class comAccountDocClass1Class : _comAccountDocClass1, comAccountDocClass1, __comAccountDocClass1_Event
    {
        // Methods
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SortFlexTrans([In, Out] ref short Col);
        /// <summary>
        /// These dispatch IDs must stay identical to the interface's, since calls through the class
        /// and through _comAccountDocClass1 address the same COM member by number.
        /// </summary>
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetColorFlexTrans([In, Out] ref short Col);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030027)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
        /// <summary>
        /// AccountTranseID is marshaled as a VARIANT in both directions, so whatever the object
        /// stores there is visible to the caller afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030028)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object View([In, Out, MarshalAs(UnmanagedType.Struct)] ref object AccountTranseID);
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewReport([In, Out, MarshalAs(UnmanagedType.Struct)] ref object TransID);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object PrintReport([In, Out, MarshalAs(UnmanagedType.Struct)] ref object TransID);
        /// <summary>
        /// Returns a VARIANT mapped to object; its runtime type depends on what the COM object
        /// supplies, so callers should check it before casting.
        /// </summary>
        [DispId(0x6003002b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewTrans();
        [DispId(0x6003002c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowDocuments();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002d)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewFinalsaveTrans();
        [DispId(0x6003002e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowFinalSaveDocuments();
        [DispId(0x60030042), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewPreTrans();
        /// <summary>
        /// Returns nothing, so any outcome is visible only through the object's own state or
        /// display.
        /// </summary>
        [DispId(0x60030043), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowPreDocuments();
    }
}
