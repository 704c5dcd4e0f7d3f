/*
 * Exercises DataEnvironment's recordsets, its permission procedure, the frmNonform forms that Util
 * opens and three of Util's string helpers against the seeded database. The recordset tests each
 * build their own DataEnvironment from SqlServerStandIn's connection string. The form test sets
 * UserSession.ConnectionString before calling Util, then takes each opened form as the last
 * frmNonform in Application.OpenForms.
 */
using System.Linq;
using System.Windows.Forms;
using Enterprise.Tests.SqlServer;
using FormExecuter.Classes;
using FormExecuter.Forms;
using Xunit;

namespace Enterprise.Tests.FormExecuter
{
    public class FormExecuterTests
    {
        [Fact]
        public void RecordsetIsWalkedClosedByUsingAndOpenedAgain()
        {
            var dte = new DataEnvironment(SqlServerStandIn.ConnectionString);
            var names = new System.Collections.Generic.List<string>();
            // Disposing rs at the end of the block closes it; the asserts after the block read
            // dte.rssqlCommon2 again and expect that recordset closed, then open after a second
            // Open.
            using (ADORecordSet rs = dte.rssqlCommon2)
            {
                rs.Open("Select ID, Name From tblAtashFormType Where ID in (1, 2) Order By ID");
                Assert.Equal(2, rs.RecordCount);
                // EOF is checked before each read, so with IDs 1 and 2 the loop adds exactly two
                // names, in ID order.
                while (!rs.EOF())
                {
                    names.Add(rs.Fields("Name").ToString());
                    rs.MoveNext();
                }
            }
            Assert.Equal(new[] { "کاربران", "سازمان" }, names);
            Assert.Equal(ADORecordSetStates.adStateClosed, dte.rssqlCommon2.State);

            dte.rssqlCommon2.Open("Select Name From tblAtashFormType Where ID = 2");
            Assert.Equal(ADORecordSetStates.Open, dte.rssqlCommon2.State);
            Assert.Equal("سازمان", dte.rssqlCommon2.Fields(0));
        }

        [Fact]
        public void OpenOfAnInsertStoresTheRowAndLeavesTheRecordsetClosed()
        {
            var dte = new DataEnvironment(SqlServerStandIn.ConnectionString);
            ADORecordSet rs = dte.rssqlCommon2;
            // Open also runs statements that return no rows; after the insert, the recordset is
            // left closed rather than open on an empty result.
            rs.Open("Insert into tblAtashUserSession(UserID, BeginDate, FarsiBeginDate) Values (1, getdate(), dbo.getFarsiDate(getdate()))");
            Assert.Equal(ADORecordSetStates.adStateClosed, rs.State);

            rs.Open("Select Top 1 UserID, FarsiBeginDate From tblAtashUserSession Order By ID Desc");
            Assert.Equal(1, rs.DBVal_Fields("UserID"));
            Assert.False(rs.IsNullFields("FarsiBeginDate"));
        }

        [Fact]
        public void HasPermissionAllowsAFormOfTheUsersRoleAndRefusesAnother()
        {
            var dte = new DataEnvironment(SqlServerStandIn.ConnectionString);
            using (ADORecordSet rs = dte.rssqlCommon1)
            {
                // The 9601 rows are deleted before they are inserted, links first and tblUser
                // last, so the test can run again on a database that kept them.
                rs.Open("Delete From tblUserRole Where UserID = 9601");
                rs.Open("Delete From tblRolePermissionOnForm Where RoleID = 9601");
                rs.Open("Delete From tblRole Where ID = 9601");
                rs.Open("Delete From tblUser Where ID = 9601");
                rs.Open("Insert Into tblUser (ID, UserName, FullName) Values (9601, 'clerk', 'Clerk')");
                rs.Open("Insert Into tblRole (ID, Name, IsAdmin) Values (9601, 'Clerks', 0)");
                rs.Open("Insert Into tblUserRole (UserID, RoleID) Values (9601, 9601)");
                rs.Open("Insert Into tblRolePermissionOnForm (RoleID, FormTypeID) Values (9601, 1)");
            }

            // The clerk's only role is allowed form type 1 alone, so the procedure must give a
            // positive value for 1 and zero or less for 2.
            Assert.True(dte.spAtashHasPermission(9601, 1) > 0);
            Assert.True(dte.spAtashHasPermission(9601, 2) <= 0);
        }

        [Fact]
        public void NonformClearShowSavesANewRowThatNonformViewShowsAgain()
        {
            UserSession.ConnectionString = SqlServerStandIn.ConnectionString;

            Util.NonformClearShow("tblUser", "FullName=New clerk;");
            frmNonform form = Application.OpenForms.OfType<frmNonform>().Last();
            ((TextBox)form.Controls.Find("UserName", true)[0]).Text = "clerk2";
            ((Button)form.Controls.Find("cmdSave", true)[0]).PerformClick();
            string where = form.WhereClause;
            form.Close();
            Assert.StartsWith("ID=", where);

            // The key is passed with spaces around the equals sign, as in "ID = 5", and must still
            // select the same row.
            Util.NonformView("tblUser", where.Replace("=", " = "), "");
            frmNonform view = Application.OpenForms.OfType<frmNonform>().Last();
            try
            {
                Assert.NotSame(form, view);
                Assert.Equal("clerk2", ((TextBox)view.Controls.Find("UserName", true)[0]).Text);
                Assert.Equal("New clerk", ((TextBox)view.Controls.Find("FullName", true)[0]).Text);
            }
            finally
            {
                // Closing in finally keeps a failed assertion from leaving the view among the open
                // forms.
                view.Close();
            }
        }

        [Fact]
        public void MidCountsFromOneAndStopsAtTheEnd()
        {
            // Start 3 counts from 1, so it lands on "c"; length 10 runs past the end and yields
            // only the 3 remaining characters.
            Assert.Equal("cde", Util.Mid("abcde", 3, 10));
        }

        [Fact]
        public void InStrFromAStartFindsTheNextOccurrenceOneBased()
        {
            // From position 3 ("c"), the search passes the "b" at 2 and finds the next one at 5,
            // counted from 1.
            Assert.Equal(5, Util.InStr(3, "abcabc", "b"));
        }

        [Fact]
        public void DBValOfTextThatIsNotANumberIsZero()
        {
            Assert.Equal(0, Util.DBVal("12abc"));
        }
    }
}
