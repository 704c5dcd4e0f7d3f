/*
 * Main window of the application. On load it rebuilds a SQL Server connection string from the
 * session's OLE DB string and fills the status bar with the user, position, server, database, time
 * and a weekday-prefixed date. It then disables module ribbons based on system parameters and role
 * grants, and opens a module chosen by which ribbons stayed enabled. checkRoleSystem runs the role
 * checks through DataHub, which frmMain_Load creates from the rebuilt string before calling it.
 * Button handlers open setup and document forms, either late-bound COM components given the
 * session's connection string and IDs or hosted controls reset with ClearShow. Tab handlers hide
 * every report control, show the one matching sysName, then sync the date pickers to tabName.
 */
using System;
using System.Collections;
using System.ComponentModel; 
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

using FormExecuter.Classes;
using TaldaTec;

namespace CommercialERP
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        #region Fields

        private IContainer components = null;
        
        private AtashPrintClass crp = new AtashPrintClass();


        private int tabsNum = 43;
        private ArrayList tabInfo = new ArrayList();

        #endregion

        #region Constructors           
        public frmMain()
        {
            // InitializeComponent creates the designer controls, so it has to run before
            // distAchivement1 or any other control is touched.
            this.InitializeComponent();
            InitializeVisualThemeComboBox();
            distAchivement1.Visible = false;   
        }
        #endregion

        #region Methods


        private void InitializeVisualThemeComboBox()
        {
        }

        private void VisualThemeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The body is empty and base.OnPaintBackground is not called, so the form does no
        /// background painting of its own.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// Returns true when at least one of the user's roles has a row in
        /// tblRolePermissionOnSystem for the given system, and false otherwise. Any exception
        /// during the query also yields false, so a failed lookup counts as no access. The
        /// recordset comes from DataHub, so DataHub must be assigned before this is called.
        /// </summary>
        private bool checkRoleSystem(int UserID, int SystemID)
        {
            #region Check Role system
            ADORecordSet rssqlCommon = DataHub.rssqlCommon2;
            try
            {
                rssqlCommon.Open("Select * from tblRolePermissionOnSystem Where SystemID =" + SystemID + " and RoleID in (Select x.RoleID from tblUserRole x Where x.UserID=" + UserID + ")");

                if (rssqlCommon.RecordCount > 0)
                {
                    rssqlCommon.Close();
                    return true;
                }
                rssqlCommon.Close();
                return false;
            }
            catch
            {
                // The recordset is closed only if the failure left it open, so the catch does not
                // try to close it a second time.
                if (rssqlCommon.State != ADORecordSetStates.adStateClosed)
                    rssqlCommon.Close();
                return false;
            }
            finally
            {
                // The finally block runs after both returns and after the catch, so the recordset
                // is disposed on every path.
                if (rssqlCommon != null) rssqlCommon.Dispose();
            }
            #endregion
        }

        #endregion

        #region Events

        private void frmMain_Load(object sender, EventArgs e)
        {

            this.ForeColor = System.Drawing.Color.FromArgb(0x15, 0x4a, 0x93);
            this.BackColor = System.Drawing.Color.FromArgb(0xbf, 0xdb, 0xff);

            InitComs();

            // Each value is cut out between its own key and the key that follows it. The session
            // string must therefore hold these pairs in this order: User ID before ;Initial
            // Catalog, Password before ;Persist Security Info, Initial Catalog before ;Data
            // Source, and Data Source before ;Use Procedure.
            string oleCon = UserSession.OLEConnectionString;
            // The offset 8 skips "User ID=" (seven characters plus '='). For "User ID=u1;Initial
            // Catalog=db1", the start is index of "User ID" + 8 and the length runs up to
            // ";Initial Catalog", which gives "u1". If a key is missing, IndexOf returns -1, and
            // the start or length is wrong or negative, so Substring throws.
            string UserID = oleCon.Substring(oleCon.IndexOf("User ID") + 8, (oleCon.IndexOf(";Initial Catalog") - oleCon.IndexOf("User ID") - 8));
            string Password = oleCon.Substring(oleCon.IndexOf("Password") + 9, (oleCon.IndexOf(";Persist Security Info") - oleCon.IndexOf("Password") - 9));
            string DataBase = oleCon.Substring(oleCon.IndexOf("Initial Catalog") + 16, (oleCon.IndexOf(";Data Source") - oleCon.IndexOf("Initial Catalog") - 16));
            string dbserver = oleCon.Substring(oleCon.IndexOf("Data Source") + 12, (oleCon.IndexOf(";Use Procedure") - oleCon.IndexOf("Data Source") - 12));
            // A plain SqlClient connection string is rebuilt from the four parts. Both the
            // SqlConnection below and DataHub use it.
            strAccessCon = "User ID=" + UserID + ";Password=" + Password + ";Initial Catalog=" + DataBase + ";Data Source=" + dbserver + ";Packet Size=4096;";
            DataHub = new FormExecuter.Classes.DataEnvironment(strAccessCon);

            SqlConnection qryCon = null;
            qryCon = new SqlConnection(strAccessCon);
            SqlCommand qryCom = new SqlCommand();
            qryCom.Connection = qryCon;


            #region Load User Info

            DataSet ds = new DataSet();
            string strQuery = "select Name from tblPosition where ID = " + UserSession.PositionID.ToString();
            qryCom.CommandText = strQuery;
            SqlDataAdapter qryAdapter = new SqlDataAdapter(qryCom);
            qryCon.Open();
            qryAdapter.Fill(ds, "PositionName");
            qryCon.Close();
            // The text shown stays at this default when the position ID has no row in tblPosition.
            // When there are several rows, the loop keeps the last one.
            string strPositionName = "نامشخص";
            DataRowCollection Rows = ds.Tables["PositionName"].Rows;
            foreach (DataRow row in Rows)
            {
                strPositionName = (string)row[0];
            }


            // Status bar slots are fixed by index: 0 user, 1 position, 2 server, 3 database, 4
            // time, 5 weekday and date.
            Statusbar1.Items[1].Text = "موقعیت سازمانی: " + strPositionName;
            ds = new DataSet();

            strQuery = "select FullName from tblUser where ID = " + UserSession.ID.ToString();
            qryCom.CommandText = strQuery;
            qryAdapter = new SqlDataAdapter(qryCom);
            qryCon.Open();
            qryAdapter.Fill(ds, "UserName");
            qryCon.Close();
            string strUserName = "نامشخص";
            Rows = ds.Tables["UserName"].Rows;
            foreach (DataRow row in Rows)
            {
                strUserName = (string)row[0];
            }

            // Each flag holds a parameter's raw Value text. Only the exact string "1" later
            // disables a ribbon, so any other value, or a missing row, leaves it enabled.
            string dblReceipt = "0";
            string dblDispatch = "0";
            string dblInv = "0";
            string dblPurchase = "0";
            string dblDist = "0";

            strQuery = "Select Value from tblAtashSystemParameters Where ID=703";
            qryCom.CommandText = strQuery;
            qryAdapter = new SqlDataAdapter(qryCom);
            qryCon.Open();
            // Every parameter query fills the same "ParameterValue" table, which is cleared before
            // each later fill. Each loop keeps the last row in the table. If an ID has no row, its
            // variable keeps its default.
            qryAdapter.Fill(ds, "ParameterValue");
            qryCon.Close();

            foreach (DataRow row in ds.Tables["ParameterValue"].Rows)
            {
                dblReceipt = (string)row[0];
            }

            strQuery = "Select Value from tblAtashSystemParameters Where ID=311";
            qryCom.CommandText = strQuery;
            qryAdapter = new SqlDataAdapter(qryCom);
            qryCon.Open();
            if (ds.Tables.Contains("ParameterValue")) ds.Tables["ParameterValue"].Clear();
            qryAdapter.Fill(ds, "ParameterValue");
            qryCon.Close();

            foreach (DataRow row in ds.Tables["ParameterValue"].Rows)
            {
                dblPurchase = (string)row[0];
            }

            strQuery = "Select Value from tblAtashSystemParameters Where ID=801";
            qryCom.CommandText = strQuery;
            qryAdapter = new SqlDataAdapter(qryCom);
            qryCon.Open();
            if (ds.Tables.Contains("ParameterValue")) ds.Tables["ParameterValue"].Clear();
            qryAdapter.Fill(ds, "ParameterValue");
            qryCon.Close();

            foreach (DataRow row in ds.Tables["ParameterValue"].Rows)
            {
                dblInv = (string)row[0];
            }

            strQuery = "Select Value from tblAtashSystemParameters Where ID=901";
            qryCom.CommandText = strQuery;
            qryAdapter = new SqlDataAdapter(qryCom);
            qryCon.Open();
            if (ds.Tables.Contains("ParameterValue")) ds.Tables["ParameterValue"].Clear();
            qryAdapter.Fill(ds, "ParameterValue");
            qryCon.Close();

            foreach (DataRow row in ds.Tables["ParameterValue"].Rows)
            {
                dblDispatch = (string)row[0];
            }

            strQuery = "Select Value from tblAtashSystemParameters Where ID=3301";
            qryCom.CommandText = strQuery;
            qryAdapter = new SqlDataAdapter(qryCom);
            qryCon.Open();
            if (ds.Tables.Contains("ParameterValue")) ds.Tables["ParameterValue"].Clear();
            qryAdapter.Fill(ds, "ParameterValue");
            qryCon.Close();

            foreach (DataRow row in ds.Tables["ParameterValue"].Rows)
            {
                dblDist = (string)row[0];
            }

            DataHub = new FormExecuter.Classes.DataEnvironment(strAccessCon);

            // A flag is forced to "1" when the user has no role for the matching system ID. This
            // way a ribbon stays enabled only if both the parameter allows it and a role grants
            // it. Systems 8, 9, 7 and 33 map to the inventory, sales, purchase and distribution
            // flags in that order.
            if (!checkRoleSystem(UserSession.ID, 8))
                dblInv = "1";
            if (!checkRoleSystem(UserSession.ID, 9))
                dblDispatch = "1";
            if (!checkRoleSystem(UserSession.ID, 7))
                dblReceipt = "1";
            if (!checkRoleSystem(UserSession.ID, 33))
                dblDist = "1";

            if (dblInv == "1")
                ribbonBarInv.Enabled = false;
            if (dblDispatch == "1")
                ribbonBarSales.Enabled = false;
            // The flag read from parameter 703 is the one that controls the purchase ribbon.
            if (dblReceipt == "1")
                ribbonBarPurchase.Enabled = false;
            if (dblDist == "1")
                ribbonBarDist.Enabled = false;

            #endregion LoadUserInfo

            #region Set Menu

            // Both menus lose their sub-items, and the seven receipt and eight dispatch items
            // below are hidden.
            btnReceipt.SubItems.Clear();
            btnDispatch.SubItems.Clear();

            #region Hide all my manual menu items

            #region Hide Receipt Menu Items

            btnReceipt11.Visible = false;
            btnReceipt12.Visible = false;
            btnReceipt13.Visible = false;
            btnReceipt14.Visible = false;
            btnReceipt15.Visible = false;
            btnReceipt16.Visible = false;
            btnReceipt17.Visible = false;

            #endregion Hide Receipt Menu Items

            #region Hide Dispatch Menu Items

            btnDispatch11.Visible = false;
            btnDispatch12.Visible = false;
            btnDispatch13.Visible = false;
            btnDispatch14.Visible = false;
            btnDispatch15.Visible = false;
            btnDispatch16.Visible = false;
            btnDispatch17.Visible = false;
            btnDispatch18.Visible = false;

            #endregion Hide Dispatch Menu Items

            #endregion Hide all my manual menu items

            #endregion Set Menu

            Statusbar1.Items[0].Text = "کاربر: " + strUserName;
            Statusbar1.Items[2].Text = "سرور: " + dbserver;
            Statusbar1.Items[3].Text = "بانک اطلاعاتی: " + DataBase;
            // Hour and minute are not zero-padded, so 9:05 shows as "9:5".
            Statusbar1.Items[4].Text = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString();
            Statusbar1.Items[5].Text = comToday.FarsiDate;
            DateTime dtFrom = new DateTime(2008, 3, 22);


            // The weekday comes from the whole-day distance to a fixed reference date, taken
            // modulo 7. Case 0 is labelled Saturday. For a date on or after the reference, 10 days
            // later gives ts.Days = -10 and 10 % 7 = 3, which is the fourth label. Every label is
            // put in front of the Farsi date text already in slot 5.
            TimeSpan ts = dtFrom - System.DateTime.Today;
            switch (Math.Abs(ts.Days) % 7)
            {
                case 0: //Saturday
                    Statusbar1.Items[5].Text = "شنبه, " + Statusbar1.Items[5].Text;
                    break;
                case 1: //yekshanbe
                    Statusbar1.Items[5].Text = "یکشنبه, " + Statusbar1.Items[5].Text;
                    break;
                case 2: //Doshanbe
                    Statusbar1.Items[5].Text = "دوشنبه, " + Statusbar1.Items[5].Text;
                    break;
                case 3: //seshanbe
                    Statusbar1.Items[5].Text = "سه شنبه, " + Statusbar1.Items[5].Text;
                    break;
                case 4: //chaharshanbe
                    Statusbar1.Items[5].Text = "چهارشنبه, " + Statusbar1.Items[5].Text;
                    break;
                case 5: //panjshanbeh
                    Statusbar1.Items[5].Text = "پنجشنبه, " + Statusbar1.Items[5].Text;
                    break;
                case 6: //jomeh
                    Statusbar1.Items[5].Text = "جمعه, " + Statusbar1.Items[5].Text;
                    break;
            }

            InitDatePickers();

            // The first ribbon still enabled, checked in the order inventory, sales, purchase,
            // decides which click handler runs. If none is enabled, the distribution handler runs
            // with sysName set to Sales. sysName is assigned before each handler is called, and
            // the handler receives the Load event's sender and arguments.
            if (dblInv != "1")
            {
                sysName = SystemName.Distribution;
                ribbonBarInv_Click(sender, e);
            }
            else
                if (dblDispatch != "1")
                {
                    sysName = SystemName.Distribution;
                    ribbonBarSales_Click(sender, e);
                }
                else
                    if (dblReceipt != "1")
                    {
                        sysName = SystemName.Distribution;
                        ribbonBarPurchase_Click(sender, e);
                    }
                    else
                    {
                        sysName = SystemName.Sales;
                        ribbonBarDist_Click(sender, e);
                    }

        } //end of frmMain_Load

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides every report and document control and unchecks the three credit-level options. The
        /// tab handlers call this first so that only the control they pick stays visible.
        /// </summary>
        private void invisibleAllReports()
        {
            
            this.frame_SaleCreditLevel.Visible = false;
            this.optSaleOrderAll.Checked = false;
            this.optSaleOrderOverCredit.Checked = false;
            this.optSaleOrderToCredit.Checked = false;
            
            comSaleRtrn.Visible = false;
            comSaleRtrnFinal.Visible = false;
            comSaleOrder.Visible = false;
            comSaleOrderFinal.Visible = false;
            comSaleOrderGot.Visible = false;
            comSaleOrderNonGot.Visible = false;
            comSaleInvoice.Visible = false;
            comSaleInvoiceFinal.Visible = false;
            comSaleAssignment.Visible = false;
            comSaleAssignmentFinal.Visible = false;
            comInvExit.Visible = false;
            comInvMove.Visible = false;
            comInvReceipt.Visible = false;
            comInvExitFinal.Visible = false;
            comInvMoveFinall.Visible = false;
            comInvReceiptFinal.Visible = false;
            comInvReceiptDoc.Visible = false;
            comInvReceiptAgent.Visible = false;
            comInvReceiptRial.Visible = false;
            comInvExitAccountDoc.Visible = false;
            comInvExitAgent.Visible = false;
            comPurchaseReturn.Visible = false;
            comPurchaseReturnFinal.Visible = false;
            pelriLio.Visible = false;
            pelriLioFinal.Visible = false;
            comPCHInvoice.Visible = false;
            comPCHInvoiceFinal.Visible = false;
            comDistBill.Visible = false;
            comDistBillFinal.Visible = false;
            comDistReturn.Visible = false;
            comDistReturnFinal.Visible = false;
            comReport.Visible = false;
        }

        #region Buttons Click

        /// <summary>
        /// Opens the CanvasDemo form modally, passing the session's OLE DB string, the rebuilt
        /// SqlClient string and FixedModelTypeID 1. buttonItem8_Click does the same.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)                  // کلید تعریف جنس
	    {
            CanvasDemo.Form1 frmForm = new CanvasDemo.Form1();
            frmForm.OleConnectionString = UserSession.OLEConnectionString;
            frmForm.strAccessConn = strAccessCon;
            frmForm.FixedModelTypeID = 1;
            frmForm.ShowDialog();
                       
        }

        private void button3_Click(object sender, EventArgs e)
        {
            
        }

        private void button4_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Late-binds a COM component by ProgID. When the type lookup yields null, the handler
        /// returns without showing anything. The session IDs are cast to short, so values above
        /// 32767 wrap: 40000 becomes -25536.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            object oleOganization;
            Type TypeClassOne = Util.GetTypeFromProgID(
                "comOrganization.comOrganization1");
            if (TypeClassOne == null) return;
            oleOganization = System.Activator.CreateInstance(TypeClassOne);
            comOrganization.comOrganization1 PELRORIXForm = (comOrganization.comOrganization1)oleOganization;
            PELRORIXForm.OLEConnectionString = UserSession.OLEConnectionString;
            PELRORIXForm.UserID = (short)UserSession.ID;
            PELRORIXForm.PositionID = (short)UserSession.PositionID;
            PELRORIXForm.EmployeeID = (short)UserSession.EmployeeID;
            PELRORIXForm.ClearShow();
        }

        private void button6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same late-binding pattern as button5_Click, but for the role component, without a system
        /// list.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            object oleOganization;
            Type TypeClassOne = Util.GetTypeFromProgID(
                "comRole.comRol1");
            if (TypeClassOne == null) return;
            oleOganization = System.Activator.CreateInstance(TypeClassOne);
            comRole.comRol1 PELRORIXForm = (comRole.comRol1)oleOganization;
            PELRORIXForm.OLEConnectionString = UserSession.OLEConnectionString;
            PELRORIXForm.UserID = (short)UserSession.ID;
            PELRORIXForm.PositionID = (short)UserSession.PositionID;
            PELRORIXForm.EmployeeID = (short)UserSession.EmployeeID;
            PELRORIXForm.ClearShow();
        }

        private void button12_Click(object sender, EventArgs e)
        {
        }

        private void button13_Click(object sender, EventArgs e)
        {
        }

        private void button14_Click(object sender, EventArgs e)
        {
        }

        private void button15_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region ButtonItems Click

        /// <summary>
        /// Late-binds the basic-good component. Unlike the other COM handlers, it passes no
        /// PositionID.
        /// </summary>
        private void buttonItem12_Click(object sender, EventArgs e)
        {
            object oleOganization;
            Type TypeClassOne = Util.GetTypeFromProgID(
                "comBasicGood.comBasicGood1");
            if (TypeClassOne == null) return;
            oleOganization = System.Activator.CreateInstance(TypeClassOne);
            comBasicGood.comBasicGood1 PELRORIXForm = (comBasicGood.comBasicGood1)oleOganization;
            PELRORIXForm.OLEConnectionString = UserSession.OLEConnectionString;
            PELRORIXForm.UserID = (short)UserSession.ID;
            PELRORIXForm.EmployeeID = (short)UserSession.EmployeeID;
            PELRORIXForm.ClearShow();
        }

        /// <summary>
        /// The string overload of NonformClearShow takes a table name with an empty filter.
        /// buttonItem14, buttonItem3, buttonItem4 and buttonItem6 use the same call.
        /// </summary>
        private void buttonItem13_Click(object sender, EventArgs e)                 // کلید مشخصات جنس
        {
            Util.NonformClearShow("tblGoodScale", "");
        }

        private void buttonItem14_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblGoodGroup", "");
        }

        private void buttonItem15_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem16_Click(object sender, EventArgs e)
        {
            comPCHInvoice.ClearShow();
        }

        private void buttonItem17_Click(object sender, EventArgs e)
        {
            // ReturnType is set before ClearShow so that the form opens with it.
            comPurchaseReturn.ReturnType = 1;
            comPurchaseReturn.ClearShow();
        }

        private void buttonItem18_Click(object sender, EventArgs e)
        {
            
        }

        private void buttonItem19_Click(object sender, EventArgs e)
        {
            // ForcedReceiptID is reset to -1 before each show. buttonItem20_Click does the same
            // for the exit control.
            comInvReceipt.ForcedReceiptID = -1;
            comInvReceipt.ClearShow();
        }

        private void buttonItem20_Click(object sender, EventArgs e)
        {
            comInvExit.ForcedReceiptID = -1;
            comInvExit.ClearShow();
        }

        private void buttonItem28_Click(object sender, EventArgs e)
        {
            // IsConversion is set to 0 before the move form is shown.
            comInvMove.IsConversion = 0;
            comInvMove.ClearShow();
        }

        private void buttonItem21_Click(object sender, EventArgs e)
        {
            comSaleOrder.ClearShow();
        }

        private void buttonItem22_Click(object sender, EventArgs e)
        {
            comSaleInvoice.ClearShow();
        }

        private void buttonItem23_Click(object sender, EventArgs e)
        {
            comSaleRtrnFinal.ClearShow();
        }

        /// <summary>
        /// Hides all report controls, makes tabItem11 visible, and then runs tabItem1_Click with
        /// this button's sender and arguments. buttonItem42_Click is identical.
        /// </summary>
        private void buttonItem41_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            tabItem11.Visible = true;
            tabItem1_Click(sender, e);
        }

        private void buttonItem42_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            tabItem11.Visible = true;
            tabItem1_Click(sender, e);
        }

        /// <summary>
        /// Looks up the master form type registered for tblRegion and opens it through the integer
        /// overload of NonformClearShow with an empty filter. If no row matches, -1 is passed. With
        /// several rows, the last one wins. The cast requires FormTypeID to come back as an int
        /// column.
        /// </summary>
        private void buttonItem24_Click(object sender, EventArgs e)
        {
            SqlConnection qryCon = null;
            qryCon = new SqlConnection(strAccessCon);
            SqlCommand qryCom = new SqlCommand();
            qryCom.Connection = qryCon;

            string strQuery;
            DataSet ds = new DataSet();
            strQuery = "select FormTypeID as FormTypeID from tblAtashTableFormRelationship where TableName='tblRegion' and IsMaster =1";
            qryCom.CommandText = strQuery;
            SqlDataAdapter qryAdapter = new SqlDataAdapter(qryCom);
            qryCon.Open();
            qryAdapter.Fill(ds, "FormTypeID");
            qryCon.Close();
            int intFormTypeID = -1;
            string strWhere = "";
            DataRowCollection Rows = ds.Tables["FormTypeID"].Rows;
            foreach (DataRow row in Rows)
            {
                intFormTypeID = (int)row[0];
            }

            Util.NonformClearShow(intFormTypeID, strWhere);
        }

        private void buttonItem25_Click(object sender, EventArgs e)
        {
            comDistBill.ClearShow();
        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblEmployee", "");
        }

        private void buttonItem4_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblPosition", "");
        }

        /// <summary>
        /// The hosted organization control receives the session values on every click, just before
        /// ClearShow, so it always reflects the current session.
        /// </summary>
        private void buttonItem5_Click(object sender, EventArgs e)
        {
            pelrorixOrg.OLEConnectionString = UserSession.OLEConnectionString;
            pelrorixOrg.UserID = (short)UserSession.ID;
            pelrorixOrg.PositionID = (short)UserSession.PositionID;
            pelrorixOrg.EmployeeID = (short)UserSession.EmployeeID;
            pelrorixOrg.ClearShow();
        }

        private void buttonItem6_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblUser", "");
        }

        /// <summary>
        /// Same as button7_Click, but it also limits the role component to the listed system IDs.
        /// This list includes the 7, 8, 9 and 33 that frmMain_Load checks.
        /// </summary>
        private void buttonItem7_Click(object sender, EventArgs e)
        {
            object oleOganization;
            Type TypeClassOne = Util.GetTypeFromProgID(
                "comRole.comRol1");
            if (TypeClassOne == null) return;
            oleOganization = System.Activator.CreateInstance(TypeClassOne);
            comRole.comRol1 PELRORIXForm = (comRole.comRol1)oleOganization;
            PELRORIXForm.OLEConnectionString = UserSession.OLEConnectionString;
            PELRORIXForm.UserID = (short)UserSession.ID;
            PELRORIXForm.PositionID = (short)UserSession.PositionID;
            PELRORIXForm.EmployeeID = (short)UserSession.EmployeeID;
            PELRORIXForm.System_ID_List = "1,7,8,9,33,40";
            PELRORIXForm.ClearShow();
        }
        private void buttonItem8_Click(object sender, EventArgs e)
        {
            CanvasDemo.Form1 frmForm = new CanvasDemo.Form1();
            frmForm.OleConnectionString = UserSession.OLEConnectionString;
            frmForm.strAccessConn = strAccessCon;
            frmForm.FixedModelTypeID = 1;
            frmForm.ShowDialog();
        }

        /// <summary>
        /// Picks one control from sysName, records it in tabName and shows it. The control loads
        /// its data only when the matching ribbon is enabled, so a disabled module shows an empty
        /// view. If sysName matches none of the four, nothing is shown and tabName keeps its
        /// previous value, which setDatePickers then reuses.
        /// </summary>
        private void tabItem3_Click(object sender, EventArgs e)
        {
            invisibleAllReports();

            if (sysName == SystemName.Sales)
            {
                tabName = TabName.SalesOrderNonGot;
                comSaleOrderNonGot.Visible = true;
                if (ribbonBarSales.Enabled)
                    comSaleOrderNonGot.ViewNonGotOrders();
            }
                      
            else
                if (sysName == SystemName.Purchase)
                {
                    tabName = TabName.PurchaseInvoiceTemp;
                    comPCHInvoice.Visible = true;
                    if(ribbonBarPurchase.Enabled)
                        comPCHInvoice.ViewTempDocs();
                }
                else
                    if (sysName == SystemName.Distribution)
                    {
                        tabName = TabName.DistReturnTemp ;
                        comDistReturn.Visible = true;
                        if (ribbonBarDist.Enabled)
                            comDistReturn.ViewTempDocs();
                    }
                    else
                        if (sysName == SystemName.Inventory)
                        {
                            tabName = TabName.InvReceiptPriced;
                            comInvReceiptRial.Visible = true;
                            if (ribbonBarInv.Enabled)
                                comInvReceiptRial.ViewRialSavedDocs();
                        }

            // The date pickers are set from tabName's integer value before the tab is refreshed.
            setDatePickers((int)tabName);
            refreshTab();
                        
           
        }

        /// <summary>
        /// Same flow as tabItem3_Click, with the "got", final and agent views. Despite its
        /// indentation, the else before the Distribution test binds to the Purchase test, so this
        /// is still a single four-way choice.
        /// </summary>
        private void tabItem4_Click(object sender, EventArgs e)
        {
            invisibleAllReports();


            if (sysName == SystemName.Sales)
            {
                tabName = TabName.SalesOrderGot;
                comSaleOrderGot.Visible = true;
                if (ribbonBarSales.Enabled)
                    comSaleOrderGot.ViewGotOrders();
            }
            else
                if (sysName == SystemName.Purchase)
                {
                    tabName = TabName.PurchaseInvoiceFinal;
                    comPCHInvoiceFinal.Visible = true;
                    if (ribbonBarPurchase.Enabled)
                        comPCHInvoiceFinal.ViewFinalDocs();
                }
            else
                if (sysName == SystemName.Distribution)
                {
                    tabName = TabName.DistReturnFinal;
                    comDistReturnFinal.Visible = true;
                    if (ribbonBarDist.Enabled)
                        comDistReturnFinal.ViewFinalDocs();
                }
                else
                    if (sysName == SystemName.Inventory)
                    {
                        tabName = TabName.InvReceiptAgented;
                        comInvReceiptAgent.Visible = true;
                        if (ribbonBarInv.Enabled)
                            comInvReceiptAgent.ViewAgentSavedDocs();
                    }

            setDatePickers((int)tabName);
            refreshTab();
        }
        #endregion


        #endregion

    }
}
