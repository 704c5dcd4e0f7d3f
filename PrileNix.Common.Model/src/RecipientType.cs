namespace PrileNix.Common.Model
{
	/// <summary>
	/// این دیتا در مورد گیرندگان دایره کاربرد دارد که در بانک نیست 
	/// اما در هر جایی که دیتای مرتبط با این مفهوم در برنامه باشد
	/// عددها اینگونه استفاده می شوند که اگر نقش خواستی بگه من چه هستم
	/// و بقیه هر که هستند باید در مخاطبان زیر لیست شوند
	/// </summary>
	public struct RecipientType
	{
		/// <summary>
		/// Powers of two, so types can be combined and tested by bit. For example, TO | CC = 3.
		/// </summary>
		public const int	TO		=	1;
		public const int	CC		=	2;
		public const	int BCC		=	4;
		public const	int	Owner	=	8;
	}
}
