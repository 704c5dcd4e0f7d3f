// Declarations of this type library that its other files and the wrapper (005) use but that were missing: the event
// (source) interfaces with their delegates and event interfaces, the coclass interfaces, the coclass members the
// decompiled classes lacked, and the event providers' finalizers.
namespace ObvoVex
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	// The events' DispIds are not in the repo; the IIDs are those the event providers look up.
	[ComImport]
	[Guid("EA160B74-078A-4032-8DC5-9D3D4FC8EFC0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __ObvoVex1
	{
		/// <summary>
		/// The control's event dispinterface: one method per event, called on each advised sink
		/// through IDispatch. Parameters passed by ref let a handler assign a new value that
		/// travels back to the object raising the event, for example Handled in DblClick or
		/// KeyAscii in KeyPress.
		/// </summary>
		void DblClick(ref bool Handled);
		void KeyDown(ref short KeyCode, ref short Shift);
		void KeyPress(ref short KeyAscii);
		void Cancel();
		void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
		void ViewCelChange();
		/// <summary>
		/// InvokeClearShow and InvokeView give the handler a report ID and SQL text by reference,
		/// and InvokeView also a filter, so the handler can read or replace each one before control
		/// returns.
		/// </summary>
		void InvokeClearShow(ref int InvokeReportID, ref string InvokeSQL);
		void InvokeView(ref int InvokeReportID, ref string InvokeSQL, ref string InvokeFilter);
	}

	/// <summary>
	/// Each delegate copies the same-named __ObvoVex1 method parameter for parameter, with the same
	/// ref passing, so a handler has the exact shape of the event it listens to.
	/// </summary>
	public delegate void __ObvoVex1_DblClickEventHandler(ref bool Handled);
	public delegate void __ObvoVex1_KeyDownEventHandler(ref short KeyCode, ref short Shift);
	public delegate void __ObvoVex1_KeyPressEventHandler(ref short KeyAscii);
	public delegate void __ObvoVex1_CancelEventHandler();
	public delegate void __ObvoVex1_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);
	public delegate void __ObvoVex1_ViewCelChangeEventHandler();
	public delegate void __ObvoVex1_InvokeClearShowEventHandler(ref int InvokeReportID, ref string InvokeSQL);
	public delegate void __ObvoVex1_InvokeViewEventHandler(ref int InvokeReportID, ref string InvokeSQL, ref string InvokeFilter);

	/// <summary>
	/// Holds one add_/remove_ pair for each of the eight __ObvoVex1 events, to subscribe or
	/// unsubscribe a handler. ComVisible(false) keeps the interface hidden from COM clients.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __ObvoVex1_Event
	{
		void add_DblClick(__ObvoVex1_DblClickEventHandler handler);
		void remove_DblClick(__ObvoVex1_DblClickEventHandler handler);
		void add_KeyDown(__ObvoVex1_KeyDownEventHandler handler);
		void remove_KeyDown(__ObvoVex1_KeyDownEventHandler handler);
		void add_KeyPress(__ObvoVex1_KeyPressEventHandler handler);
		void remove_KeyPress(__ObvoVex1_KeyPressEventHandler handler);
		void add_Cancel(__ObvoVex1_CancelEventHandler handler);
		void remove_Cancel(__ObvoVex1_CancelEventHandler handler);
		void add_MouseMove(__ObvoVex1_MouseMoveEventHandler handler);
		void remove_MouseMove(__ObvoVex1_MouseMoveEventHandler handler);
		void add_ViewCelChange(__ObvoVex1_ViewCelChangeEventHandler handler);
		void remove_ViewCelChange(__ObvoVex1_ViewCelChangeEventHandler handler);
		void add_InvokeClearShow(__ObvoVex1_InvokeClearShowEventHandler handler);
		void remove_InvokeClearShow(__ObvoVex1_InvokeClearShowEventHandler handler);
		void add_InvokeView(__ObvoVex1_InvokeViewEventHandler handler);
		void remove_InvokeView(__ObvoVex1_InvokeViewEventHandler handler);
	}

	/// <summary>
	/// Coclass interface. The CoClass attribute lets C# write new ObvoVex1(), which creates an
	/// ObvoVex1Class. One reference of this type reaches both the _ObvoVex1 members and the event
	/// accessors.
	/// </summary>
	[ComImport]
	[Guid("644051DB-428B-4C0F-957F-744FCCCD344A")]
	[CoClass(typeof(ObvoVex1Class))]
	public interface ObvoVex1 : _ObvoVex1, __ObvoVex1_Event
	{
	}

	public partial class ObvoVex1Class
	{
		/// <summary>
		/// These extern members have no C# body. InternalCall makes the runtime forward each call
		/// to the wrapped COM object, and the DispId identifies the member in late-bound IDispatch
		/// calls, so it has to agree with the type library.
		/// </summary>
		[DispId(1073938556)]
		public virtual extern bool CancelVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1073938557)]
		public virtual extern bool isTransposedResult { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// getflxMain and getflxTranspose are read-only and return VARIANTs (UnmanagedType.Struct),
		/// so callers get an object and cast it themselves.
		/// </summary>
		[DispId(1745027203)]
		public virtual extern object getflxMain { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
		[DispId(1745027202)]
		public virtual extern object getflxTranspose { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
		/// <summary>
		/// Cols and Rows expose getters only, so code that assigns to them does not compile.
		/// </summary>
		[DispId(1745027201)]
		public virtual extern int Cols { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1745027200)]
		public virtual extern int Rows { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[DispId(1745027199)]
		public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// BStr marshaling converts between .NET strings and COM BSTRs in both directions, here and
		/// for the other string properties marked the same way.
		/// </summary>
		[DispId(1745027198)]
		public virtual extern string UseThisQuery { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(1745027197)]
		public virtual extern short OperationMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1745027196)]
		public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1745027195)]
		public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1745027194)]
		public virtual extern string OleConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(1745027193)]
		public virtual extern string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// UniqueWC is read-only; only a getter is declared.
		/// </summary>
		[DispId(1745027192)]
		public virtual extern string UniqueWC { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1745027191)]
		public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1745027190)]
		public virtual extern int FormID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1745027189)]
		public virtual extern int FormTypeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1745027188)]
		public virtual extern bool Enable_DbClick { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1745027187)]
		public virtual extern int flxMainRows { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1745027186)]
		public virtual extern int flxMainTopRow { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1745027185)]
		public virtual extern int flxMainHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1745027184)]
		public virtual extern int flxMainRowHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1745027183)]
		public virtual extern bool Editable { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1073938810)]
		public virtual extern int ParentID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1073938811)]
		public virtual extern int local_ParentID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1073938896)]
		public virtual extern int CallerID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1745027366)]
		public virtual extern int PeriodID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1073938902)]
		public virtual extern bool ShowDiagram { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// The class's event accessors, one add_/remove_ pair for each member pair of
		/// __ObvoVex1_Event, in the same order.
		/// </summary>
		public virtual extern void add_DblClick(__ObvoVex1_DblClickEventHandler handler);
		public virtual extern void remove_DblClick(__ObvoVex1_DblClickEventHandler handler);
		public virtual extern void add_KeyDown(__ObvoVex1_KeyDownEventHandler handler);
		public virtual extern void remove_KeyDown(__ObvoVex1_KeyDownEventHandler handler);
		public virtual extern void add_KeyPress(__ObvoVex1_KeyPressEventHandler handler);
		public virtual extern void remove_KeyPress(__ObvoVex1_KeyPressEventHandler handler);
		public virtual extern void add_Cancel(__ObvoVex1_CancelEventHandler handler);
		public virtual extern void remove_Cancel(__ObvoVex1_CancelEventHandler handler);
		public virtual extern void add_MouseMove(__ObvoVex1_MouseMoveEventHandler handler);
		public virtual extern void remove_MouseMove(__ObvoVex1_MouseMoveEventHandler handler);
		public virtual extern void add_ViewCelChange(__ObvoVex1_ViewCelChangeEventHandler handler);
		public virtual extern void remove_ViewCelChange(__ObvoVex1_ViewCelChangeEventHandler handler);
		public virtual extern void add_InvokeClearShow(__ObvoVex1_InvokeClearShowEventHandler handler);
		public virtual extern void remove_InvokeClearShow(__ObvoVex1_InvokeClearShowEventHandler handler);
		public virtual extern void add_InvokeView(__ObvoVex1_InvokeViewEventHandler handler);
		public virtual extern void remove_InvokeView(__ObvoVex1_InvokeViewEventHandler handler);
	}

	/// <summary>
	/// Event dispinterface of the parameters object. Search passes roughSQL by reference, so a
	/// handler may rewrite the SQL text in place; Clear and Cancel carry no data.
	/// </summary>
	[ComImport]
	[Guid("6EAADBE9-6E0D-4BCF-BA14-2F80686B14D8")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __BelrovioParameters
	{
		void Search(ref string roughSQL);
		void Clear();
		void Cancel();
	}

	/// <summary>
	/// Each delegate mirrors the __BelrovioParameters method of the same name, including the ref on
	/// roughSQL.
	/// </summary>
	public delegate void __BelrovioParameters_SearchEventHandler(ref string roughSQL);
	public delegate void __BelrovioParameters_ClearEventHandler();
	public delegate void __BelrovioParameters_CancelEventHandler();

	/// <summary>
	/// Add/remove pairs for the three BelrovioParameters events: Search, Clear and Cancel.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface __BelrovioParameters_Event
	{
		void add_Search(__BelrovioParameters_SearchEventHandler handler);
		void remove_Search(__BelrovioParameters_SearchEventHandler handler);
		void add_Clear(__BelrovioParameters_ClearEventHandler handler);
		void remove_Clear(__BelrovioParameters_ClearEventHandler handler);
		void add_Cancel(__BelrovioParameters_CancelEventHandler handler);
		void remove_Cancel(__BelrovioParameters_CancelEventHandler handler);
	}

	/// <summary>
	/// Coclass interface of the parameters object. new BelrovioParameters() creates a
	/// BelrovioParametersClass, and the reference exposes both the _BelrovioParameters members and
	/// the event accessors.
	/// </summary>
	[ComImport]
	[Guid("F64B30BC-78F4-46E4-94B3-1725FD09D483")]
	[CoClass(typeof(BelrovioParametersClass))]
	public interface BelrovioParameters : _BelrovioParameters, __BelrovioParameters_Event
	{
	}

	public partial class BelrovioParametersClass
	{
		/// <summary>
		/// Extern properties forwarded to the COM object by DispId. The two parameter lists cross
		/// as BSTRs, and the bool properties use COM interop's default boolean marshaling.
		/// </summary>
		[DispId(1073938432)]
		public virtual extern string ListOfVisualParameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(1073938433)]
		public virtual extern string ListOfParameters { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(1073938434)]
		public virtual extern bool userChoice { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1073938435)]
		public virtual extern bool result { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1073938436)]
		public virtual extern bool CancelVisible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1073938437)]
		public virtual extern int GivenValue { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1073938454)]
		public virtual extern int PeriodID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(1073938471)]
		public virtual extern bool CallByReport { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Event accessors that match __BelrovioParameters_Event pair for pair.
		/// </summary>
		public virtual extern void add_Search(__BelrovioParameters_SearchEventHandler handler);
		public virtual extern void remove_Search(__BelrovioParameters_SearchEventHandler handler);
		public virtual extern void add_Clear(__BelrovioParameters_ClearEventHandler handler);
		public virtual extern void remove_Clear(__BelrovioParameters_ClearEventHandler handler);
		public virtual extern void add_Cancel(__BelrovioParameters_CancelEventHandler handler);
		public virtual extern void remove_Cancel(__BelrovioParameters_CancelEventHandler handler);
	}

	partial class __BelrovioParameters_EventProvider
	{
		/// <summary>
		/// Runs when the garbage collector finalizes the provider, on the finalizer thread, so its
		/// sinks are detached even if nobody removed them.
		/// </summary>
		~__BelrovioParameters_EventProvider()
		{
			Cleanup();
		}

		// Unadvises every sink and releases the connection point (the decompiled Finalize).
		private void Cleanup()
		{
			// Locks the provider instance itself, so Cleanup never overlaps other code that locks
			// the same instance.
			lock (this)
			{
				try
				{
					// With no connection point there is nothing to unadvise or release, and
					// Cleanup returns at once.
					if (m_ConnectionPoint == null) return;
					// Each sink helper holds the cookie returned when it was advised; Unadvise
					// with that cookie detaches that sink from the COM object.
					foreach (__BelrovioParameters_SinkHelper tmp in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
					// Drops this provider's reference to the connection point. The empty catch
					// ends Cleanup quietly on any exception, at whatever step it happens.
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				catch (Exception) { }
			}
		}
	}

	partial class __ObvoVex1_EventProvider
	{
		/// <summary>
		/// Same finalize-time cleanup as the parameters provider, here for the ObvoVex1 connection
		/// point.
		/// </summary>
		~__ObvoVex1_EventProvider()
		{
			Cleanup();
		}

		// Unadvises every sink and releases the connection point (the decompiled Finalize).
		private void Cleanup()
		{
			// Same locking, early return, unadvise and release steps as the BelrovioParameters
			// provider; an exception ends the work quietly here too.
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint == null) return;
					foreach (__ObvoVex1_SinkHelper tmp in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
				catch (Exception) { }
			}
		}
	}

	// The evaluator classes' interfaces; the repo holds no IIDs for them, the zero GUID stands in.
	[ComImport]
	[Guid("00000000-0000-0000-0000-000000000000")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual)]
	public interface _EvaluationClass
	{
		/// <summary>
		/// A dual interface (FDual), callable through its vtable or through IDispatch. A ComImport
		/// interface binds methods by their position, so this order has to match the COM vtable;
		/// reordering or inserting methods would call the wrong slots.
		/// </summary>
		void ObtieneVar();
		[return: MarshalAs(UnmanagedType.BStr)] string NombreVar(short iCualVariable);
		void RemVar([MarshalAs(UnmanagedType.Struct)] object varVariable);
		void LimpiaVar();
		/// <summary>
		/// Parameters and results marked Struct cross as VARIANTs, so any COM-compatible value may
		/// be passed or returned.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)] object Valor([MarshalAs(UnmanagedType.Struct)] object varVariable);
		/// <summary>
		/// [Optional] lets a caller omit varValor; interop then passes a missing-value marker in
		/// its place.
		/// </summary>
		void NuevoValor([MarshalAs(UnmanagedType.Struct)] object varVariable, [Optional][MarshalAs(UnmanagedType.Struct)] ref object varValor);
		[return: MarshalAs(UnmanagedType.Struct)] object AnalizaExpr();
		bool VerificaVar();
		/// <summary>
		/// strNombre is a BSTR passed by reference, so the callee may write a string back into the
		/// caller's variable; both optional VARIANTs may be omitted.
		/// </summary>
		void NuevaVar([MarshalAs(UnmanagedType.BStr)] ref string strNombre, [Optional][MarshalAs(UnmanagedType.Struct)] ref object varValor, [Optional][MarshalAs(UnmanagedType.Struct)] ref object bMudo);
		void NuevaFuncion([MarshalAs(UnmanagedType.BStr)] string Nombre, [MarshalAs(UnmanagedType.BStr)] string Definicion);
		void RemFuncion([MarshalAs(UnmanagedType.Struct)] ref object Nombre);
		void ModiFuncion([MarshalAs(UnmanagedType.Struct)] ref object Nombre, [MarshalAs(UnmanagedType.BStr)] ref string Definicion);
		/// <summary>
		/// Numero is passed by reference as a 16-bit short, so the caller supplies a variable, not
		/// a literal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)] string NombreFuncion(ref short Numero);
		[return: MarshalAs(UnmanagedType.BStr)] string DefFuncion([MarshalAs(UnmanagedType.Struct)] ref object CualFuncion);
	}

	/// <summary>
	/// The CoClass attribute lets new EvaluationClass() create an EvaluationClassClass.
	/// </summary>
	[ComImport]
	[Guid("00000000-0000-0000-0000-000000000000")]
	[CoClass(typeof(EvaluationClassClass))]
	public interface EvaluationClass : _EvaluationClass
	{
	}

	[ComImport]
	[Guid("00000000-0000-0000-0000-000000000000")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual)]
	public interface _FunctionClass
	{
		/// <summary>
		/// Nombre and Definicion are declared as explicit get_/set_ methods, not properties, so
		/// callers call them as methods; each setter takes its string by reference, and the get/set
		/// order is part of the vtable layout.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)] string get_Nombre();
		void set_Nombre([MarshalAs(UnmanagedType.BStr)] ref string p0);
		[return: MarshalAs(UnmanagedType.BStr)] string get_Definicion();
		void set_Definicion([MarshalAs(UnmanagedType.BStr)] ref string p0);
	}

	/// <summary>
	/// The CoClass attribute lets new FunctionClass() create a FunctionClassClass.
	/// </summary>
	[ComImport]
	[Guid("00000000-0000-0000-0000-000000000000")]
	[CoClass(typeof(FunctionClassClass))]
	public interface FunctionClass : _FunctionClass
	{
	}
}
