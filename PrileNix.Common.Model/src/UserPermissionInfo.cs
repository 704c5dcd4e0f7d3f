/*
 * Grants one permission ID to a user for a form and SysQuery; BEnabled defaults to true.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class UserPermissionInfo : SysObjectInfo
	{
		new public const int				SQID			=	140;
		public	int							SysQueryID		=	-1;
		public	int							UserID			=	-1;
		public	int							FormID			=	-1;
		public	int							PermissionID	=	-1;
		public	bool						BEnabled		=	true;
	}
}
