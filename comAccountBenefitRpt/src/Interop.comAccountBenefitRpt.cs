/*
 * Wraps a creatable COM control: constructing the class creates the COM object identified by its
 * Guid. ComSourceInterfaces names __comAccBenefitRpt as the interface its events arrive on, and
 * the three extern methods forward to that object.
 */
namespace comAccountBenefitRpt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("13AF22C6-B5DF-4451-9D81-B0BED74C6191"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("comAccountBenefitRpt.__comAccBenefitRpt\0\0"), ClassInterface(ClassInterfaceType.None)]
    public partial class comAccBenefitRptClass : _comAccBenefitRpt, comAccBenefitRpt, __comAccBenefitRpt_Event
    {
        /// <summary>
        /// Each DispId here must equal the one on the matching _comAccBenefitRpt method, because
        /// late-bound callers reach the method by that number.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        public virtual extern object ClearShow();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        public virtual extern object View([MarshalAs(UnmanagedType.Struct), In, Out] ref object ID);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ViewFinalDocs();
    }
}
