/*
 * Reads and writes person records through the generic DataHubDL base. Before each insert or update
 * it rebuilds FullName from the last and first names. It also runs raw SQL against the RoleBW
 * column, which holds roles as bits. Role checks compare trimmed stored names with the given names
 * and test the mask with a bitwise AND, so personRole can carry several role bits. AddRole ORs
 * bits into the existing mask, while SetRole replaces the whole mask.
 */
namespace PrileNix.Common.Data
{
    #region Namespace Imports
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using PrileNix.Common.Model;
    #endregion

    public class CommonPersonDL : DataHubDL<CommonPersonInfo>
    {
        #region PRIVATE MEMBERS
        /// <summary>
        /// Stored names are trimmed but the parameters are not, so " Ann" will not match a stored
        /// "Ann". {0} is the role mask, and a row matches when it shares at least one bit with it.
        /// </summary>
        private const string QUERY_GetRolePersonExists  = "SELECT ID FROM txCommonPerson WHERE LTRIM(RTRIM(FirstName))=@FirstName AND LTRIM(RTRIM(LastName))=@LastName AND (RoleBW & {0} <> 0)";
        /// <summary>
        /// This is the complement of the query above: same-named rows that share no bit with the
        /// mask. With mask 4, RoleBW 3 matches but RoleBW 6 does not.
        /// </summary>
        private const string QUERY_GetSimiliarPersons   = "SELECT ID FROM txCommonPerson WHERE LTRIM(RTRIM(FirstName))=@FirstName AND LTRIM(RTRIM(LastName))=@LastName AND (RoleBW & {0} = 0)";
        /// <summary>
        /// {0} is the person ID and {1} the bits to add. OR keeps the existing bits, so RoleBW 1
        /// plus role 4 gives 5, and adding the same bit twice leaves the value unchanged.
        /// </summary>
        private const string QUERY_AddRole              = "UPDATE txCommonPerson SET RoleBW = RoleBW | {1} WHERE ID={0}";
		/// <summary>
		/// Overwrites the whole mask, so RoleBW 5 set to role 4 becomes 4.
		/// </summary>
		private const string QUERY_SetRole              = "UPDATE txCommonPerson SET RoleBW = {1} WHERE ID={0}";
        #endregion
        #region ABSTRACT METHODS
        public override int InsertInstance(CommonPersonInfo instanceObjectInfo)
        {
            // FullName is overwritten on every save as "LastName , FirstName", for example "Doe ,
            // Jane". A null part concatenates as an empty string.
            instanceObjectInfo.FullName=instanceObjectInfo.LastName + " , " + instanceObjectInfo.FirstName;
            return base.InsertInstance (instanceObjectInfo);
        }
		
        public override int UpdateInstance(CommonPersonInfo instanceObjectInfo)
        {
            instanceObjectInfo.FullName=instanceObjectInfo.LastName + " , " + instanceObjectInfo.FirstName;
            return base.UpdateInstance (instanceObjectInfo);
        }
        #endregion
        #region CONSTRUCTOR
        /// <summary>
        /// Initializes a new instance of the <see cref="CommonPersonDL"/>.
        /// </summary>
        public CommonPersonDL()
			: base()
		{
			SysQueryID = 2;
			Init();
		}
        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// person'a verilen rol'ü ekler.
        /// </summary>
        /// <param name="personID">person kimliği.</param>
        /// <param name="personRole">eklenecek rol nesnesinin kimliği.</param>
        public void AddRole(int personID, int personRole)
        {
            // Both integers are formatted straight into the SQL text. If no row has that ID, the
            // update touches zero rows and nothing reports it.
            String query = string.Format(QUERY_AddRole, personID, personRole);
            Database db = DatabaseFactory.CreateDatabase();
            db.ExecuteNonQuery(CommandType.Text, query);
        }

		public void SetRole(int personID, int personRole)
		{
			String query = string.Format(QUERY_SetRole, personID, personRole);
			Database db = DatabaseFactory.CreateDatabase();
			db.ExecuteNonQuery(CommandType.Text, query);
		}


        public bool PersonExists(string firstName, string lastName, int personRole)
        {
            Database db = DatabaseFactory.CreateDatabase();

            bool personExists = false;

            string query = string.Format(QUERY_GetRolePersonExists, personRole);
            DbCommand dbCommand = db.GetSqlStringCommand(query);
            // A null name is sent as an empty string, so it only matches rows whose trimmed name
            // is empty.
            SQLHelper.AddInParameter(db, dbCommand, "@FirstName", DbType.String, firstName ?? string.Empty);
            SQLHelper.AddInParameter(db, dbCommand, "@LastName", DbType.String, lastName ?? string.Empty);
            using(IDataReader dataReader = db.ExecuteReader(dbCommand))
            {
                // Every row is read, and any row at all sets the flag. An empty result leaves it
                // false.
                while(dataReader.Read())
                    personExists = true;
            }

            return personExists;
        }


        public ArrayList GetSimiliarPersons(string firstName, string lastName, int personRole)
        {
            ArrayList personList = new ArrayList();

            Database db = DatabaseFactory.CreateDatabase();

            string query = string.Format(QUERY_GetSimiliarPersons, personRole);
            DbCommand dbCommand = db.GetSqlStringCommand(query);
            SQLHelper.AddInParameter(db, dbCommand, "@FirstName", DbType.String, firstName ?? string.Empty);
            SQLHelper.AddInParameter(db, dbCommand, "@LastName", DbType.String, lastName ?? string.Empty);
            using(IDataReader dataReader = db.ExecuteReader(dbCommand))
            {
                int personID = -1;
                while(dataReader.Read())
                {
                    // Each matching ID triggers a separate GetInstance call while this reader is
                    // still open. The list holds whatever GetInstance returns, one entry per row.
                    SQLHelper.GetColumnValue(dataReader, 0, out personID);
                    personList.Add(GetInstance(personID));
                }
            }

            return personList;
            
        }
        #endregion
        
    }
}
