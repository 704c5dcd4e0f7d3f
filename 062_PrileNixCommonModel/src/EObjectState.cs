using System;

namespace PrileNix.Common.Model
{
	[Flags]				// Individual Values for Flags
	public enum EObjectState
	{
		/// <summary>
		/// Each state is a distinct bit starting at 1, so 0 means no state; SysObjectState.Is tests
		/// these bits.
		/// </summary>
		Unknown												=	1,
		New													=	2,
		Clean												=	4,
		Dirty												=	8,
		Deleted												=	16,
	}
}
