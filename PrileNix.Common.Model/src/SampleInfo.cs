/*
 * Sample record; fields other than Date have no initializers, so numbers start at 0 and Notes at
 * null.
 */
using System;
using Jalsario.Utility;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class SampleInfo : SysObjectInfo
	{
		new public const int		SQID			=	92;

		public	int					LookupID		;
		public	int					ForeignID		;
		public	PersianDate			Date			=	new PersianDate();
		public	double				Number			;
		public	string				Notes			;
	}
}
