/*
 * One education entry: degree and course type IDs, university name, city and country IDs,
 * graduation PersianDate, a float Score starting at -1, and a description.
 */
using System;
using Jalsario.Utility;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class EducationInfo : SysObjectInfo
	{
		new public const int				SQID				=	18;

		public	int							DegreeTypeID		=	-1;
		public	string						UniversityName		=	string.Empty;
		public	int							CityID				=	-1;
		public	int							CountryID			=	-1;
		public	PersianDate					PDGraduateDate		=	new PersianDate();
		public	int							CourseTypeID		=	-1;
		public	float						Score				=	-1;
		public	string						Descr				=	string.Empty;

		public EducationInfo()
		{}
	}
}
