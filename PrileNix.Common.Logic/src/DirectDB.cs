namespace PrileNix.Common.Logic
{
	using System.Data;
	using PrileNix.Common.Data;

	public class DirectDB
	{
		/// <summary>
		/// DO NOT USE FOR INSERT UPDATE AND DELETE
		/// USE SEARCH ONLY FOR LARGE NUMBER OF RECORDS
		/// JUST FAST
		/// </summary>
		public static DataTable GetQueryFast(string query)
		{
			// Calls SQLHelper directly, without going through any data-layer class.
			return SQLHelper.GetQuery(query);
		}

		public static int RunQueryFast(string query)
		{
			return SQLHelper.RunQuery(query);
		}
	}
}
