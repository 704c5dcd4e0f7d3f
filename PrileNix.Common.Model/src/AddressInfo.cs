/*
 * Address record with street text, zip code, and city, state and country IDs; numeric fields start
 * at -1 and strings start empty.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class AddressInfo : SysObjectInfo
	{
		new public const int				SQID			=	119;

		public	string						Address			=	string.Empty;
		public	int							CityID			=	-1;
		public	int							StateID			=	-1;
		public	int							CountryID		=	-1;
		public	string						ZipCode			=	string.Empty;
	}
}
