/*
 * Person detail record: identity and national card numbers, father name, registration and birth
 * PersianDates, and IDs for gender, religion, nationality, military and marital status, education,
 * job, family, social, medical and skill records. ID fields start at -1 and strings empty; the
 * constructor sets OwnerDefinedPID, which SysObjectInfo keeps beside PID, an alias of ID.
 */
using System;
using Jalsario.Utility;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class PersonInfo : SysObjectInfo
	{
		new public const int		SQID				=	80;

		public	int					IdentityCardNr		=	-1;
		public	string				NationalCardNr		=	string.Empty;
		public	string				FatherName			=	string.Empty;
		public	int					GenderID			=	-1;
		public	int					RegPlaceID			=	-1;
		public	PersianDate			PDRegDate			=	new PersianDate();
		public	PersianDate			PDBirthDate			=	new PersianDate();
		public	int					ReligionID			=	-1;
		public	int					NationalityID		=	-1;
		public	int					MilitaryStatusID	=	-1;
		public	int					MaritalStatusID		=	-1;
		public	int					EducationID			=	-1;
		public	int					JobID				=	-1;
		public	string				BankAccountID1		=	string.Empty;	
		public	string				BankAccountID2		=	string.Empty;
		public	string				InsuranceCode		=	string.Empty;
		public	int					FamilyID			=	-1;
		public	int					SocialID			=	-1;
		public	int					MedicalID			=	-1;
		public	int					SkillID				=	-1;

		public PersonInfo()
		{
			// this is not auto-increment and must be set by owner
			OwnerDefinedPID		=	true;
		}
	}
}
