/*
 * Shows a borderless, maximized splash screen that controls entry to the main form. Its Shown
 * handler checks Util.CheckShare, then asks AtashLoginClass for permission, and exits the
 * application if either fails. On success it fills the static UserSession from the login result
 * and rebuilds a plain connection string from the OLE one. It then logs a session row, loads the
 * user's account period and full name, and shows frmMain modally. When frmMain closes, the session
 * row gets its end date and the process is killed.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Diagnostics;
using FormExecuter.Classes;
using AtashControlsLx;
#nullable disable
namespace MainERP;

public class frmSplash : Office2007Form
{
    private IContainer components;
    public frmSplash()
    {
        this.InitializeComponent();
        try
        {
            // A pelrorix.jpg next to the executable replaces the built-in background. If the file is
            // missing or unreadable, the resource image from InitializeComponent stays.
            string str = Application.StartupPath.ToString() + "\\pelrorix.jpg";
            this.BackgroundImage = (Image) new Bitmap(str);
        }
        catch
        {
        }
    }

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof (frmSplash));
        this.SuspendLayout();
        this.AutoScaleBaseSize = new Size(5, 14);
        this.BackColor = Color.FromArgb(194, 217, 247);
        this.BackgroundImage = (Image) Properties.Resources.erp2;
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.ClientSize = new Size(657, 412);
        this.ControlBox = false;
        this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 178);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Icon = (Icon) resources.GetObject("$this.Icon");
        this.IconTooltip = "سیستم";
        this.Name = nameof (frmSplash);
        this.RightToLeft = RightToLeft.Yes;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "صفحه آغازین-سیستم";
        this.WindowState = FormWindowState.Maximized;
        this.Shown += new EventHandler(this.frmSplash_Shown);
        this.ResumeLayout(false);
    }

    private void frmSplash_Shown(object sender, EventArgs e)
    {
        // Either failed check ends the application before any login data is read.
        if (!Util.CheckShare())
        {
            Application.Exit();
        }
        else
        {
            AtashLoginClass atashLoginClass = new AtashLoginClass();
            atashLoginClass.AskPermission();
            if (!atashLoginClass.HasPermission)
            {
                Application.Exit();
            }
            else
            {
                UserSession.ID = atashLoginClass.UserID;
                UserSession.PositionID = atashLoginClass.positionID;
                UserSession.EmployeeID = atashLoginClass.EmployeeID;
                UserSession.OLEConnectionString = atashLoginClass.OLEConnectionString;
                // Each value is the text between its key and the next marker, so the OLE string
                // must have User ID followed by Initial Catalog, Password followed by Persist
                // Security Info, Initial Catalog followed by Data Source, and Data Source followed
                // by Use Procedure. The offset is the key length plus one for the '=' sign. For
                // example, in 'User ID=u1;Initial Catalog=db' the value starts at IndexOf+8 and
                // stops at ';Initial Catalog', giving 'u1'.
                UserSession.UserName = UserSession.OLEConnectionString.Substring(UserSession.OLEConnectionString.IndexOf("User ID") + 8, UserSession.OLEConnectionString.IndexOf(";Initial Catalog") - (UserSession.OLEConnectionString.IndexOf("User ID") + 8));
                UserSession.Password = UserSession.OLEConnectionString.Substring(UserSession.OLEConnectionString.IndexOf("Password") + 9, UserSession.OLEConnectionString.IndexOf(";Persist Security Info") - (UserSession.OLEConnectionString.IndexOf("Password") + 9));
                UserSession.DBName = UserSession.OLEConnectionString.Substring(UserSession.OLEConnectionString.IndexOf("Initial Catalog") + 16, UserSession.OLEConnectionString.IndexOf(";Data Source") - (UserSession.OLEConnectionString.IndexOf("Initial Catalog") + 16));
                UserSession.ServerName = UserSession.OLEConnectionString.Substring(UserSession.OLEConnectionString.IndexOf("Data Source") + 12, UserSession.OLEConnectionString.IndexOf(";Use Procedure") - (UserSession.OLEConnectionString.IndexOf("Data Source") + 12));
                // The rebuilt string keeps only these four values plus a fixed packet size of
                // 4096.
                UserSession.ConnectionString = "User ID=" + UserSession.UserName + ";Password=" + UserSession.Password + ";Initial Catalog=" + UserSession.DBName + ";Data Source=" + UserSession.ServerName + ";Packet Size=4096;";
                this.Hide();
                int num = -1;
                // This single DataEnvironment serves the session insert, the name lookup and the
                // closing update, and each using block reads rssqlCommon2 from it again.
                DataEnvironment dataEnvironment = new DataEnvironment(UserSession.ConnectionString);
                using (ADORecordSet rssqlCommon2 = dataEnvironment.rssqlCommon2)
                {
                    // The session is only logged when tblAtashUserSession exists. Otherwise
                    // SessionID stays -1, and the end-of-session update is skipped.
                    rssqlCommon2.Open("select * from sysobjects where name='tblAtashUserSession'");
                    if (rssqlCommon2.RecordCount == 0)
                    {
                        rssqlCommon2.Close();
                    }
                    else
                    {
                        rssqlCommon2.Close();
                        rssqlCommon2.Open("Insert into tblAtashUserSession(UserID, BeginDate, FarsiBeginDate) Values (" + UserSession.ID.ToString() + ", getdate(), dbo.getFarsiDate(getdate()))");
                        // The highest ID for this user is taken as the session row just inserted.
                        rssqlCommon2.Open("Select Max(ID) as SessionID from tblAtashUserSession Where UserID=" + UserSession.ID.ToString());
                        if (rssqlCommon2.RecordCount > 0)
                            num = Util.DBVal(rssqlCommon2.Fields("SessionID").ToString());
                        rssqlCommon2.Close();
                    }
                }
                UserSession.SessionID = num;
                // Both out values go straight into UserSession fields. With no matching period
                // they stay -1 and an empty name.
                this.getAccountPeriod(UserSession.ID, UserSession.ConnectionString, out UserSession.PeriodSpecID, out UserSession.PeriodSpecName);
                using (ADORecordSet rssqlCommon2 = dataEnvironment.rssqlCommon2)
                {
                    rssqlCommon2.Open("select FullName from tblUser Where ID=" + UserSession.ID.ToString());
                    if (rssqlCommon2.RecordCount > 0)
                        UserSession.FullName = rssqlCommon2.Fields("FullName").ToString();
                    rssqlCommon2.Close();
                }
                frmMain frmMain = new frmMain();
                this.Hide();
                // ShowDialog blocks until the main form closes, so everything after it runs at the
                // end of the user's session.
                frmMain.ShowDialog();
                this.Close();
                // The end-of-session update runs only when a session row was logged and its ID was
                // read.
                if (num != -1)
                using (ADORecordSet rssqlCommon2 = dataEnvironment.rssqlCommon2)
                {
                    rssqlCommon2.Open("Update tblAtashUserSession Set EndDate=getdate(), FarsiEndDate=dbo.getFarsiDate(getdate()) Where ID = " + num.ToString());
                }
                try
                {
                    // The process is ended right after the session row is closed out, and any
                    // failure of Kill is ignored.
                    Process.GetCurrentProcess().Kill();
                }
                catch
                {
                }
            }
        }
    }

    /// <summary>
    /// Picks the active account period that tblUserAccountPeriod links to the user and that has the
    /// latest BeginDate. Because the query sorts by BeginDate descending, only the first row is
    /// read. It sets and returns that period's ID and sets its Name, or leaves -1 and an empty name
    /// when no period matches.
    /// </summary>
    private int getAccountPeriod(
      int inUserID,
      string inConnectionString,
      out int outPeriodSpecID,
      out string outPeriodSpecName)
    {
        outPeriodSpecID = -1;
        outPeriodSpecName = "";
        DataEnvironment dataEnvironment = new DataEnvironment(UserSession.ConnectionString);
        using (ADORecordSet rssqlCommon2 = dataEnvironment.rssqlCommon2)
        {
            rssqlCommon2.Open("Select * From tblAccountPeriod Where IsActive=1 and ID in (Select x.AccountPeriodID from tblUserAccountPeriod x Where x.UserID=" + inUserID.ToString() + ") Order By BeginDate desc");
            if (rssqlCommon2.RecordCount > 0)
            {
                // The ID passes through a short cast, so it comes out unchanged only if it fits in
                // 16 signed bits.
                outPeriodSpecID = (short) Util.DBVal(rssqlCommon2.Fields("ID").ToString());
                outPeriodSpecName = rssqlCommon2.Fields("Name").ToString();
                return outPeriodSpecID;
            }
            rssqlCommon2.Close();
        }
        dataEnvironment = (DataEnvironment) null;
        return -1;
    }
}
