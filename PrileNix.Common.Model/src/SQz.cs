namespace PrileNix.Common.Model
{	
	/// <summary>
	/// این کلاس در اصل کمک برای شماره دهی به زبانه های مختلف در اکسپلورر هستند که ایدی زبانه را از سیس کوئری همسان گیری می کند
	/// </summary>
	public class SQz
	{
		/// <summary>
		/// SysQuery ID of the cycle recipients (CycleRecipientInfo.SQID).
		/// </summary>
		public const int		cCycleRecipient		=	CycleRecipientInfo.SQID;

		/// <summary>
		/// Returns its argument unchanged; it only labels which kind of ID a number is at the call
		/// site.
		/// </summary>
		public static int		SQ		(int		sysQueryID)
		{
			return sysQueryID;
		}

		public static int		UACCat	(int		userAutoCompleteCategoryID)
		{
			return userAutoCompleteCategoryID;
		}

		/// <summary>
		/// Returns a copy, so an array passed directly is not shared. No arguments give an empty
		/// array, and an explicit null throws NullReferenceException.
		/// </summary>
		public static int[]		SQn		(params int[] sysQueryIDs)
		{
			return (int[]) sysQueryIDs.Clone();
		}
	}
}
