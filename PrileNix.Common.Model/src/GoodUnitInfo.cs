/*
 * Unit of measure with a parent unit, a decimal Ratio starting at -1, and an active flag.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class GoodUnitInfo : SysObjectInfo
	{
		new public const int			SQID					=	40;

		public	string					Descr					=	string.Empty;
		public	int						ParentID				=	-1;
		public	decimal					Ratio					=	-1;
		public	bool					BActive					=	false;
	}
}
