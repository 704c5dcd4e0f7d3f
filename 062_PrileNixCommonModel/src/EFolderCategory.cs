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
		All = Label + Personal + Custom + Search + Archive + SearchResult
	}
}
