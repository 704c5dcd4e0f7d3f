/*
 * Shows a full-screen splash form, asks the user to log in, fills UserSession from the login
 * result, and then runs the main form as a modal dialog. The session's user name, password,
 * database and server are cut out of the OLE connection string that the login object returns, and
 * they are reassembled into a second connection string. When the main form closes, the splash form
 * closes and the process is terminated.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Diagnostics;
using FormExecuter;
using System;
using AtashControlsLx;
using FormExecuter.Classes;

namespace CommercialERP
{
    public class frmSplash : Office2007Form
    {
        /// <summary>
        /// Designer container, disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public frmSplash()
        {
            // InitializeComponent runs first, so a pelrorix.jpg found in the startup folder
            // replaces the designer's background image.
            InitializeComponent();

            //بارگذاری تصویر مورد نظر در پشت زمینه صفحه آغازین
            try
            {
                // A missing or unreadable pelrorix.jpg is ignored, and the designer background image
                // stays.
                string strPath = Application.StartupPath.ToString() + "\\pelrorix.jpg";
                BackgroundImage = new System.Drawing.Bitmap(strPath);
            }
            catch (Exception)
            {
            }
        }
        
        
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        
        /// <summary>
        /// Designer layout: a borderless, maximized, right-to-left form with no control box. The
        /// login flow starts from its Shown event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(frmSplash));
            this.SuspendLayout();
            // 
            // frmSplash
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.BackgroundImage = ((System.Drawing.Image)(res.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(644, 412);
            this.ControlBox = false;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSplash";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صفحه آغازین";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown  += new System.EventHandler(this.frmSplash_Shown);

            this.ResumeLayout(false);

        }



        #region Private Methods

        private void frmSplash_Shown(object sender, EventArgs e)
        {
            //این تعریف شی برای این نگهداشته شده که قبل از بازشدن فرم مورد نظر
            //یک درخواست احراز هویت به نمایش ظاهر شود
            AtashLoginClassClass loginClass = new AtashLoginClassClass();
            // AskPermission shows the login prompt. If permission is denied, the application exits
            // and no session values are set.
            loginClass.AskPermission();
            if (!loginClass.HasPermission)
            {
                Application.Exit();
                return;
            }

            UserSession.ID = loginClass.UserID;
            UserSession.PositionID = loginClass.positionID;
            UserSession.EmployeeID = loginClass.EmployeeID;
            UserSession.OLEConnectionString = loginClass.OLEConnectionString;

            // Each value is the text between a key and the next key, so the string must contain
            // the keys in this order: User ID before ;Initial Catalog, Password before ;Persist
            // Security Info, Initial Catalog before ;Data Source, and Data Source before ;Use
            // Procedure. For example, with "User ID=u1;Initial Catalog=…", the value starts at 0+8
            // and has length 10-0-8=2, giving "u1".
            UserSession.UserName = UserSession.OLEConnectionString.Substring(UserSession.OLEConnectionString.IndexOf("User ID") + 8, UserSession.OLEConnectionString.IndexOf(";Initial Catalog") - UserSession.OLEConnectionString.IndexOf("User ID") - 8);
            UserSession.Password = UserSession.OLEConnectionString.Substring(UserSession.OLEConnectionString.IndexOf("Password") + 9, UserSession.OLEConnectionString.IndexOf(";Persist Security Info") - UserSession.OLEConnectionString.IndexOf("Password") - 9);
            UserSession.DBName = UserSession.OLEConnectionString.Substring(UserSession.OLEConnectionString.IndexOf("Initial Catalog") + 16, UserSession.OLEConnectionString.IndexOf(";Data Source") - UserSession.OLEConnectionString.IndexOf("Initial Catalog") - 16);
            UserSession.ServerName = UserSession.OLEConnectionString.Substring(UserSession.OLEConnectionString.IndexOf("Data Source") + 12, UserSession.OLEConnectionString.IndexOf(";Use Procedure") - UserSession.OLEConnectionString.IndexOf("Data Source") - 12);

            // The extracted parts are rebuilt into a SqlClient-style string with a fixed packet
            // size of 4096.
            UserSession.ConnectionString = "User ID=" + UserSession.UserName
                                            + ";Password=" + UserSession.Password
                                            + ";Initial Catalog=" + UserSession.DBName
                                            + ";Data Source=" + UserSession.ServerName
                                           + ";Packet Size=4096;"
                                            ;

            // ShowDialog blocks until the main form closes. The splash form is hidden first and
            // stays hidden meanwhile.
            Hide();
            frmMain fMain = new frmMain();
            fMain.Size = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
            fMain.Location = new System.Drawing.Point(0, 0);

            /// ساخت فرم اصلی
            fMain.ShowDialog();
            Close();
            // Killing the current process ends it as soon as the main form closes, so no further
            // code of the application runs after that point.
            Process process = Process.GetCurrentProcess();
            process.Kill();
        }

        #endregion

        private void axcomSaleInvoice11_SendSMS(object sender, AxcomSaleInvoice.__comSaleInvoice1_SendSMSEvent e)
        {

        }
    }
}
