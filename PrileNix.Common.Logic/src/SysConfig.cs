/*
 * Static facade over SysConfigDL covering query metadata, per-user query layouts and their
 * reports, and the text of each SQL clause of a query. It also has WinForms helpers that copy
 * ListView column widths to and from a ListViewColumnSizeInfo. Per-user form defaults are stored
 * by binary-serializing an object and saving it under the user, the form's type name and the
 * object's type name. GlobalInfo.UserID supplies the user for the serialization methods, so it
 * must be set before they run.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

using PrileNix.Common.Data;
using PrileNix.Common.Model;

namespace PrileNix.Common.Logic
{
	/// <summary>
	/// Summary description for SysConfig.
	/// </summary>
	public class SysConfig
	{
        /// <summary>
        /// Reads and writes SysConfigDL.ReportID directly, so a value set through either class is
        /// seen by callers of both.
        /// </summary>
        public static int ReportID
        {
            get { return SysConfigDL.ReportID; }
            set { SysConfigDL.ReportID = value; }
        }

        public static SysQueryInfo GetSysQueryInfo(int sysQueryID, bool bRetrieveAllFields)
		{
			return SysConfigDL.GetSysQuery(sysQueryID, bRetrieveAllFields);
		}
        public static ArrayList GetAllLookups()
        {
            return SysConfigDL.GetAllLookups();
        }

        public static SysQueryFieldInfo GetSysQueryFieldInfo(int sysQueryFieldID)
        {
            return SysConfigDL.GetSysQueryField(sysQueryFieldID);
        }
        public static SysQueryInfo AddFormUID2Fields(SysQueryInfo sqi)
        {
            return SysConfigDL.AddFormUID2Fields(sqi);


        }

        #region	UserQuery
        public static UserQueryInfo GetUserQueryInfo(int userID, int sysQueryID, bool bRetrieveAllFields)
		{
            return SysConfigDL.GetUserQuery(sysQueryID, userID, bRetrieveAllFields);
		}
        public static UserQueryInfo GetUserQueryReportInfo(int userID, int sysQueryID, int reportID, bool bRetrieveAllFields)
        {
            return SysConfigDL.GetUserQueryReport(sysQueryID, userID, reportID, bRetrieveAllFields);
        }
        public static ArrayList GetUserQueryFuncs(int userQueryID)
        {
            return SysConfigDL.GetUserQueryFuncs(userQueryID);
        }
        public static int GetUserQueryLastReportID(int userID, int sysQueryID)
        {
            return SysConfigDL.GetUserQueryLastReportID(userID, sysQueryID);
        }
        /// <summary>
        /// Uses the ID returned by GetUserQueryLastReportID as the report ID for the copy and
        /// returns that same ID.
        /// </summary>
        public static int CreateDefaultUserQueryReport(int sysQueryID, int userID)
        {
            // Turn User Query into a default report. Create a new reportID and copy the first user Query to the new reportID
            int reportID = SysConfigDL.GetUserQueryLastReportID(userID, sysQueryID);
            SysConfigDL.CreateDefaultUserQueryReport(sysQueryID, userID, reportID);
            return reportID;
        }
        public static void DeleteUnusedUserQueriesByReport(int sysQueryID, int userID)
        {
            SysConfigDL.DeleteUnusedUserQueriesByReport(sysQueryID, userID);
        }


        public static UserQueryInfo InsertUserQuery(int userID, int sysQueryID)
		{
			UserQueryInfo uqi = new UserQueryInfo();
			uqi.SysQueryID = sysQueryID;
			uqi.UserID = userID;
            // -1 is the report ID given to a user query created without one; the overload below
            // sets a supplied report ID instead.
            uqi.ReportID = -1;
			SysConfigDL.InsertUserQuery(uqi);
			// The same uqi object is returned after the insert, so any values InsertUserQuery
			// writes into it reach the caller.
			return uqi;
		}
        public static UserQueryInfo InsertUserQuery(int userID, int sysQueryID, int reportID)
        {
            UserQueryInfo uqi = new UserQueryInfo();
            uqi.SysQueryID = sysQueryID;
            uqi.UserID = userID;
            uqi.ReportID = reportID;
            SysConfigDL.InsertUserQuery(uqi);
            return uqi;
        }
        
        public static void InsertUserQueryDetail(UserQueryDetailInfo uqdi)
        {
            SysConfigDL.InsertUserQueryDetail(uqdi);
        }
        public static void InsertUserQueryFunc(UserQueryFuncInfo uqfi)
        {
            SysConfigDL.InsertUserQueryFunc(uqfi);
        }
        public static void UpdateUserQueryDetailHeaderWidth(int userQueryID, string userFieldAlias, int headerWidth)
        {
            SysConfigDL.UpdateUserQueryDetailHeaderWidth(userQueryID, userFieldAlias, headerWidth);
        }
		#endregion	

        #region Query
        /// <summary>
        /// The select clause depends on the user as well as the query, and aliasType chooses how
        /// columns are aliased; the other clause getters use only the sys query ID.
        /// </summary>
        public static string GetSelectClause(int userID, int sysQueryID, ESelectClauseAliasType aliasType)
        {
            return SysConfigDL.GetSelectClause(userID, sysQueryID, aliasType);
        }
        public static string GetFromClause(int sysQueryID)
        {
            return SysConfigDL.GetFromClause(sysQueryID);
        }
        public static string GetWhereClause(int sysQueryID)
        {
            return SysConfigDL.GetWhereClause(sysQueryID);
        }
        public static string GetGroupbyClause(int sysQueryID)
        {
            return SysConfigDL.GetGroupbyClause(sysQueryID);
        }
        public static string GetOrderbyClause(int sysQueryID)
        {
            return SysConfigDL.GetOrderbyClause(sysQueryID);
        }
        public static string GetHavingClause(int sysQueryID)
        {
            return SysConfigDL.GetHavingClause(sysQueryID);
        }
        #endregion

		#region UI
		public static ListViewColumnSizeInfo GetColumnSizeInfo(ListView lv)
		{
			ListViewColumnSizeInfo lvcsi=new ListViewColumnSizeInfo();
			// Widths are stored in column order, so SetColumnSizeInfo can restore them by index.
			foreach (ColumnHeader ch in lv.Columns)
				lvcsi.Columns.Add(ch.Width);
			return lvcsi;
		}
		public static void SetColumnSizeInfo(ListView lv, ListViewColumnSizeInfo lvcsi)
		{
			for(int i=0; i<lv.Columns.Count; i++)
			{
				// Columns past the saved count get width 100. For example, with 5 columns and 3
				// saved widths, columns 3 and 4 (zero-based) become 100; saved widths beyond the
				// column count are ignored.
				if(lvcsi.Columns.Count>i)
					lv.Columns[i].Width=(int)lvcsi.Columns[i];
				else
					lv.Columns[i].Width=100;
			}
		}
		#endregion

        #region Serialization
        public static void SerializeFormDefault(Object form, Object formInfo)
        {
            BinaryFormatter bf = new BinaryFormatter();
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // formInfo must be serializable by BinaryFormatter; otherwise Serialize throws before
            // anything is saved.
            bf.Serialize(ms, formInfo);
            ms.Close();
            UserFormInfoDefault ufi = new UserFormInfoDefault();
            // The type names from GetType().ToString() form the key together with the user ID.
            // DeSerializeFormDefault finds the entry only for the same form type and a Type
            // matching formInfo's type.
            ufi.FormName = form.GetType().ToString();
            ufi.ObjectName = formInfo.GetType().ToString();
            ufi.UserID = GlobalInfo.UserID;
            ufi.FormInfo = ms.GetBuffer();
            UserFormInfoDefaultDL uldl = new UserFormInfoDefaultDL();
            // The existing row for the same key is removed before inserting, so one stored default
            // is kept per key instead of copies piling up.
            uldl.DeleteUserFormInfoDefault(ufi.UserID, ufi.FormName, ufi.ObjectName);
            uldl.InsertUserFormInfoDefault(ufi);

        }

        /// <summary>
        /// The formInfo argument is only overwritten, never read. The result is either the stored
        /// object or, when nothing is stored, a new instance of t made by its parameterless
        /// constructor.
        /// </summary>
        public static Object DeSerializeFormDefault(object form, object formInfo, Type t)
        {
            UserFormInfoDefaultDL uldl = new UserFormInfoDefaultDL();
            // The key uses t, not formInfo's runtime type, so t must name the type that was passed
            // to SerializeFormDefault.
            UserFormInfoDefault ufi = uldl.GetUserFormInfoDefault(GlobalInfo.UserID, form.GetType().ToString(), t.ToString());
            if (ufi != null)
            {
                BinaryFormatter bf = new BinaryFormatter();
                System.IO.MemoryStream ms = new System.IO.MemoryStream(ufi.FormInfo);
                formInfo = bf.Deserialize(ms);
            }
            else
                formInfo = System.Activator.CreateInstance(t);
            return formInfo;
        }
        #endregion
    }
}
