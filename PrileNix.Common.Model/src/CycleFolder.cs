/*
 * Fixed integer IDs 101 and 102 for the cycle inbox and sent box.
 */
namespace PrileNix.Common.Model
{
	public struct CycleFolder
	{
		public const int	Inbox		=	101;
		public const int	SentBox		=	102;
	}
}
