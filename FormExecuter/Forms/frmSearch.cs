/*
 * Loads a report's title and query when the form loads, fills the caller's values into the query
 * text, and lists the resulting rows in a read-only grid. Choosing a row with the button or by
 * double-clicking records its form type, a where clause on its ID and all of its column values,
 * then closes the form with OK. ReportID and CallerValues must be set before the form loads.
 * Subclasses add their own buttons to commands and can read ReportFormTypeID once loading is done.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FormExecuter.Classes;

namespace FormExecuter.Forms
{
    /// <summary>
    /// Lists the rows of a report (tblObvoVex) and lets the user choose one. FormTypeID is then
    /// the row's FormTypeID column, or else the form type whose search report this is, and
    /// IDWhereClause selects the row's ID; FormTypeID stays -1 when nothing is chosen.
    /// </summary>
    public class frmSearch : Form
    {
        public string OLEConnectionString = "";
        public int ReportID;
        protected readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        protected readonly FlowLayoutPanel commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
        /// <summary>Packed "@Parameter=value;" entries put into the report's query.</summary>
        protected string CallerValues = "";
        /// <summary>The form type whose search report this is, or -1.</summary>
        protected int ReportFormTypeID = -1;

        public int FormTypeID { get; private set; } = -1;
        public string IDWhereClause { get; private set; } = "";
        /// <summary>The chosen row as a packed property string.</summary>
        public string ChosenValues { get; private set; } = "";

        public frmSearch()
        {
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Width = 640;
            Height = 480;
            var cmdChoose = new Button { Name = "cmdChoose", Text = My.Resources.Choose };
            cmdChoose.Click += (s, e) => Choose();
            grid.CellDoubleClick += (s, e) => Choose();
            commands.Controls.Add(cmdChoose);
            Controls.Add(grid);
            Controls.Add(commands);
        }

        /// <summary>
        /// Recomputed on each use: the SqlClient form of OLEConnectionString when that is set,
        /// otherwise the session's connection string.
        /// </summary>
        protected string Connection => OLEConnectionString != "" ? Util.SqlConnectionStringOf(OLEConnectionString) : UserSession.ConnectionString;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                DataTable report = NonformTable.Query(Connection, "Select Title, SQLQuery, Reserved From tblObvoVex Where ID=@ID", "@ID", ReportID);
                DataTable formType = NonformTable.Query(Connection, "Select ID From tblAtashFormType Where SearchReportID=@ReportID", "@ReportID", ReportID);
                // If several form types use this report, the first row returned is the one that
                // counts.
                ReportFormTypeID = formType.Rows.Count > 0 ? Util.DBVal(formType.Rows[0][0]) : -1;
                // A caption that the caller set before loading is kept.
                if (Text == "")
                    Text = report.Rows[0]["Title"].ToString();
                // Reserved is appended to SQLQuery. If the report row is missing, Rows[0] throws,
                // and the catch below reports the error and closes the form.
                string sql = report.Rows[0]["SQLQuery"].ToString() + report.Rows[0]["Reserved"];
                // Each "@Name=value" entry replaces every occurrence of "@Name" in the SQL text,
                // so "@Year=1400;" turns "Y=@Year" into "Y=1400". Entries with no '=' after their
                // first character, such as the empty one after a trailing ';', are skipped.
                foreach (string entry in CallerValues.Split(';'))
                    if (entry.IndexOf('=') > 0)
                        sql = sql.Replace(entry.Substring(0, entry.IndexOf('=')), entry.Substring(entry.IndexOf('=') + 1));
                grid.DataSource = NonformTable.Query(Connection, sql);
            }
            catch (Exception ex)
            {
                Util.FarsiMessageBox(My.Resources.Error, ex.Message);
                // The close is posted, so it runs after the load handler has returned.
                BeginInvoke((MethodInvoker)Close);
            }
        }

        private void Choose()
        {
            // Nothing happens when the grid has no current row, for example when it is empty.
            if (grid.CurrentRow == null)
                return;
            DataRow row = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
            // A FormTypeID column in the row takes precedence over the report's form type. If the
            // result is not positive, or the row has no ID column, the choice is ignored and the
            // form stays open.
            int formTypeID = row.Table.Columns.Contains("FormTypeID") ? Util.DBVal(row["FormTypeID"]) : ReportFormTypeID;
            if (formTypeID <= 0 || !row.Table.Columns.Contains("ID"))
                return;
            string values = "";
            foreach (DataColumn column in row.Table.Columns)
                Util.SetProperty(ref values, column.ColumnName, Convert.ToString(row[column]));
            // The results are set only here, so closing the form any other way leaves FormTypeID
            // at -1.
            FormTypeID = formTypeID;
            // Built from the ID's text, for example "ID=42".
            IDWhereClause = "ID=" + row["ID"];
            ChosenValues = values;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
