namespace PrileNix.Common.Model
{
	/// <summary>
	/// 0 matches no member, so default(EFormModeFC) has no name.
	/// </summary>
	public enum EFormModeFC
	{
		Show		=	1,
		Insert		=	2,
		BulkInsert	=	3,
		/// <summary>
		/// Edit shows a stored item (Show). Full and Txt, the full and the text-only layouts of
		/// the person and auto-complete forms, have no mode above and take the next values.
		/// </summary>
		Edit		=	Show,
		Full		=	4,
		Txt			=	5
	}
}
