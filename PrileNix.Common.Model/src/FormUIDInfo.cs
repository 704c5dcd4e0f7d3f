using System;
using System.Collections.Generic;
using Jalsario.Utility;

namespace PrileNix.Common.Model
{
	/// <summary>
	/// SysObjectInfo.UIDInfo is typed as this class.
	/// </summary>
	[Serializable]
	public class FormUIDInfo : SysObjectInfo
	{
		new public const int		SQID			=	112;

		public	int					UID				=	-1;					// ID in List, per FormID, unique, dynamic
		public	int					CreatorID		=	-1;
		public	PersianDate			PDCreateDate	=	new PersianDate();
		/// <summary>
		/// UString holds an int; -1 means unset.
		/// </summary>
		public	int					UString			=	-1;
		public	int					GlobalUID		=	-1;					// unique, always increase by 1
		public	int					FormCatID		=	-1;
		public	int					FormID			=	-1;
	}
}
