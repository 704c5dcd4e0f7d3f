/*
 * Codes 1 to 3: user-defined criteria, view group, default view group.
 */
namespace PrileNix.Common.Model
{
	public enum ESearchCriteriaStatus
	{
		UserDefined			=	1,
		ViewGroup			=	2,
		ViewGroupDefault	=	3
	}
}
