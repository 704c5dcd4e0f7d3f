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
		Full	=	3,
		/// <summary>
		/// Names used by SysConfigDL.GetSelectClause: Query gives bare columns (Non), Form the
		/// field alias (Simple), Detail "entity - alias" (Full). ACTUAL_FIRST, which the data
		/// hub's grids pass, is the bare actual columns.
		/// </summary>
		Query			=	Non,
		Form			=	Simple,
		Detail			=	Full,
		ACTUAL_FIRST	=	Query
	}
}
