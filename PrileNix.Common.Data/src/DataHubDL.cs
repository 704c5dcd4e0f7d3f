/*
 * Provides generic insert, update, delete and select for a model type, using query text and field
 * lists that SysConfigDL supplies for one numeric query id. Values move between model objects and
 * commands or readers by reflection on each field's FieldNameModelEQ name. Derived classes set the
 * id and then call Init, which prebuilds the tree queries. GetTree then loads every row, links the
 * rows into a CNode hierarchy and gives each node a criteria string that covers its descendants,
 * found by repeated child queries. Inserts and id-based deletes also keep hierarchy entries in
 * step through FormIDHierarchyDL.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Jalsario.Utility;
using PrileNix.Common.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace PrileNix.Common.Data
{
	public class DataHubDL<TSysObjectInfo> : IDataHubDL<TSysObjectInfo> where TSysObjectInfo : Model.ISysObjectInfo, new()
	{
		/// <summary>
		/// Init builds both from the configured main table; QUERY_GetChilds keeps a {0} placeholder
		/// for a comma-separated ID list.
		/// </summary>
		protected string QUERY_GetTreeItems;
		protected string QUERY_GetChilds;

		private const string paramToken = "@";
		/// <summary>
		/// Stays -1 until a derived constructor or SetSysQueryID sets it; every query method reads
		/// it.
		/// </summary>
		private int sysQueryID = -1;

        protected int SysQueryID { get => sysQueryID; set => sysQueryID = value; }

		/// <summary>
		/// Only the id changes here; the tree queries built by Init keep the earlier id's table
		/// unless Init runs again.
		/// </summary>
		public void SetSysQueryID(int sysQueryID)
        {
			this.sysQueryID = sysQueryID;
        }

		/// <summary>
		/// {0} is the table and {1} its primary key, so table T with key ID gives "SELECT ID,
		/// ParentID, Descr FROM T ORDER BY T.ID".
		/// </summary>
		private string CTE_QUERY_GetTreeItems = "SELECT ID, ParentID, Descr FROM {0} ORDER BY {0}.{1}";
		private string CTE_QUERY_GetChilds = "SELECT ID FROM {0} WHERE ParentID in ({1})";

		public DataHubDL()
		{
		}

		protected virtual void Init()
		{
			Model.SysQueryInfo sqi = SysConfigDL.GetSysQuery(sysQueryID, false);

			QUERY_GetTreeItems = String.Format(CTE_QUERY_GetTreeItems, sqi.MainTable, sqi.PrimaryID);
			// Passing "{0}" as the argument leaves a fresh placeholder in the result, so
			// GetAllParentNodes can format the ID list in later.
			QUERY_GetChilds = String.Format(CTE_QUERY_GetChilds, sqi.MainTable, "{0}");
		}

		/// <summary>
		/// A DateTime-typed field holds a PersianDate, which is bound as its ParsDate string; a
		/// Date-typed field is bound as its ChrisDate. Other types pass through unchanged. The
		/// parameter name is "@" plus the field name and must match the configured query text.
		/// </summary>
		private void AddParam(Database db, DbCommand dbCommand, object val, SysQueryFieldInfo sqfi)
		{
			string p = string.Empty;
			DateTime d = DateTime.Today;
			DbType dbType = sqfi.DataType;

			if (dbType == DbType.DateTime)
			{
				p = ((PersianDate)val).ParsDate;
				// With dbType now String, the Date branch below cannot also fire.
				dbType = DbType.String;
				val = p;
			}

			if (dbType == DbType.Date)
			{
				d = ((PersianDate)val).ChrisDate;
				dbType = DbType.Date;
				val = d;
			}

			SQLHelper.AddInParameter(db, dbCommand, paramToken + sqfi.FieldName, dbType, val);
		}

		/// <summary>
		/// Takes a PID from FormUIDDL unless the owner defined one, binds each configured field
		/// read by reflection, runs the insert and returns the PID.
		/// </summary>
		public virtual int InsertInstance(TSysObjectInfo instanceObjectInfo)
		{
			Database db = DatabaseFactory.CreateDatabase();
			Type t = instanceObjectInfo.GetType();

			if (instanceObjectInfo.OwnerDefinedPID == false)
				instanceObjectInfo.PID = FormUIDDL.GetUID(sysQueryID);

			ArrayList arl = new ArrayList();
			string query = SysConfigDL.GetInsertInstanceQuery(sysQueryID, arl);
			DbCommand dbCommand = db.GetSqlStringCommand(query);

			int formIDMain = 0;
			// GetInsertInstanceQuery fills arl, which sets the binding order; the field with
			// PickerSeq 2 supplies formIDMain and must hold an int.
			foreach (SysQueryFieldInfo dcd in arl)
			{
				object val = t.GetField(dcd.FieldNameModelEQ).GetValue(instanceObjectInfo);
				AddParam(db, dbCommand, val, dcd);

				if (dcd.PickerSeq == 2)
					formIDMain = (int)val;
			}

			db.ExecuteNonQuery(dbCommand);

			// ثبت سربارگی سلسله مراتبی
			if (formIDMain != 0)
			{
				FormIDHierarchyDL fhd = new FormIDHierarchyDL();
				fhd.InsertFormIDHierarchy(sysQueryID, formIDMain, instanceObjectInfo.PID);
			}

			return instanceObjectInfo.PID;
		}

		// For SQL Server Compact
		public int _InsertInstance2(TSysObjectInfo instanceObjectInfo)
		{
			// Uses the "SQLCE" connection. Unlike InsertInstance, it keeps the instance's existing
			// PID and writes no hierarchy entry.
			Database db = DatabaseFactory.CreateDatabase("SQLCE");

			Type t = instanceObjectInfo.GetType();

			ArrayList arl = new ArrayList();
			string query = SysConfigDL._GetInsertInstanceQuery2(sysQueryID, arl);
			DbCommand dbCommand = db.GetSqlStringCommand(query);

			int formIDMain = -1;
			foreach (SysQueryFieldInfo dcd in arl)
			{
				object val = t.GetField(dcd.FieldNameModelEQ).GetValue(instanceObjectInfo);

				AddParam(db, dbCommand, val, dcd);
				if (dcd.PickerSeq == 2)
					formIDMain = (int)val;
			}

			db.ExecuteNonQuery(dbCommand);

			return instanceObjectInfo.PID;
		}

		public virtual int UpdateInstance(TSysObjectInfo instanceObjectInfo)
		{
			ArrayList arl = new ArrayList();

			Type t = instanceObjectInfo.GetType();

			string query = SysConfigDL.GetUpdateInstanceQuery(sysQueryID, arl);
			// The update text carries a {0} placeholder that takes the row's PID.
			query = String.Format(query, instanceObjectInfo.PID);
			Database db = DatabaseFactory.CreateDatabase();

			DbCommand dbCommand = db.GetSqlStringCommand(query);
			foreach (SysQueryFieldInfo dcd in arl)
			{
				object val = t.GetField(dcd.FieldNameModelEQ).GetValue(instanceObjectInfo);
				AddParam(db, dbCommand, val, dcd);
			}

			db.ExecuteNonQuery(dbCommand);

			return instanceObjectInfo.PID;
		}

		const string QUERY_DeleteRelatedObjects = "DELETE FROM txFormRelation WHERE SysQueryIDMain={0} AND InstanceIDMain={1}";
		/// <summary>
		/// Deletes the row, then the txFormRelation rows keyed by the model's SQID and this id,
		/// then the hierarchy entry.
		/// </summary>
		public virtual int DeleteInstance(int id)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string query = SysConfigDL.GetDeleteInstanceQuery(sysQueryID);
			query = String.Format(query, id);

			DbCommand dbCommand = db.GetSqlStringCommand(query);
			db.ExecuteNonQuery(dbCommand);
			
			// حذف آرشیوها
			TSysObjectInfo sb = new TSysObjectInfo(); 
			// GetValue(null) reads a static field, so the model type must declare a public static
			// int named SQID.
			int SQID = (int)sb.GetType().GetField("SQID").GetValue(null);
			SQLHelper.RunQuery(String.Format(QUERY_DeleteRelatedObjects, SQID, id));

			// حذف سربارگی سلسله مراتبی
			FormIDHierarchyDL fhd = new FormIDHierarchyDL();
			fhd.DeleteFormIDHierarchy(sysQueryID, id);

			return id;
		}

		/// <summary>
		/// Returns 1 whatever number of rows the criteria matched.
		/// </summary>
		public virtual int DeleteInstance(string criteria)
		{
			Database db = DatabaseFactory.CreateDatabase();
			string query = SysConfigDL.GetDeleteInstanceQuery(sysQueryID, criteria);

			DbCommand dbCommand = db.GetSqlStringCommand(query);
			db.ExecuteNonQuery(dbCommand);

			return 1;
		}

	public virtual bool Exists(int id)
		{
            return true;
		}

		/// <summary>
		/// Column i maps to the i-th entry of qi, which GetSelectInstanceQuery fills, so their
		/// order must agree. DateTime columns are skipped and keep their defaults. If no row
		/// matches, a default object is still returned marked EXISTENT; if several rows match,
		/// later rows overwrite earlier values.
		/// </summary>
		public virtual TSysObjectInfo GetInstance(int id)
		{
			ArrayList qi = new ArrayList();
			TSysObjectInfo a = new TSysObjectInfo();

			Database db = DatabaseFactory.CreateDatabase();
			string query = SysConfigDL.GetSelectInstanceQuery(sysQueryID, qi, true);

			query = String.Format(query, id);

			using (IDataReader dr = db.ExecuteReader(CommandType.Text, query))
				while (dr.Read())
				{
					for (int i = 0; i < dr.FieldCount; i++)
					{
						SysQueryFieldInfo sqfi = (SysQueryFieldInfo)qi[i];

						if (sqfi.DataType != DbType.DateTime)
							SQLHelper.GetColumnValue(dr, i, sqfi.DataType, typeof(TSysObjectInfo).GetField(sqfi.FieldNameModelEQ), a);
					}
				}

			a.SysObjectState.Value = EObjectState.EXISTENT;
			return a;

		}
		/// <summary>
		/// Routines.GetWhereClause turns the criteria into the WHERE part; each row becomes a new
		/// object, mapped the same way as in GetInstance.
		/// </summary>
		public virtual ArrayList GetInstancesAL(params string[] criteria)
		{

			ArrayList qi = new ArrayList();
			ArrayList alSO = new ArrayList();

			Database db = DatabaseFactory.CreateDatabase();

			string query = String.Format(SysConfigDL.GetSelectInstanceQuery(sysQueryID, qi, false)) + Routines.GetWhereClause(criteria);
			using (IDataReader dr = db.ExecuteReader(CommandType.Text, query))
			{
				while (dr.Read())
				{
					TSysObjectInfo a = new TSysObjectInfo();

					for (int i = 0; i < dr.FieldCount; i++)
					{
						SysQueryFieldInfo sqfi = (SysQueryFieldInfo)qi[i];

						if (sqfi.DataType != DbType.DateTime)
							SQLHelper.GetColumnValue(dr, i, sqfi.DataType, typeof(TSysObjectInfo).GetField(sqfi.FieldNameModelEQ), a);
					}

					a.SysObjectState.Value = EObjectState.EXISTENT;
					alSO.Add(a);
				}
			}

			return alSO;

		}

		/// <summary>
		/// Same mapping as GetInstancesAL, returned as a typed list.
		/// </summary>
		public virtual List<TSysObjectInfo> GetInstancesLS(params string[] criteria)
		{

			ArrayList qi = new ArrayList();
			List<TSysObjectInfo> alSO = new List<TSysObjectInfo>();

			Database db = DatabaseFactory.CreateDatabase();

			string query = String.Format(SysConfigDL.GetSelectInstanceQuery(sysQueryID, qi, false)) + Routines.GetWhereClause(criteria);
			using (IDataReader dr = db.ExecuteReader(CommandType.Text, query))
			{
				while (dr.Read())
				{
					TSysObjectInfo a = new TSysObjectInfo();

					for (int i = 0; i < dr.FieldCount; i++)
					{
						SysQueryFieldInfo sqfi = (SysQueryFieldInfo)qi[i];

						if (sqfi.DataType != DbType.DateTime)
							SQLHelper.GetColumnValue(dr, i, sqfi.DataType, typeof(TSysObjectInfo).GetField(sqfi.FieldNameModelEQ), a);
					}

					a.SysObjectState.Value = EObjectState.EXISTENT;
					alSO.Add(a);
				}
			}

			return alSO;

		}
        /// <summary>
        /// Joins the configured select clause for the current user with the from, where and
        /// order-by parts, and returns the first result table.
        /// </summary>
        public virtual DataTable GetInstancesDT(params string[] criteria)
		{
			Database db = DatabaseFactory.CreateDatabase();

			string query = SysConfigDL.GetSelectClause(GlobalInfo.UserID, sysQueryID, ESelectClauseAliasType.ACTUAL_FIRST) + SysConfigDL.GetFromClause(sysQueryID) + Routines.GetWhereClause(criteria) + SysConfigDL.GetOrderbyClause(sysQueryID);
			DataSet ds = db.ExecuteDataSet(CommandType.Text, query);
			DataTable dt = ds.Tables[0];

			return dt;
		}

        /// <summary>
        /// Two fields, T.A aliased x and B aliased y, build "T.A AS [x], B AS [y], "; dropping the
        /// final ", " gives "SELECT T.A AS [x], B AS [y]". An empty list gives "SELECT 0 ".
        /// </summary>
        public virtual DataTable GetInstancesDT(List<SysQueryFieldInfoEx> fields, params string[] criteria)
        {
            Database db = DatabaseFactory.CreateDatabase();

            string selectClause = String.Empty;

            foreach (SysQueryFieldInfoEx fi in fields)
            {
                if (fi.TableName != String.Empty)
                    selectClause += fi.TableName + "." + fi.FieldName + " AS [" + fi.CustomAlias + "], ";
                else
                    selectClause += fi.FieldName + " AS [" + fi.CustomAlias + "], ";
            }

            if (selectClause != String.Empty)
                selectClause = "SELECT " + selectClause.Substring(0, selectClause.Length - 2) + Environment.NewLine;
            else
                selectClause = "SELECT 0 ";

            string query = selectClause +
                SysConfigDL.GetFromClause(sysQueryID) +
                Routines.GetWhereClause(criteria) +
                SysConfigDL.GetOrderbyClause(sysQueryID);

            DataSet ds = db.ExecuteDataSet(CommandType.Text, query);
            DataTable dt = ds.Tables[0];

            return dt;
        }

		public virtual DataTable GetInstancesTopnDT(int topN, params string[] criteria)
		{
			Database db = DatabaseFactory.CreateDatabase();

			string query = SysConfigDL.GetSelectClause(GlobalInfo.UserID, sysQueryID, ESelectClauseAliasType.ACTUAL_FIRST) + SysConfigDL.GetFromClause(sysQueryID) + Routines.GetWhereClause(criteria) + SysConfigDL.GetOrderbyClause(sysQueryID);
			// Replace puts TOP n after every "SELECT" in the text, so topN 10 turns "SELECT a FROM
			// t" into "SELECT TOP 10 a FROM t".
			query = query.Replace("SELECT", "SELECT TOP " + topN.ToString());

			DataSet ds = db.ExecuteDataSet(CommandType.Text, query);
			DataTable dt = ds.Tables[0];

			return dt;
		}


        public virtual DataTable GetInstancesTopnDT(List<SysQueryFieldInfoEx> fields, int topN, params string[] criteria)
        {
            Database db = DatabaseFactory.CreateDatabase();

            string selectClause = String.Empty;

            foreach (SysQueryFieldInfoEx fi in fields)
            {
                if (fi.TableName != String.Empty)
                    selectClause += fi.TableName + "." + fi.FieldName + " AS [" + fi.CustomAlias + "], ";
                else
                    selectClause += fi.FieldName + " AS [" + fi.CustomAlias + "], ";
            }

            if (selectClause != String.Empty)
                selectClause = "SELECT " + selectClause.Substring(0, selectClause.Length - 2) + Environment.NewLine;
            else
                selectClause = "SELECT 0 ";

            string query = selectClause + SysConfigDL.GetFromClause(sysQueryID) + Routines.GetWhereClause(criteria) + SysConfigDL.GetOrderbyClause(sysQueryID);
            query = query.Replace("SELECT", "SELECT TOP " + topN.ToString());

            DataSet ds = db.ExecuteDataSet(CommandType.Text, query);
            DataTable dt = ds.Tables[0];

            return dt;
        }

		/// <summary>
		/// Uses the Sys select and from clauses, which take no user id, unlike GetInstancesDT.
		/// </summary>
		public virtual DataTable GetInstancesSDT(params string[] criteria)
		{
			Database db = DatabaseFactory.CreateDatabase();

			string query = SysConfigDL.GetSysSelectClause(sysQueryID) + SysConfigDL.GetSysFromClause(sysQueryID) + Routines.GetWhereClause(criteria) + SysConfigDL.GetOrderbyClause(sysQueryID);
			DataSet ds = db.ExecuteDataSet(CommandType.Text, query);
			DataTable dt = ds.Tables[0];

			return dt;
		}

		public virtual CNode GetTree(bool deep)
		{
			Database db = DatabaseFactory.CreateDatabase();

			SysQueryInfo sqi = SysConfigDL.GetSysQuery(sysQueryID, false);

			DataSet ds = db.ExecuteDataSet(CommandType.Text, QUERY_GetTreeItems);
			DataTable dt = ds.Tables[0];

			return GetTreeHelper(dt, deep);

		}

		/// <summary>
		/// A derived class can override this to read the ID, parent and description from other
		/// column names.
		/// </summary>
		protected virtual object GetTreeNodeItem(DataRow dr, ECustomTreeNodeItem col)
		{
			object o = null;

			switch (col)
			{
				case ECustomTreeNodeItem.ID:
					o = dr["ID"];
					break;
				case ECustomTreeNodeItem.ParentID:
					o = dr["ParentID"];
					break;
				case ECustomTreeNodeItem.Description:
					o = dr["Descr"];
					break;
			}

			return o;
		}

		/// <summary>
		/// Makes one pass in query order, keying each node by ID in ht. A node whose parent is
		/// already indexed is attached at once; one whose parent comes later waits in pending;
		/// NULL-parent nodes go under root. Once the pass ends every row is indexed, so the pending
		/// nodes can be attached.
		/// </summary>
		private CNode GetTreeHelper(DataTable dt, bool deep)
		{
			Hashtable ht = new Hashtable();
			List<CNode> pending = new List<CNode>();
			CNode root = new CNode();

			SysQueryInfo sqi = SysConfigDL.GetSysQuery(sysQueryID, false);

			for (int i = 0; i < dt.Rows.Count; i++)
			{
				DataRow dr = dt.Rows[i];

				CNode nd = new CNode();
				nd.Data = GetTreeNodeItem(dr, ECustomTreeNodeItem.Description).ToString();

				FolderNodeInfo fn = new FolderNodeInfo();
				fn.ID = (int)GetTreeNodeItem(dr, ECustomTreeNodeItem.ID);

				object parentID = GetTreeNodeItem(dr, ECustomTreeNodeItem.ParentID);
				// A NULL parent is stored as -1 in FolderNodeInfo.
				fn.ParentID = parentID != DBNull.Value ? (int)parentID : -1;
				fn.Description = GetTreeNodeItem(dr, ECustomTreeNodeItem.Description).ToString();
				// For example "T.ID in (5, 8, 9)", which lists the node and the descendants found
				// by GetAllParentNodes.
				fn.Criteria = String.Format("{0}.{1} in ({2})", sqi.MainTable, sqi.PrimaryID, GetAllParentNodes(fn.ID, deep));
				// The OR adds DATAHUB and keeps any category bits already set.
				fn.CategoryID = fn.CategoryID | EFolderCategory.DATAHUB;

				nd.Tag = fn;

				ht.Add(fn.ID, nd);

				if (parentID != DBNull.Value)
				{
					CNode parent = (CNode)ht[parentID];
					if (parent != null)
						parent.CNodes.Add(nd);
					else
						pending.Add(nd);
				}
				else
					root.CNodes.Add(nd);
			}

			foreach (CNode child in pending)
				((CNode)ht[((FolderNodeInfo)child.Tag).ParentID]).CNodes.Add(child);

			return root;
		}

		/// <summary>
		/// Walks downward one level per pass, appending each level's children to newIDs. If id 5
		/// has children 8 and 9, and 9 has child 12, deep gives "5, 8, 9, 12", while non-deep stops
		/// after one pass with "5, 8, 9".
		/// </summary>
		private string GetAllParentNodes(int id, bool deep)
		{
			Database db = DatabaseFactory.CreateDatabase();

			string ids = id.ToString();
			string newIDs = id.ToString() + ", ";

			string query;
			do
			{
				query = String.Format(QUERY_GetChilds, ids);
				ids = String.Empty;

				using (IDataReader dr = db.ExecuteReader(CommandType.Text, query))
				{

					while (dr.Read())
					{
						ids += dr.GetInt32(0).ToString() + ", ";
						newIDs += dr.GetInt32(0).ToString() + ", ";
					}

					if (ids != String.Empty)
						ids = ids.Substring(0, ids.Length - 2);
				}
				
				// Once a level has no children, the trailing ", " is cut here before leaving.
				if(ids == String.Empty)
				{
					newIDs = newIDs.Substring(0, newIDs.Length - 2);
					break;
				}

			} while (deep);

			// Covers the non-deep exit, where the loop ends with the separator still attached.
			if (newIDs.EndsWith(", "))
				newIDs = newIDs.Substring(0, newIDs.Length - 2);

			return newIDs;
		}
	}
}
