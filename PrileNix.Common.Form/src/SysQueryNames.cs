using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Query IDs the forms name under these names, which the model does not hold. Where the model
	/// or the forms hold the same query, its value is taken; the others have no value in the repo
	/// and take IDs of their own above the model's.
	/// </summary>
	public class SQ
	{
		public const int ManagerPersons = CommonPersonInfo.SQID;
		/// <summary>The state and city lists of ucPersonCommon and ucOrganizationCommon.</summary>
		public const int ProvinceCombo = 94;
		public const int CityCombo = 1;
		public const int OrganizationRegType = 200;
	}

	public class EIndexSysQuery
	{
		public const int Common_GoodClassList = 201;
		public const int Common_GoodTypeList = 202;
	}

	public class QueryID
	{
		/// <summary>ReadBC browses the readers.</summary>
		public const int Wait = ReadInfo.SQID;
	}
}
