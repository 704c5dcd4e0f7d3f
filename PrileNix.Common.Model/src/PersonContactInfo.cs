/*
 * Contact details: two phones, fax, e-mail and web site, all strings that start empty.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class PersonContactInfo : SysObjectInfo
	{
		new public const int				SQID			=	3;
		public	string						Phone1			=	string.Empty;
		public	string						Phone2			=	string.Empty;
		public	string						Fax				=	string.Empty;
		public	string						EMail			=	string.Empty;
		public	string						WebSite			=	string.Empty;
	}
}
