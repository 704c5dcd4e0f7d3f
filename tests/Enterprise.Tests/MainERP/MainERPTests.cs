/*
 * Each Fact hands a list of steps to Run, which starts MainERP at its frmSplash, logs in as the
 * given user and calls the steps on the main window. A step that waits for something returns false
 * until it appears, and keeps a flag so that a click it has already made is not repeated. Clicks
 * that open modal windows are posted with BeginInvoke, and later steps find those windows in
 * Application.OpenForms. Scalar prepares and checks the database around the runs, each time on a
 * new connection.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Enterprise.Tests.SqlServer;
using FormExecuter.Classes;
using FormExecuter.Forms;
using Xunit;
using static Enterprise.Tests.Programs;

namespace Enterprise.Tests.MainERP
{
    // MainERP (173) as a user runs it against the SQL Server stand-in's seed (db/seed.sql, db/95-mainerp.sql): frmSplash,
    // the login dialog, the main window with the ribbon built from the database, and the jobs started from it.
    public class MainERPTests
    {
        /// <summary>Starts MainERP from its splash, logs in as user (password the same) and runs the steps in its main window.</summary>
        static void Run(string user, params Func<global::MainERP.frmMain, bool>[] steps) => Programs.Run(() => new global::MainERP.frmSplash(), user, steps);

        /// <summary>
        /// Find with true searches every nested control, and [0] throws when no control has the
        /// name, so a missing control fails the test at once.
        /// </summary>
        static RibbonControl Ribbon(Form main) => (RibbonControl)main.Controls.Find("rControl", true)[0];

        static DevComponents.DotNetBar.TabControl Tabs(Form main) => (DevComponents.DotNetBar.TabControl)main.Controls.Find("tbcMain", true)[0];

        static RibbonBar Bar(Form main, string name) => (RibbonBar)main.Controls.Find(name, true)[0];

        /// <summary>Clicks the group's tab of the ribbon; done when its panel shows.</summary>
        static Func<global::MainERP.frmMain, bool> OpenGroup(string text)
        {
            // Every run of this one closure shares the flag, so the tab is clicked once however
            // many times the step runs before the panel fills.
            bool clicked = false;
            return main =>
            {
                RibbonTabItem tab = Ribbon(main).Items.OfType<RibbonTabItem>().Single(t => t.Text == text);
                // Done only when the tab is checked and its panel is both visible and filled;
                // Single throws if no tab, or more than one, has the text.
                if (tab.Checked && tab.Panel.Visible && tab.Panel.Controls.Count > 0) return true;
                if (!clicked) Click(Ribbon(main), tab);
                clicked = true;
                return false;
            };
        }

        /// <summary>
        /// Opens the security system's reports (a click on its ribbon bar, where it has no button) and the tab of its users
        /// report (1731); then, once the report control in the tab shows its grid, runs the step on that control.
        /// </summary>
        static Func<global::MainERP.frmMain, bool>[] UsersReport(Func<ZenveLio.ObvoVex1, bool> then)
        {
            // The flags belong to one returned array, so each test must ask UsersReport for its
            // own steps.
            bool barClicked = false, tabClicked = false;
            return new Func<global::MainERP.frmMain, bool>[] { OpenGroup("مدیریت سیستم"), main =>
            {
                var tabs = Tabs(main);
                // The bar click has taken effect once the tab control's Tag reads "1".
                if ((string)tabs.Tag == "1") return true;
                RibbonBar security = Bar(main, "rBar1");
                if (!barClicked) Click(security, new Point(security.Width / 2, security.Height - 4));
                barClicked = true;
                return false;
            }, main =>
            {
                var tabs = Tabs(main);
                // The users report is open when the selected panel's first control is named
                // comReport1731; until then, the tab is clicked once.
                if (tabs.SelectedPanel.Controls.Count > 0 && tabs.SelectedPanel.Controls[0].Name == "comReport1731") return true;
                if (!tabClicked) Click(tabs, tabs.Tabs.Cast<TabItem>().Single(t => t.Text == "کاربران سیستم"));
                tabClicked = true;
                return false;
            }, main => then((ZenveLio.ObvoVex1)Tabs(main).SelectedPanel.Controls[0]) };
        }

        static AxMSHierarchicalFlexGridLib.AxMSHFlexGrid Grid(Control report) => (AxMSHierarchicalFlexGridLib.AxMSHFlexGrid)report.Controls.Find("flxMain", true)[0];

        /// <summary>Clicks the explorer bar's item of that name.</summary>
        static bool ClickExplorer(global::MainERP.frmMain main, string name)
        {
            var explorer = (ExplorerBar)main.Controls.Find("expBar", true)[0];
            // Items of all groups are searched together, so the name must be unique across the
            // whole explorer bar.
            Click(explorer, explorer.Groups.Cast<BaseItem>().SelectMany(g => g.SubItems.Cast<BaseItem>()).Single(i => i.Name == name));
            return true;
        }

        /// <summary>Clicks the start button, then its menu's item of that text (found among Mono's open tool strips).</summary>
        static Func<global::MainERP.frmMain, bool>[] StartMenu(string text)
        {
            return new Func<global::MainERP.frmMain, bool>[] { main =>
            {
                Click(Ribbon(main), Ribbon(main).Items.OfType<Office2007StartButton>().Single());
                return true;
            }, main =>
            {
                // The start menu is a ContextMenuStrip, found through ToolStripManager's private
                // static list of weak references; references whose targets were collected yield
                // null, which OfType drops.
                var strips = (System.Collections.Generic.List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                ToolStripItem item = strips.Select(w => w.Target).OfType<ContextMenuStrip>().Where(m => m.Visible)
                    .SelectMany(m => m.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == text);
                // The menu may not be visible yet on the step's first run.
                if (item == null) return false;
                // The click is posted to the main window's message loop, so the step returns
                // before any window the item opens, which may be modal.
                main.BeginInvoke((Action)item.PerformClick);
                return true;
            } };
        }

        /// <summary>
        /// Matches on the type name and takes the last visible one in OpenForms.
        /// </summary>
        static Form MessageBoxShown() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");

        static object Scalar(string sql, params object[] values)
        {
            using (var cn = new SqlConnection(SqlServerStandIn.ConnectionString))
            {
                cn.Open();
                var command = new SqlCommand(sql, cn);
                // Values bind in order to @p0, @p1, and so on; Scalar("... @p0 ...", 5) sends 5 as
                // @p0.
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                return command.ExecuteScalar();
            }
        }

        [Fact]
        public void StartLogsInLogsTheSessionAndShowsTheRibbonOfTheDatabase()
        {
            string[] groups = null, bar = null, periods = null;
            Run("admin", main =>
            {
                groups = Ribbon(main).Items.OfType<RibbonTabItem>().Select(t => t.Text).ToArray();
                return true;
            }, OpenGroup("مدیریت سیستم"), main =>
            {
                RibbonBar security = Bar(main, "rBar1");
                // The bar is read as its caption, followed by one "Tag Text" entry per item, such
                // as "p1" and that item's text.
                bar = new[] { security.Text }.Concat(security.Items.Cast<BaseItem>().Select(i => i.Tag + " " + i.Text)).ToArray();
                // The period gallery (nothing in 173 places it on a bar): one check box per period of the user, the active one checked.
                var periodBar = new RibbonBar();
                // The private method is invoked on a new RibbonBar only to see the gallery it
                // adds.
                typeof(global::MainERP.frmMain).GetMethod("addAccountPeriodBar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { periodBar });
                periods = periodBar.Items.OfType<GalleryContainer>().Single().SubItems.OfType<CheckBoxItem>().Select(c => c.Text + " " + c.Checked).ToArray();
                return true;
            });

            Assert.Equal(new[] { "مدیریت سیستم", "مالی و اداری" }, groups);
            Assert.Equal(new[] { "امنیت", "p1 کاربران", "p2 سازمان", "s1 سایر عملیات" }, bar);
            Assert.Equal(new[] { "سال مالی 1403 True" }, periods);
            Assert.Equal("مدیر سیستم", UserSession.FullName);
            // The login leaves an open session row for user 1.
            Assert.Equal(1, Scalar("select UserID from tblAtashUserSession where EndDate is null and ID=" + UserSession.SessionID));
        }

        [Fact]
        public void AFormButtonOpensTheFormTheSystemBuilds()
        {
            frmNonform opened = null;
            Run("admin", OpenGroup("مدیریت سیستم"), main =>
            {
                RibbonBar security = Bar(main, "rBar1");
                // The button is picked by its Tag, not by its text.
                Click(security, security.Items.Cast<BaseItem>().Single(i => (string)i.Tag == "p1"));
                return true;
            }, main =>
            {
                opened = Application.OpenForms.OfType<frmNonform>().FirstOrDefault(f => f.Visible);
                return opened != null;
            });

            Assert.Equal("کاربران", opened.Text);
        }

        [Fact]
        public void TheHRMonthCloseIsRefusedToAUserWithoutItsPermission()
        {
            // The parameter's value before the run, used afterwards to show that the refusal left
            // it unchanged.
            string month = (string)Scalar("select Value from tblAtashSystemParameters where ID=3450");
            string title = null;
            // Logged in as clerk, who is expected to lack the permission for the button tagged
            // p1409.
            Run("clerk", OpenGroup("مالی و اداری"), main =>
            {
                RibbonBar payroll = Bar(main, "rBar20");
                Click(payroll, payroll.Items.Cast<BaseItem>().Single(i => (string)i.Tag == "p1409"));
                return true;
            }, main =>
            {
                Form box = MessageBoxShown();
                if (box == null) return false;
                title = box.Text;
                box.Close();
                return true;
            });

            // The refusal, not the question whether to close the month.
            Assert.Equal("اشکال", title);
            Assert.Equal(month, Scalar("select Value from tblAtashSystemParameters where ID=3450"));
        }

        [Fact]
        public void TheProcessStartsFirstFormFlowsInTheNewInstanceWhenSaved()
        {
            // Counting the instances before the run lets the assertion require exactly one new
            // one.
            int before = Convert.ToInt32(Scalar("select count(*) from tblAtashModelInstances where ModelID=1730"));
            frmRun first = null;
            Run("admin", main => ClickExplorer(main, "expBarBtiProcessStart"), main =>
            {
                Form run = Application.OpenForms.OfType<global::MainERP.frmRunProcess>().FirstOrDefault(f => f.Visible);
                if (run == null) return false;
                var choose = (Button)run.Controls.Find("btnSelect", true)[0];
                // The window that btnSelect opens is worked by the next step, so the click is
                // posted instead of being made here.
                run.BeginInvoke((Action)choose.PerformClick);
                return true;
            }, main =>
            {
                Form selector = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.Find("lvMajor", true).Length > 0);
                if (selector == null) return false;
                var list = (ListView)selector.Controls.Find("lvMajor", true)[0];
                // Single throws unless exactly one entry has that text.
                list.Items.Cast<ListViewItem>().Single(i => i.Text == "انتشار اطلاعیه").Selected = true;
                ((Button)selector.Controls.Find("btnOK", true)[0]).PerformClick();
                return true;
            }, main =>
            {
                Form run = Application.OpenForms.OfType<global::MainERP.frmRunProcess>().First(f => f.Visible);
                var ok = (Button)run.Controls.Find("cmdOk", true)[0];
                // cmdOk is posted the same way, because the frmRun it leads to is filled in by the
                // next step.
                run.BeginInvoke((Action)ok.PerformClick);
                return true;
            }, main =>
            {
                first = Application.OpenForms.OfType<frmRun>().FirstOrDefault(f => f.Visible);
                if (first == null) return false;
                first.Controls.Find("Subject", true)[0].Text = "اطلاعیه فرآیند";
                first.Controls.Find("IsExpired", true)[0].Text = "0";
                // Save is posted, and the refer form that follows is handled by the next step.
                first.BeginInvoke((Action)((Button)first.Controls.Find("cmdSave", true)[0]).PerformClick);
                return true;
            }, main =>
            {
                // The saved row's flow opens the refer form on its work.
                Form refer = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Controls.Find("cmdSend", true).Length > 0);
                if (refer == null) return false;
                ((Button)refer.Controls.Find("cmdCancel", true)[0]).PerformClick();
                return true;
            });

            Assert.Equal(before + 1, Convert.ToInt32(Scalar("select count(*) from tblAtashModelInstances where ModelID=1730")));
            // The form's instance must be the newest one that user 1 created for model 1730.
            Assert.Equal(Convert.ToInt32(Scalar("select Max(ID) from tblAtashModelInstances where ModelID=1730 and CreatorUserID=1")), first.ProcessInstanceID);
            Assert.Equal("اطلاعیه ها", first.Text);
            // The saved announcement's work in the new instance, at the model's starting step (1730).
            Assert.Equal(1730, Scalar("select w.CurrentProcessStepID from tblAtashWFWork w join tblAtashDeclaration d on d.ID=w.FormID " +
                "where w.FormTypeID=1730 and d.Subject=@p0 and w.ProcessInstanceID=@p1", "اطلاعیه فرآیند", first.ProcessInstanceID));
        }

        [Fact]
        public void TheReportTabOfTheLastSessionIsOpenedAgain()
        {
            // The user's saved group, system and report (parameters 2000, 2001, 2002): accounting's documents tab.
            foreach (var saved in new[] { (2000, 2), (2001, 3), (2002, 1733) })
                Scalar("Delete From tblAtashSystemParametersUser Where UserID=1 and SystemParameterID=@p0; " +
                       "Insert Into tblAtashSystemParametersUser (UserID, SystemParameterID, Value) Values (1, @p0, @p1)", saved.Item1, saved.Item2.ToString());
            string selected = null;
            Run("admin", main =>
            {
                // The selected tab is read in the first step, straight after the main window
                // shows.
                selected = Tabs(main).SelectedTab.Tag.ToString();
                return true;
            });

            Assert.Equal("1733", selected);
        }

        [Fact]
        public void ADoubleClickOnTheAnnouncementsOpensTheirForm()
        {
            frmNonform opened = null;
            Run("admin", main =>
            {
                var explorer = (ExplorerBar)main.Controls.Find("expBar", true)[0];
                // With twice: true, it becomes a double click on the group itself rather than on
                // one of its items.
                Click(explorer, explorer.Groups.Cast<BaseItem>().Single(g => g.Name == "expBarGroupItemDeclaration"), twice: true);
                return true;
            }, main =>
            {
                opened = Application.OpenForms.OfType<frmNonform>().FirstOrDefault(f => f.Visible);
                return opened != null;
            });

            Assert.Equal("اطلاعیه ها", opened.Text);
        }
    

        [Fact]
        public void AReportTabShowsItsReportsRowsThroughTheReportControl()
        {
            string[] rows = null;
            Run("admin", UsersReport(report =>
            {
                rows = ReportRows(report, 1, 2);
                return true;
            }));

            // One grid row per user, so the count must match tblUser however many users other
            // tests have added.
            Assert.Equal(Convert.ToInt32(Scalar("select count(*) from tblUser")), rows.Length);
            Assert.Contains("1 admin", rows);
            Assert.Contains("2 clerk", rows);
        }

        [Fact]
        public void TheWorkflowButtonsReferTheChosenRowsRecordAndListItsHistory()
        {
            // The clerk's record (user 2) with no flow yet.
            Scalar("Delete From tblAtashWFWorkHistory Where WorkID in (Select ID From tblAtashWFWork Where FormTypeID=1 and FormID=2); " +
                   "Delete From tblAtashWFWork Where FormTypeID=1 and FormID=2; Delete From tblAtashModelInstances Where FormTypeID=1 and FormID=2");
            string referred = null;
            string[] history = null;
            var steps = UsersReport(report =>
            {
                var grid = Grid(report);
                // Rows start at 1 because row 0 is the header; the row whose column 1 reads "2" is
                // made current, and Single throws if there is none.
                grid.CurrentCell = grid[1, Enumerable.Range(1, grid.Rows - 1).Single(r => grid.get_TextMatrix(r, 1) == "2")];
                // The step repeats until moving to the row has set the report's FormID to 2 and
                // FormTypeID to 1.
                return report.FormID == 2 && report.FormTypeID == 1;
            }).Concat(new Func<global::MainERP.frmMain, bool>[] { main => ClickExplorer(main, "expBarBtiWorkflow"), main =>
            {
                Form box = MessageBoxShown();
                if (box == null) return false;
                // The question is answered by the button whose text is Yes.
                box.Controls.OfType<Button>().First(b => b.Text == "Yes").PerformClick();
                return true;
            }, main =>
            {
                Form refer = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Controls.Find("cmdSend", true).Length > 0);
                if (refer == null) return false;
                referred = refer.Controls.Find("lblFormVal", true)[0].Text;
                ((Button)refer.Controls.Find("cmdCancel", true)[0]).PerformClick();
                return true;
            }, main => Application.OpenForms.Cast<Form>().All(f => f == main || !f.Modal) && ClickExplorer(main, "expBarBtiWorkflowHistory"), main =>
            {
                Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Controls.Find("grdHistory", true).Length > 0);
                if (shown == null) return false;
                // Only column 3 of each history row is kept; its distinct values must be the
                // single name asserted below.
                history = ((DataGridView)shown.Controls.Find("flx", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[3].Value)).ToArray();
                shown.Close();
                return true;
            } }).ToArray();
            Run("admin", steps);

            Assert.Equal("2", referred);
            Assert.Equal(1, Scalar("select count(*) from tblAtashWFWork where FormTypeID=1 and FormID=2 and CurrentPositionID=1"));
            Assert.Equal(new[] { "مدیر سیستم" }, history.Distinct());
        }

        [Fact]
        public void TheDesignerButtonsOfTheStartMenuOpenTheDesignerOnTheirModelType()
        {
            var palettes = new System.Collections.Generic.List<string>();
            // The same step serves both designers: it waits for a visible CanvasDemo.Form1, checks
            // its layout, records its visible tab captions and closes it.
            Func<global::MainERP.frmMain, bool> designer = main =>
            {
                var shown = Application.OpenForms.OfType<CanvasDemo.Form1>().FirstOrDefault(f => f.Visible);
                if (shown == null) return false;
                // Unresized: the first tab's panel fills the ribbon under its tab strip, its groups docked in the panel.
                RibbonPanel first = Ribbon(shown).SelectedRibbonTabItem.Panel;
                // The selected tab's panel must fill the ribbon's display rectangle, and every
                // group must be as tall as the panel's client area.
                Assert.Equal(Ribbon(shown).DisplayRectangle, first.Bounds);
                Assert.All(first.Controls.Cast<Control>(), group => Assert.Equal(first.ClientSize.Height, group.Height));
                palettes.Add(string.Join(" ", Ribbon(shown).Items.OfType<RibbonTabItem>().Where(t => t.Visible).Select(t => t.Text)));
                shown.Close();
                return true;
            };
            // StartMenu is called once per designer, so each opening gets its own pair of steps;
            // palettes gets one entry per designer, in this order.
            Run("admin", StartMenu("فرآیندساز").Concat(new[] { designer }).Concat(StartMenu("نمودار موجودیت ارتباط")).Concat(new[] { designer }).ToArray());

            Assert.Equal(new[] { "مدل فرآیند", "مدل نمودار ER" }, palettes);
        }
    }
}
