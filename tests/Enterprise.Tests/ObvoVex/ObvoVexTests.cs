using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxMSHierarchicalFlexGridLib;
using AxObvoVex;
using Enterprise.Tests.AtashControls;
using Enterprise.Tests.SqlServer;
using FormExecuter.Classes;
using Xunit;
using ZenveLio;

namespace Enterprise.Tests.ObvoVex
{
    // The report control as the programs place it (173 frmMain.Reports.cs, frmMain.Commands.cs), on the seeded reports of db/50-obvovex.sql:
    // 100 lists the account documents, 101 asks their code first and opens the chosen document's form.
    public class ObvoVexTests
    {
        static ObvoVex1 Place(Form host)
        {
            UserSession.ConnectionString = SqlServerStandIn.ConnectionString;
            var report = new ObvoVex1 { Dock = DockStyle.Fill };
            host.Size = new System.Drawing.Size(900, 600);
            host.Controls.Add(report);
            host.Show();
            report.OleConnectionString = SqlServerStandIn.OleConnectionString;
            report.UserID = 1;
            report.EmployeeID = 1;
            report.PositionID = 1;
            return report;
        }

        /// <summary>
        /// Runs the steps on the report control placed on a form, with the rows of the insert added for them and taken away
        /// by the delete afterwards.
        /// </summary>
        static void WithRows(string insert, string delete, System.Action<ObvoVex1, Form, SqlConnection> steps)
        {
            using (var host = new Form())
            using (var cn = new SqlConnection(SqlServerStandIn.ConnectionString))
            {
                cn.Open();
                new SqlCommand(insert, cn).ExecuteNonQuery();
                try { steps(Place(host), host, cn); }
                finally { new SqlCommand(delete, cn).ExecuteNonQuery(); }
            }
        }

        /// <summary>Hands the control a window message, as the system would.</summary>
        static void Send(Control c, int msg, int w, int l) =>
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { Message.Create(c.Handle, msg, (System.IntPtr)w, (System.IntPtr)l) });

        /// <summary>The left button pressed and released on the middle of the grid's cell.</summary>
        static void ClickCell(AxMSHFlexGrid grid, int col, int row)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(col, row, false);
            int at = (cell.Y + cell.Height / 2) << 16 | (cell.X + cell.Width / 2);
            Send(grid, 0x201, 1, at);
            Send(grid, 0x202, 0, at);
        }

        static string[] Codes(AxMSHFlexGrid grid)
        {
            var codes = new string[grid.Rows - 1];
            for (int r = 1; r < grid.Rows; r++) codes[r - 1] = grid.get_TextMatrix(r, 2);
            return codes;
        }

        [Fact]
        public void ViewFillsTheGridWithTheReportsRows()
        {
            using (var host = new Form())
            {
                ObvoVex1 report = Place(host);
                Assert.True(report.View(100));
                var grid = host.Find<AxMSHFlexGrid>("flxMain");
                Assert.Equal(new[] { "ID", "Code", "FarsiDate", "Description" }, new[] { grid.get_TextMatrix(0, 1), grid.get_TextMatrix(0, 2), grid.get_TextMatrix(0, 3), grid.get_TextMatrix(0, 4) });
                Assert.Equal(new[] { "1", "2" }, Codes(grid));
                Assert.Equal("فروش نقدی", grid.get_TextMatrix(2, 4));
            }
        }

        [Fact]
        public void ACodeAskedInTheParameterPanelNarrowsTheRows()
        {
            using (var host = new Form())
            {
                ObvoVex1 report = Place(host);
                Assert.True(report.View(101));
                var grid = host.Find<AxMSHFlexGrid>("flxMain");
                var parameters = host.Find<AtashParameters>("AtashParameters1");
                Assert.True(parameters.Visible);

                host.Find<TextBox>("txt_0").Text = "2";
                host.Find<Button>("cmdOK").PerformClick();
                Assert.Equal(new[] { "2" }, Codes(grid));
                Assert.Equal("@1=2;", parameters.ListOfParameters);

                host.Find<TextBox>("txt_0").Text = "";
                host.Find<Button>("cmdOK").PerformClick();
                Assert.Equal(new[] { "1", "2" }, Codes(grid));
            }
        }

        // Report 101's rows open the report again on the code asked (tblAtashRelatedReports); the document chosen there
        // is handed to the host as its form type (the one report 101 searches) and key.
        [Fact]
        public void DoubleClickingARowOpensTheRelatedReportAndInvokesTheChosenDocumentsForm()
        {
            using (var host = new Form())
            {
                ObvoVex1 report = Place(host);
                __ObvoVex1_InvokeViewEvent invoked = null;
                object sender = null;
                report.InvokeView += (s, e) => { sender = s; invoked = e; };
                report.View(101);
                host.Find<TextBox>("txt_0").Text = "2";
                host.Find<Button>("cmdOK").PerformClick();

                var grid = host.Find<AxMSHFlexGrid>("flxMain");
                int listed = 0;
                Dialogs.Drive("cmdChoose", dialog =>
                {
                    var rows = dialog.Controls.OfType<DataGridView>().Single();
                    listed = rows.Rows.Count;
                    rows.CurrentCell = rows[0, 0];
                    dialog.Find<Button>("cmdChoose").PerformClick();
                }, () => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { System.EventArgs.Empty }));

                Assert.Equal(1, listed);
                Assert.Same(report, sender);
                Assert.Equal(100, invoked.formTypeID);
                Assert.Equal("ID=2", invoked.uniqueWC);
            }
        }

        // A row of the search report of a form type: its key is found from tblAtashColumn (FindUniqueWC).
        [Fact]
        public void MovingToARowTellsTheHostItsFormAndKey()
        {
            using (var host = new Form())
            {
                ObvoVex1 report = Place(host);
                int changes = 0;
                report.ViewCelChange += (s, e) => changes++;
                report.View(101);
                host.Find<Button>("cmdOK").PerformClick();
                var grid = host.Find<AxMSHFlexGrid>("flxMain");

                grid.CurrentCell = grid[1, 2];
                Assert.Equal(1, changes);
                Assert.Equal(100, report.FormTypeID);
                Assert.Equal(2, report.FormID);
                Assert.Equal("ID=2", report.UniqueWC);
            }
        }

        // A click on a data cell of report 101 (the account documents' search report) edits its row in place: the cell's
        // floating editor opens on its text, and Enter in the row's last column saves the row (Save) to tblAccountDocument.
        [Fact]
        public void AClickOnACellEditsItsRowAndEnterSavesIt()
        {
            using (var host = new Form())
            using (var cn = new SqlConnection(SqlServerStandIn.ConnectionString))
            {
                ObvoVex1 report = Place(host);
                report.View(101);
                host.Find<Button>("cmdOK").PerformClick();
                var grid = host.Find<AxMSHFlexGrid>("flxMain");
                ClickCell(grid, 4, 2);

                var editor = host.Find<TextBox>("txtFloatText");
                Assert.True(editor.Visible);
                Assert.Equal("فروش نقدی", editor.Text);
                editor.Text = "فروش اعتباری";
                cn.Open();
                try
                {
                    Send(editor, 0x102, 13, 0); // Enter typed
                    Assert.Equal("فروش اعتباری 1403/01/10 2", new SqlCommand("select Description + ' ' + FarsiDate + ' ' + cast(Code as varchar) from tblAccountDocument where ID=2", cn).ExecuteScalar());
                }
                finally
                {
                    new SqlCommand("update tblAccountDocument set Description='فروش نقدی' where ID=2", cn).ExecuteNonQuery();
                }
            }
        }

        // A parameter value given to View goes into the report's query as a value: a text holding a quote is
        // looked up as that text.
        [Fact]
        public void AGivenTextValueHoldingAQuoteIsLookedUpAsThatText()
        {
            WithRows("insert into tblObvoVex (ID, Title, SystemID, MakeHide, Sequence, ShowOnUIPanel, IsSystemBuilt, SQLQuery, Reserved, Cols) values " +
                "(9104, 'جدول‌ها به شرح', null, 1, 9104, 0, 1, 'Select Description, Name From tblAtashTable Where Description = @1', '', 1); " +
                "insert into tblObvoVexParameter (ReportID, ParameterID, Name, Description, ControlTypeID, Type, Visible, ColSpan, RowSpan, Sequence) values " +
                "(9104, 1, 'شرح', 'شرح', 1002, 'varchar', 1, 1, 1, 1); " +
                "insert into tblAtashTable (Name, Description) values ('tblQuoted', 'جدول ''نمونه''')",
                "delete from tblAtashTable where Name = 'tblQuoted'; delete from tblObvoVexParameter where ReportID = 9104; " +
                "delete from tblObvoVexLayout where ReportID = 9104; delete from tblObvoVex where ID = 9104", (report, host, cn) =>
            {
                string parameters = "@1=جدول 'نمونه';", caller = "";
                Assert.True(report.View(9104, ref parameters, ref caller));
                Assert.Equal(new[] { "tblQuoted" }, Codes(host.Find<AxMSHFlexGrid>("flxMain")));
            });
        }

        // The run time in a report's query (زمان اجراي گزارش) is the time of day, hh:mm.
        [Fact]
        public void TheRunTimeInAReportsQueryIsTheTimeOfDay()
        {
            WithRows("insert into tblObvoVex (ID, Title, SystemID, MakeHide, Sequence, ShowOnUIPanel, IsSystemBuilt, SQLQuery, Reserved, Cols) values " +
                "(9105, 'زمان', null, 1, 9105, 0, 1, 'Select ID, زمان اجراي گزارش as RunAt From tblAccountDocument Where ID = 1', '', 1)",
                "delete from tblObvoVexLayout where ReportID = 9105; delete from tblObvoVex where ID = 9105", (report, host, cn) =>
            {
                string before = System.DateTime.Now.ToString("HH:mm");
                report.View(9105);
                string after = System.DateTime.Now.ToString("HH:mm");
                Assert.Contains(host.Find<AxMSHFlexGrid>("flxMain").get_TextMatrix(1, 2), new[] { before, after });
            });
        }

        // A list parameter (control type 1007) of a report lists the rows of its view (MajorView) by its MinorView column, in
        // the order of its OrderByClause, with the list of the chosen rows and its four buttons beside it in the panel. The
        // rows chosen with the first button go to the query as one text, as a stored procedure takes them: '(2)'.
        [Fact]
        public void AListParameterListsTheRowsOfItsView()
        {
            WithRows("insert into tblObvoVex (ID, Title, SystemID, MakeHide, Sequence, ShowOnUIPanel, IsSystemBuilt, SQLQuery, Reserved, Cols) values " +
                "(9102, 'اسناد انتخابی', null, 1, 9102, 0, 1, 'Select ID, Code From tblAccountDocument Where ''('' + Cast(ID As varchar) + '')'' = @1 Order By ID', '', 3); " +
                "insert into tblObvoVexParameter (ReportID, ParameterID, Name, Description, ControlTypeID, Type, Visible, ColSpan, RowSpan, Sequence, MajorView, MinorView, OrderByClause) values " +
                "(9102, 1, 'اسناد', 'اسناد', 1007, 'int', 1, 1, 5, 1, 'tblAccountDocument', 'Description', 'ID')",
                "delete from tblObvoVexParameter where ReportID = 9102; delete from tblObvoVex where ID = 9102", (report, host, cn) =>
            {
                report.View(9102);
                Control frame = host.Find<Control>("frame");
                ListBox list = frame.Controls.OfType<ListBox>().First();
                Assert.Equal(new[] { "سند افتتاحیه", "فروش نقدی" }, list.Items.Cast<Util.ComboBoxItem>().Select(i => i.Caption));
                Assert.All(frame.Controls.OfType<ListBox>().Skip(1).Concat<Control>(frame.Controls.OfType<DevComponents.DotNetBar.ButtonX>()),
                    c => Assert.True(c.Left >= 0 && c.Right <= list.Left && c.Top >= list.Top && c.Bottom <= list.Bottom, c.Bounds + " beside " + list.Bounds));

                list.SetSelected(1, true);
                frame.Controls.OfType<DevComponents.DotNetBar.ButtonX>().First().PerformClick();
                host.Find<Button>("cmdOK").PerformClick();
                Assert.Equal(new[] { "2" }, Codes(host.Find<AxMSHFlexGrid>("flxMain")));
            });
        }

        // A row of a table keyed by a text column (here tblAtashTable, keyed by Name) is edited in place and saved
        // (Save) by its key: Enter in the row's last column writes the new text to that row.
        [Fact]
        public void ARowKeyedByATextColumnIsSavedToThatRow()
        {
            WithRows("insert into tblObvoVex (ID, Title, SystemID, MakeHide, Sequence, ShowOnUIPanel, IsSystemBuilt, SQLQuery, Reserved, Cols) values " +
                "(9103, 'جدول‌ها', null, 1, 9103, 0, 1, 'Select Name, Description From tblAtashTable Where Name = ''tblTextKeyed''', '', 1); " +
                "insert into tblAtashFormType (ID, Name, ShowOnUIPanel, MakeDelimiter, Sequence, MakeHide, SystemID, SearchReportID, IsSystemBuilt) values " +
                "(9103, 'جدول‌ها', 0, 0, 9103, 1, null, 9103, 1); " +
                "insert into tblAtashTableFormRelationship (TableName, FormTypeID, IsMaster) values ('tblAtashTable', 9103, 1); " +
                "insert into tblAtashColumn (TableName, Name, Type, IsPrimaryKey, IsIdentity, IsNullable) values " +
                "('tblAtashTable', 'Name', 'varchar', 1, 0, 0), ('tblAtashTable', 'Description', 'varchar', 0, 0, 1); " +
                "insert into tblAtashTable (Name, Description) values ('tblTextKeyed', 'جدول نمونه')",
                "delete from tblAtashTable where Name = 'tblTextKeyed'; delete from tblAtashColumn where TableName = 'tblAtashTable'; " +
                "delete from tblAtashTableFormRelationship where FormTypeID = 9103; delete from tblAtashFormType where ID = 9103; " +
                "delete from tblObvoVex where ID = 9103", (report, host, cn) =>
            {
                report.View(9103);
                var grid = host.Find<AxMSHFlexGrid>("flxMain");
                ClickCell(grid, 2, 1);

                var editor = host.Find<TextBox>("txtFloatText");
                Assert.Equal("جدول نمونه", editor.Text);
                editor.Text = "جدول ویرایش‌شده";
                Send(editor, 0x102, 13, 0); // Enter typed
                Assert.Equal("جدول ویرایش‌شده", new SqlCommand("select Description from tblAtashTable where Name='tblTextKeyed'", cn).ExecuteScalar());
            });
        }
    }
}
