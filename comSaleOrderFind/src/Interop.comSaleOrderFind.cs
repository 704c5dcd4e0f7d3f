/*
 * Declares .NET views of a COM control's members: an IDispatch event interface with eight key,
 * mouse and click events (DISPIDs 1 to 8), one delegate type per event, a command interface and
 * class exposing Refresh, ClearShow, DoSort, PrintResult and ToExcel, and a sink class
 * implementing the event interface. When the COM side invokes a sink method, it forwards the
 * arguments to the delegate in the matching field, or does nothing if that field is null. Because
 * parameters are passed by ref, a handler's changes to key or mouse values are written back to the
 * caller.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace comSaleOrderFind
{
	/// <summary>
	/// Each event has one delegate field, and the sink method for that event reads only that field,
	/// so assigning a field is what turns an event on.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __comSLSOrderFind_SinkHelper : __comSLSOrderFind
	{
		
		/// <summary>
		/// The constructor sets this to 0, and no other code shown here reads or writes it.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// Null means the Click event is dropped; the same holds for every delegate field below.
		/// </summary>
		public __comSLSOrderFind_ClickEventHandler m_ClickDelegate;
		
		public __comSLSOrderFind_DblClickEventHandler m_DblClickDelegate;
		
		public __comSLSOrderFind_KeyDownEventHandler m_KeyDownDelegate;
		
		public __comSLSOrderFind_KeyPressEventHandler m_KeyPressDelegate;
		
		public __comSLSOrderFind_KeyUpEventHandler m_KeyUpDelegate;
		
		public __comSLSOrderFind_MouseDownEventHandler m_MouseDownDelegate;
		
		public __comSLSOrderFind_MouseMoveEventHandler m_MouseMoveDelegate;
		
		public __comSLSOrderFind_MouseUpEventHandler m_MouseUpDelegate;
		
		/// <summary>
		/// Being internal, only code in this assembly can create a sink. Every event starts out as
		/// a no-op until a delegate is assigned.
		/// </summary>
		internal __comSLSOrderFind_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ClickDelegate = null;
			this.m_DblClickDelegate = null;
			this.m_KeyDownDelegate = null;
			this.m_KeyPressDelegate = null;
			this.m_KeyUpDelegate = null;
			this.m_MouseDownDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_MouseUpDelegate = null;
		}
		
		public void Click()
		{
			// Without this check, invoking a null delegate would throw NullReferenceException
			// inside the COM callback.
			if ((this.m_ClickDelegate != null))
			{
				this.m_ClickDelegate();
				return;
			}
		}
		
		public void DblClick()
		{
			if ((this.m_DblClickDelegate != null))
			{
				this.m_DblClickDelegate();
				return;
			}
		}
		
		/// <summary>
		/// KeyCode and Shift are passed by reference. If a handler sets KeyCode to 0, for example,
		/// the caller reads 0 after the call returns.
		/// </summary>
		public void KeyDown(ref short KeyCode, ref short Shift)
		{
			if ((this.m_KeyDownDelegate != null))
			{
				this.m_KeyDownDelegate(ref KeyCode, ref Shift);
				return;
			}
		}
		
		/// <summary>
		/// KeyAscii is passed by reference, so a value the handler assigns replaces the one the
		/// caller passed.
		/// </summary>
		public void KeyPress(ref short KeyAscii)
		{
			if ((this.m_KeyPressDelegate != null))
			{
				this.m_KeyPressDelegate(ref KeyAscii);
				return;
			}
		}
		
		public void KeyUp(ref short KeyCode, ref short Shift)
		{
			if ((this.m_KeyUpDelegate != null))
			{
				this.m_KeyUpDelegate(ref KeyCode, ref Shift);
				return;
			}
		}
		
		/// <summary>
		/// The shorts Button and Shift and the float coordinates X and Y all pass through unchanged
		/// unless the handler assigns them. MouseMove and MouseUp follow the same pattern.
		/// </summary>
		public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
		{
			if ((this.m_MouseDownDelegate != null))
			{
				this.m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
				return;
			}
		}
		
		public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
		{
			if ((this.m_MouseMoveDelegate != null))
			{
				this.m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
				return;
			}
		}
		
		public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
		{
			if ((this.m_MouseUpDelegate != null))
			{
				this.m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
				return;
			}
		}
	}
	
	// TypeLibType: 4240 (0x1090)
	[ComImport()]
	[TypeLibType(((short)(4240)))]
	[Guid("2D5FB719-3899-45A3-83E0-9A09C9418813")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __comSLSOrderFind
	{
		
		/// <summary>
		/// Because the interface is IDispatch, calls are matched by DispId rather than by position,
		/// so renumbering a DispId would stop that event from reaching this method.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		void Click();
		
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		void DblClick();
		
		/// <summary>
		/// [In] and [Out] marshal each ref value both ways, which lets handler changes flow back.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		void KeyDown([In()] [Out()] ref short KeyCode, [In()] [Out()] ref short Shift);
		
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		void KeyPress([In()] [Out()] ref short KeyAscii);
		
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		void KeyUp([In()] [Out()] ref short KeyCode, [In()] [Out()] ref short Shift);
		
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		void MouseDown([In()] [Out()] ref short Button, [In()] [Out()] ref short Shift, [In()] [Out()] ref float X, [In()] [Out()] ref float Y);
		
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		void MouseMove([In()] [Out()] ref short Button, [In()] [Out()] ref short Shift, [In()] [Out()] ref float X, [In()] [Out()] ref float Y);
		
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig()]
		void MouseUp([In()] [Out()] ref short Button, [In()] [Out()] ref short Shift, [In()] [Out()] ref float X, [In()] [Out()] ref float Y);
	}
	
	/// <summary>
	/// Each delegate has exactly the signature of its interface member, so the sink can forward its
	/// arguments as they are.
	/// </summary>
	[ComVisible(false)]
	public delegate void __comSLSOrderFind_ClickEventHandler();
	
	[ComVisible(false)]
	public delegate void __comSLSOrderFind_DblClickEventHandler();
	
	[ComVisible(false)]
	public delegate void __comSLSOrderFind_KeyDownEventHandler([In()] [Out()] ref short KeyCode, [In()] [Out()] ref short Shift);
	
	[ComVisible(false)]
	public delegate void __comSLSOrderFind_KeyPressEventHandler([In()] [Out()] ref short KeyAscii);
	
	[ComVisible(false)]
	public delegate void __comSLSOrderFind_KeyUpEventHandler([In()] [Out()] ref short KeyCode, [In()] [Out()] ref short Shift);
	
	[ComVisible(false)]
	public delegate void __comSLSOrderFind_MouseDownEventHandler([In()] [Out()] ref short Button, [In()] [Out()] ref short Shift, [In()] [Out()] ref float X, [In()] [Out()] ref float Y);
	
	[ComVisible(false)]
	public delegate void __comSLSOrderFind_MouseMoveEventHandler([In()] [Out()] ref short Button, [In()] [Out()] ref short Shift, [In()] [Out()] ref float X, [In()] [Out()] ref float Y);
	
	[ComVisible(false)]
	public delegate void __comSLSOrderFind_MouseUpEventHandler([In()] [Out()] ref short Button, [In()] [Out()] ref short Shift, [In()] [Out()] ref float X, [In()] [Out()] ref float Y);
	
	// TypeLibType: 4304 (0x10D0)
	[ComImport()]
	[TypeLibType(((short)(4304)))]
	[Guid("7A36361B-41E9-4167-BF56-632D23FE84F6")]
	public interface _comSLSOrderFind
	{
		
		/// <summary>
		/// Members here are found by the DispIds listed, which match those on comSLSOrderFindClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		void Refresh();
		
		/// <summary>
		/// Returns an object marshalled as a VARIANT; its contents are set by the COM
		/// implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ClearShow();
		
		/// <summary>
		/// Both shorts are passed by value, so nothing is written back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		void DoSort([In()] short Current, [In()] short flexSearchSortCol);
		
		/// <summary>
		/// WhereClause is marshalled as a BSTR in both directions, so the callee may replace the
		/// string, and the caller's variable then holds the new value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object PrintResult([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ToExcel([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
	}
	
	// TypeLibType: 32 (0x20)
	[ComImport()]
	[Guid("C62DFFDC-0B1A-460F-B5E0-D404D4E8ABBC")]
	[ClassInterface(((short)(0)))]
	[ComSourceInterfaces("comSaleOrderFind.__comSLSOrderFind\0\0")]
	[TypeLibType(((short)(32)))]
	public partial class comSLSOrderFindClass : _comSLSOrderFind, comSLSOrderFind, __comSLSOrderFind_Event
	{
		
		/// <summary>
		/// These extern InternalCall members have no managed body, so each call goes to the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		public virtual extern void Refresh();
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ClearShow();
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		public virtual extern void DoSort([In()] short Current, [In()] short flexSearchSortCol);
		
		
		/// <summary>
		/// As in the interface, WhereClause is a ref BSTR whose value may be changed by the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object PrintResult([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
		
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ToExcel([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
	}
}
