/*
 * A user's auto-complete text, with creator and category IDs starting at -1.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class UserAutoCompleteInfo : SysObjectInfo
	{
		new public const int				SQID			=	128;

		public	int							CreatorID		=	-1;
		public	int							CategoryID		=	-1;
		public	string						Descr			=	string.Empty;
	}
}
