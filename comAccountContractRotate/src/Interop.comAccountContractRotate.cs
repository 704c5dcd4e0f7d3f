/*
 * Declares managed COM interop types for a licensed control: a hidden dual dispatch interface with
 * two methods, a coclass whose matching methods have no managed body, and a sealed helper type for
 * its event source interface. Calls pass through the runtime's COM marshaling, with return values
 * and arguments carried as VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountContractRotate
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("92628732-87C7-4110-8FC8-4B5A717AE6DD")]
	public partial interface _comAccCntRt
	{
		/// <summary>
		/// These dispatch IDs must equal the ones on the class's matching methods, since late-bound
		/// calls are routed by this number.
		/// </summary>
		[DispId(1610809362)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ClearShow();

		/// <summary>
		/// Both IDs go by reference as VARIANTs, so the COM side can write back values that the
		/// caller then sees.
		/// </summary>
		[DispId(1610809363)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object View([MarshalAs(UnmanagedType.Struct)][In][Out] ref object EntityTypeID, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object EntityID);
	}
	[Guid("F262E87A-33B2-4C4B-BE13-B8806D199FEF")]
	[ComSourceInterfaces(typeof(__comAccCntRt))]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
	[ComImport]
	public partial class comAccCntRtClass : _comAccCntRt, comAccCntRt, __comAccCntRt_Event
	{
		/// <summary>
		/// With extern and InternalCall there is no managed body, and the runtime forwards each
		/// call to the COM object.
		/// </summary>
		[DispId(1610809362)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ClearShow();

		[DispId(1610809363)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object View([MarshalAs(UnmanagedType.Struct)][In][Out] ref object EntityTypeID, [MarshalAs(UnmanagedType.Struct)][In][Out] ref object EntityID);
	}
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __comAccCntRt_SinkHelper : __comAccCntRt
	{
		public int m_dwCookie;
		/// <summary>
		/// Being internal, the constructor cannot be called from other assemblies, and it sets the
		/// cookie to zero.
		/// </summary>
		internal __comAccCntRt_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}
}
