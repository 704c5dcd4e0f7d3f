/*
 * Cycle header: creator, subject, detail, and creation and send PersianDates.
 */
using System;
using Jalsario.Utility;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class CycleInfo : SysObjectInfo
	{
		new public const int					SQID			=	6;

		public	int								CreatorPersonID	=	-1;
		public	PersianDate						PDCreateDate	=	new PersianDate();
		public	PersianDate						PDSendDate		=	new PersianDate();
		public	string							Subject			=	string.Empty;
		public	string							Detail			=	string.Empty;

		public CycleInfo()
		{
		}
		
		/// <summary>
		/// Stamps both dates from two separate DateTime.Now reads, so they can differ slightly; the
		/// parameterless constructor leaves both at a default PersianDate.
		/// </summary>
		public CycleInfo(int senderID, string subject)
		{
			CreatorPersonID	=	senderID;
			Subject			=	subject;
			PDCreateDate.SetChrisDate( DateTime.Now );
			PDSendDate.SetChrisDate( DateTime.Now );
		}
	}
}
