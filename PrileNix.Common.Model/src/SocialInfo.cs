/*
 * Social profile: addiction flag, physical and mental notes, living area, job, an integer Earning
 * starting at -1, and Tranz, FamilyCloseness and Characterz texts.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class SocialInfo : SysObjectInfo
	{
		new public const int		SQID				=	92;

		public	bool				IsAddicted			=	false;
		public	string				Physical			=	string.Empty;
		public	string				Mental				=	string.Empty;
		public	string				LivingArea			=	string.Empty;
		public	string				Job					=	string.Empty;
		public	int					Earning				=	-1;
		public	string				Tranz				=	string.Empty;
		public	string				FamilyCloseness		=	string.Empty;
		public	string				Characterz			=	string.Empty;
	}
}
