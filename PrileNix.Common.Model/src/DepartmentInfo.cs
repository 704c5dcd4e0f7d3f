/*
 * Department node with a parent department ID, a manager ID and a description; -1 means unset.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class DepartmentInfo : SysObjectInfo
	{
		new public const int				SQID			=	14;

		public	int							ParentID		=	-1;
		public	int							ManagerID		=	-1;
		public	string						Descr			=	string.Empty;
	}
}
