// Types of this library that ObvoVex1 and AtashParameters use but that the repo lacks: the report module (column
// layout types and makeReport), the accounting context, the dialogs (parameters, quick search, a name), and the VB
// error object of AtashParameters.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FormExecuter.Classes;
using Microsoft.VisualBasic;

namespace ZenveLio
{
    public static class MainModule
    {
        public enum MergType { }

        public enum TransposType { None = 0, Distinct = 1, Fundoation = 2 }

        /// <summary>The layout of one grid column.</summary>
        public struct flxColumnType
        {
            public string ColName;
            public int Alignment;
            public int Width;
            public bool MakeSum;
            public MergType MergeType;
            public TransposType TransposeType;
        }

        /// <summary>A layout array whose column names are empty, as VB leaves a new string array.</summary>
        public static flxColumnType[] NewColumns(int length)
        {
            var columns = new flxColumnType[length];
            for (int i = 0; i < length; i++)
                columns[i].ColName = "";
            return columns;
        }

        /// <summary>
        /// Gives a report that has no layout yet one row per column in tblObvoVexLayout, centred and 1200 twips wide
        /// as Refresh lays such a report out, so that its layout can be set.
        /// </summary>
        public static void makeReport(int reportID, string source, int columnCount)
        {
            SqlConnection connection = UserSession.DtEn.curConnection;
            if (connection.State != ConnectionState.Open)
            {
                connection.Close();
                connection.Open();
            }
            using (var command = new SqlCommand("Select count(*) From tblObvoVexLayout Where ReportID=@ReportID", connection))
            {
                command.Parameters.AddWithValue("@ReportID", reportID);
                if (Convert.ToInt32(command.ExecuteScalar()) > 0)
                    return;
                command.CommandText = "Insert Into tblObvoVexLayout (ReportID, ColumnNumber, Alignment, Width) Values (@ReportID, @ColumnNumber, 4, 1200)";
                SqlParameter column = command.Parameters.Add("@ColumnNumber", SqlDbType.Int);
                for (int i = 1; i <= columnCount; i++)
                {
                    column.Value = i;
                    command.ExecuteNonQuery();
                }
            }
        }
    }

    /// <summary>The accounting location and time the account selectors are limited to; -1 when none.</summary>
    public static class Account
    {
        public static int LocationID = -1;
        public static int TimeID = -1;
    }

    /// <summary>
    /// Asks a report's parameters in a window of their own; the query they make is given by Search, and View
    /// answers whether the user asked for it.
    /// </summary>
    public class FormAskUser : Form
    {
        public delegate void Search_delegate(string roughSQL);
        public event Search_delegate Search;
        public delegate void Clear_delegate();
        public event Clear_delegate Clear;
        public string ReportCaption = "";
        public int PeriodID;
        private readonly AtashParameters parameters = new AtashParameters { Dock = DockStyle.Fill, CancelVisible = true };
        private bool searched;

        public FormAskUser()
        {
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(parameters);
            parameters.Search += sql => { searched = true; Search?.Invoke(sql); Close(); };
            parameters.Clear += () => Clear?.Invoke();
            parameters.Cancel += Close;
        }

        public string ListOfParameters { get { return parameters.ListOfParameters; } }
        public string ListOfVisualParameters { get { return parameters.ListOfVisualParameters; } }

        public bool View(int reportID, string roughSQL)
        {
            Text = ReportCaption;
            parameters.PeriodID = PeriodID;
            parameters.SetReportCaption(ReportCaption);
            if (!parameters.View(reportID, roughSQL))
                return false;
            ClientSize = new System.Drawing.Size(parameters.Width, parameters.Height);
            Visible = false;
            ShowDialog();
            return searched;
        }
    }

    /// <summary>Asks the text to look for in a column of the report; result is 1 when the user accepts it.</summary>
    public class FormQuickSearch : Form
    {
        public readonly TextBox txtDesc = new TextBox { Dock = DockStyle.Fill };
        public int result;

        public FormQuickSearch()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            RightToLeft = RightToLeft.Yes;
            ClientSize = new System.Drawing.Size(200, txtDesc.Height);
            Controls.Add(txtDesc);
            txtDesc.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Return)
                    result = 1;
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Escape)
                    Close();
            };
        }
    }

    /// <summary>Asks a name, here the name under which a report's filter is saved.</summary>
    public class FormGetText : Form
    {
        private readonly TextBox txtText = new TextBox { Dock = DockStyle.Top };

        public FormGetText()
        {
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(260, 60);
            var cmdOK = new Button { Text = "تاييد", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(cmdOK);
            Controls.Add(txtText);
            AcceptButton = cmdOK;
        }

        /// <summary>True when a name was given; isRefresh then tells that the saved filters are to be read again.</summary>
        public bool getText(ref string text, int reportID, ref bool isRefresh)
        {
            txtText.Text = text;
            if (ShowDialog() != DialogResult.OK || Util.Trim(txtText.Text) == "")
                return false;
            text = txtText.Text;
            isRefresh = true;
            return true;
        }
    }

    partial class AtashParameters
    {
        private static ErrObject Err
        {
            get { return Information.Err(); }
        }
    }
}
