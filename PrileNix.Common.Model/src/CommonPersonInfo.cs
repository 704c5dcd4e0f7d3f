/*
 * Shared person header: name parts, IDs of address, title, contact and category, and a FullName
 * field that nothing here fills from the name parts.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class CommonPersonInfo : SysObjectInfo
	{
		new public const int				SQID					=	2;
		public	const int					BaseID					=	1000;
		public	const int					AdminID					=	1;

		public	int							PersonTypeID			=	-1;
		public	string						FirstName				=	string.Empty;
		public	string						LastName				=	string.Empty;
		public	int							AddressID				=	-1;
		public	int							PrefixTitleID			=	-1;
		public	int							PersonContactInfoID		=	-1;
		public	int							CommonPersonCategoryID	=	-1;
		public	string						Notes					=	string.Empty;
		
		public	string						FullName				=	string.Empty;
		public	int							RoleBW					=	-1;

		#region Constructor
		public CommonPersonInfo()
		{}
		#endregion

		/// <summary>
		/// Joins first and last name with one space and ignores FullName, so two empty names give "
		/// ".
		/// </summary>
		public override string				ToString()				=>	FirstName	+	" "		+	LastName;
	}
}
