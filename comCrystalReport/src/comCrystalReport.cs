/*
 * Declares the managed COM interop types that let .NET code create a COM class and call its
 * methods through the runtime. The class implements the interface _comCrystalRpt using the same
 * DispIds, and the runtime dispatches each extern method to the COM object instead of running a
 * managed body. The hidden sink helper implements the event source interface and holds an integer
 * cookie.
 */
#pragma warning disable CS1591
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace comCrystalReport
{
    [ClassInterface((short)0), Guid("D236B9F8-870D-488C-A943-68DA8B6597C9"), TypeLibType((short)32), ComSourceInterfaces("comCrystalReport.__comCrystalRpt\0\0")]
    [ComImport]
    public partial class comCrystalRptClass : _comCrystalRpt, comCrystalRpt, __comCrystalRpt_Event
    {
        /// <summary>
        /// The runtime forwards this InternalCall extern to the COM object. Its DispId matches the
        /// same member on _comCrystalRpt.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object PrintReport();
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Reset();
        /// <summary>
        /// The index and the BSTR-marshaled FormulaValue are passed in only. The VARIANT result
        /// becomes an object that callers must cast or type-check.
        /// </summary>
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Formulas([In] int index, [In][MarshalAs(UnmanagedType.BStr)] string FormulaValue);
    }
    [ComImport, TypeLibType(4304), Guid("93D4A90B-9004-45E4-9CC3-3E8DDBBCF6FF")]
    public partial interface _comCrystalRpt
    {
        /// <summary>
        /// Member order sets the interface's native slot order, so reordering changes which native
        /// method each call reaches.
        /// </summary>
        [DispId(1610809357)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(1610809362)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PrintReport();
        [DispId(1610809363)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Reset();
        [DispId(1610809364)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Formulas([In] int index, [In][MarshalAs(UnmanagedType.BStr)] string FormulaValue);
    }
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comCrystalRpt_SinkHelper : __comCrystalRpt
    {
        /// <summary>
        /// Construction sets this cookie to zero, and nothing else in this class changes it.
        /// </summary>
        public int m_dwCookie;
        internal __comCrystalRpt_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
