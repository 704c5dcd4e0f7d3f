/*
 * Each Fact either starts the program through Programs.Run or builds frmMain without showing it.
 * Programs.Run goes from the frmSplash made by the factory, through the login as admin, to
 * frmMain, and hands that window to the steps in turn. The steps copy what they need into locals,
 * and the assertions run only after Run returns. For the unshown window, its connection string and
 * period are written into private fields by reflection, then InitDatePickers is called, and the
 * tab list and date pickers are read back the same way.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxAtashControls;
using DevComponents.DotNetBar;
using Enterprise.Tests.SqlServer;
using FinancialMain;
using FormExecuter.Classes;
using Xunit;

namespace Enterprise.Tests.FinancialMain
{
    // FinancialMain (170) against the SQL Server stand-in's seed: the start from frmSplash through the login to the
    // main window, and the period dates of the main window's tabs.
    public class FinancialMainTests
    {
        /// <summary>
        /// Lets GetField and GetMethod find instance members whatever their access, so the private
        /// fields and InitDatePickers of frmMain can be reached.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        [Fact]
        public void SplashLogsInSetsTheSessionAndShowsTheMainWindow()
        {
            string position = null, caption = null;
            Programs.Run<frmMain>(() => new frmSplash(), "admin", main =>
            {
                // Find with true searches all nested controls, and [0] throws if no control has
                // that name; Items[2] is the status bar's third item.
                position = ((Bar)main.Controls.Find("Statusbar1", true)[0]).Items[2].Text;
                caption = main.Text;
                return true;
            });

            // Every id of the seeded admin is 1; the ids and the two names are compared as one
            // array, so a failure shows all six values together.
            Assert.Equal(new object[] { 1, 1, 1, 1, "سال مالی 1403", "مدیر سیستم" },
                new object[] { UserSession.ID, UserSession.PositionID, UserSession.EmployeeID, UserSession.PeriodSpecID, UserSession.PeriodSpecName, UserSession.FullName });
            Assert.Equal(SqlServerStandIn.ConnectionString, UserSession.ConnectionString);
            using (var cn = new SqlConnection(UserSession.ConnectionString))
            {
                cn.Open();
                // The login must have left an open row for this session, with EndDate null and
                // UserID 1, under UserSession.SessionID.
                Assert.Equal(1, new SqlCommand("select UserID from tblAtashUserSession where EndDate is null and ID=" + UserSession.SessionID, cn).ExecuteScalar());
            }
            // frmMain_Load has run: the user's position in the status bar, the company in the caption.
            Assert.Equal("موقعیت سازمانی: مدیر سیستم", position);
            Assert.EndsWith("شرکت نمونه", caption);
        }

        [Fact]
        public void TheJournalTabShowsTheJournalReportsRows()
        {
            string[] rows = null;
            Programs.Run<frmMain>(() => new frmSplash(), "admin", main =>
            {
                // A click on the accounting bar lays out its tabs (as the window's first activation does).
                var bar = (RibbonBar)main.Controls.Find("ribbonBarAccounting", true)[0];
                // The click lands on the bar's horizontal middle, 4 px above its bottom edge.
                Programs.Click(bar, new System.Drawing.Point(bar.Width / 2, bar.Height - 4));
                return true;
            }, main =>
            {
                var tabs = (DevComponents.DotNetBar.TabControl)main.Controls.Find("tabControl1", true)[0];
                TabItem journal = tabs.Tabs.Cast<TabItem>().FirstOrDefault(t => t.Text == "دفتر روزنامه");
                // The journal tab may not be laid out yet when this step runs, so the step returns
                // false until it is found.
                if (journal == null) return false;
                Programs.Click(tabs, journal);
                return true;
            }, main =>
            {
                var report = main.Controls.Find("panel1", true)[0].Controls.OfType<ZenveLio.ObvoVex1>().FirstOrDefault();
                // Waits in the same way for the report control that the tab click places in
                // panel1.
                if (report == null) return false;
                rows = Programs.ReportRows(report, 1, 4);
                return true;
            });

            // Report 2834: the rows of the seeded documents, by date, code and row.
            Assert.Equal(new[] { "1 صندوق", "1 سرمایه", "2 صندوق", "2 فروش" }, rows);
        }

        [Fact]
        public void TheTreasurysReceivableDocumentsButtonIsReachedOnTheScreenAndStartsANewReceipt()
        {
            int width = 0;
            bool receipt = false;
            string firstTab = null;
            Programs.Run<frmMain>(() => new frmSplash(), "admin", main =>
            {
                // The window takes the 1280 px screen; the treasury bar's items are wider than its 186 px.
                width = main.Width;
                var bar = (RibbonBar)main.Controls.Find("ribbonBarTreasury", true)[0];
                Programs.Click(bar, bar.Items.Cast<BaseItem>().Single(i => i.Text == "اسناد دریافتنی"));
                return true;
            }, main =>
            {
                receipt = main.Controls.Find("pnlTempObjs", true)[0].Controls.OfType<AxcomBoxReceive.AxcomBoxReceive1>().Any();
                if (!receipt) return false;
                firstTab = ((DevComponents.DotNetBar.TabControl)main.Controls.Find("tabControl1", true)[0]).Tabs[0].Text;
                return true;
            });

            // Between 1200 and 1280 px, that is, nearly the whole width of the 1280 px screen.
            Assert.InRange(width, 1200, 1280);
            Assert.True(receipt);
            // The click on the bar has switched the tabs to the treasury's.
            Assert.Equal("اسناد دریافتنی", firstTab);
        }

        // The main window, not shown: the fields InitDatePickers reads, as frmMain_Load and InitAccounting set them.
        static frmMain MainWindow(short periodSpecID)
        {
            // The window is constructed but never shown, so frmMain_Load does not run, and only
            // what the two fields feed into InitDatePickers is tested.
            var main = new frmMain();
            foreach (var field in new (string, object)[] { ("strAccessCon", SqlServerStandIn.ConnectionString), ("PeriodSpecID", periodSpecID) })
                typeof(frmMain).GetField(field.Item1, Private).SetValue(main, field.Item2);
            typeof(frmMain).GetMethod("InitDatePickers", Private).Invoke(main, null);
            return main;
        }

        /// <summary>
        /// A wrong field name makes GetField return null and GetValue throw; a field of another
        /// type fails the cast.
        /// </summary>
        static T Field<T>(frmMain main, string name) => (T)typeof(frmMain).GetField(name, Private).GetValue(main);

        [Fact]
        public void EveryTabStartsOnTheDatesOfTheUsersPeriod()
        {
            var main = MainWindow(1);

            var tabInfo = Field<ArrayList>(main, "tabInfo");
            // The tab list holds 24 entries; entry 2 is read as the documents tab in both tests.
            Assert.Equal(24, tabInfo.Count);
            var documents = (frmMain.SysTabInfo)tabInfo[2];
            Assert.Equal(("1403/01/01", "1403/12/30"), (documents.FromDate, documents.ToDate));
            Assert.Equal("1403/01/01", Field<AxAtashDate>(main, "gdcFromDate").FarsiDate);
            Assert.Equal("1403/12/30", Field<AxAtashDate>(main, "gdcToDate").FarsiDate);
        }

        [Fact]
        public void WithoutAPeriodTheTabsHaveAnOpenRange()
        {
            var main = MainWindow(-1);

            var documents = (frmMain.SysTabInfo)Field<ArrayList>(main, "tabInfo")[2];
            // A period ID of -1 leaves both dates as the text "-1" and both pickers empty, instead
            // of a date range.
            Assert.Equal(("-1", "-1"), (documents.FromDate, documents.ToDate));
            Assert.True(Field<AxAtashDate>(main, "gdcFromDate").IsNull());
            Assert.True(Field<AxAtashDate>(main, "gdcToDate").IsNull());
        }
    }
}
