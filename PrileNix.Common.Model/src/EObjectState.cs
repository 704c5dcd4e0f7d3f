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
		/// <summary>
		/// Names used by the data and form layers: each takes the value of the state above with
		/// its role (EXISTENT is a row read from the database; Active an item still to be saved).
		/// Completed has no such state and takes the next bit.
		/// </summary>
		EXISTENT											=	Clean,
		NEW													=	New,
		DELETED												=	Deleted,
		Updated												=	Dirty,
		Active												=	New,
		Completed											=	32,
	}
}
