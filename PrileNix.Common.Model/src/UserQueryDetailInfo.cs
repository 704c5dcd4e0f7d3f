/*
 * One column of a saved user query: source and parent fields both as objects and as IDs, alias,
 * width, hide flag and order. Nothing here keeps the objects and IDs in step.
 */
namespace PrileNix.Common.Model
{	
	public class UserQueryDetailInfo : SysObjectInfo
	{
		new public const int				SQID			=	122;
		public	SysQueryFieldInfo			ParentSysQueryField;
		public	SysQueryFieldInfo			SysQueryField;
		public	int							UserQueryID			=	-1;
		public	int							ParentSysQueryFieldID=	-1;
		public	int							SysQueryFieldID		=	-1;
		public	string						UserFieldAlias		=	string.Empty;
		public	int							HeaderWidth			=	-1;
		public	bool						BHide				=	false;
		public	int							Sequence			=	-1;
	}
}
