/*
 * Relates one good to another with a quantity that defaults to 1, not -1.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class GoodRelationInfo : SysObjectInfo
	{
		new public const int				SQID			=	40;

		public	int							GoodID			=	-1;
		public	int							RelativeGoodID	=	-1;
		public	Double						Qty				=	1;
	}
}
