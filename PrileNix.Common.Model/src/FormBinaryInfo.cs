/*
 * Links a form and a SysQuery ID to a stored binary by ID.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class FormBinaryInfo : SysObjectInfo
	{
		new public const int				SQID			=	29;

		public	int							FormID			=	-1;		// Form ID
		public	int							SysQueryID		=	-1;
		public	int							BinaryID		=	-1;		// Binary ID
	}
}
