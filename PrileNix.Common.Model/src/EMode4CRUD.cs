namespace PrileNix.Common.Model
{
	/// <summary>
	/// Both values are negative, so they differ from every non-negative ID.
	/// </summary>
	public enum EMode4CRUD
	{
		Mark4Add	=	-2	,		// for notsaved objects / insertmode -		هنوز در بانک نیست
		Mark4Delete	=	-10			// for saved objects / deletemode -			در بانک هست و باید هنگام آپدیت حذف شود
	}
}
