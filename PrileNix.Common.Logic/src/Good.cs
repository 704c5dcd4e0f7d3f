/*
 * Looks up a Good by id and returns its GoodTitle, or an empty string when no record is found.
 */
namespace PrileNix.Common.Logic
{
	using PrileNix.Common.Model;
	using PrileNix.Common.Data;

	/// <summary>
	///  Business Logic for Good
	/// </summary>
	public class Good
		: SysObject<GoodInfo, GoodDL>
	{
		public static string ToString(int id)
		{
			GoodDL goodDL = new GoodDL();
			GoodInfo goodInfo = goodDL.GetInstance(id);

			if(goodInfo == null)
				return string.Empty;
			else
				return goodInfo.GoodTitle;
		}
	}
}
