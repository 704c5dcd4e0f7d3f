namespace PrileNix.Common.Model
{
	/// <summary>
	/// 0 matches no member, so default(EFormModeFC) has no name.
	/// </summary>
	public enum EFormModeFC
	{
		Show		=	1,
		Insert		=	2,
		BulkInsert	=	3
	}
}
