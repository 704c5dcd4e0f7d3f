/*
 * Binds a COM coclass to managed code so that its grid and report methods can be called directly.
 * Constructing the class creates the COM object identified by its Guid attribute. Each extern
 * InternalCall member is then routed by the runtime to that object's implementation rather than
 * run in managed code. Methods take report IDs, parameter strings and flags, and many pass them by
 * reference so the component can change them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ObvoVex
{
	/// <summary>
	/// Coclass wrapper. Method DispIds must match the component's type library, and events come
	/// through the __ObvoVex1 source interface.
	/// </summary>
	[Guid("3805DA3E-29B9-42A7-8629-5CB293AE5B1A")]
	[TypeLibType(36)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ObvoVex.__ObvoVex1\0\0")]
	[ComImport]
	public partial class ObvoVex1Class : _ObvoVex1, ObvoVex1, __ObvoVex1_Event
	{
		/// <summary>
		/// Row and Col are in/out, so the component may adjust the indices it was given before the
		/// call returns.
		/// </summary>
		[DispId(1610809476)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string TextMatrix([In][Out] ref int Row, [In][Out] ref int Col);

		[DispId(1610809494)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void mnuAvg_Click();

		/// <summary>
		/// When the caller omits an optional ref string, it defaults to an empty string. Passing a
		/// variable instead lets the caller read back whatever the component writes into it.
		/// </summary>
		[DispId(1610809503)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool View([In] int ID, [Optional][In][Out][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] ref string inParameterString, [Optional][In][Out][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] ref string inCallerStringValue);

		[DispId(1610809504)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ShowWithParams([In] int ID);

		[DispId(1610809505)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool ViewRepotRelations([In] int ID, [Optional][In][Out][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] ref string inParameterString);

		[DispId(1610809506)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// All three arguments are optional: DoFilter defaults to false and both strings default to
		/// empty, the same defaults as View's trailing parameters.
		/// </summary>
		[DispId(1610809511)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Refresh([Optional][In][Out][DefaultParameterValue(false)] ref bool DoFilter, [Optional][In][Out][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] ref string inParameterString, [Optional][In][Out][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] ref string inCallerStringValue);

		[DispId(1610809515)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DropUnusedrows();

		[DispId(1610809541)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SortflxMain([In][Out] ref int Col);

		[DispId(1610809546)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AlignFlexes([Optional][In][Out][DefaultParameterValue(false)] ref bool RetriveFromDB);

		[DispId(1610809549)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool MakeTree();

		[DispId(1610809550)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool isTransposeFlexTree();

		[DispId(1610809552)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ViewReportWithoutParameters([In][Out] ref int calledRepportID, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string CallerStr, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string InvRepTitle);

		[DispId(1610809554)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool setNull();

		[DispId(1610809637)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MakeFlexMerged();

		/// <summary>
		/// This member shares its name with the one on _BelrovioParameters but has a different
		/// DispId, so the two are not interchangeable.
		/// </summary>
		[DispId(1610809740)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SetSharedFilters();
	}
}
