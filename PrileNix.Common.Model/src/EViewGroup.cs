namespace PrileNix.Common.Model
{
	/// <summary>
	/// StatusID of a view group in txFormSearchCriteria, as in ESearchCriteriaStatus.
	/// </summary>
	public enum EViewGroup
	{
		Default		=	ESearchCriteriaStatus.ViewGroupDefault
	}
}
