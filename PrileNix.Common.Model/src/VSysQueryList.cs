namespace PrileNix.Common.Model
{
	/// <summary>
	/// SysQuery IDs used as the detail side of form relations (ApproveDL).
	/// </summary>
	public class VSysQueryList
	{
		public const int	Approve		=	ApproveInfo.SQID;
	}
}
