using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using FormExecuter.Classes;

namespace FormExecuter
{
    /// <summary>
    /// The table behind a form type of the generic ("nonform") form engine: the master row of
    /// tblAtashTableFormRelationship names it, tblAtashFormType gives the caption. Rows are read
    /// by the caller's where clause and saved with a parameterised INSERT or UPDATE.
    /// </summary>
    public sealed class NonformTable
    {
        public readonly int FormTypeID;
        public readonly string TableName, Caption;
        private readonly string connectionString;

        public NonformTable(int formTypeID, string connectionString)
        {
            this.connectionString = connectionString;
            FormTypeID = formTypeID;
            DataTable master = Query(connectionString, "Select TableName From tblAtashTableFormRelationship Where FormTypeID=@FormTypeID and IsMaster=1", "@FormTypeID", formTypeID);
            if (master.Rows.Count == 0)
                throw new ArgumentException("فرم شماره " + formTypeID + " جدول اصلی ندارد.");
            TableName = master.Rows[0][0].ToString();
            DataTable formType = Query(connectionString, "Select Name From tblAtashFormType Where ID=@ID", "@ID", formTypeID);
            Caption = formType.Rows.Count > 0 ? formType.Rows[0][0].ToString() : TableName;
        }

        /// <summary>The master form type of a table, or -1.</summary>
        public static int FormTypeOf(string tableName)
        {
            DataTable master = Query(UserSession.ConnectionString, "Select FormTypeID From tblAtashTableFormRelationship Where TableName=@TableName and IsMaster=1", "@TableName", tableName);
            return master.Rows.Count > 0 ? Util.DBVal(master.Rows[0][0]) : -1;
        }

        /// <summary>The rows the where clause selects; with no clause, none (the columns only).</summary>
        public DataTable Read(string whereClause)
        {
            return Query(connectionString, "Select * From " + TableName + " Where " + (string.IsNullOrEmpty(whereClause) ? "1=0" : whereClause));
        }

        /// <summary>
        /// Inserts the values (those that are not null) when there is no where clause, else
        /// updates the row it selects. Returns the where clause of the saved row.
        /// </summary>
        public string Save(IDictionary<string, object> values, string whereClause)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand("", connection))
            {
                connection.Open();
                var columns = values.Where(v => string.IsNullOrEmpty(whereClause) ? !(v.Value is DBNull) : v.Key != "ID").ToList();
                for (int i = 0; i < columns.Count; i++)
                    command.Parameters.AddWithValue("@p" + i, columns[i].Value);
                if (!string.IsNullOrEmpty(whereClause))
                {
                    command.CommandText = "Update " + TableName + " Set " + string.Join(", ", columns.Select((c, i) => c.Key + "=@p" + i)) + " Where " + whereClause;
                    command.ExecuteNonQuery();
                    return whereClause;
                }
                command.CommandText = "Insert Into " + TableName + " (" + string.Join(", ", columns.Select(c => c.Key)) + ") Values (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
                command.ExecuteNonQuery();
                if (!values.ContainsKey("ID"))
                    return "";
                object id = values["ID"];
                if (id is DBNull)
                {
                    command.Parameters.Clear();
                    command.CommandText = "Select @@IDENTITY";
                    id = command.ExecuteScalar();
                }
                return "ID=" + Convert.ToInt64(id);
            }
        }

        /// <summary>Runs a query with parameters given as name, value, name, value, ...</summary>
        internal static DataTable Query(string connectionString, string sql, params object[] namesAndValues)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(sql, connection))
            using (var adapter = new SqlDataAdapter(command))
            {
                for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1] ?? DBNull.Value);
                var result = new DataTable();
                adapter.Fill(result);
                return result;
            }
        }
    }
}
