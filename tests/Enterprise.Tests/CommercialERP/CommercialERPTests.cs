/*
 * Starts CommercialERP from its splash screen through Programs.Run with a seeded user name. At
 * each step Run hands over, the test reads or clicks frmMain's private controls, which Field
 * fetches by reflection. A step returns false while what it looks for is not there yet, and true
 * once it has acted. A later step sees the window after the earlier step's clicks. Saved rows are
 * checked through a fresh SqlConnection using the where clause the form reports, and the one test
 * that adds a parameter row deletes it again in finally.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommercialERP;
using DevComponents.DotNetBar;
using Enterprise.Tests.SqlServer;
using FormExecuter.Classes;
using FormExecuter.Forms;
using Xunit;

namespace Enterprise.Tests.CommercialERP
{
    // CommercialERP (057) as Program.Main starts it, against the SQL Server stand-in's seed (db/seed.sql, db/97-commercial.sql).
    public class CommercialERPTests
    {
        /// <summary>
        /// A misspelt field name makes GetField return null, so the GetValue call throws instead of
        /// returning a value.
        /// </summary>
        static object Field(frmMain main, string name) => typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);

        /// <summary>A click on the item, as its bar hands it to the item.</summary>
        static void Press(RibbonBar bar, string text) => typeof(BaseItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(bar.Items.Cast<BaseItem>().Single(i => i.Text == text), new object[] { bar });

        [Fact]
        public void SplashLogsInSetsTheSessionAndTheMainWindowOpensOnlyTheSystemsOfTheUsersRoles()
        {
            string user = null, position = null;
            bool[] enabled = null;
            // The values are copied out inside the step because the asserts run only after Run has
            // returned.
            Programs.Run<frmMain>(() => new frmSplash(), "store", main =>
            {
                var status = (Bar)Field(main, "Statusbar1");
                (user, position) = (status.Items[0].Text, status.Items[1].Text);
                enabled = new[] { "ribbonBarInv", "ribbonBarSales", "ribbonBarPurchase", "ribbonBarDist" }.Select(n => ((RibbonBar)Field(main, n)).Enabled).ToArray();
                return true;
            });

            Assert.Equal(57, UserSession.ID);
            // The splash fills the session from the login's connection data, so each part must
            // equal the matching SqlServerStandIn value.
            Assert.Equal(SqlServerStandIn.UserID, UserSession.UserName);
            Assert.Equal(SqlServerStandIn.Password, UserSession.Password);
            Assert.Equal(SqlServerStandIn.Database, UserSession.DBName);
            Assert.Equal(SqlServerStandIn.Server, UserSession.ServerName);
            Assert.Equal(SqlServerStandIn.ConnectionString, UserSession.ConnectionString);
            // frmMain_Load has run: the storekeeper, who holds no position, and whose role has the inventory system only.
            Assert.Equal("کاربر: انباردار", user);
            Assert.Equal("موقعیت سازمانی: نامشخص", position);
            // The order follows the names read above: inventory, sales, purchase, distribution.
            // Only inventory is on for this role.
            Assert.Equal(new[] { true, false, false, false }, enabled);
        }

        [Fact]
        public void ASystemParameterSwitchesOffOnlyItsOwnSystem()
        {
            // The purchase is switched off (parameter 703); inventory (801), sales (901) and distribution (3301) have no row.
            SqlServerStandIn.Ensure();
            using (var cn = new SqlConnection(SqlServerStandIn.ConnectionString))
            {
                cn.Open();
                // The row is inserted before Run so that the main window reads it as it opens.
                new SqlCommand("Insert into tblAtashSystemParameters (ID, Name, Value) Values (703, 'Receipt', '1')", cn).ExecuteNonQuery();
            }
            bool[] enabled = null;
            try
            {
                Programs.Run<frmMain>(() => new frmSplash(), "admin", main =>
                {
                    enabled = new[] { "ribbonBarInv", "ribbonBarSales", "ribbonBarPurchase", "ribbonBarDist" }.Select(n => ((RibbonBar)Field(main, n)).Enabled).ToArray();
                    return true;
                });
            }
            finally
            {
                // Deleted in finally, so a failed run does not leave purchase switched off for
                // later tests that use the same database.
                using (var cn = new SqlConnection(SqlServerStandIn.ConnectionString))
                {
                    cn.Open();
                    new SqlCommand("Delete from tblAtashSystemParameters Where ID=703", cn).ExecuteNonQuery();
                }
            }

            // Only the third flag, purchase, is off. The admin keeps the other three systems.
            Assert.Equal(new[] { true, true, false, true }, enabled);
        }

        [Fact]
        public void EverySystemsBarIsOnTheScreenAndAClickOnTheSalesCaptionSwitchesTheTabsToSales()
        {
            bool onScreen = false;
            object system = null;
            string firstTab = null;
            Programs.Run<frmMain>(() => new frmSplash(), "admin", main =>
            {
                // The screen is 1280 px wide; the systems' bars, as the designer sizes them, take more than four times that.
                var panel = (RibbonPanel)Field(main, "ribbonPanel2");
                // A bar counts as on screen only when it lies wholly within 0 to panel.Width.
                onScreen = panel.Controls.Cast<Control>().All(bar => bar.Left >= 0 && bar.Right <= panel.Width);
                var sales = (RibbonBar)Field(main, "ribbonBarSales");
                // The click lands centred, 4 px above the sales bar's bottom edge, where its
                // caption strip is. The next step reads the chosen system and the first tab's
                // text.
                Programs.Click(sales, new System.Drawing.Point(sales.Width / 2, sales.Height - 4));
                return true;
            }, main =>
            {
                (system, firstTab) = (Field(main, "sysName"), ((TabItem)Field(main, "tabItem1")).Text);
                return true;
            });

            Assert.True(onScreen);
            // sysName is compared through ToString, so any type whose text is "Sales" passes.
            Assert.Equal("Sales", system.ToString());
            Assert.Equal("سفارشهای موقت", firstTab);
        }

        [Fact]
        public void TheRegionsButtonOpensTheRegionsFormThroughTheProgramsConnectionWhichSavesARow()
        {
            string caption = null, where = null;
            Programs.Run<frmMain>(() => new frmSplash(), "admin", main =>
            {
                var bar = (RibbonBar)Field(main, "ribbonBarComBaseInfo");
                Programs.Click(bar, bar.Items.Cast<BaseItem>().Single(i => i.Text == "مناطق"));
                return true;
            }, main =>
            {
                // Returns false until a visible frmNonform is open.
                frmNonform form = Application.OpenForms.OfType<frmNonform>().FirstOrDefault(f => f.Visible);
                if (form == null) return false;
                caption = form.Text;
                ((TextBox)form.Controls.Find("Name", true)[0]).Text = "شمال";
                ((Button)form.Controls.Find("cmdSave", true)[0]).PerformClick();
                where = form.WhereClause;
                // WhereClause is read after the save, so it selects the row just saved. The form
                // is closed before the step ends.
                form.Close();
                return true;
            });

            Assert.Equal("مناطق", caption);
            using (var cn = new SqlConnection(SqlServerStandIn.ConnectionString))
            {
                cn.Open();
                // The form's where clause is spliced into the query to fetch the saved row's name.
                Assert.Equal("شمال", new SqlCommand("Select Name From tblRegion Where " + where, cn).ExecuteScalar());
            }
        }

        [Fact]
        public void TheReportsTabListsTheSystemsReportsAndADoubleClickShowsTheChosenOnesRows()
        {
            string[] listed = null, rows = null;
            Programs.Run<frmMain>(() => new frmSplash(), "admin", main =>
            {
                // The first system opened at the start is the inventory (8).
                var tabs = (DevComponents.DotNetBar.TabControl)Field(main, "tabControl1");
                // The reports tab is found by its caption text, and the click goes to that
                // TabItem.
                Programs.Click(tabs, tabs.Tabs.Cast<TabItem>().Single(t => t.Text == "گزارش ها"));
                return true;
            }, main =>
            {
                var list = (ListView)Field(main, "lvReports");
                // The list may still be empty on the first try, so the step waits until reports
                // are listed.
                if (list.Items.Count == 0) return false;
                // Each entry joins the item's third column and its text. With the seed this gives
                // one inventory report, 2708.
                listed = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text + " " + i.Text).ToArray();
                list.Items[0].Selected = true;
                // OnDoubleClick is protected, so it is called by reflection to raise DoubleClick
                // on the list with the first item selected, as a user's double click would.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
                return true;
            }, main =>
            {
                rows = Programs.ReportRows((Control)Field(main, "comReport"), 1, 2);
                return true;
            });

            // The seed gives one inventory report, and its rows show a single warehouse.
            Assert.Equal(new[] { "2708 انبار" }, listed);
            Assert.Equal(new[] { "1 انبار مرکزی" }, rows);
        }

        [Fact]
        public void TheDistributionAchievementPanelCoversTheTabsUntilItsCloseButtonGivesThemBack()
        {
            // covering[0] holds what sits at the tab strip while the panel is up, and covering[1]
            // what sits there after the panel is closed.
            Control[] covering = new Control[2];
            string[] listed = null;
            Programs.Run<frmMain>(() => new frmSplash(), "admin", main =>
            {
                var bar = (RibbonBar)Field(main, "ribbonBarDist");
                Programs.Click(bar, bar.Items.Cast<BaseItem>().Single(i => i.Text == "عملکرد پخش"));
                return true;
            }, main =>
            {
                // The control the user sees at the tab strip's first point, while the panel is up and after its «بستن».
                var tabs = (DevComponents.DotNetBar.TabControl)Field(main, "tabControl1");
                var panel = (Control)Field(main, "distAchivement1");
                if (!panel.Visible) return false;
                // The point is 10 px right of and 5 px below the tab control's corner. Invisible
                // children are skipped, so this finds the visible control the user would see
                // there.
                covering[0] = main.GetChildAtPoint(tabs.Location + new System.Drawing.Size(10, 5), GetChildAtPointSkip.Invisible);
                // btnClose is clicked at (5, 5) within itself.
                Programs.Click(panel.Controls.Find("btnClose", true)[0], new System.Drawing.Point(5, 5));
                return true;
            }, main =>
            {
                var tabs = (DevComponents.DotNetBar.TabControl)Field(main, "tabControl1");
                // Waits until the close click has hidden the panel.
                if (((Control)Field(main, "distAchivement1")).Visible) return false;
                covering[1] = main.GetChildAtPoint(tabs.Location + new System.Drawing.Size(10, 5), GetChildAtPointSkip.Invisible);
                // Opening tabItem13 fills lvReports. The next step waits for it, because the list
                // starts empty.
                Programs.Click(tabs, (TabItem)Field(main, "tabItem13"));
                return true;
            }, main =>
            {
                var list = (ListView)Field(main, "lvReports");
                if (list.Items.Count == 0) return false;
                listed = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
                return true;
            });

            Assert.IsType<DistributionAchievement.DistAchivement>(covering[0]);
            Assert.IsType<DevComponents.DotNetBar.TabControl>(covering[1]);
            // The click on the distribution bar chose that system; its reports are listed.
            Assert.Equal(new[] { "2733" }, listed);
        }

        [Fact]
        public void TheInventorysLastTabShowsItsListOnTheSessionWithTheTabsDates()
        {
            bool shown = false;
            string connection = null, listTo = null, pickerTo = null;
            Programs.Run<frmMain>(() => new frmSplash(), "admin", main =>
            {
                // The inventory's final moves (tab 12, the last of TabName's tabs), as the start opens the inventory.
                var tabs = (DevComponents.DotNetBar.TabControl)Field(main, "tabControl1");
                Programs.Click(tabs, (TabItem)Field(main, "tabItem12"));
                return true;
            }, main =>
            {
                var list = (AxcomInventoryMove.AxcomInvMove)Field(main, "comInvMoveFinall");
                // The visibility is assigned and tested in one line, so shown keeps the last value
                // read while the step waits for the list.
                if (!(shown = list.Visible)) return false;
                connection = list.OLEConnectionString;
                // Index 40 of tabInfo is the entry the trailing comment names. Its ToDate must
                // equal the Persian date the picker shows.
                listTo = ((SysTabInfo)((System.Collections.ArrayList)Field(main, "tabInfo"))[40]).ToDate; // TabName.InvMoveFinal
                pickerTo = ((AxAtashControls.AxAtashDate)Field(main, "gdcToDate")).FarsiDate;
                return true;
            });

            Assert.True(shown);
            // The list uses the session's OLE connection string, not one of its own.
            Assert.Equal(UserSession.OLEConnectionString, connection);
            // The tab keeps the dates its pickers show (to today; parameter 20 sets no lower bound).
            Assert.NotEmpty(pickerTo);
            Assert.Equal(pickerTo, listTo);
        }

        [Fact]
        public void AButtonWhoseComponentIsNotHereDoesNothing()
        {
            int before = -1, after = -1;
            Programs.Run<frmMain>(() => new frmSplash(), "admin", main =>
            {
                // A click on «تعریف کالا», which opens the goods component by its ProgID; no class of the program has it.
                before = Application.OpenForms.Count;
                // Press calls BaseItem.OnClick directly with the bar as its argument, so no layout
                // or mouse input is needed.
                Press((RibbonBar)Field(main, "ribbonBarComBaseInfo"), "تعریف کالا");
                after = Application.OpenForms.Count;
                return true;
            });

            Assert.Equal(before, after);
        }

        [Fact]
        public void AMasterTableButtonOpensItsTablesFormWhichSavesARow()
        {
            SqlServerStandIn.Ensure();
            // Only the session's connection string is set. frmMain is built without Run and never
            // shown, and Press works on the unshown window.
            UserSession.ConnectionString = SqlServerStandIn.ConnectionString;
            using (var main = new frmMain())
            {
                // A click on «انواع ارز» in the base-information bar, as the bar hands it to the button (the main window
                // is not shown).
                Press((RibbonBar)Field(main, "ribbonBarComBaseInfo"), "انواع ارز");
            }
            // The form opened by the press stays open after the main window is disposed. It is
            // taken as the last frmNonform open.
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
                // The saved row is looked up in tblBelrovioCurrencyType through the where clause
                // the form reported.
                Assert.Equal("دلار", new SqlCommand("Select Name From tblBelrovioCurrencyType Where " + where, cn).ExecuteScalar());
            }
        }
    }
}
