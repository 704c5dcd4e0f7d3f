/*
 * Archive folder under a form category, with parent folder, creator, description and notes; IDs
 * start at -1.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class FormArchiveFolderInfo : SysObjectInfo
	{
		new public const int				SQID					=	27;

		public	int							FormCatID				=	-1;
		public	int							ParentID				=	-1;
		public	int							CreatorID				=	-1;
		public	string						Descr					=	string.Empty;
		public	string						Notes					=	string.Empty;
	}
}
