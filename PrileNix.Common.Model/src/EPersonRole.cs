using System;

namespace PrileNix.Common.Model
{
	/// <summary>
	/// نحوه این ویژگی همانند رلها، دسترسیها و ...
	/// به شرح زیر است:
	///
	/// *	اگر این ویژگی ،
	///		ما را راجع به شرایط و نحوه ادامه کار به تسمیم ، هدایت نکند
	///		و فقط اسامی مسئولان را به مسئول اعلام کند
	///		، فقط مسئولان را به شخص یا سطح دسترسی وصل می کنیم
	///		و گزارشی از سطح دسترسی ها و مشکلات احتمالی نداریم " صاحب ، مسئول 1 ، مسئول II ، ناظر "
	///
	/// *	ولی اگر در جایی تسمیم ما را به مسیر یا گزارشی هدایت کرد
	///		بانک اطلاعاتی مشخص سازی را به عنوان فرم کد نویسی می کنیم
	///		و در تسمیم و تحقیق ، مسئول را با نقش و فرمش فراهم می کنیم
	///
	/// *	همچنین مثل اسکلت و دانستن حداقلها که چک کنید
	///		آیا اسکلت پایه ای در قالبها ، اشکال ، پایگاهها و ... دارد یا ندارد
	///		و بعدا بهبود و ترقی کار را پی می گیریم
	/// </summary>
	[Flags]
	public enum EPersonRole : long
	{
		/// <summary>
		/// None is 0, so HasFlag(None) is always true and x &amp; None is always 0; test for None
		/// with equality.
		/// </summary>
		None				=	0,
		Global				=	1,
		Person				=	2,
		Organization		=	4,
		Employee			=	8,
		Disabled			=	16,
		Participant			=	32,
		User				=	64,
		Inventory			=	128,
		Medical				=	256,
		Letter				=	512,
		Contact				=	1024,
		Business			=	2048,
		Customer			=	4096,
		Supplier			=	8192,
		/// <summary>
		/// Equals 16383, which is 2^14 - 1, every bit from 0 to 13. A new role must be added here,
		/// or All will not include it.
		/// </summary>
		All					=	1 + 2 + 4 + 8 + 16 + 32 +
								64 + 128 + 256 + 512 +
								1024 + 2048 + 4096 + 8192
	}
}
