using System;

namespace PrileNix.Common.Model
{
	/// <summary>
	/// This enum provide values for categories of the foolders in treeview	
	/// </summary>
	[Flags]
	public enum EFolderCategory
	{
		None			=	1,
		Label			=	2,
		Personal		=	4,
		Custom			=	8,
		Search			=	16,
		Archive			=	32,
		SearchResult	=	64,
		/// <summary>
		/// The values are distinct powers of two, so the sum equals their OR: 2+4+8+16+32+64 = 126,
		/// with None excluded.
		/// </summary>
		All = Label + Personal + Custom + Search + Archive + SearchResult,

		/// <summary>
		/// Names used by the data layer and the browser generations. A name whose folder plays the
		/// role of one above takes its value: the calendar is a personal folder, view groups are
		/// custom folders, and nodes that carry their own criteria (data hub trees, calendar
		/// days, person roles) are custom folders, whose criteria the browser applies.
		/// </summary>
		SearchCriteria		=	Search,
		PERSONAL			=	Personal,
		CUSTOM				=	Custom,
		SEARCH				=	Search,
		ARCHIVE				=	Archive,
		CalendarFolder		=	Personal,
		CustomFolder		=	Custom,
		SearchFolder		=	Search,
		ArchiveFolder		=	Archive,
		SearchResultFolder	=	SearchResult,
		ViewGroup			=	Custom,
		Test				=	Search,
		Result				=	SearchResult,
		BaseCustom			=	Custom,
		BaseSearch			=	Search,
		BaseArchive			=	Archive,
		DATAHUB				=	Custom,
		NODE				=	Custom,
		PersonRole			=	Custom,
		/// <summary>
		/// Folders with no such role above take unused bits.
		/// </summary>
		RootAll				=	128,
		Query				=	RootAll,
		ALLITEMS			=	RootAll,
		TODAYITEMS			=	256,
		BaseGeneral			=	512,
		GeneralFolder		=	BaseGeneral,
		BaseReserved		=	1024,
		BaseSearchItem		=	2048,
		NameList			=	4096,
		AnotherItemsFolder	=	8192,
		HistoryFolder		=	16384,
		COM					=	32768,
		PSN					=	65536,
		Level1BW			=	131072
	}
}
