/*
 * Stores autocomplete entries per creator and category. It refuses to insert text that, after
 * trimming, already exists for that pair.
 */
namespace PrileNix.Common.Data
{
    #region Namespace Imports
    using System;
    using System.Data;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using PrileNix.Common.Model;
    #endregion

    public class UserAutoCompleteDL : DataHubDL<UserAutoCompleteInfo>
    {
        #region PRIVATE MEMBERS
        /// <summary>
        /// Sorted by Descr for display.
        /// </summary>
        private const string QUERY_GetUserAutoCompletes		= "SELECT ID, CategoryID, CreatorID, Descr FROM txUserAutoComplete WHERE CreatorID={0} AND CategoryID={1} ORDER BY Descr";
		/// <summary>
		/// The stored Descr is trimmed here and the parameter is trimmed at the call, so " foo "
		/// and "foo" count as the same entry.
		/// </summary>
		private const string QUERY_ExistUserAutoComplete	= "SELECT COUNT(*) FROM txUserAutoComplete WHERE CreatorID=@CreatorID AND CategoryID=@CategoryID AND LTRIM(RTRIM(Descr))=@Descr";
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Initializes a new instance of the <see cref="UserAutoCompleteDL"/>.
        /// </summary>
        public UserAutoCompleteDL()
			: base()
		{
			SysQueryID = 128;
			Init();
		}
		#endregion

		/// <summary>
		/// Returns the new ID, or -1 for a duplicate. The ID comes from FormUIDDL and is set on ei
		/// before the base insert, whose return value is ignored.
		/// </summary>
		public override int InsertInstance(UserAutoCompleteInfo ei)
		{
			if(!Exists(ei))
			{
				ei.ID = FormUIDDL.GetUID(SysQueryID);
				base.InsertInstance(ei);
				return ei.ID;
			}
			else
				return -1;
		}

		public bool Exists(UserAutoCompleteInfo uacInfo)
		{
			Database db=DatabaseFactory.CreateDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(QUERY_ExistUserAutoComplete);
			SQLHelper.AddInParameter(db, dbCommand, "@CategoryID",DbType.Int32, uacInfo.CategoryID);
			SQLHelper.AddInParameter(db, dbCommand, "@CreatorID",DbType.Int32, uacInfo.CreatorID);
			// A null Descr throws NullReferenceException here.
			SQLHelper.AddInParameter(db, dbCommand, "@Descr",DbType.String, uacInfo.Descr.Trim());

			object count = db.ExecuteScalar(dbCommand); 

			// A count of 0 means no entry exists. Any positive count, duplicates included, means
			// it does.
			if(Convert.ToInt32(count) == 0)
				return false;
			else
				return true;

		}

		public DataTable GetUserAutoCompletes(int creatorID, int categoryID)
		{
			Database db					= DatabaseFactory.CreateDatabase();
			return  db.ExecuteDataSet(CommandType.Text, String.Format(QUERY_GetUserAutoCompletes, creatorID, categoryID)).Tables[0];
		}


	}
}
