using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace FormExecuter.Classes
{
    /// <summary>ADO's recordset states; the programs spell them several ways.</summary>
    public enum ADORecordSetStates
    {
        adStateClosed = 0,
        adStateOpen = 1,
        Closed = adStateClosed,
        Opened = adStateOpen,
        Open = adStateOpen
    }

    /// <summary>
    /// An ADO-style recordset: Open runs its text on the shared connection and holds the first
    /// result in a table that is walked with EOF/MoveNext. Dispose only closes it, so the same
    /// recordset of a DataEnvironment can be opened again.
    /// </summary>
    public class ADORecordSet : IDisposable
    {
        private readonly SqlConnection connection;
        private DataTable table;
        private DataView view;
        private int position;

        public string Source { get; set; }

        public ADORecordSetStates State { get; private set; }

        public ADORecordSet(SqlConnection connection)
        {
            this.connection = connection;
            Source = "";
        }

        public void Open()
        {
            Open(Source);
        }

        /// <summary>
        /// Runs a query, or a statement such as INSERT, UPDATE or Exec. As in ADO, the recordset
        /// stays closed when the text returns no rowset.
        /// </summary>
        public void Open(string sql)
        {
            Close();
            Source = sql;
            if (connection.State != ConnectionState.Open)
            {
                connection.Close();
                connection.Open();
            }
            var result = new DataTable();
            using (var command = new SqlCommand(sql, connection))
            using (var adapter = new SqlDataAdapter(command))
                adapter.Fill(result);
            if (result.Columns.Count == 0)
                return;
            table = result;
            view = table.DefaultView;
            position = 0;
            State = ADORecordSetStates.adStateOpen;
        }

        public void Close()
        {
            table = null;
            view = null;
            position = 0;
            State = ADORecordSetStates.adStateClosed;
        }

        public void Dispose()
        {
            Close();
        }

        public int RecordCount
        {
            get { return view == null ? 0 : view.Count; }
        }

        public bool EOF()
        {
            return view == null || position >= view.Count;
        }

        /// <summary>The 1-based number of the current record.</summary>
        public int AbsolutePosition
        {
            get { return position + 1; }
        }

        public void MoveNext()
        {
            position++;
        }

        /// <summary>ADO filter text; "Field = NULL" keeps the rows where Field is null.</summary>
        public string Filter
        {
            get { return view == null ? "" : view.RowFilter; }
            set
            {
                if (view == null)
                    return;
                view.RowFilter = Regex.Replace(value ?? "", @"=\s*NULL\b", "IS NULL", RegexOptions.IgnoreCase);
                position = 0;
            }
        }

        public object Fields(string name)
        {
            return CurrentRow()[name];
        }

        public object Fields(int index)
        {
            return CurrentRow()[index];
        }

        public DataColumnCollection Fields()
        {
            return (table ?? new DataTable()).Columns;
        }

        public int DBVal_Fields(string name)
        {
            return Util.DBVal(Fields(name));
        }

        public bool DBBool_Fields(string name, bool defaultValue = false)
        {
            object value = Fields(name);
            return value is DBNull ? defaultValue : Util.Cbool(value);
        }

        public bool IsNullFields(string name)
        {
            return Fields(name) is DBNull;
        }

        private DataRowView CurrentRow()
        {
            if (EOF())
                throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
            return view[position];
        }
    }
}
