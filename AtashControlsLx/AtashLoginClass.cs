// AtashLoginClass: the programs' login. AskPermission() shows a dialog for the user name and password
// and checks them against tblUser; on success HasPermission is set with the user's UserID, and the
// positionID and EmployeeID of the user's employee (tblEmployee.UserID, tblPosition.EmployeeID), and
// OLEConnectionString names the database from the settings in the SQLOLEDB key order the splash
// screens cut it by. Cancel leaves HasPermission false.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using AtashControlsLx.Properties;

namespace AtashControlsLx
{
    /// <summary>
    /// Holds the session values that a login produces. AskPermission resets only HasPermission, so
    /// after a cancelled dialog UserID, positionID, EmployeeID and OLEConnectionString keep
    /// whatever an earlier successful Check set.
    /// </summary>
    public class AtashLoginClass
    {
        public bool HasPermission { get; private set; }
        public int UserID { get; private set; }
        public int positionID { get; private set; }
        public int EmployeeID { get; private set; }
        public string OLEConnectionString { get; private set; } = "";

        /// <summary>
        /// Blocks on the modal dialog. The dialog closes with OK only after Check returned true, so
        /// HasPermission is true afterwards only if this call's login succeeded.
        /// </summary>
        public void AskPermission()
        {
            HasPermission = false;
            using (var dialog = new LoginDialog(this))
                dialog.ShowDialog();
        }

        /// <summary>Looks the user up; true and the session values set when the name and password fit.</summary>
        internal bool Check(string userName, string password)
        {
            Settings settings = Settings.Default;
            // The lookup connects with the SQL login from the settings, not with the user's own
            // name and password.
            var sql = new SqlConnectionStringBuilder { DataSource = settings.Server, InitialCatalog = settings.Database, UserID = settings.DbUser, Password = settings.DbPassword };
            var user = new DataTable();
            using (var connection = new SqlConnection(sql.ConnectionString))
            using (var command = new SqlCommand("Select u.ID, e.ID as EmployeeID, p.ID as PositionID from tblUser u left join tblEmployee e on e.UserID = u.ID"
                + " left join tblPosition p on p.EmployeeID = e.ID Where u.UserName = @UserName and u.Password = @Password", connection))
            {
                // The name and password go in as parameters, so their text is never part of the
                // SQL.
                command.Parameters.AddWithValue("@UserName", userName);
                command.Parameters.AddWithValue("@Password", password);
                // The left joins keep the user row even when no employee or position is linked;
                // those columns then come back as DBNull.
                new SqlDataAdapter(command).Fill(user);
            }
            // When nothing matches, no property changes and HasPermission stays false.
            if (user.Rows.Count == 0) return false;
            // Only the first row is read. If the joins give several rows, for example an employee
            // with two positions, the query has no Order By, so which position wins is not fixed.
            UserID = Convert.ToInt32(user.Rows[0]["ID"]);
            // A DBNull from the left join becomes -1: a user without an employee gets -1 for both
            // positionID and EmployeeID.
            positionID = user.Rows[0]["PositionID"] is DBNull ? -1 : Convert.ToInt32(user.Rows[0]["PositionID"]);
            EmployeeID = user.Rows[0]["EmployeeID"] is DBNull ? -1 : Convert.ToInt32(user.Rows[0]["EmployeeID"]);
            // This string is built from the same settings. AtashControlBase.Query later reads its
            // Data Source, Initial Catalog, User ID and Password keys back out of it.
            OLEConnectionString = "Provider=SQLOLEDB.1;Password=" + settings.DbPassword + ";Persist Security Info=True;User ID=" + settings.DbUser
                + ";Initial Catalog=" + settings.Database + ";Data Source=" + settings.Server
                + ";Use Procedure for Prepare=1;Auto Translate=True;Packet Size=4096;Use Encryption for Data=False;Tag with column collation when possible=False";
            // Set last, after every session value is assigned.
            HasPermission = true;
            return true;
        }
    }

    /// <summary>
    /// Adds nothing; it offers the same members under a second class name.
    /// </summary>
    public class AtashLoginClassClass : AtashLoginClass
    {
    }

    internal class LoginDialog : Form
    {
        internal LoginDialog(AtashLoginClass login)
        {
            Text = "ورود به سیستم";
            RightToLeft = RightToLeft.Yes;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 130);
            var userName = new TextBox { Name = "txtUserName", Location = new Point(10, 10), Width = 180 };
            var password = new TextBox { Name = "txtPassword", Location = new Point(10, 40), Width = 180, UseSystemPasswordChar = true };
            var error = new Label { Name = "lblError", Location = new Point(10, 68), Width = 280, ForeColor = Color.Red };
            var ok = new Button { Name = "btnOK", Text = "ورود", Location = new Point(10, 95) };
            var cancel = new Button { Name = "btnCancel", Text = "انصراف", Location = new Point(95, 95), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "نام کاربر", Location = new Point(200, 13) }, userName,
                new Label { Text = "کلمه عبور", Location = new Point(200, 43) }, password, error, ok, cancel
            });
            // Enter clicks OK and Escape clicks cancel. Cancel closes the dialog through its
            // DialogResult without calling Check.
            AcceptButton = ok;
            CancelButton = cancel;
            ok.Click += (s, e) =>
            {
                // A SqlException, such as an unreachable server, is shown in the error label and
                // the dialog stays open. Other exception types are not caught here.
                try
                {
                    // Setting DialogResult to OK closes the modal dialog. On a mismatch the dialog
                    // stays open for another try.
                    if (login.Check(userName.Text, password.Text)) DialogResult = DialogResult.OK;
                    else error.Text = "نام کاربر یا کلمه عبور نادرست است";
                }
                catch (SqlException ex) { error.Text = ex.Message; }
            };
        }
    }
}
