namespace PrileNix.Common.Model
{
	/// <summary>
	/// SysQuery IDs of the data classes, as int constants (FormUIDDL.GetUID takes them uncast);
	/// each equals the SQID of its Info type.
	/// </summary>
	public class ESysQuery
	{
		public const int	Cycle				=	CycleInfo.SQID;
		public const int	FormBinary			=	FormBinaryInfo.SQID;
		public const int	FormSearchCriteria	=	FormSearchCriteriaInfo.SQID;
		public const int	UserPermission		=	UserPermissionInfo.SQID;
	}
}
