namespace PrileNix.Common.Model
{
	/// <summary>
	/// Summary description for ESearchClauseAliasType.
	/// </summary>
	public enum ESelectClauseAliasType
	{
		/// <summary>
		/// Non is 1, not 0, so default(ESelectClauseAliasType) is not Non.
		/// </summary>
		Non		=	1,
		Simple	=	2,
		Full	=	3
	}
}
