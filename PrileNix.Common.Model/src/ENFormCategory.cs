namespace PrileNix.Common.Model
{
	/// <summary>
	/// Form categories (SysQuery IDs) that FormUIDDL.GetUID exempts from the trial limit.
	/// TradeSellLine has no SysQuery in this repo; 0 matches none, since SysQuery IDs start at 1.
	/// </summary>
	public enum ENFormCategory
	{
		Good			=	GoodInfo.SQID,
		Cycle			=	CycleInfo.SQID,
		Person			=	PersonInfo.SQID,
		TradeSellLine	=	0
	}
}
