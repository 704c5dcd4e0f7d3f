/*
 * Saved search under a form category: creator, description, notes and the criteria text itself.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class FormSearchCriteriaInfo : SysObjectInfo
	{
		new public const int				SQID						=	69;

		public	int							FormCatID					=	-1;
		public	int							CreatorID					=	-1;
		public	string						Descr						=	string.Empty;
		public	string						Notes						=	string.Empty;
		public	string						Criteria					=	string.Empty;
	}
}
