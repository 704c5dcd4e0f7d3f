/*
 * Runs the start-up sequence once the splash is shown. It checks the share, asks for the login,
 * and fills UserSession from the login and from parts of its connection string. It then writes a
 * session row, picks the user's period and runs frmMain modally. After frmMain closes, it stamps
 * the session row's end and kills the process.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using AtashControlsLx;
using DevComponents.DotNetBar;
using FormExecuter.Classes;

namespace FinancialMain
{
    /// <summary>
    /// The start screen Main runs: the login, the session (user, position, period) and the session log,
    /// then this program's frmMain, as the splash screens of the other programs do.
    /// </summary>
    public class frmSplash : Office2007Form
    {
        private IContainer components;

        public frmSplash()
        {
            InitializeComponent();
            try
            {
                // A pelrorix.jpg next to the executable is the background; without it the colour stays.
                BackgroundImage = new Bitmap(Application.StartupPath + "\\pelrorix.jpg");
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleBaseSize = new Size(5, 14);
            BackColor = Color.FromArgb(194, 217, 247);
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(657, 412);
            ControlBox = false;
            Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmSplash";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "صفحه آغازین-سیستم مالی";
            WindowState = FormWindowState.Maximized;
            Shown += new EventHandler(frmSplash_Shown);
            ResumeLayout(false);
        }

        private void frmSplash_Shown(object sender, EventArgs e)
        {
            // If Util.CheckShare fails or the login is refused, the application exits before any
            // session data is set.
            if (!Util.CheckShare())
            {
                Application.Exit();
                return;
            }
            AtashLoginClass login = new AtashLoginClass();
            login.AskPermission();
            if (!login.HasPermission)
            {
                Application.Exit();
                return;
            }
            UserSession.ID = login.UserID;
            UserSession.PositionID = login.positionID;
            UserSession.EmployeeID = login.EmployeeID;
            UserSession.OLEConnectionString = login.OLEConnectionString;
            // Cut by key position, as frmMain_Load cuts the same string.
            string ole = UserSession.OLEConnectionString;
            // Each part is cut between its key and the next key. In "User ID=abc;Initial
            // Catalog=..." the start is 8 characters after "User ID", just past the "=", and the
            // end is at ";Initial Catalog", which gives "abc". All keys must be present and in
            // this order, or Substring throws.
            UserSession.UserName = ole.Substring(ole.IndexOf("User ID") + 8, ole.IndexOf(";Initial Catalog") - (ole.IndexOf("User ID") + 8));
            UserSession.Password = ole.Substring(ole.IndexOf("Password") + 9, ole.IndexOf(";Persist Security Info") - (ole.IndexOf("Password") + 9));
            UserSession.DBName = ole.Substring(ole.IndexOf("Initial Catalog") + 16, ole.IndexOf(";Data Source") - (ole.IndexOf("Initial Catalog") + 16));
            UserSession.ServerName = ole.Substring(ole.IndexOf("Data Source") + 12, ole.IndexOf(";Use Procedure") - (ole.IndexOf("Data Source") + 12));
            // The same parts are joined again into a SqlClient connection string for
            // DataEnvironment.
            UserSession.ConnectionString = "User ID=" + UserSession.UserName + ";Password=" + UserSession.Password + ";Initial Catalog=" + UserSession.DBName + ";Data Source=" + UserSession.ServerName + ";Packet Size=4096;";
            // The splash is hidden before the database work and frmMain.
            Hide();
            int sessionID = -1;
            DataEnvironment dte = new DataEnvironment(UserSession.ConnectionString);
            using (ADORecordSet rs = dte.rssqlCommon2)
            {
                // The session row is written only when tblAtashUserSession exists. Otherwise
                // sessionID stays -1 and no end is recorded later.
                rs.Open("select * from sysobjects where name='tblAtashUserSession'");
                if (rs.RecordCount > 0)
                {
                    rs.Open("Insert into tblAtashUserSession(UserID, BeginDate, FarsiBeginDate) Values (" + UserSession.ID.ToString() + ", getdate(), dbo.getFarsiDate(getdate()))");
                    // The new row's id is taken as the highest ID among this user's rows.
                    rs.Open("Select Max(ID) as SessionID from tblAtashUserSession Where UserID=" + UserSession.ID.ToString());
                    if (rs.RecordCount > 0)
                        sessionID = Util.DBVal(rs.Fields("SessionID").ToString());
                }
                rs.Close();
            }
            UserSession.SessionID = sessionID;
            UserSession.PeriodSpecID = -1;
            UserSession.PeriodSpecName = "";
            using (ADORecordSet rs = dte.rssqlCommon2)
            {
                // The user's newest active period.
                rs.Open("Select * From tblAccountPeriod Where IsActive=1 and ID in (Select x.AccountPeriodID from tblUserAccountPeriod x Where x.UserID=" + UserSession.ID.ToString() + ") Order By BeginDate desc");
                // Only the first row, the one with the latest BeginDate, is read. With no row,
                // PeriodSpecID stays -1 and the name stays empty.
                if (rs.RecordCount > 0)
                {
                    UserSession.PeriodSpecID = (short)Util.DBVal(rs.Fields("ID").ToString());
                    UserSession.PeriodSpecName = rs.Fields("Name").ToString();
                }
                rs.Open("select FullName from tblUser Where ID=" + UserSession.ID.ToString());
                if (rs.RecordCount > 0)
                    UserSession.FullName = rs.Fields("FullName").ToString();
                rs.Close();
            }
            frmMain main = new frmMain();
            // ShowDialog blocks here until frmMain closes; only then is the splash closed and the
            // session ended.
            main.ShowDialog();
            Close();
            // A sessionID of -1 means no row was written, so there is nothing to update.
            if (sessionID != -1)
            using (ADORecordSet rs = dte.rssqlCommon2)
            {
                rs.Open("Update tblAtashUserSession Set EndDate=getdate(), FarsiEndDate=dbo.getFarsiDate(getdate()) Where ID = " + sessionID.ToString());
            }
            try
            {
                // Ends the process at once after the session row is updated; a failure here is
                // ignored.
                Process.GetCurrentProcess().Kill();
            }
            catch
            {
            }
        }
    }
}
