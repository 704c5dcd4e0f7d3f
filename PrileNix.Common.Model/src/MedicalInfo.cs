/*
 * Medical record: illness, medication use, attending physician ID, and free-text Tranz and Notes.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class MedicalInfo : SysObjectInfo
	{
		new public const int		SQID				=	52;

		public	string				Illness				=	string.Empty;
		public	string				MedicamentUsage		=	string.Empty;
		public	int					AttendingPhysicianID=	-1;
		public	string				Tranz				=	string.Empty;
		public	string				Notes				=	string.Empty;
	}
}
