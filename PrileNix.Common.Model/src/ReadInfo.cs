/*
 * Records who read an item, when as a PersianDate, and notes; ReaderID starts at -1.
 */
using System;
using Jalsario.Utility;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class ReadInfo : SysObjectInfo
	{
		new public const int				SQID					=	15;

		public	int							ReaderID				=	-1;
		public	PersianDate					PDReadDate				=	new PersianDate();
		public	string						Notes					=	string.Empty;

		public ReadInfo()
		{
		}
	}
}
