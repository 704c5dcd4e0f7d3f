/*
 * Reads query metadata from txSysQuery and txSysQueryField and per-user column layouts from
 * txUserQuery, txUserQueryDetail and txUserQueryFunc, and turns that metadata into SQL text. The
 * layout methods insert, update and delete those rows, removing func and detail rows before the
 * txUserQuery row they point to. The clause builders each load a SysQueryInfo through GetSysQuery
 * and return a fragment (SELECT, FROM, WHERE, GROUP BY, ORDER BY, HAVING) that callers
 * concatenate. Two static fields are shared by every caller: ReportID steers GetSelectClause to a
 * report layout, and htTableNames tracks tables already joined, so GetFromClause clears it before
 * GetJoinHelper recurses through referenced queries. The instance-query builders fill a
 * caller-supplied list with fields in the same order as their columns or parameters.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	public partial class SysConfigDL
	{
        /// <summary>
        /// Lookup queries other than system lookups, with just enough columns to fill the
        /// SysQueryInfo objects that GetAllLookups returns.
        /// </summary>
        private const string QUERY_GetAllLookups = "SELECT ID, SysID, EntityName, EntityDescr FROM txSysQuery WHERE BLookup=1 AND BSysLookup=0 ORDER BY EntityDescr";
        /// <summary>
        /// Composed with String.Format, so {0} is replaced by the query ID as text; the column
        /// order here must match the reader indexes 0 to 15 in GetSysQuery and _GetSysQuery2.
        /// </summary>
        private const string QUERY_GetSysQuery = "SELECT ID, SysID, RootParentSysQueryID, EntityName, EntityDescr, Namespace, BLookup, BSysLookup, BMain, MainTable, PrimaryID, FromClause, WhereClause, GroupByClause, HavingClause, OrderByClause FROM txSysQuery WHERE ID={0}";
        private const string QUERY_GetSysQueryField = "SELECT ID, SysQueryID, Sequence, FieldName, TableName, RefSysQueryID, LevelUID, FieldAlias, DataTypeID, DataTypeDescr, PickerSeq, bInView, bInSelectClause, bInWhereClause, InsertSeq, UpdateSeq, SelectSeq FROM txSysQueryField WHERE ID={0} ORDER BY Sequence";
        /// <summary>
        /// Unlike the query above it, which matches one field by its own ID, this returns every
        /// field of a query in Sequence order; that order decides the column order of the generated
        /// SELECT, INSERT and UPDATE text.
        /// </summary>
        private const string QUERY_GetSysQueryFields = "SELECT ID, SysQueryID, Sequence, FieldName, TableName, RefSysQueryID, LevelUID, FieldAlias, DataTypeID, DataTypeDescr, PickerSeq, bInView, bInSelectClause, bInWhereClause, InsertSeq, UpdateSeq, SelectSeq FROM txSysQueryField WHERE SysQueryID={0} ORDER BY Sequence";

        /// <summary>
        /// The main layout of a user is the row with no ReportID; report layouts are the rows whose
        /// ReportID is set.
        /// </summary>
        private const string QUERY_GetUserQuery = "SELECT ID, SysQueryID, UserID, ReportID, Descr FROM txUserQuery WHERE SysQueryID={0} AND UserID={1} AND ReportID is NULL";
        private const string QUERY_GetUserQueryReport = "SELECT ID, SysQueryID, UserID, ReportID, Descr FROM txUserQuery WHERE SysQueryID={0} AND UserID={1} AND ReportID={2}";

        /// <summary>
        /// Details come back in ID order, not in their Sequence order.
        /// </summary>
        private const string QUERY_GetUserQueryDetails = "SELECT ID, UserQueryID, ParentSysQueryFieldID, SysQueryFieldID, UserFieldAlias, HeaderWidth, BHide, Sequence FROM txUserQueryDetail WHERE UserQueryID={0} ORDER BY ID";

        /// <summary>
        /// MAX over no rows yields one row holding NULL, which GetUserQueryLastReportID maps to 0.
        /// </summary>
        private const string QUERY_GetUserQueryLastReportID =
            "SELECT max(ReportID) FROM txUserQuery WHERE SysQueryID={0} AND UserID={1}";

        private const string QUERY_GetUserQueryFunc = "SELECT ID, UserQueryID, SummaryDesc, SummaryUserFunc, SummaryFunc FROM txUserQueryFunc WHERE UserQueryID={0}";
        /// <summary>
        /// Returns just the fields that have a PickerSeq; GetPickerColumns decides the role of each
        /// from that number.
        /// </summary>
        private const string QUERY_GetPickerColumnInfo = "SELECT FieldName, PickerSeq FROM txSysQueryField WHERE SysQueryID={0} AND (PickerSeq IS NOT NULL)";
        
        /// <summary>
        /// Finds report layouts of a user whose ReportID no longer appears among the reports that
        /// user created for the same query. ISNULL maps NULL report IDs to -1 because NOT IN
        /// against a list containing NULL matches no row in SQL, which would make every layout look
        /// used.
        /// </summary>
        private const string QUERY_GetUnusedUserQueryIDs =
            "SELECT ID " +
            "FROM txUserQuery " +
            "WHERE SysQueryID={0} AND UserID={1} AND (ReportID IS NOT NULL) " +
            "AND (ReportID NOT IN (" +
            "SELECT ISNULL(ReportID, -1) FROM txFormReport WHERE txFormReport.SysQueryID={0} AND txFormReport.CreatorID={1}" +
            "))";

        /// <summary>
        /// Parameterised statements; each @ name must match the one passed to
        /// SQLHelper.AddInParameter in the insert methods.
        /// </summary>
        private const string QUERY_InsertUserQuery = "INSERT INTO txUserQuery(ID, SysQueryID, UserID, ReportID, Descr) VALUES(@ID, @SysQueryID, @UserID, @ReportID, @Descr)";
        private const string QUERY_InsertUserQueryDetail = "INSERT INTO txUserQueryDetail(ID, UserQueryID, SysQueryFieldID, UserFieldAlias, HeaderWidth, BHide, Sequence)"
            + " VALUES(@ID, @UserQueryID, @SysQueryFieldID, @UserFieldAlias, @HeaderWidth, @BHide, @Sequence)";
        private const string QUERY_InsertUserQueryFunc = "INSERT INTO txUserQueryFunc(ID, UserQueryID, SummaryDesc, SummaryUserFunc, SummaryFunc) VALUES(@ID, @UserQueryID, @SummaryDesc, @SummaryUserFunc, @SummaryFunc)";
       
        /// <summary>
        /// Matches on alias rather than on field ID, so every detail row of that layout carrying
        /// the alias gets the new width.
        /// </summary>
        private const string QUERY_UpdateUserQueryDetailHeaderWidth = "UPDATE txUserQueryDetail SET HeaderWidth=@HeaderWidth WHERE UserQueryID=@UserQueryID AND UserFieldAlias=@UserFieldAlias";

        /// <summary>
        /// Same filters as the two txUserQuery selects above, fetching just the ID so
        /// DeleteUserQuery can find the row to remove.
        /// </summary>
        private const string QUERY_GetUserQueryIDMain = "SELECT ID FROM txUserQuery WHERE SysQueryID={0} AND UserID={1} AND ReportID IS NULL";
        private const string QUERY_GetUserQueryIDReport = "SELECT ID FROM txUserQuery WHERE SysQueryID={0} AND UserID={1} AND ReportID={2}";

        /// <summary>
        /// Run in the order func, detail, then txUserQuery, so the rows that hold a UserQueryID go
        /// before the row it names.
        /// </summary>
        private const string QUERY_DeleteUserQuery = "DELETE FROM txUserQuery WHERE ID={0}";
        private const string QUERY_DeleteUserQueryDetail = "DELETE FROM txUserQueryDetail WHERE UserQueryID={0}";
        private const string QUERY_DeleteUserQueryFunc = "DELETE FROM txUserQueryFunc WHERE UserQueryID={0}";

        // Set to a report ID (greater than -1) when the select clause
        // is built for a report instead of the main user query.
        public static int ReportID = -1;

        public static void PersistUserData()
		{
		}
        
        /// <summary>
        /// Replaces any existing layout for the same query, user and report: the old one is deleted
        /// first, then a new ID from FormUIDDL.GetUID is written back into uqi so callers such as
        /// CreateDefaultUserQuery can attach detail rows to it.
        /// </summary>
        public static void InsertUserQuery(UserQueryInfo uqi)
        {
            Database db = DatabaseFactory.CreateDatabase();

            // before inserting, delete existing
            DeleteUserQuery(uqi.SysQueryID, uqi.UserID, uqi.ReportID);

            uqi.ID = FormUIDDL.GetUID(123);
            DbCommand cmd = db.GetSqlStringCommand(QUERY_InsertUserQuery);

            SQLHelper.AddInParameter(db, cmd, "@ID", DbType.Int32, uqi.ID);
            SQLHelper.AddInParameter(db, cmd, "@SysQueryID", DbType.Int32, uqi.SysQueryID);
            SQLHelper.AddInParameter(db, cmd, "@UserID", DbType.Int32, uqi.UserID);
            SQLHelper.AddInParameter(db, cmd, "@ReportID", DbType.Int32, uqi.ReportID);
            SQLHelper.AddInParameter(db, cmd, "@Descr", DbType.String, uqi.Description);
            
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Assigns a fresh ID to uqdi before inserting, so one object can be reused for successive
        /// inserts and each call still becomes a new row.
        /// </summary>
        public static void InsertUserQueryDetail(UserQueryDetailInfo uqdi)
        {
            Database db = DatabaseFactory.CreateDatabase();

            uqdi.ID = FormUIDDL.GetUID(122);

            DbCommand cmd = db.GetSqlStringCommand(QUERY_InsertUserQueryDetail);

            SQLHelper.AddInParameter(db, cmd, "@ID", DbType.Int32, uqdi.ID);
            SQLHelper.AddInParameter(db, cmd, "@UserQueryID", DbType.Int32, uqdi.UserQueryID);
            SQLHelper.AddInParameter(db, cmd, "@SysQueryFieldID", DbType.Int32, uqdi.SysQueryFieldID);
            SQLHelper.AddInParameter(db, cmd, "@UserFieldAlias", DbType.String, uqdi.UserFieldAlias);
            SQLHelper.AddInParameter(db, cmd, "@HeaderWidth", DbType.Int32, uqdi.HeaderWidth);
            SQLHelper.AddInParameter(db, cmd, "@BHide", DbType.Boolean, uqdi.BHide);
            SQLHelper.AddInParameter(db, cmd, "@Sequence", DbType.Int32, uqdi.Sequence);

            db.ExecuteNonQuery(cmd);
        }
        
        /// <summary>
        /// Stores one summary function row; like the other inserts, it overwrites uqfi.ID with a
        /// newly obtained ID.
        /// </summary>
        public static void InsertUserQueryFunc(UserQueryFuncInfo uqfi)
        {
            Database db = DatabaseFactory.CreateDatabase();

            uqfi.ID = FormUIDDL.GetUID(129);
            DbCommand cmd = db.GetSqlStringCommand(QUERY_InsertUserQueryFunc);

            SQLHelper.AddInParameter(db, cmd, "@ID", DbType.Int32, uqfi.ID);
            SQLHelper.AddInParameter(db, cmd, "@UserQueryID", DbType.Int32, uqfi.UserQueryID);
            SQLHelper.AddInParameter(db, cmd, "@SummaryDesc", DbType.String, uqfi.SummaryDesc);
            SQLHelper.AddInParameter(db, cmd, "@SummaryUserFunc", DbType.String, uqfi.SummaryUserFunc);
            SQLHelper.AddInParameter(db, cmd, "@SummaryFunc", DbType.String, uqfi.SummaryFunc);

            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Changes HeaderWidth alone; if no row matches the layout ID and alias, the statement
        /// affects nothing and no error is raised here.
        /// </summary>
        public static void UpdateUserQueryDetailHeaderWidth(int userQueryID, string userFieldAlias, int headerWidth)
        {
            Database db = DatabaseFactory.CreateDatabase();

            DbCommand cmd = db.GetSqlStringCommand(QUERY_UpdateUserQueryDetailHeaderWidth);

            SQLHelper.AddInParameter(db, cmd, "@HeaderWidth", DbType.Int32, headerWidth);
            SQLHelper.AddInParameter(db, cmd, "@UserQueryID", DbType.Int32, userQueryID);
            SQLHelper.AddInParameter(db, cmd, "@UserFieldAlias", DbType.String, userFieldAlias);

            db.ExecuteNonQuery(cmd);
        }
        
        /// <summary>
        /// Removes one layout by ID with its func and detail rows; DeleteUnusedUserQueriesByReport
        /// calls it for each stale report layout. An ID with no rows just runs three statements
        /// that affect nothing.
        /// </summary>
        public static void DeleteUserQuery(int userQueryID)
        {
            Database db = DatabaseFactory.CreateDatabase();

            string sNonQuery = String.Format(QUERY_DeleteUserQueryFunc, userQueryID);

            DbCommand cmd = db.GetSqlStringCommand(sNonQuery);

            db.ExecuteNonQuery(cmd);

            sNonQuery = String.Format(QUERY_DeleteUserQueryDetail, userQueryID);

            cmd = db.GetSqlStringCommand(sNonQuery);

            db.ExecuteNonQuery(cmd);

            sNonQuery = String.Format(QUERY_DeleteUserQuery, userQueryID);

            cmd = db.GetSqlStringCommand(sNonQuery);

            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// A reportID of -1 selects the main layout (ReportID IS NULL), any other value the report
        /// layout with that ID. The loop keeps the last ID read, so if several rows match, that one
        /// is deleted; if none match, userQueryID stays -1 and nothing is removed.
        /// </summary>
        public static void DeleteUserQuery(int sysQueryID, int userID, int reportID)
        {
            Database db = DatabaseFactory.CreateDatabase();

            int userQueryID = -1;
            string sNonQuery;
            if (reportID == -1)
            {
                sNonQuery = String.Format(QUERY_GetUserQueryIDMain, sysQueryID, userID);
                
                using (IDataReader idr = db.ExecuteReader(CommandType.Text, sNonQuery))
                {
                    while (idr.Read())
                    {
                        SQLHelper.GetColumnValue(idr, 0, out userQueryID);
                    }
                }
            }
            else
            {
                sNonQuery = String.Format(QUERY_GetUserQueryIDReport, sysQueryID, userID, reportID);

                using (IDataReader idr = db.ExecuteReader(CommandType.Text, sNonQuery))
                {
                    while (idr.Read())
                    {
                        SQLHelper.GetColumnValue(idr, 0, out userQueryID);
                    }
                }
            }

            if (userQueryID != -1)
            {
                sNonQuery = String.Format(QUERY_DeleteUserQueryFunc, userQueryID);
                DbCommand cmd = db.GetSqlStringCommand(sNonQuery);
                db.ExecuteNonQuery(cmd);

                sNonQuery = String.Format(QUERY_DeleteUserQueryDetail, userQueryID);
                cmd = db.GetSqlStringCommand(sNonQuery);
                db.ExecuteNonQuery(cmd);

                sNonQuery = String.Format(QUERY_DeleteUserQuery, userQueryID);
                cmd = db.GetSqlStringCommand(sNonQuery);
                db.ExecuteNonQuery(cmd);
            }
        }
        
        /// <summary>
        /// Returns the next free report ID rather than the highest used one: with no report rows
        /// MAX gives NULL, so the result is 1; with a highest ReportID of 4 it returns 5. The
        /// format arguments go in sysQueryID, userID order to fill {0} and {1}.
        /// </summary>
        public static int GetUserQueryLastReportID(int userID, int sysQueryID)
        {
            Database db = DatabaseFactory.CreateDatabase();

            string sQuery = string.Format(QUERY_GetUserQueryLastReportID, sysQueryID, userID);

            object obj = db.ExecuteScalar(CommandType.Text, sQuery);

            int lastReportID = (obj == DBNull.Value) ? 0 : Convert.ToInt32(obj);

            return (lastReportID + 1);
        }

        /// <summary>
        /// Each layout returned by QUERY_GetUnusedUserQueryIDs is deleted in turn, together with
        /// its detail and func rows; the main layout is left alone because the query requires
        /// ReportID to be set.
        /// </summary>
        public static void DeleteUnusedUserQueriesByReport(int sysQueryID, int userID)
        {
            Database db = DatabaseFactory.CreateDatabase();

            int userQueryID = -1;
            string sNonQuery = String.Format(QUERY_GetUnusedUserQueryIDs, sysQueryID, userID);

            using (IDataReader idr = db.ExecuteReader(CommandType.Text, sNonQuery))
            {
                while (idr.Read())
                {
                    SQLHelper.GetColumnValue(idr, 0, out userQueryID);
                    DeleteUserQuery(userQueryID);
                }
            }
        }
        
        // we will add the normal UID field
        // because we are using left join
        public static SysQueryInfo AddFormUID2Fields(SysQueryInfo sqi)
        {
            // if it is the form UID, there is no need
            if (sqi.ID != 112)
            {
                // Unless sqi.ID is 112, appends a synthetic field with ID 0 that links the main
                // table's primary key to query 112, the same ID GetFromClause skips when building
                // joins. The field is in view, selected and filterable, and the same sqi object is
                // changed and returned.
                SysQueryFieldInfo fi = new SysQueryFieldInfo();
                fi.ID = 0;
                fi.SysQueryID = sqi.ID;
                fi.FieldName = sqi.PrimaryID;
                fi.TableName = sqi.MainTable;
                fi.RefSysQueryID = 112;
                fi.LevelUID = -1;
                fi.FieldAlias = "اطلاعات تکمیلی";
                fi.DataType = DbType.Int32;
                fi.DataTypeDescr = string.Empty;
                fi.bInView = true;
                fi.bInSelectClause = true;
                fi.bInWhereClause = true;

                sqi.Fields.Add(fi);
            }

            return sqi;
        }

        /// <summary>
        /// Fills sqi from the matching row; fields are loaded inside the loop, so with no matching
        /// row none are fetched and sqi keeps its constructor defaults. A RootParentSysQueryID of
        /// -1 marks a query that is its own root, so it becomes the query's ID: query 7 with root
        /// -1 comes back with root 7.
        /// </summary>
        public static SysQueryInfo GetSysQuery(int sysQueryID, bool bRetrieveAllFields)
        {
            SysQueryInfo sqi = new SysQueryInfo();

            Database db = DatabaseFactory.CreateDatabase();

            string sQuery = String.Format(QUERY_GetSysQuery, sysQueryID);

            using (IDataReader idr = db.ExecuteReader(CommandType.Text, sQuery))
            {
                while (idr.Read())
                {
                    SQLHelper.GetColumnValue(idr, 0, out sqi.ID);
                    SQLHelper.GetColumnValue(idr, 1, out sqi.SysID);
                    SQLHelper.GetColumnValue(idr, 2, out sqi.RootParentSysQueryID);
                    SQLHelper.GetColumnValue(idr, 3, out sqi.EntityName);
                    SQLHelper.GetColumnValue(idr, 4, out sqi.EntityDescr);
                    SQLHelper.GetColumnValue(idr, 5, out sqi.Namespace);
                    SQLHelper.GetColumnValue(idr, 6, out sqi.BLookup);
                    SQLHelper.GetColumnValue(idr, 7, out sqi.BSysLookup);
                    SQLHelper.GetColumnValue(idr, 8, out sqi.BMain);
                    SQLHelper.GetColumnValue(idr, 9, out sqi.MainTable);
                    SQLHelper.GetColumnValue(idr, 10, out sqi.PrimaryID);
                    SQLHelper.GetColumnValue(idr, 11, out sqi.FromClause);
                    SQLHelper.GetColumnValue(idr, 12, out sqi.WhereClause);
                    SQLHelper.GetColumnValue(idr, 13, out sqi.GroupByClause);
                    SQLHelper.GetColumnValue(idr, 14, out sqi.HavingClause);
                    SQLHelper.GetColumnValue(idr, 15, out sqi.OrderByClause);
                                    
                    if (bRetrieveAllFields)
                    {
                        sqi.Fields = GetSysQueryFields(sysQueryID);
                    }
                }
            }

            if (sqi.RootParentSysQueryID == -1)
                sqi.RootParentSysQueryID = sqi.ID;

            return sqi;
        }

        /// <summary>
        /// Builds a list of partly filled SysQueryInfo objects (ID, SysID, EntityName, EntityDescr)
        /// ordered by description; String.Format with no arguments leaves the query text as it is.
        /// </summary>
        public static ArrayList GetAllLookups()
        {
            ArrayList arLookups = new ArrayList();

            Database db = DatabaseFactory.CreateDatabase();

            string sQuery = String.Format(QUERY_GetAllLookups);
            
            SysQueryInfo info;
            
            using (IDataReader idr = db.ExecuteReader(CommandType.Text, sQuery))
            {
                while (idr.Read())
                {
                    info = new SysQueryInfo();

                    SQLHelper.GetColumnValue(idr, 0, out info.ID);
                    SQLHelper.GetColumnValue(idr, 1, out info.SysID);
                    SQLHelper.GetColumnValue(idr, 2, out info.EntityName);
                    SQLHelper.GetColumnValue(idr, 3, out info.EntityDescr);

                    arLookups.Add(info);
                }
            }

            return arLookups;
        }

        /// <summary>
        /// Creates the main layout of a user: the txUserQuery row first, since its new ID is needed
        /// by every detail row, then one detail per field that is in view and references no other
        /// query. The alias comes from the field; HeaderWidth, BHide and Sequence are not set here
        /// and keep whatever the reused uqdi holds.
        /// </summary>
        public static void CreateDefaultUserQuery(int sysQueryID, int userID)
        {
            // first enter the new user query's info in the DB
            UserQueryInfo uqi = new UserQueryInfo();
            uqi.SysQueryID = sysQueryID;
            uqi.UserID = userID;
            InsertUserQuery(uqi);

            // now enter default user query detail
            // load the sys query fields
            SysQueryInfo sqi = GetSysQuery(sysQueryID, true);

            UserQueryDetailInfo uqdi = new UserQueryDetailInfo();
            for (int i = 0; i < sqi.Fields.Count; i++)
			{
                SysQueryFieldInfo sqfi = (SysQueryFieldInfo)sqi.Fields[i];
                
                // it should be populated with those fields which are not hidden and are not internal UID field (of foreign tables' records)
                if (!sqfi.bInView || sqfi.RefSysQueryID != -1)
                    continue;
                
                uqdi.UserQueryID = uqi.ID;
                uqdi.UserFieldAlias = sqfi.FieldAlias;
                uqdi.SysQueryFieldID = sqfi.ID;

                InsertUserQueryDetail(uqdi);
			}
        }

        /// <summary>
        /// Creates a report layout by copying the user's main layout: after inserting the
        /// txUserQuery row with reportID, it reads the main layout through GetUserQuery and inserts
        /// one detail per copied row, keeping its SysQueryFieldID and Sequence and taking the alias
        /// from the system field. Rows out of view or referencing another query are skipped, so an
        /// empty main layout gives a report layout with no details.
        /// </summary>
        public static void CreateDefaultUserQueryReport(int sysQueryID, int userID, int reportID)
        {
            // first enter the new user query's info in the DB
            UserQueryInfo uqi = new UserQueryInfo();
            uqi.SysQueryID = sysQueryID;
            uqi.UserID = userID;
            uqi.ReportID = reportID;
            InsertUserQuery(uqi);

            // now enter default user query detail
            // load the user query fields
            UserQueryInfo uqi2 = GetUserQuery(sysQueryID, userID, true);

            UserQueryDetailInfo uqdi2 = new UserQueryDetailInfo();
            for (int i = 0; i < uqi2.Fields.Count; i++)
            {
                UserQueryDetailInfo uqdi = (UserQueryDetailInfo)uqi2.Fields[i];

                if (!uqdi.SysQueryField.bInView || uqdi.SysQueryField.RefSysQueryID != -1)
                    continue;

                // it should be populated with those fields which are not hidden and are not internal UID field (of foreign tables' records)
                uqdi2.UserQueryID = uqi.ID;
                uqdi2.UserFieldAlias = uqdi.SysQueryField.FieldAlias;
                uqdi2.SysQueryFieldID = uqdi.SysQueryFieldID;
                uqdi2.Sequence = uqdi.Sequence;

                InsertUserQueryDetail(uqdi2);
            }
        }

        /// <summary>
        /// Maps each PickerSeq to a role: 1 is the ID column, 2 the parent ID, 3 the description;
        /// 11 to 19 join the LIKE search list, 21 to 29 the exact list, 31 to 39 the exact string
        /// list. Values such as 10, 20, 30 or 40 match no branch and are ignored, and a later row
        /// with code 1, 2 or 3 overwrites an earlier one.
        /// </summary>
        public static PickerColumnInfo GetPickerColumns(int sysQueryID)
        {
            PickerColumnInfo pci = new PickerColumnInfo();

            Database db = DatabaseFactory.CreateDatabase();

            string sColName;
            int iPickerType = -1;

            string sQuery = String.Format(QUERY_GetPickerColumnInfo, sysQueryID);

            using (IDataReader idr = db.ExecuteReader(CommandType.Text, sQuery))
            {
                while (idr.Read())
                {
                    SQLHelper.GetColumnValue(idr, 0, out sColName);
                    SQLHelper.GetColumnValue(idr, 1, out iPickerType);

                    if (iPickerType == 1)
                        pci.ColumnID = sColName;
                    else if (iPickerType == 2)
                        pci.ColumnParentID = sColName;
                    else if (iPickerType == 3)
                        pci.ColumnDescr = sColName;
                    else if (iPickerType > 10 && iPickerType < 20)
                        pci.SearchLikeColumns.Add(sColName);
                    else if (iPickerType > 20 && iPickerType < 30)
                        pci.SearchExactColumns.Add(sColName);
                    else if (iPickerType > 30 && iPickerType < 40)
                        pci.SearchExactStringColumns.Add(sColName);
                }
            }

            // When no field set the description column and it still equals the empty string, the
            // column name IDDescr is used.
            if (pci.ColumnDescr == string.Empty)
                pci.ColumnDescr = "IDDescr";

            return pci;
        }

        /// <summary>
        /// Shorthand for the overload below without DISTINCT.
        /// </summary>
        public static string GetSelectClause(int userID, int sysQueryID, ESelectClauseAliasType aliasType)
        {
            return GetSelectClause(userID, sysQueryID, aliasType, false);
        }

        // Note that, if user query is undefined, all the fields are shown.
        public static string GetSelectClause(int userID, int sysQueryID, ESelectClauseAliasType aliasType, bool bDistinct)
        {
            // The static ReportID decides which layout is read: -1 means the main layout, any
            // other value the report layout with that ID, and it stays in effect for later calls
            // until changed. If the chosen layout has no detail rows, every field of the system
            // query is used instead.
            ArrayList arFields;
            UserQueryInfo uqi;

            // If this function is called for reporting
            if (ReportID == -1)
                uqi = GetUserQuery(sysQueryID, userID, true);
            else
                uqi = GetUserQueryReport(sysQueryID, userID, ReportID, true);

            if (uqi.Fields.Count == 0)
            {
                SysQueryInfo sqi = GetSysQuery(sysQueryID, true);
                arFields = sqi.Fields;
            }
            else
            {
                arFields = uqi.Fields;
            }
            
            string sResult = string.Empty;
            for (int i = 0; i < arFields.Count; i++)
            {
                SysQueryFieldInfo sqfi;

                // if the details were obtained from sys query
                if (arFields[i] is SysQueryFieldInfo)
                {
                    sqfi = (SysQueryFieldInfo)arFields[i];
                }
                else // if user config was obtained and the header should be overriden (to prevent ambiguity of the fields)
                {
                    // In this branch arFields is uqi.Fields, so index i names the same detail row.
                    // The user alias is written onto the SysQueryField object itself, so the alias
                    // the user chose is what goes into the AS name.
                    sqfi = ((UserQueryDetailInfo)uqi.Fields[i]).SysQueryField;
                    sqfi.FieldAlias = ((UserQueryDetailInfo)uqi.Fields[i]).UserFieldAlias;
                }

                if (sqfi.bInSelectClause)
                {
                    // sTableUName stays empty, so a column is written as TableName.FieldName, or
                    // as just FieldName when the field has no table.
                    string sTableUName = string.Empty;

                    if (sqfi.TableName != string.Empty)
                        sResult += sqfi.TableName + sTableUName + "." + sqfi.FieldName;
                    else
                        sResult += sqfi.FieldName;

                    // detail means those fields which are used in forms. There is no need for the select clause
                    // to be enlightened whether the fields come from the main entity or look up entities.
                    if (aliasType == ESelectClauseAliasType.Query)
                    {
                        sResult += ", ";
                    }

                    if (aliasType == ESelectClauseAliasType.Detail)
                    {
                        // Detail aliases join the owning query's description and the field alias,
                        // at the cost of one GetSysQuery call per selected field: field Name of an
                        // entity described as Customer gives Customers.Name AS [Customer - Name],
                        // followed by a comma.
                        SysQueryInfo sqi = GetSysQuery(sqfi.SysQueryID, false);
                        sResult += " AS [" + EscapeBracketedName(sqi.EntityDescr + " - " + sqfi.FieldAlias) + "], ";
                    }

                    // grids which use this function, also must some how take a look at this: they should remove the entity name
                    // and the extra characters (with the regular expressions)
                    if (aliasType == ESelectClauseAliasType.Form)
                    {
                        // Form aliases use the field alias alone, escaped so a ] inside it cannot
                        // end the bracketed name.
                        sResult += " AS [" + EscapeBracketedName(sqfi.FieldAlias) + "], ";
                    }
                }
            }

            // Each piece ends with a comma and space, so the last two characters are cut before
            // prefixing SELECT: two Query fields A.X and B.Y give SELECT A.X, B.Y and a newline,
            // or SELECT DISTINCT A.X, B.Y when bDistinct is true.
            string bDist = bDistinct ? "DISTINCT " : string.Empty;
            if (arFields.Count > 0)
                sResult = "SELECT " + bDist + sResult.Substring(0, sResult.Length - 2) + System.Environment.NewLine;
            else
                sResult = "SELECT " + System.Environment.NewLine;

            return sResult;
        }

        // Doubles closing brackets so the text stays inside a [...] delimited name.
        private static string EscapeBracketedName(string name)
        {
            // Example: a]b becomes a]]b; null becomes the empty string so the concatenation in
            // GetSelectClause still works.
            return name == null ? string.Empty : name.Replace("]", "]]");
        }

        /// <summary>
        /// Plain select list for a system query: bare field names with no table prefix or alias.
        /// With no fields at all it selects just the primary key column.
        /// </summary>
        public static string GetSysSelectClause(int sysQueryID)
        {
            SysQueryInfo sqi = GetSysQuery(sysQueryID, true);

            string sResult = string.Empty;
            for (int i = 0; i < sqi.Fields.Count; i++)
            {
                SysQueryFieldInfo sqfi = (SysQueryFieldInfo)sqi.Fields[i];
                if (sqfi.bInSelectClause)
                {
                    sResult += sqfi.FieldName + ", ";
                }
            }

            // This is Main/Look up entities for displaying. It is not UID Query
            if (sqi.Fields.Count > 0)
                sResult = "SELECT " + sResult.Substring(0, sResult.Length - 2) + System.Environment.NewLine;
            else
                sResult = "SELECT " + sqi.PrimaryID + " " + System.Environment.NewLine;

            return sResult;
        }

        /// <summary>
        /// Table names already placed in the FROM clause being built, mapped to how many more times
        /// each was requested. It is static, so every caller shares it; GetFromClause clears it at
        /// the start of each build.
        /// </summary>
        static System.Collections.Hashtable htTableNames = new System.Collections.Hashtable();

        /// <summary>
        /// The first request for a table records it with a count of 0 and returns the name for use
        /// as its alias; any later request bumps the count and returns the empty string, which
        /// GetJoinHelper reads as already joined.
        /// </summary>
        public static string GetTableUName(string tableName)
        {
            if (htTableNames.Contains(tableName))
            {
                int val = (int)htTableNames[tableName] + 1;
                htTableNames[tableName] = val;

                return string.Empty;
            }
            else
            {
                htTableNames.Add(tableName, 0);
                return tableName;
            }
        }

        /// <summary>
        /// Returns an unfinished LEFT JOIN for query sysQueryID ending in ON alias.PrimaryID= so
        /// the caller can append its own foreign-key column and a closing parenthesis. Joins needed
        /// by this query's own referencing fields are built recursively and appended, each adding
        /// one opening parenthesis in front; a table already joined yields the empty string and is
        /// skipped.
        /// </summary>
        public static string GetJoinHelper(int sysQueryID, bool ignoreTable)
        {
            SysQueryInfo sqi = GetSysQuery(sysQueryID, true);

            int iCount = 0;
            string mainTable = sqi.MainTable;

            string sTableUName = GetTableUName(mainTable);

            // if this is already added. there is no need for the table to be added once again.
            if (sTableUName == string.Empty)
                return string.Empty;

            // The table name doubles as its alias, which is why GetTableUName lets each table
            // appear once per FROM build.
            string result = sqi.MainTable + " AS " + sTableUName;
            for (int i = 0; i < sqi.Fields.Count; i++)
            {
                SysQueryFieldInfo fi = (SysQueryFieldInfo)sqi.Fields[i];
                
                if (fi.RefSysQueryID != -1)
                {
                    string sJH = GetJoinHelper(fi.RefSysQueryID, fi.LevelUID == 0);
                    if (sJH != string.Empty)
                    {
                        result += sJH + sTableUName + "." + fi.FieldName + ")" + System.Environment.NewLine;
                        iCount++;
                    }
                }
            }

            string sPars = string.Empty;
            for (int j = 0; j < iCount; j++)
            {
                sPars += "(";
            }
            // Example: for a Customers query keyed on CustomerID with no references of its own,
            // the result is LEFT JOIN Customers AS Customers ON Customers.CustomerID=; with two
            // nested joins it starts LEFT JOIN ((Customers AS Customers, and each nested closing
            // parenthesis closes one of those.
            result = " LEFT JOIN " + sPars + result + " ON " + sTableUName + "." + sqi.PrimaryID + "=";
            
            return result;
        }

        /// <summary>
        /// Resets htTableNames, then either uses the stored FromClause or builds FROM from the main
        /// table plus one LEFT JOIN per field referencing another query other than 112, each
        /// wrapped in one more opening parenthesis. A field with LevelUID 0 is joined by its bare
        /// name, others by MainTable.FieldName.
        /// </summary>
        public static string GetFromClause(int sysQueryID)
        {
            htTableNames.Clear();

            SysQueryInfo sqi = GetSysQuery(sysQueryID, true);

            // if the from clause has not been entered correctly, make it
            string sResult = string.Empty;

            if (sqi.FromClause == string.Empty)
            {
                int iCount = 0;
                
                for (int i = 0; i < sqi.Fields.Count; i++)
                {
                    SysQueryFieldInfo fi = (SysQueryFieldInfo)sqi.Fields[i];

                    if (fi.RefSysQueryID != -1 && fi.RefSysQueryID != 112) // Form UID Query will automatically be joined. There is no need to be joined in other queries
                    {
                        string sJH = GetJoinHelper(fi.RefSysQueryID, fi.LevelUID == 0);
                        if (sJH != string.Empty)
                        {
                            // Example: main table Orders with field CustID referring to a
                            // Customers query keyed on CustomerID gives FROM (Orders, a newline,
                            // then LEFT JOIN Customers AS Customers ON
                            // Customers.CustomerID=Orders.CustID) and a newline.
                            sResult += sJH + (fi.LevelUID == 0 ? string.Empty : sqi.MainTable + ".") + fi.FieldName + ")" + System.Environment.NewLine;
                            iCount++;
                        }
                    }
                }

                string sPars = string.Empty;
                for (int j = 0; j < iCount; j++)
                {
                    sPars += "(";
                }

                sResult = " FROM " + sPars + sqi.MainTable + System.Environment.NewLine + sResult;
            }
            else // extract it
            {
                sResult = " FROM " + sqi.FromClause + System.Environment.NewLine;
            }

            // The txFormUID join is added in both branches, keyed on the main table's primary key
            // and this query's ID: for query 7 on Orders keyed by OrderID it reads ON
            // txFormUID.FormID=Orders.OrderID AND txFormUID.FormCatID=7.
            sResult += string.Format(" LEFT JOIN txFormUID AS txFormUID ON txFormUID.FormID={0}.{1} AND txFormUID.FormCatID={2}",
                sqi.MainTable, sqi.PrimaryID, sqi.ID);

            // join is made, but the select command should include possible joins
            return sResult;
        }

        /// <summary>
        /// Loads no fields and builds no joins, returning just the main table.
        /// </summary>
        public static string GetSysFromClause(int sysQueryID)
        {
            SysQueryInfo sqi = GetSysQuery(sysQueryID, false);

            return " FROM " + sqi.MainTable;
        }

        /// <summary>
        /// This and the other clause getters below return the empty string when the stored clause
        /// is empty, so callers can concatenate them unconditionally; otherwise they return the
        /// keyword, the stored text and a trailing newline.
        /// </summary>
        public static string GetWhereClause(int sysQueryID)
        {
            SysQueryInfo sqi = GetSysQuery(sysQueryID, false);

            if (sqi.WhereClause != string.Empty)
                return " WHERE " + sqi.WhereClause + " " + System.Environment.NewLine;
            else
                return string.Empty;
        }

        public static string GetGroupbyClause(int sysQueryID)
        {
            SysQueryInfo sqi = GetSysQuery(sysQueryID, false);

            if (sqi.GroupByClause != string.Empty)
                return " GROUP BY " + sqi.GroupByClause + " " + System.Environment.NewLine;
            else
                return string.Empty;
        }

        public static string GetOrderbyClause(int sysQueryID)
        {
            SysQueryInfo sqi = GetSysQuery(sysQueryID, false);

            if (sqi.OrderByClause != string.Empty)
                return " ORDER BY " + sqi.OrderByClause + " " + System.Environment.NewLine;
            else
                return string.Empty;
        }

        public static string GetHavingClause(int sysQueryID)
        {
            SysQueryInfo sqi = GetSysQuery(sysQueryID, false);

            if (sqi.HavingClause != string.Empty)
                return " HAVING " + sqi.HavingClause + " " + System.Environment.NewLine;
            else
                return string.Empty;
        }

        /// <summary>
        /// Lists fields whose SelectSeq is not -1 and whose type is not DateTime, in field order,
        /// adding each to arFields so the caller can read columns back by position. When single is
        /// true the text keeps a {0} placeholder for the primary key value, to be filled with
        /// String.Format.
        /// </summary>
        public static string GetSelectInstanceQuery(int sysQueryID, ArrayList arFields, bool single)
        {
            string result = string.Empty;

            SysQueryInfo sqi = GetSysQuery(sysQueryID, true);
            foreach (SysQueryFieldInfo fi in sqi.Fields)
            {
                // be careful of the DateTime field!
                if (fi.SelectSeq != -1 && fi.DataType != DbType.DateTime)
                {
                    result += fi.FieldName + ", ";
                    arFields.Add(fi);
                }
            }
            result = result.Substring(0, result.Length - 2);

            string sQuery = "SELECT " + result + " FROM " + sqi.MainTable + (!single ? string.Empty : " WHERE " + sqi.PrimaryID + "={0}");
            
            return sQuery;
        }

        public static string GetInsertInstanceQuery(int sysQueryID, ArrayList arFields)
        {
            string result = string.Empty;
            string result2 = string.Empty;

            SysQueryInfo sqi = GetSysQuery(sysQueryID, true);
            foreach (SysQueryFieldInfo fi in sqi.Fields)
            {
                if (fi.InsertSeq != -1)
                {
                    result += fi.FieldName + ", ";
                    result2 += "@" + fi.FieldName + ", ";
                    arFields.Add(fi);
                }
            }
            result = "(" + result.Substring(0, result.Length - 2) + ")";
            result2 = "(" + result2.Substring(0, result2.Length - 2) + ")";

            string sQuery = "INSERT INTO " + sqi.MainTable + result + " VALUES" + result2;

            return sQuery;
        }

        public static string GetUpdateInstanceQuery(int sysQueryID, ArrayList arFields)
        {
            string result = string.Empty;

            SysQueryInfo sqi = GetSysQuery(sysQueryID, true);
            foreach (SysQueryFieldInfo fi in sqi.Fields)
            {
                if (fi.UpdateSeq != -1)
                {
                    result = result + fi.FieldName + " = @" + fi.FieldName + ", ";
                    arFields.Add(fi);
                }
            }
            result = result.Substring(0, result.Length - 2);

            string sQuery = "UPDATE " + sqi.MainTable + " SET " + result + " WHERE " + sqi.PrimaryID + "={0}";

            return sQuery;
        }

        /// <summary>
        /// Leaves {0} in the WHERE for the caller to fill with the primary key value.
        /// </summary>
        public static string GetDeleteInstanceQuery(int sysQueryID)
        {
            SysQueryInfo sqi = GetSysQuery(sysQueryID, true);
            string sQuery = "DELETE FROM " + sqi.MainTable + " WHERE " + sqi.PrimaryID + "={0}";

            return sQuery;
        }

        /// <summary>
        /// criteria is appended after WHERE exactly as given.
        /// </summary>
        public static string GetDeleteInstanceQuery(int sysQueryID, string criteria)
        {
            SysQueryInfo sqi = GetSysQuery(sysQueryID, true);
            string sQuery = "DELETE FROM " + sqi.MainTable + " WHERE " + criteria;

            return sQuery;
        }

        // special for SQLCE
        public static string _GetInsertInstanceQuery2(int sysQueryID, ArrayList arFields)
        {
            // Builds the same INSERT as GetInsertInstanceQuery, except the metadata comes through
            // _GetSysQuery2.
            string result = string.Empty;
            string result2 = string.Empty;

            SysQueryInfo sqi = _GetSysQuery2(sysQueryID, true);
            foreach (SysQueryFieldInfo fi in sqi.Fields)
            {
                if (fi.InsertSeq != -1)
                {
                    result += fi.FieldName + ", ";
                    result2 += "@" + fi.FieldName + ", ";
                    arFields.Add(fi);
                }
            }
            result = "(" + result.Substring(0, result.Length - 2) + ")";
            result2 = "(" + result2.Substring(0, result2.Length - 2) + ")";

            string sQuery = "INSERT INTO " + sqi.MainTable + result + " VALUES" + result2;

            return sQuery;
        }

        // special for SQLCE
        public static SysQueryInfo _GetSysQuery2(int sysQueryID, bool bRetrieveAllFields)
        {
            // Same reading as GetSysQuery, but against the database configured under the name
            // SQLCE instead of the default one, with fields from _GetSysQueryFields2.
            SysQueryInfo sqi = new SysQueryInfo();

            Database db = DatabaseFactory.CreateDatabase("SQLCE");

            string sQuery = String.Format(QUERY_GetSysQuery, sysQueryID);

            using (IDataReader idr = db.ExecuteReader(CommandType.Text, sQuery))
            {
                while (idr.Read())
                {
                    SQLHelper.GetColumnValue(idr, 0, out sqi.ID);
                    SQLHelper.GetColumnValue(idr, 1, out sqi.SysID);
                    SQLHelper.GetColumnValue(idr, 2, out sqi.RootParentSysQueryID);
                    SQLHelper.GetColumnValue(idr, 3, out sqi.EntityName);
                    SQLHelper.GetColumnValue(idr, 4, out sqi.EntityDescr);
                    SQLHelper.GetColumnValue(idr, 5, out sqi.Namespace);
                    SQLHelper.GetColumnValue(idr, 6, out sqi.BLookup);
                    SQLHelper.GetColumnValue(idr, 7, out sqi.BSysLookup);
                    SQLHelper.GetColumnValue(idr, 8, out sqi.BMain);
                    SQLHelper.GetColumnValue(idr, 9, out sqi.MainTable);
                    SQLHelper.GetColumnValue(idr, 10, out sqi.PrimaryID);
                    SQLHelper.GetColumnValue(idr, 11, out sqi.FromClause);
                    SQLHelper.GetColumnValue(idr, 12, out sqi.WhereClause);
                    SQLHelper.GetColumnValue(idr, 13, out sqi.GroupByClause);
                    SQLHelper.GetColumnValue(idr, 14, out sqi.HavingClause);
                    SQLHelper.GetColumnValue(idr, 15, out sqi.OrderByClause);

                    if (bRetrieveAllFields)
                    {
                        sqi.Fields = _GetSysQueryFields2(sysQueryID);
                    }
                }
            }

            if (sqi.RootParentSysQueryID == -1)
                sqi.RootParentSysQueryID = sqi.ID;

            return sqi;
        }
    }
}
