/*
 * Declares the managed view of a COM interface whose object holds report parameter state (two
 * string lists, several flags, a given value and a period id) plus methods that view, fill and
 * caption a report. No member has a body. Each is an InternalCall that the runtime forwards to the
 * underlying COM object, and strings cross the boundary as BSTRs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ObvoVex
{
	[Guid("F64B30BC-78F4-46E4-94B3-1725FD09D483")]
	[ComImport]
	[TypeLibType(16)]
	public interface _BelrovioParameters
	{
		[DispId(1073938432)]
		string ListOfVisualParameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938432)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938432)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1073938433)]
		string ListOfParameters
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938433)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938433)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(1073938434)]
		bool userChoice
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938434)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938434)]
			[param: In]
			set;
		}

		[DispId(1073938435)]
		bool result
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938435)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938435)]
			[param: In]
			set;
		}

		[DispId(1073938436)]
		bool CancelVisible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938436)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938436)]
			[param: In]
			set;
		}

		[DispId(1073938437)]
		int GivenValue
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938437)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938437)]
			[param: In]
			set;
		}

		[DispId(1610809344)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool View([In] int inReportID, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string roughSQL, [In] int new_width);

		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FillInitially();

		[DispId(1073938454)]
		int PeriodID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938454)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938454)]
			[param: In]
			set;
		}

		[DispId(1610809382)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetReportCaption([In][Out][MarshalAs(UnmanagedType.BStr)] ref string ReportCaption);

		[DispId(1073938471)]
		bool CallByReport
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938471)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1073938471)]
			[param: In]
			set;
		}

		[DispId(1610809413)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SetSharedFilters();
	}
}
