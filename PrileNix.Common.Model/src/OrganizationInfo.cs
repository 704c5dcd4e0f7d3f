/*
 * Organization record: linked person, manager and contact person IDs, names, a registration number
 * with state, city, type and PersianDate, a foundation date and notes. FullName is stored as its
 * own field, not built from LastName1 and LastName2.
 */
using System;
using Jalsario.Utility;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class OrganizationInfo : SysObjectInfo
	{
		new public const int			SQID					=	63;
		public	int						PersonID				=	-1;
		public	int						ManagerID				=	-1;
		public	int						ContactPersonID			=	-1;
		
		public	string					FullName				=	string.Empty;
		public	string					LastName1				=	string.Empty;
		public	string					LastName2				=	string.Empty;
		public	string					RegNr					=	string.Empty;
		public	int						RegStateID				=	-1;
		public	int						RegCityID				=	-1;
		public	PersianDate				PDRegDate				=	new PersianDate();
		public	int						RegTypeID				=	-1;
		public	PersianDate				PDFundationDate			=	new PersianDate();
		public	string					Notes					=	string.Empty;
	}
}
