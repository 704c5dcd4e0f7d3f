using System;

namespace PrileNix.Common.Model
{
	/// <summary>
	/// role of this enum for only Admin	
	/// </summary>
	[Flags]
	public enum EPersonalFolder
	{
		/// <summary>
		/// AllItems is 1, not 0, so it is a real bit that must be set explicitly.
		/// </summary>
		AllItems		=	1,
		Today			=	2,
		SearchResult	=	4,
	}
}
