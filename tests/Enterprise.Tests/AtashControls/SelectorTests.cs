/*
 * Drives AxAtashSelector on a shown host form. The test sets the connection, both views and the
 * where clauses, opens the pick dialog through the btnSelect button, and chooses the first listed
 * period. The where clause keeps only periods linked to user 1 in tblUserAccountPeriod, so the
 * seed lists exactly one. The test then checks the chosen ID, its description, and how often
 * Change fired, both for the dialog pick and for an ID set from code.
 */
using System.Windows.Forms;
using AxAtashControls;
using Enterprise.Tests.SqlServer;
using Xunit;

namespace Enterprise.Tests.AtashControls
{
    // The selector as 173's main window sets up its period selector (frmMain.Load.cs), against the stand-in's seed.
    public class SelectorTests
    {
        [Fact]
        public void SelectorListsTheUsersPeriodsAndReportsTheChosenOne()
        {
            var selector = new AxAtashSelector();
            int changes = 0;
            selector.Change += (s, e) => changes++;
            using (var host = new Form())
            {
                host.Controls.Add(selector);
                host.Show();
                selector.OLEConnectionString = SqlServerStandIn.OleConnectionString;
                selector.ViewMajor = "vwAccountPeriod";
                selector.ViewMinor = "vwAccountPeriodMinor";
                selector.WhereClauseOfList = "ID in (Select x.AccountPeriodID from tblUserAccountPeriod x Where x.UserID=1)";
                selector.WhereClauseOfTree = selector.WhereClauseOfList;
                // Before any pick the selector is null, even though its views and clauses are set.
                Assert.True(selector.IsNull);

                int listed = 0;
                string first = null;
                // Drive waits for the form that holds lvMajor, which the btnSelect click opens.
                // Selecting the first item and pressing OK closes the dialog with a result.
                Dialogs.Drive("lvMajor", dialog =>
                {
                    var list = dialog.Find<ListView>("lvMajor");
                    listed = list.Items.Count;
                    first = list.Items[0].Text;
                    list.Items[0].Selected = true;
                    dialog.Find<Button>("btnOK").PerformClick();
                }, () => host.Find<Button>("btnSelect").PerformClick());

                Assert.Equal(1, listed);
                Assert.Equal("سال مالی 1403", first);
                Assert.False(selector.IsNull);
                Assert.Equal(1, selector.ID);
                Assert.Equal("سال مالی 1403", selector.Description);
                Assert.Equal(1, changes);

                // Set from code, as for the session's period: the description is read from the view.
                selector.SetNull();
                selector.ID = 1;
                Assert.Equal("سال مالی 1403", selector.Description);
                // Change count: 1 from the dialog pick, plus one for SetNull and one for setting
                // ID, gives 3.
                Assert.Equal(3, changes);
            }
        }
    }
}
