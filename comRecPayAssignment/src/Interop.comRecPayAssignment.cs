/*
 * Declares interop types for the comRecPayHistory and comRecPayAssign COM controls. Each control
 * has a dual dispatch interface and an extern coclass whose calls the runtime forwards to the COM
 * object. The assignment control raises two events, each carrying a form type ID and a form ID.
 * Its sink helper receives them through the dispatch source interface and passes each one to the
 * matching delegate field when that field is set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comRecPayAssignment
{
	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __comRecPayHistory_SinkHelper : __comRecPayHistory
	{
		/// <summary>
		/// The constructor sets this to zero, and no code here changes it afterwards.
		/// </summary>
		public int m_dwCookie;

		internal __comRecPayHistory_SinkHelper()
		{
			this.m_dwCookie = 0;
		}
	}

	[ComVisible(false)]
	public delegate void __comRecPayAssign_CreateNewRelationshipEventHandler([In] int FormTypeID, [In] int FormID);

	[ComVisible(false)]
	public delegate void __comRecPayAssign_ShowRelationshipsEventHandler([In] int FormTypeID, [In] int FormID);

	[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __comRecPayAssign_SinkHelper : __comRecPayAssign
	{
		public int m_dwCookie;

		public __comRecPayAssign_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;

		public __comRecPayAssign_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;

		/// <summary>
		/// Handles DispId 1 from the control. If no delegate is attached, the event is ignored
		/// instead of causing a null reference.
		/// </summary>
		public void CreateNewRelationship(int a, int b)
		{
			if (this.m_CreateNewRelationshipDelegate != null)
			{
				this.m_CreateNewRelationshipDelegate(a, b);
			}
		}

		/// <summary>
		/// Handles DispId 2 the same way: with no delegate set, nothing runs.
		/// </summary>
		public void ShowRelationships(int a, int b)
		{
			if (this.m_ShowRelationshipsDelegate != null)
			{
				this.m_ShowRelationshipsDelegate(a, b);
			}
		}

		/// <summary>
		/// Because the constructor is internal, only this assembly can create the sink. It starts
		/// with both delegates null, so no handler runs until one is assigned.
		/// </summary>
		internal __comRecPayAssign_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_CreateNewRelationshipDelegate = null;
			this.m_ShowRelationshipsDelegate = null;
		}
	}

	[ComImport, Guid("08FF98D9-7F90-48A0-B1F9-AF54B1BBEA30"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public partial interface _comRecPayAssign
	{
		/// <summary>
		/// The return value is marshaled as a VARIANT, so the caller gets a boxed value of whatever
		/// type the control returns, not the bool used on the history interface.
		/// </summary>
		[DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ClearShow();

		/// <summary>
		/// ID is passed by reference in both directions, so the control may overwrite the caller's
		/// variable.
		/// </summary>
		[DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object View([In, Out] ref int ID);
	}

	[ComImport, Guid("2F205097-8CB5-48F5-8BA0-760E29EFBA6A"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public partial interface _comRecPayHistory
	{
		/// <summary>
		/// These DispIds must match those on comRecPayHistoryClass, because both describe the same
		/// dispatch entries.
		/// </summary>
		[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
		bool Validate();

		[DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
		bool ClearShow();

		/// <summary>
		/// Both IDs go in and come back, and the control may change either of them.
		/// </summary>
		[DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
		bool View([In, Out] ref int inFormTypeID, [In, Out] ref int inFormID);

		[DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)]
		void SetNull();
	}

	/// <summary>
	/// This source interface is dispatch-only, so the control calls its members by DispId 1 and 2.
	/// PreserveSig stops a failing HRESULT from being turned into an exception.
	/// </summary>
	[ComImport, Guid("AB8F0CED-29EB-4BCE-9F8F-0ABCBACD11AF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface __comRecPayAssign
	{
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CreateNewRelationship([In] int FormTypeID, [In] int FormID);

		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ShowRelationships([In] int FormTypeID, [In] int FormID);
	}

	[Guid("0DDFB535-ED93-497C-A422-0B5CA8CE2D91"), TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("comRecPayAssignment.__comRecPayHistory\0\0"), ComImport]
	public partial class comRecPayHistoryClass : _comRecPayHistory, comRecPayHistory, __comRecPayHistory_Event
	{
		/// <summary>
		/// No managed body exists, so each call goes to the COM object through its DispId.
		/// </summary>
		[DispId(1610809348), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate();

		[DispId(1610809349), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ClearShow();

		[DispId(1610809350), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool View([In, Out] ref int inFormTypeID, [In, Out] ref int inFormID);

		[DispId(1610809351), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetNull();
	}

	[Guid("D09A4AE9-E541-472F-BC0F-2641D59FDF6E"), TypeLibType(TypeLibTypeFlags.FControl), ComSourceInterfaces("comRecPayAssignment.__comRecPayAssign\0\0"), ClassInterface(ClassInterfaceType.None), ComImport]
	public partial class comRecPayAssignClass : _comRecPayAssign, comRecPayAssign, __comRecPayAssign_Event
	{
		/// <summary>
		/// Mirrors _comRecPayAssign.ClearShow, with the same DispId and VARIANT return.
		/// </summary>
		[DispId(1610809355), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ClearShow();

		[DispId(1610809356), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object View([In, Out] ref int ID);
	}
}
