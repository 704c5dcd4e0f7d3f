namespace PrileNix.Common.Data
{
    #region Namespace Imports
    using System;
    using System.Data;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;	//Class	Database, ConfigurationManager
    using PrileNix.Common.Model;
    #endregion

    /// <summary>
    /// abstract tablolar için basit bir veri erişim katmanı
    /// </summary>
    public class LookupDL
	{
		#region PRIVATE MEMBERS
		/// <summary>
		/// -1 means no query id has been given yet.
		/// </summary>
		private int sysQueryID = -1;
		private string tableName = string.Empty;
		private string lookupDescr = string.Empty;

		private const string QUERY_GetMaxID				= "SELECT max(ID) FROM {0}";
		private const string QUERY_GetLookup			= "SELECT Descr FROM {0} WHERE ID={1}";
		private const string QUERY_GetLookups			= "SELECT * FROM {0}";
		private const string QUERY_InsertLookup			= "INSERT INTO {0}(ID, Descr) VALUES(@ID, @Descr)";
		private const string QUERY_UpdateLookup			= "UPDATE {0} SET Descr=@Descr WHERE ID=@ID";
		private const string QUERY_RemoveLookup			= "DELETE FROM {0} WHERE ID=@ID";
        /// <summary>
        /// Descr is put inline. LookupExists doubles single quotes first, so O'Neil becomes
        /// O''Neil. A null descr formats as empty.
        /// </summary>
        private const string QUERY_LookupExists			= "SELECT * FROM {0} WHERE Descr='{1}'";
		#endregion

		#region CONSTRUCTOR
		/// <summary>
		/// Initializes a new instance of the <see cref="LookupDL"/>.
		/// </summary>
		public LookupDL()
		{
		}
		#endregion

		#region CONSTRUCTOR
		/// <summary>
		/// Initializes a new instance of the <see cref="LookupDL"/>.
		/// </summary>
		/// <param name="sysQueryID">Tablo-based Lookup verileri için sysque kimliği</param>
		public LookupDL(int sysQueryID)
		{
			this.sysQueryID = sysQueryID;
		}
		#endregion

		#region PROPERTIES
        /// <summary>
        /// Açıklama özelliğini döndürür.
        /// </summary>
        public string Description
        {
            get
            {
                // Table name and description are loaded together on first use by either property.
                // After that they are cached, so changing SysQueryID later does not reload them.
                if (tableName == string.Empty)
                {
                    SysQueryInfo sqInfo = SysConfigDL.GetSysQuery(SysQueryID, false);
                    tableName = sqInfo.MainTable;
                    lookupDescr = sqInfo.EntityDescr;

                }
                return lookupDescr;
            }
        }

		/// <summary>
		/// SysQueryID özelliğini döndürür veya ayarlar
		/// </summary>
		public int SysQueryID
		{
			get
			{
				return sysQueryID;
			}
			set
			{
				sysQueryID = value;
			}
		}


		/// <summary>
		/// TableName özelliğini döndürür ve ayarlar.
		/// </summary>
		private string TableName
		{
			get 
			{ 
				// An empty tableName means not yet loaded. A query whose MainTable is empty is
				// looked up again on every access.
				if(tableName == string.Empty)
				{
					SysQueryInfo sqInfo = SysConfigDL.GetSysQuery(SysQueryID, false);
					tableName = sqInfo.MainTable;
					lookupDescr = sqInfo.EntityDescr;

				}
				return tableName;
			}
			set
			{
				tableName = value;
			}
		}
		#endregion

        public bool LookupExists(string descr)
        {
            if (SQLHelper.CheckExistence(string.Format(QUERY_LookupExists, TableName, descr == null ? null : descr.Replace("'", "''"))))
                return true;
            else
                return false;
        }

		/// <summary>
		/// Tabloda yeni bir satır oluşturur.
		/// </summary>
		/// <param name="desc">Kayıtın açıklaması</param>
		public int InsertLookup(string desc)
		{
			Database db=DatabaseFactory.CreateDatabase();
			string query = string.Format(LookupDL.QUERY_GetMaxID, TableName);
			object result = db.ExecuteScalar(CommandType.Text, query);
			// The new ID is max(ID)+1. An empty table returns DBNull, so the first row gets 1. Max
			// 12 gives 13.
			int id = result == DBNull.Value?0:Convert.ToInt32(result);

			query = string.Format(LookupDL.QUERY_InsertLookup, TableName);
			
			DbCommand dbCommand=db.GetSqlStringCommand(query);
			SQLHelper.AddInParameter(db, dbCommand, "@ID", DbType.Int32, id+1);
			SQLHelper.AddInParameter(db, dbCommand, "@Descr", DbType.String, desc);

			db.ExecuteNonQuery(dbCommand);
			// The generated ID is also recorded in GlobalInfo for callers that read it afterwards.
			GlobalInfo.LastGeneratedID = id + 1;
			return id+1;
		}

		/// <summary>
		/// Tablodaki satır kimliğine göre satırın Descr alanını günceller.
		/// </summary>
		/// <param name="id">Kayıt kimliği</param>
		/// <param name="desc">Kayıtın yeni açıklaması</param>
		public int UpdateLookup(int id, string desc)
		{
			Database db=DatabaseFactory.CreateDatabase();
			string query = string.Format(LookupDL.QUERY_UpdateLookup, TableName);
			DbCommand dbCommand=db.GetSqlStringCommand(query);
			SQLHelper.AddInParameter(db, dbCommand, "@Descr", DbType.String, desc);
			SQLHelper.AddInParameter(db, dbCommand, "@ID", DbType.Int32, id);

			db.ExecuteNonQuery(dbCommand);
			// Always returns 1, whatever the number of rows updated.
			return 1;
		}

		/// <summary>
		/// Tablodaki kayıdı Id ye göre siler
		/// </summary>
		/// <param name="id">Satırı belirleyen id</param>
		public int RemoveLookup(int id)
		{
			Database db=DatabaseFactory.CreateDatabase();
			string query = string.Format(LookupDL.QUERY_RemoveLookup, TableName);
			DbCommand dbCommand=db.GetSqlStringCommand(query);
			SQLHelper.AddInParameter(db, dbCommand, "@ID", DbType.Int32, id);


			db.ExecuteNonQuery(dbCommand);
			// Always returns 1, even when no row had that id.
			return 1;
		}


		/// <summary>
		/// Tablodaki satır kimliğine göre satırın Descr alanını döndürür.
		/// </summary>
		/// <param name="id">Kayıt kimliği</param>
		/// <returns>Açıklama</returns>
		public string GetLookup(int id)
		{
			string retStr = string.Empty;
			
			Database db=DatabaseFactory.CreateDatabase();
			string query = string.Format(LookupDL.QUERY_GetLookup, TableName, id);
			using(IDataReader dataReader = db.ExecuteReader(CommandType.Text, query))
			{
				// With no matching row the result stays empty; with several, the last one read
				// wins.
				while(dataReader.Read())
				{
					SQLHelper.GetColumnValue(dataReader, 0, out retStr);
				}
			}

			return retStr;
		}


		/// <summary>
		/// Tablodaki kayıtların listesini DataTable objesi olarak döndürür.
		/// </summary>
		/// <returns>Kayıt listesi</returns>
		public DataTable GetLookups()
		{
			Database db = DatabaseFactory.CreateDatabase();
			string query = string.Format(QUERY_GetLookups, TableName);
			// Returns every column of the table from the first result table.
			return db.ExecuteDataSet(CommandType.Text, query).Tables[0];
		}

	}


}
