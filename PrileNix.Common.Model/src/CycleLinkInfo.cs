/*
 * Pairs a cycle ID with an initial cycle ID; both start at -1.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class CycleLinkInfo : SysObjectInfo
	{
		new public const int SQID = 147;

		public int			InitialCycleID	=	-1;
		public int			CycleID		=	-1;
  }
}
