/*
 * One recipient's row for a cycle: the recipient person and type, priority, security and flag IDs,
 * sequence and ownership flags, and read, verify and archive state with a PersianDate for the read
 * time. The three constructors differ only in which IDs they fill; anything not passed keeps its
 * -1, false or empty default.
 */
using System;
using Jalsario.Utility;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class CycleRecipientInfo : SysObjectInfo
	{
		new public const int				SQID					=	10;

		public	int							CycleID					=	-1;
		public	int							CyclePriorityID			=	-1;
		public	int							CycleSecurityID			=	-1;
		public	int							CycleFlagID				=	-1;
		public	int							RecipientPersonID		=	-1;
		
		public	int							RecipientTypeID			=	-1;
		public	int							RecipientGroupID		=	-1;		// برای هنگام ارسال است
		public	int							Seq						=	-1;		// برای هنگام ارسال است

		public	bool						bActiveSeq				=	false;	// برای هنگام ارسال است
		public	bool						bOwner					=	false;	// برای هنگام ارسال است
		public	bool						bRead					=	false;
		
		public	PersianDate					PDReadDate				=	new PersianDate();
		public	bool						bVerifier				=	false;
		public	bool						bVerified				=	false;
		public	bool						bArchived				=	false;
		public	string						Notes					=	string.Empty;
		public CycleRecipientInfo()
		{
		}

		public CycleRecipientInfo(int cycleID, int recipientID, int recipientTypeID)
		{
			CycleID				=	cycleID;
			RecipientPersonID	=	recipientID;
			RecipientTypeID		=	recipientTypeID;
		}
		/// <summary>
		/// Leaves CycleID at its -1 default, unlike the three-argument form.
		/// </summary>
		public CycleRecipientInfo(int recipientID, int recipientTypeID)
		{
			RecipientPersonID	=	recipientID;
			RecipientTypeID		=	recipientTypeID;
		}
	}
}
