/*
 * Reads query-field definitions, user layouts and their summary functions from the database
 * through the Enterprise Library data block. Each reader fills info objects from rows by column
 * position. GetSysQueryFields, its SQLCE variant and GetSysQueryField share ReadSysQueryFields.
 * GetUserQuery and GetUserQueryReport share ReadUserQuery, which can call GetSysQueryField once or
 * twice for each detail row. Every query text is built by String.Format from a QUERY_ constant and
 * the given IDs.
 */
using System;
using System.Collections;
using System.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;

using PrileNix.Common.Model;

namespace PrileNix.Common.Data
{
	/// <summary>
	/// The readers of SysConfigDL for query fields and user layouts, over the QUERY_ texts of
	/// SysConfigDL.cs. A missing row gives the info object with its defaults, as GetSysQuery does.
	/// </summary>
	public partial class SysConfigDL
	{
        public static ArrayList GetSysQueryFields(int sysQueryID)
        {
            // Uses the default database from configuration. The ID is formatted into the query
            // text, whose column order must match what ReadSysQueryFields expects.
            return ReadSysQueryFields(DatabaseFactory.CreateDatabase(), String.Format(QUERY_GetSysQueryFields, sysQueryID));
        }

        // special for SQLCE
        public static ArrayList _GetSysQueryFields2(int sysQueryID)
        {
            // The same read against the database configured under the name "SQLCE".
            return ReadSysQueryFields(DatabaseFactory.CreateDatabase("SQLCE"), String.Format(QUERY_GetSysQueryFields, sysQueryID));
        }

        public static SysQueryFieldInfo GetSysQueryField(int sysQueryFieldID)
        {
            ArrayList fields = ReadSysQueryFields(DatabaseFactory.CreateDatabase(), String.Format(QUERY_GetSysQueryField, sysQueryFieldID));
            // Only the first row is used. With no row the caller gets a new SysQueryFieldInfo with
            // its defaults, never null.
            return fields.Count > 0 ? (SysQueryFieldInfo)fields[0] : new SysQueryFieldInfo();
        }

        /// <summary>
        /// DataTypeID holds the System.Data.DbType value of the field.
        /// </summary>
        private static ArrayList ReadSysQueryFields(Database db, string sQuery)
        {
            ArrayList fields = new ArrayList();
            // Columns are read by position, 0 to 16, so the SELECT order in the query text decides
            // which member each value lands in.
            using (IDataReader idr = db.ExecuteReader(CommandType.Text, sQuery))
            {
                while (idr.Read())
                {
                    SysQueryFieldInfo fi = new SysQueryFieldInfo();
                    int dataTypeID;
                    string fieldAlias;
                    SQLHelper.GetColumnValue(idr, 0, out fi.ID);
                    SQLHelper.GetColumnValue(idr, 1, out fi.SysQueryID);
                    SQLHelper.GetColumnValue(idr, 2, out fi.Sequence);
                    SQLHelper.GetColumnValue(idr, 3, out fi.FieldName);
                    SQLHelper.GetColumnValue(idr, 4, out fi.TableName);
                    SQLHelper.GetColumnValue(idr, 5, out fi.RefSysQueryID);
                    SQLHelper.GetColumnValue(idr, 6, out fi.LevelUID, 0);
                    SQLHelper.GetColumnValue(idr, 7, out fieldAlias);
                    fi.FieldAlias = fieldAlias;
                    SQLHelper.GetColumnValue(idr, 8, out dataTypeID, 0);
                    // The integer is cast straight to DbType without a range check. For example,
                    // 16 gives DbType.String, and a number outside the enum is kept as it is.
                    fi.DataType = (DbType)dataTypeID;
                    SQLHelper.GetColumnValue(idr, 9, out fi.DataTypeDescr);
                    SQLHelper.GetColumnValue(idr, 10, out fi.PickerSeq);
                    SQLHelper.GetColumnValue(idr, 11, out fi.bInView);
                    SQLHelper.GetColumnValue(idr, 12, out fi.bInSelectClause);
                    SQLHelper.GetColumnValue(idr, 13, out fi.bInWhereClause);
                    SQLHelper.GetColumnValue(idr, 14, out fi.InsertSeq);
                    SQLHelper.GetColumnValue(idr, 15, out fi.UpdateSeq);
                    SQLHelper.GetColumnValue(idr, 16, out fi.SelectSeq);
                    fields.Add(fi);
                }
            }
            return fields;
        }

        /// <summary>
        /// The user's main layout (ReportID NULL); with bRetrieveAllFields its Fields are the
        /// detail rows in ID order, each with its SysQueryField.
        /// </summary>
        public static UserQueryInfo GetUserQuery(int sysQueryID, int userID, bool bRetrieveAllFields)
        {
            // Passes only the query and user IDs. GetUserQueryReport adds a report ID for a
            // report's layout.
            return ReadUserQuery(String.Format(QUERY_GetUserQuery, sysQueryID, userID), bRetrieveAllFields);
        }

        public static UserQueryInfo GetUserQueryReport(int sysQueryID, int userID, int reportID, bool bRetrieveAllFields)
        {
            return ReadUserQuery(String.Format(QUERY_GetUserQueryReport, sysQueryID, userID, reportID), bRetrieveAllFields);
        }

        private static UserQueryInfo ReadUserQuery(string sQuery, bool bRetrieveAllFields)
        {
            // The object keeps its defaults if no row matches. If several rows match, the loop
            // overwrites the members and the last row wins.
            UserQueryInfo uqi = new UserQueryInfo();
            Database db = DatabaseFactory.CreateDatabase();
            // The header reader is disposed before the detail query opens on the same Database
            // object.
            using (IDataReader idr = db.ExecuteReader(CommandType.Text, sQuery))
            {
                while (idr.Read())
                {
                    SQLHelper.GetColumnValue(idr, 0, out uqi.ID);
                    SQLHelper.GetColumnValue(idr, 1, out uqi.SysQueryID);
                    SQLHelper.GetColumnValue(idr, 2, out uqi.UserID);
                    SQLHelper.GetColumnValue(idr, 3, out uqi.ReportID);
                    SQLHelper.GetColumnValue(idr, 4, out uqi.Description);
                }
            }

            // Details load only when asked for and when the ID is not -1, the value this check
            // treats as "no layout read".
            if (bRetrieveAllFields && uqi.ID != -1)
            {
                using (IDataReader idr = db.ExecuteReader(CommandType.Text, String.Format(QUERY_GetUserQueryDetails, uqi.ID)))
                {
                    while (idr.Read())
                    {
                        UserQueryDetailInfo uqdi = new UserQueryDetailInfo();
                        SQLHelper.GetColumnValue(idr, 0, out uqdi.ID);
                        SQLHelper.GetColumnValue(idr, 1, out uqdi.UserQueryID);
                        SQLHelper.GetColumnValue(idr, 2, out uqdi.ParentSysQueryFieldID);
                        SQLHelper.GetColumnValue(idr, 3, out uqdi.SysQueryFieldID);
                        SQLHelper.GetColumnValue(idr, 4, out uqdi.UserFieldAlias);
                        SQLHelper.GetColumnValue(idr, 5, out uqdi.HeaderWidth);
                        SQLHelper.GetColumnValue(idr, 6, out uqdi.BHide);
                        SQLHelper.GetColumnValue(idr, 7, out uqdi.Sequence);
                        uqi.Fields.Add(uqdi);
                    }
                }
                // Field lookups run after the detail reader is closed. Each lookup opens its own
                // read, so a layout with 10 fields, 3 of them with parents, makes 13 more queries.
                foreach (UserQueryDetailInfo uqdi in uqi.Fields)
                {
                    uqdi.SysQueryField = GetSysQueryField(uqdi.SysQueryFieldID);
                    // A parent ID of -1 leaves ParentSysQueryField as the detail object had it.
                    if (uqdi.ParentSysQueryFieldID != -1)
                        uqdi.ParentSysQueryField = GetSysQueryField(uqdi.ParentSysQueryFieldID);
                }
            }
            return uqi;
        }

        public static ArrayList GetUserQueryFuncs(int userQueryID)
        {
            // The list is empty, not null, when the layout has no summary functions.
            ArrayList funcs = new ArrayList();
            Database db = DatabaseFactory.CreateDatabase();
            using (IDataReader idr = db.ExecuteReader(CommandType.Text, String.Format(QUERY_GetUserQueryFunc, userQueryID)))
            {
                while (idr.Read())
                {
                    UserQueryFuncInfo uqfi = new UserQueryFuncInfo();
                    SQLHelper.GetColumnValue(idr, 0, out uqfi.ID);
                    SQLHelper.GetColumnValue(idr, 1, out uqfi.UserQueryID);
                    SQLHelper.GetColumnValue(idr, 2, out uqfi.SummaryDesc);
                    SQLHelper.GetColumnValue(idr, 3, out uqfi.SummaryUserFunc);
                    SQLHelper.GetColumnValue(idr, 4, out uqfi.SummaryFunc);
                    funcs.Add(uqfi);
                }
            }
            return funcs;
        }
	}
}
