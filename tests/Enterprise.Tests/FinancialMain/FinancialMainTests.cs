using System;
using System.Collections;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using AxAtashControls;
using Enterprise.Tests.AtashControls;
using Enterprise.Tests.SqlServer;
using FinancialMain;
using FormExecuter.Classes;
using Xunit;

namespace Enterprise.Tests.FinancialMain
{
    // FinancialMain (170) against the SQL Server stand-in's seed: the start from frmSplash through the login,
    // and the period dates of the main window's tabs.
    public class FinancialMainTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        [Fact]
        public void SplashLogsInSetsTheSessionAndTheMainWindowStopsAtItsActiveXControls()
        {
            SqlServerStandIn.Ensure();
            var splash = new frmSplash();
            Exception stop = null;
            Dialogs.Drive("txtUserName", dialog =>
            {
                dialog.Find<TextBox>("txtUserName").Text = "admin";
                dialog.Find<TextBox>("txtPassword").Text = "admin";
                dialog.Find<Button>("btnOK").PerformClick();
            }, () =>
            {
                try { typeof(frmSplash).GetMethod("frmSplash_Shown", Private).Invoke(splash, new object[] { splash, EventArgs.Empty }); }
                catch (TargetInvocationException e) { stop = e.InnerException; }
            });

            Assert.Equal(new object[] { 1, 1, 1, 1, "سال مالی 1403", "مدیر سیستم" },
                new object[] { UserSession.ID, UserSession.PositionID, UserSession.EmployeeID, UserSession.PeriodSpecID, UserSession.PeriodSpecName, UserSession.FullName });
            Assert.Equal(SqlServerStandIn.ConnectionString, UserSession.ConnectionString);
            using (var cn = new SqlConnection(UserSession.ConnectionString))
            {
                cn.Open();
                Assert.Equal(1, new SqlCommand("select UserID from tblAtashUserSession where EndDate is null and ID=" + UserSession.SessionID, cn).ExecuteScalar());
            }
            // The main window is built up to the first VB6 control it places, which Mono's AxHost can't host.
            Assert.IsType<NotImplementedException>(stop);
            Assert.Contains("AxHost", stop.StackTrace);
        }

        // The main window without its InitializeComponent (it stops at its ActiveX controls): the fields
        // InitDatePickers reads, as the constructor, frmMain_Load and InitAccounting set them.
        static frmMain MainWindow(short periodSpecID)
        {
            var main = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            foreach (var field in new (string, object)[] { ("strAccessCon", SqlServerStandIn.ConnectionString), ("tabInfo", new ArrayList()),
                ("tabsNum", 24), ("PeriodSpecID", periodSpecID), ("gdcFromDate", new AxAtashDate()), ("gdcToDate", new AxAtashDate()) })
                typeof(frmMain).GetField(field.Item1, Private).SetValue(main, field.Item2);
            typeof(frmMain).GetMethod("InitDatePickers", Private).Invoke(main, null);
            return main;
        }

        static T Field<T>(frmMain main, string name) => (T)typeof(frmMain).GetField(name, Private).GetValue(main);

        [Fact]
        public void EveryTabStartsOnTheDatesOfTheUsersPeriod()
        {
            var main = MainWindow(1);

            var tabInfo = Field<ArrayList>(main, "tabInfo");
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
            Assert.Equal(("-1", "-1"), (documents.FromDate, documents.ToDate));
            Assert.True(Field<AxAtashDate>(main, "gdcFromDate").IsNull());
            Assert.True(Field<AxAtashDate>(main, "gdcToDate").IsNull());
        }
    }
}
