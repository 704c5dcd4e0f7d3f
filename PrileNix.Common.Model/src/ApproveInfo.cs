/*
 * Approval step record holding the approver ID, a PersianDate for the approval, a sequence
 * position, approved and active-step flags, and notes.
 */
using System;
using Jalsario.Utility;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class ApproveInfo : SysObjectInfo
	{
		new public const int				SQID				=	32;

		public	int							ApproverID			=	-1;
		public	PersianDate					PDApproveDate		=	new PersianDate();
		public	int							Seq					=	-1;
		public	bool						IsApproved			=	false;
		public	bool						IsActiveSeq			=	false;
		public	String						Notes				=	string.Empty;
	}
}
