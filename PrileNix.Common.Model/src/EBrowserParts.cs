/*
 * Bit flags naming the parts of a browser view: folder panel, main and detail grids, status bars,
 * and the action and search commands on each toolbar. Composite members OR these bits together,
 * and the many alias names reuse a canonical value, so callers test a part with a bitwise AND.
 */
using System;

namespace PrileNix.Common.Model
{
	/// <summary>
	/// The underlying type is long because detail toolbar bits start at 2^31 and the extra parts
	/// reach 2^62, past the range of int.
	/// </summary>
	[Flags]
	public enum EBrowserParts : long
	{
		/// <summary>
		/// None is bit 1, not zero, so it behaves like any other part, and All leaves it out.
		/// </summary>
		None					=	1,
		Folders					=	2,
		MainGrid				=	128,
		MainStatus				=	256,
		DetailGrid				=	512,
		DetailStatus			=	1024,

		MainToolActionNew		=	2048,
		MainToolActionDel		=	4096,
		MainToolActionRefresh	=	8192,
		MainToolActionProp		=	16384,
		MainToolActionCustom	=	32768,
		MainToolActionReport	=	65536,

		MainToolQuickSearch		=	2097152,
		MainToolSearchDo		=	4194304,
		MainToolSearchAdv		=	8388608,
		MainToolSearchSave		=	16777216,
		MainToolSearchFilter	=	33554432,

		/// <summary>
		/// Each detail toolbar bit is its main toolbar bit shifted left by 20: MainToolActionNew
		/// 2048 × 2^20 = 2147483648, which is DetailToolActionNew.
		/// </summary>
		DetailToolActionNew		=	2147483648,
		DetailToolActionDel		=	4294967296,
		DetailToolActionRefresh	=	8589934592,
		DetailToolActionProp	=	17179869184,
		DetailToolActionCustom	=	34359738368,
		DetailToolActionReport	=	68719476736,

		DetailToolQuickSearch	=	2199023255552,
		DetailToolSearchDo		=	4398046511104,
		DetailToolSearchAdv		=	8796093022208,
		DetailToolSearchSave	=	17592186044416,
		DetailToolSearchFilter	=	35184372088832,

		/// <summary>
		/// MainToolAction sums 2048 through 65536 to 129024; adding quick search 2097152 and
		/// MainToolSearch 62914560 gives MainTool 65140736, and Main adds 128 and 256 for 65141120.
		/// </summary>
		MainToolAction			=	MainToolActionNew | MainToolActionDel | MainToolActionRefresh |
									MainToolActionProp | MainToolActionCustom | MainToolActionReport,
		MainToolSearch			=	MainToolSearchDo | MainToolSearchAdv | MainToolSearchSave | MainToolSearchFilter,
		MainTool				=	MainToolAction | MainToolQuickSearch | MainToolSearch,
		Main					=	MainGrid | MainStatus | MainTool,

		DetailToolAction		=	DetailToolActionNew | DetailToolActionDel | DetailToolActionRefresh |
									DetailToolActionProp | DetailToolActionCustom | DetailToolActionReport,
		DetailToolSearch		=	DetailToolSearchDo | DetailToolSearchAdv | DetailToolSearchSave | DetailToolSearchFilter,
		DetailTool				=	DetailToolAction | DetailToolQuickSearch | DetailToolSearch,
		Detail					=	DetailGrid | DetailStatus | DetailTool,

		All						=	Folders | Main | Detail,

		/// <summary>
		/// Names used by the browser generations. A name for a part above takes its value.
		/// </summary>
		Folder						=	Folders,
		/// <summary>
		/// Several names share each of these values, so Enum.ToString on such a value may return an
		/// alias instead of the name the code used.
		/// </summary>
		FolderNavigation			=	Folders,
		TreeView					=	Folders,
		PART_FOLDER_PANEL			=	Folders,
		/// <summary>
		/// An alias of a composite keeps every bit: (parts &amp; AllMainToolStrips) != 0 holds when
		/// any one main toolbar bit is set, while an equality test needs all of them.
		/// </summary>
		AllMainToolStrips			=	MainTool,
		AllDetailToolStrips			=	DetailTool,
		PART_MAIN_TOOLBAR			=	MainTool,
		PART_DETAIL_TOOLBAR			=	DetailTool,
		PART_MAIN					=	Main,
		PART_DETAIL					=	Detail,
		PART_MAIN_PANEL				=	MainGrid,
		PART_DETAIL_PANEL			=	DetailGrid,
		MainDataGridView			=	MainGrid,
		MainListView				=	MainGrid,
		MainStatusStrip				=	MainStatus,
		LstSumarize					=	MainStatus,
		MainNewCommand				=	MainToolActionNew,
		InsertItemButton			=	MainToolActionNew,
		MainDeleteCommand			=	MainToolActionDel,
		RemoveItemButton			=	MainToolActionDel,
		MainPropCommand				=	MainToolActionProp,
		EditItemButton				=	MainToolActionProp,
		MainRefreshCommand			=	MainToolActionRefresh,
		RefreshItemsButton			=	MainToolActionRefresh,
		MainCommandsMenu			=	MainToolActionCustom,
		LstCommand					=	MainToolActionCustom,
		MainReportsMenu				=	MainToolActionReport,
		MainQuickSearchPanel		=	MainToolQuickSearch,
		SearchText					=	MainToolQuickSearch,
		LstQuickSearch				=	MainToolQuickSearch,
		MainGrouping				=	MainToolSearchAdv,
		Grouping					=	MainToolSearchAdv,
		MainSearchOrSaveCommand		=	MainToolSearchSave,
		MainFilterCommand			=	MainToolSearchFilter,
		ShowFilter					=	MainToolSearchFilter,
		LstQuickFilter				=	MainToolSearchFilter,
		DetailNewCommand			=	DetailToolActionNew,
		DetailDeleteCommand			=	DetailToolActionDel,
		DetailPropCommand			=	DetailToolActionProp,
		DetailRefreshCommand		=	DetailToolActionRefresh,
		DetailCommandsMenu			=	DetailToolActionCustom,
		DetailReportsMenu			=	DetailToolActionReport,
		DetailQuickSearchPanel		=	DetailToolQuickSearch,
		DetailGrouping				=	DetailToolSearchAdv,
		DetailSearchOrSaveCommand	=	DetailToolSearchSave,
		DetailFilterCommand			=	DetailToolSearchFilter,
		AllParts					=	All,

		/// <summary>
		/// Parts with none above take the unused bits from 2^46 up, outside All.
		/// </summary>
		PART_TOGGLE					=	70368744177664,
		ONLY_REPORT					=	140737488355328,
		ColumnChooser				=	281474976710656,
		Caption						=	562949953421312,
		Pager						=	1125899906842624,
		LstCustomizeViews			=	2251799813685248,
		LstColumns					=	4503599627370496,
		LstGroupColumns				=	9007199254740992,
		LstQuery					=	18014398509481984,
		LstPrintPreview				=	36028797018963968,
		LstPrint					=	72057594037927936,
		LstExportToExcel			=	144115188075855872,
		LstLabelPrint				=	288230376151711744,
		PopupMenuHeader				=	576460752303423488,
		FolderCaption				=	1152921504606846976,
		TreeItemAll					=	2305843009213693952,
		/// <summary>
		/// TreeItemCustom is 2^62; the next bit, 2^63, is the sign bit of long, so no further
		/// positive single-bit value remains.
		/// </summary>
		TreeItemCustom				=	4611686018427387904
	}
}
