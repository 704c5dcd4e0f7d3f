/*
 * Logs in through AtashLoginClass's modal dialog, driven by Dialogs.Drive, and checks what an
 * accepted and a refused login leave on the object. LogIn makes sure the database is ready, types
 * the user name and password, clicks OK, and then lets a test act on the dialog before returning
 * the login. The accepted case also cuts the OLE connection string apart at fixed key offsets and
 * reconnects with SqlClient, so the order and spelling of the string's keys are part of what is
 * tested.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using AtashControlsLx;
using Enterprise.Tests.SqlServer;
using Xunit;

namespace Enterprise.Tests.AtashControls
{
    // The login (AtashControlsLx.AtashLoginClass) as the splash screens run it, against the SQL Server stand-in's seed.
    public class LoginTests
    {
        static AtashLoginClass LogIn(string userName, string password, System.Action<Form> afterOK = null)
        {
            SqlServerStandIn.Ensure();
            var login = new AtashLoginClass();
            Dialogs.Drive("txtUserName", dialog =>
            {
                dialog.Find<TextBox>("txtUserName").Text = userName;
                dialog.Find<TextBox>("txtPassword").Text = password;
                dialog.Find<Button>("btnOK").PerformClick();
                // If neither OK nor this callback gives the dialog a DialogResult, Drive closes it
                // and fails the test with "the dialog stayed open".
                afterOK?.Invoke(dialog);
            }, login.AskPermission);
            return login;
        }

        [Fact]
        public void AdministratorIsLetInAndTheSplashConnectsWithTheCutConnectionString()
        {
            var login = LogIn("admin", "admin");

            Assert.True(login.HasPermission);
            Assert.Equal(1, login.UserID);
            Assert.Equal(1, login.positionID);
            Assert.Equal(1, login.EmployeeID);
            // 173's splash (frmSplash.cs) cuts the string by key position and rebuilds the SqlClient form.
            string ole = login.OLEConnectionString;
            // Each offset is the key's length plus one for '=' (User ID 7+1=8, Password 8+1=9,
            // Initial Catalog 15+1=16, Data Source 11+1=12). Each value ends at the semicolon of
            // the key that must follow it, so a reordered or renamed key breaks the cut.
            string userName = ole.Substring(ole.IndexOf("User ID") + 8, ole.IndexOf(";Initial Catalog") - (ole.IndexOf("User ID") + 8));
            string password = ole.Substring(ole.IndexOf("Password") + 9, ole.IndexOf(";Persist Security Info") - (ole.IndexOf("Password") + 9));
            string dbName = ole.Substring(ole.IndexOf("Initial Catalog") + 16, ole.IndexOf(";Data Source") - (ole.IndexOf("Initial Catalog") + 16));
            string serverName = ole.Substring(ole.IndexOf("Data Source") + 12, ole.IndexOf(";Use Procedure") - (ole.IndexOf("Data Source") + 12));
            Assert.Equal("127.0.0.1", serverName);
            using (var cn = new SqlConnection("User ID=" + userName + ";Password=" + password + ";Initial Catalog=" + dbName + ";Data Source=" + serverName + ";Packet Size=4096;"))
            {
                cn.Open();
                // Reading the full name of user 1 through the rebuilt connection shows that the
                // cut parts still reach the seeded tblUser row.
                Assert.Equal("مدیر سیستم", new SqlCommand("select FullName from tblUser Where ID=" + login.UserID, cn).ExecuteScalar());
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedAndCancelLeavesNoPermission()
        {
            string shown = null;
            var login = LogIn("admin", "wrong", dialog =>
            {
                // The error is read while the dialog is still open. Cancel then gives the dialog a
                // result, so Drive does not report it as left open.
                shown = dialog.Find<Label>("lblError").Text;
                dialog.Find<Button>("btnCancel").PerformClick();
            });

            Assert.Equal("نام کاربر یا کلمه عبور نادرست است", shown);
            Assert.False(login.HasPermission);
            // After a refusal and Cancel, the connection string is empty rather than null.
            Assert.Equal("", login.OLEConnectionString);
        }
    }
}
