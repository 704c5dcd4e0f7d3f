/*
 * Working group record holding a description and notes, both starting empty.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class WorkingGroupInfo : SysObjectInfo
	{
		new public const int	SQID					=	150;

		public	string			Descr					=	string.Empty;
		public	string			Notes					=	string.Empty;
	}
}
