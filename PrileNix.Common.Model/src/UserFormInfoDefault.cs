/*
 * Stored per-user form settings as raw bytes keyed by user, form and object name; FormInfo starts
 * null.
 */
using System;

namespace PrileNix.Common.Model
{
	public class UserFormInfoDefault : SysObjectInfo
	{
		new public const int	SQID		=	127;

		public	int				UserID		=	-1;
		public	String			FormName	=	String.Empty;
		public	String			ObjectName	=	String.Empty;
		public	byte[]			FormInfo;
	}
}
