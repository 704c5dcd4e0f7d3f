using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommercialERP;
using DevComponents.DotNetBar;
using Enterprise.Tests.AtashControls;
using Enterprise.Tests.SqlServer;
using FormExecuter.Classes;
using FormExecuter.Forms;
using Xunit;

namespace Enterprise.Tests.CommercialERP
{
    // CommercialERP (057) as Program.Main starts it, against the SQL Server stand-in's seed (db/seed.sql, db/97-commercial.sql).
    public class CommercialERPTests
    {
        [Fact]
        public void SplashLogsInSetsTheSessionAndOpensTheMainWindowUpToItsDocumentLists()
        {
            SqlServerStandIn.Ensure();
            var splash = new frmSplash();
            Exception stop = null;
            bool splashHidden = false;
            // Showing the main window stops at its first ActiveX list (Mono's AxHost can't create one). Each such
            // exception is turned into one that leaves the message loops, so that the splash's Shown handler ends
            // there and does not go on to Process.Kill; back in the splash's loop the splash is closed.
            ThreadExceptionEventHandler stopped = (s, e) =>
            {
                if (e.Exception is OperationCanceledException) { splash.Close(); return; }
                if (stop == null)
                {
                    stop = e.Exception;
                    splashHidden = !splash.Visible;
                }
                throw new OperationCanceledException();
            };
            Application.ThreadException += stopped;
            try
            {
                Dialogs.Drive("txtUserName", dialog =>
                {
                    dialog.Find<TextBox>("txtUserName").Text = "admin";
                    dialog.Find<TextBox>("txtPassword").Text = "admin";
                    dialog.Find<Button>("btnOK").PerformClick();
                }, () => { try { Application.Run(splash); } catch (OperationCanceledException) { } });
            }
            finally { Application.ThreadException -= stopped; }

            Assert.Equal(1, UserSession.ID);
            Assert.Equal(1, UserSession.PositionID);
            Assert.Equal(1, UserSession.EmployeeID);
            Assert.Equal(SqlServerStandIn.UserID, UserSession.UserName);
            Assert.Equal(SqlServerStandIn.Password, UserSession.Password);
            Assert.Equal(SqlServerStandIn.Database, UserSession.DBName);
            Assert.Equal(SqlServerStandIn.Server, UserSession.ServerName);
            Assert.Equal(SqlServerStandIn.ConnectionString, UserSession.ConnectionString);
            // The splash has hidden itself and shown the main window, whose showing stops at its first ActiveX document list.
            Assert.True(splashHidden);
            Assert.IsType<NotSupportedException>(stop);
            Assert.Contains("AxHost.CreateHandle", stop.StackTrace);
            Assert.Contains("WmShowWindow", stop.StackTrace);
        }

        [Fact]
        public void RoleCheckAllowsOnlyTheSystemsOfTheUsersRoles()
        {
            using (var main = new frmMain())
            {
                typeof(frmMain).GetField("DataHub", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(main, new DataEnvironment(SqlServerStandIn.ConnectionString));
                MethodInfo checkRoleSystem = typeof(frmMain).GetMethod("checkRoleSystem", BindingFlags.NonPublic | BindingFlags.Instance);

                // The storekeeper's role holds the inventory system (8) only: purchase (7) is refused.
                Assert.True((bool)checkRoleSystem.Invoke(main, new object[] { 57, 8 }));
                Assert.False((bool)checkRoleSystem.Invoke(main, new object[] { 57, 7 }));
            }
        }

        [Fact]
        public void AMasterTableButtonOpensItsTablesFormWhichSavesARow()
        {
            SqlServerStandIn.Ensure();
            UserSession.ConnectionString = SqlServerStandIn.ConnectionString;
            using (var main = new frmMain())
            {
                // A click on «انواع ارز» in the base-information bar, as the bar hands it to the button (the main window
                // itself can't be shown here).
                var bar = (RibbonBar)typeof(frmMain).GetField("ribbonBarComBaseInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                BaseItem currencies = bar.Items.Cast<BaseItem>().Single(i => i.Text == "انواع ارز");
                typeof(BaseItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(currencies, new object[] { bar });
            }
            frmNonform form = Application.OpenForms.OfType<frmNonform>().Last();
            string caption = form.Text;
            ((TextBox)form.Controls.Find("Name", true)[0]).Text = "دلار";
            ((Button)form.Controls.Find("cmdSave", true)[0]).PerformClick();
            string where = form.WhereClause;
            form.Close();

            Assert.Equal("انواع ارز", caption);
            // The row is in the table, and in the view of it that FinancialMain opens.
            using (var cn = new SqlConnection(SqlServerStandIn.ConnectionString))
            {
                cn.Open();
                Assert.Equal("دلار", new SqlCommand("Select Name From tblBelrovioCurrencyType Where " + where, cn).ExecuteScalar());
            }
        }
    }
}
