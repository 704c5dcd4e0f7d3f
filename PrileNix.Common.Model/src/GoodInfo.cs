/*
 * Goods item: title, class, type and unit IDs, and a unit description kept beside the unit ID.
 */
using System;

namespace PrileNix.Common.Model
{
	/// <summary>
	/// Summary description for GoodInfo.
	/// </summary>
	[Serializable]
	public class GoodInfo : SysObjectInfo
	{
		new public const int		SQID			=	36;

		public	string				GoodTitle		=	string.Empty;
		public	int					GoodClassID		=	-1;
		public	int					GoodTypeID		=	-1;
		public	int					GoodUnitID		=	-1;
		public	string				GoodUnitDescr	=	string.Empty;
	}
}
