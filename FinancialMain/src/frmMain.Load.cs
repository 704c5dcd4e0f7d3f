/*
 * Sets up the main financial window. Its Load handler turns the session's OLE connection string
 * into a SQL connection string and reads the user's position, four system parameter flags, the
 * company name and the user's record. From these it enables or hides ribbon bars and buttons,
 * fills the status bar and binds the filter selectors to their views. The click handlers open COM
 * or ActiveX components, or Util forms, each given the same session values. refreshTab uses
 * curSystemID and the selected tab's Tag to pick the hosted control in panel1, builds its filter
 * from the shared date and selector controls, and tells it to reload.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using FormExecuter.Classes;


using System.Data.SqlClient;
using System.Data;
using FormExecuter;


namespace FinancialMain
{
	public partial class frmMain : DevComponents.DotNetBar.Office2007Form
	{
        private System.ComponentModel.IContainer components = null;
        private int tabsNum = 24;
        private Int16 PeriodSpecID = -1;
        /// <summary>
        /// Chooses the branch of refreshTab: 2 and 3 select the receive/pay and accounting
        /// controls, and any other value, including the initial -1, falls to the default case.
        /// </summary>
        private Int16 curSystemID = -1;
        private bool firstTime = true;
        /// <summary>
        /// Holds the text Value of system parameter 311 as read at load; "1" hides
        /// btnAccountReports, and anything else, including a missing row, leaves it visible.
        /// </summary>
        private string IsNewAccounting = "0";
        /// <summary>
        /// Starts empty; refreshTab writes a SysTabInfo at the index given by a tab's Tag, so an
        /// entry must already exist at that index before such a write.
        /// </summary>
        private ArrayList tabInfo = new ArrayList();

        public frmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			InitializeVisualThemeComboBox();

		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
            // The splash form is the form passed to Application.Run, so it owns the message loop
            // and frmMain is not created here.
            Application.Run(new frmSplash());
		}

		private void InitializeVisualThemeComboBox()
		{
		}

		private void VisualThemeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
		}



        /// <summary>
        /// An empty override means the base class never paints the form background.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Colours are set first, before the database work, so they apply even if a later query
            // throws and stops the load.
            this.ForeColor = Color.FromArgb(21, 74, 147);
            this.BackColor = Color.FromArgb(191, 219, 255);
            
            // dte is used further down for the user lookup through rssqlCommand3, so it must be
            // assigned before that point.
            dte = new DataEnvironment(UserSession.ConnectionString);
            InitComs();
            InitAccounting();

            // Each value is cut from between its own key and the next key, so the OLE string must
            // list User ID before Initial Catalog, Password before Persist Security Info, Initial
            // Catalog before Data Source and Data Source before Use Procedure. For example "User
            // ID=ab;Initial Catalog=..." gives a start of 0 + 8 = 8, ";Initial Catalog" found at
            // 10, and a length of 10 - 0 - 8 = 2, which yields "ab". If a key is absent, IndexOf
            // returns -1 and Substring throws.
            string userID = UserSession.OLEConnectionString.Substring(UserSession.OLEConnectionString.IndexOf("User ID") + 8, UserSession.OLEConnectionString.IndexOf(";Initial Catalog") - UserSession.OLEConnectionString.IndexOf("User ID") - 8);
            string Pass = UserSession.OLEConnectionString.Substring(UserSession.OLEConnectionString.IndexOf("Password") + 9, UserSession.OLEConnectionString.IndexOf(";Persist Security Info") - UserSession.OLEConnectionString.IndexOf("Password") - 9);
            string DBName = UserSession.OLEConnectionString.Substring(UserSession.OLEConnectionString.IndexOf("Initial Catalog") + 16, UserSession.OLEConnectionString.IndexOf(";Data Source") - UserSession.OLEConnectionString.IndexOf("Initial Catalog") - 16);
            string ServerNet = UserSession.OLEConnectionString.Substring(UserSession.OLEConnectionString.IndexOf("Data Source") + 12, UserSession.OLEConnectionString.IndexOf(";Use Procedure") - UserSession.OLEConnectionString.IndexOf("Data Source") - 12);

            // The rebuilt string is used for the SqlConnection below and is also passed as
            // strAccessConn to the canvas forms in button10_Click and buttonItem8_Click.
            strAccessCon = "User ID=" + userID + ";Password=" + Pass + ";Initial Catalog=" + DBName + ";Data Source=" + ServerNet + ";Packet Size=4096;";

            SqlConnection cnn = null;
            cnn = new SqlConnection(strAccessCon);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = cnn;
            DataSet dsst;
            string mySelectQuery;
            SqlDataAdapter myCommand ;

            dsst = new DataSet();
            // One connection and one command object serve every query in this method. Each Fill is
            // wrapped in its own Open and Close, so the connection is never left open between
            // queries.
            mySelectQuery = "select Name from tblPosition where ID = @PositionID";
            cmd.CommandText = mySelectQuery;
            // Parameters are cleared after this query because the same command is reused and the
            // later queries take no parameters.
            cmd.Parameters.AddWithValue("@PositionID", UserSession.PositionID);
            myCommand = new SqlDataAdapter(cmd);
            cnn.Open();
            myCommand.Fill(dsst, "PositionName");
            cnn.Close();
            cmd.Parameters.Clear();
            // This placeholder remains when no row matches the position ID. If several rows match,
            // the loop keeps the last one.
            string positionName = "نامشخص";
            DataRowCollection dataRows = dsst.Tables["PositionName"].Rows;
            foreach (DataRow row in dataRows)
            {
                // The cast to String throws if the column holds a database NULL, because the value
                // is then DBNull.
                positionName = (String)row[0];
            }
            // Item 2 of the status bar shows the position. The user, server, database, time and
            // date go into items 0, 3, 4, 5 and 6 further down.
            Statusbar1.Items[2].Text = "موقعیت سازمانی: " + positionName;

            dsst = new DataSet();
            // Each flag defaults to "0", so a parameter row that is absent behaves as "0", and
            // only the exact text "1" counts as set.
            string isBankSystem = "0";
            string isContractSystem = "0";
            string isProductionSystem = "0";

            // Each parameter query fills a new DataSet, so a missing row leaves its flag at the
            // default and does not take the row of the query before.
            mySelectQuery = "Select Value from tblBelrovioSystemParameters Where ID=201";
            cmd.CommandText = mySelectQuery;
            myCommand = new SqlDataAdapter(cmd);
            cnn.Open();
            myCommand.Fill(dsst, "ParameterValue");
            cnn.Close();
            dataRows = dsst.Tables["ParameterValue"].Rows;
            foreach (DataRow row in dataRows)
            {
                isBankSystem = (String)row[0];
            }

            dsst = new DataSet();
            mySelectQuery = "Select Value from tblBelrovioSystemParameters Where ID=2701";
            cmd.CommandText = mySelectQuery;
            myCommand = new SqlDataAdapter(cmd);
            cnn.Open();
            myCommand.Fill(dsst, "ParameterValue");
            cnn.Close();
            dataRows = dsst.Tables["ParameterValue"].Rows;
            foreach (DataRow row in dataRows)
            {
                isContractSystem = (String)row[0];
            }
            
            dsst = new DataSet();
            mySelectQuery = "Select Value from tblBelrovioSystemParameters Where ID=401";
            cmd.CommandText = mySelectQuery;
            myCommand = new SqlDataAdapter(cmd);
            cnn.Open();
            myCommand.Fill(dsst, "ParameterValue");
            cnn.Close();
            dataRows = dsst.Tables["ParameterValue"].Rows;
            foreach (DataRow row in dataRows)
            {
                isProductionSystem = (String)row[0];
            }

            dsst = new DataSet();
            mySelectQuery = "Select Value from tblBelrovioSystemParameters Where ID=311";
            cmd.CommandText = mySelectQuery;
            myCommand = new SqlDataAdapter(cmd);
            cnn.Open();
            myCommand.Fill(dsst, "ParameterValue");
            cnn.Close();
            dataRows = dsst.Tables["ParameterValue"].Rows;
            foreach (DataRow row in dataRows)
            {
                IsNewAccounting = (String)row[0];
            }
           
            
            // When parameter 201 is "1", the treasury ribbon bar and both cheque book buttons are
            // disabled together.
            if (isBankSystem == "1")
            {
                ribbonBarTreasury.Enabled = false;
                btnChequeBook.Enabled = false;
                btnChequeBookType.Enabled = false;
            }
            // Parameters 2701 and 401 each disable one ribbon bar. The bars are disabled rather
            // than hidden.
            if (isContractSystem == "1") ribbonBarContract.Enabled = false;
            if (isProductionSystem == "1") ribbonBarAsset.Enabled = false;

            if(IsNewAccounting == "1" )
                   btnAccountReports.Visible = false;
            else btnAccountReports.Visible = true;
        
            // This fill reuses the DataSet created for parameter 311 and adds a CompanyName table
            // next to its ParameterValue table.
            mySelectQuery = "Select Name from vwBelrovioCompany";
            cmd.CommandText = mySelectQuery;
            myCommand = new SqlDataAdapter(cmd);
            cnn.Open();
            myCommand.Fill(dsst, "CompanyName");
            cnn.Close();
            dataRows = dsst.Tables["CompanyName"].Rows;
            // Every company row appends "-" and its name, so two rows give the form title plus
            // "-A-B".
            foreach (DataRow row in dataRows)
                this.Text += "-" + (String)row[0];

			// These buttons are hidden unconditionally on every load, whatever the parameter flags
			// say.
			btnDocumentCredit.Visible = false;
			
            btnCostCenter.Visible = false;
            btnPosition.Visible = false;
			btnBankAccount.Visible = false;
            btnInventory.Visible = false;
            btnPurchaseContract.Visible = false;
            btnPurchaseFromBank.Visible = false;
            btnAsset.Visible = false;
            btnAssetUC.Visible = false;
            btnCurrencyAccount.Visible = false;
            btnProject.Visible = false;
            btnBranch.Visible = false;
            btnSalePartner.Visible = false;
			btnSaleContract.Visible = false;
			btnAutomative.Visible = false;
            btnEntezami.Visible = false;
			btnPrePayment.Visible = false;
            btnSaving.Visible = false; 
			btnOther.Visible = false; 
			btnBankFacilities.Visible = false;
			btnOrg.Visible = false;
			btnEmp.Visible = false;
			LoadAccountClass();

            // These defaults stay when no tblUser row matches the session ID. A BranchID of -1
            // leaves the branch selector unlocked further down.
            string userFullName = "نامشخص";
            Int32 branchIDofUser = -1;

            // The record set is disposed in the finally block, so it is released even if Open or a
            // field read throws.
            ADORecordSet rs = dte.rssqlCommand3 ;
            try
            {
                // The user ID is joined into the SQL text as a number from
                // UserSession.ID.ToString(), not passed as a parameter.
                rs.Open( "select FullName, BranchID from tblUser where ID = " + UserSession.ID.ToString());
                if (rs.RecordCount > 0)
                {
                    userFullName = rs.Fields("FullName").ToString();
                    // Only the first record is read when RecordCount is above zero.
                    branchIDofUser = rs.DBVal_Fields("BranchID");
                }
               
                rs.Close();
            }
            finally
            {
                if (rs != null)
                    ((IDisposable)rs).Dispose();
            }
            
            // ServerNet and DBName come from the substrings cut out of the OLE connection string
            // above, so the status bar shows them as they appear there.
            Statusbar1.Items[0].Text = "کاربر: " + userFullName;
			Statusbar1.Items[3].Text = "سرور: " + ServerNet;
            Statusbar1.Items[4].Text = "بانک اطلاعاتی: " + DBName;
            // Hour and minute are not zero padded, so 9:05 shows as "9:5". RefrehPeriodTimer_Tick
            // keeps it current.
            Statusbar1.Items[5].Text = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString();
            // The remainder is always 0 to 6 and every case puts the weekday before this date,
            // so item 6 shows the weekday and the date, and item 5 the time.
            Statusbar1.Items[6].Text = comToday.FarsiDate;
            // Math.Abs makes days before and after the base day give the same remainder. That
            // matches the weekday only for dates on or after the base day.
            DateTime baseDT = new DateTime(2008, 3, 22);
            // The base day is labelled Saturday, so a remainder of 0 maps to "شنبه". A day 9 days
            // after the base gives 9 % 7 = 2, which is "دوشنبه". The weekday name is joined with
            // the date in item 6.
            switch (Math.Abs((baseDT - DateTime.Today).Days) % 7)
            {
                case 0:
                    Statusbar1.Items[6].Text = "شنبه, " + Statusbar1.Items[6].Text;
                    break;
                case 1:
                    Statusbar1.Items[6].Text = "یکشنبه, " + Statusbar1.Items[6].Text;
                    break;
                case 2:
                    Statusbar1.Items[6].Text = "دوشنبه, " + Statusbar1.Items[6].Text;
                    break;
                case 3:
                    Statusbar1.Items[6].Text = "سه شنبه, " + Statusbar1.Items[6].Text;
                    break;
                case 4:
                    Statusbar1.Items[6].Text = "چهارشنبه, " + Statusbar1.Items[6].Text;
                    break;
                case 5:
                    Statusbar1.Items[6].Text = "پنجشنبه, " + Statusbar1.Items[6].Text;
                    break;
                case 6:
                    Statusbar1.Items[6].Text = "جمعه, " + Statusbar1.Items[6].Text;
                    break;
            }

            // sysName starts as Purchase. ribbonBarSales_Click compares against this value before
            // it switches to Sales.
            InitDatePickers();


            sysName = SystemName.Purchase;


            #region Financial

            // Each selector gets the connection string, the position ID and a major and minor view
            // name. refreshTab later reads the ID of each selector and treats only values above
            // zero as a filter.
            comBoxStatus.OLEConnectionString = UserSession.OLEConnectionString;
            comBoxStatus.PositionID = (int)UserSession.PositionID;
            comBoxStatus.ViewMinor = "vwRecPayReceiveStatusTypeMinor";
            comBoxStatus.ViewMajor = "vwRecPayReceiveStatusType";

            comBankAccount.OLEConnectionString = UserSession.OLEConnectionString;
            comBankAccount.PositionID = (int)UserSession.PositionID;
            comBankAccount.ViewMinor = "vwRecPayBankAccountMinor";
            comBankAccount.ViewMajor = "vwRecPayBankAccountMajor";

            sltDocumentType.OLEConnectionString = UserSession.OLEConnectionString;
            sltDocumentType.PositionID = (int)UserSession.PositionID;
            sltDocumentType.ViewMinor = "vwRecPayDocumentTypeMinor";
            sltDocumentType.ViewMajor = "vwRecPayDocumentTypeMajor";

            #endregion

            // The window is placed 2 pixels in from the top and left of the primary screen's
            // working area. Subtracting 4 from the height and width leaves the same 2-pixel margin
            // on the bottom and right.
            this.Top = 2;
            this.Left = 2;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - 4;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - 4;

         
            #region Accounts

            sltBranch.OLEConnectionString = UserSession.OLEConnectionString;
            sltBranch.PositionID = (int)UserSession.PositionID;
            sltBranch.ViewMajor = "vwAccountBranchMajor";
            sltBranch.ViewMinor = "vwAccountBranchMinor";
            // A user tied to a branch gets that branch preselected and the selector disabled, so
            // the Document filter in refreshTab is always limited to that branch. A BranchID of
            // zero or below leaves the selector free.
            if (branchIDofUser > 0)
            {
                sltBranch.ID = branchIDofUser;
                sltBranch.CtlEnabled = false;
            }

            sltDocStatus.OLEConnectionString = UserSession.OLEConnectionString;
            sltDocStatus.PositionID = (int)UserSession.PositionID;
            sltDocStatus.ViewMajor = "vwAccountDocumentStatusMajor";
            sltDocStatus.ViewMinor = "vwAccountDocumentStatusMinor";

            #endregion

        }


        private void button2_Click(object sender, EventArgs e)
        {
          

        }

		private void button10_Click(object sender, EventArgs e)
		{
			// The canvas form is shown modally with the rebuilt SQL string and a fixed model type
			// of 1, the same setup as in buttonItem8_Click.
			CanvasDemo.Form1 canvasForm;
			
            canvasForm = new CanvasDemo.Form1();

			canvasForm.OleConnectionString = UserSession.OLEConnectionString;
			canvasForm.strAccessConn = strAccessCon;
			canvasForm.FixedModelTypeID = 1;

			canvasForm.ShowDialog() ;
		}

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void button4_Click(object sender, EventArgs e)
        {
        }

        private void button5_Click(object sender, EventArgs e)
        {
			object instance;
			Type argType;
			
			argType = null;
			// The component is created late-bound from its ProgID. If no type comes back, the
			// handler returns without showing anything.
			argType = Util.GetTypeFromProgID("comOrganization.comOrganization1");
			if (argType == null)
				return;

			instance = Activator.CreateInstance(argType);
			comOrganization.comOrganization1 myCom;

			myCom = (comOrganization.comOrganization1)instance;

			// The session values are copied in before ClearShow is called. UserID, PositionID and
			// EmployeeID are narrowed to Int16.
			myCom.OLEConnectionString = UserSession.OLEConnectionString;
			myCom.UserID = (Int16)UserSession.ID;
			myCom.PositionID = (Int16)UserSession.PositionID;
			myCom.EmployeeID = (Int16)UserSession.EmployeeID;

			myCom.ClearShow();
        }

		private void button6_Click(object sender, EventArgs e)
		{
		}

		private void button7_Click(object sender, EventArgs e)
		{
			object instance;
			Type argType;
			
			argType = null;
			// Same creation steps as button5_Click, plus a fixed System_ID_List string passed to
			// the role component. buttonItem7_Click repeats these steps exactly.
			argType = Util.GetTypeFromProgID("comRole.comRol1");
			if (argType == null)
				return;

			instance = Activator.CreateInstance(argType);
			comRole.comRol1 myCom;

			myCom = (comRole.comRol1)instance;

			myCom.OLEConnectionString = UserSession.OLEConnectionString;
			myCom.UserID = (Int16)UserSession.ID;
			myCom.PositionID = (Int16)UserSession.PositionID;
			myCom.EmployeeID = (Int16)UserSession.EmployeeID;
			myCom.System_ID_List = "1,2,3,4,27";

			myCom.ClearShow();
        }

        private void button12_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem3_Click(object sender, EventArgs e)
        {
            // Opens the tblEmployee form through Util's variant that hides extra commands, with an
            // empty second argument.
            Util.NonformClearShowHideExtraCommands("tblEmployee", "");
        }

        private void buttonItem4_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblPosition", "");
        }

        private void buttonItem5_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing the panel first means only one hidden organization control is hosted at
                // a time.
                pnlTempObjs.Controls.Clear();
                AxcomOrganization.AxcomOrganization1 myOrg = new AxcomOrganization.AxcomOrganization1();
                // An ActiveX wrapper must be sited and created before its properties or methods
                // are used, so it is added to the panel before any property is set.
                pnlTempObjs.Controls.Add(myOrg);
                myOrg.Visible = false;

                // Both events are wired before ClearShow, so events raised while ClearShow runs
                // still reach MyOrg_FormClearShow and MyOrg_FormView.
                myOrg.FormClearShow += new AxcomOrganization.__comOrganization1_FormClearShowEventHandler(MyOrg_FormClearShow);
                myOrg.FormView += new AxcomOrganization.__comOrganization1_FormViewEventHandler(MyOrg_FormView); 

                myOrg.OLEConnectionString = UserSession.OLEConnectionString;
                myOrg.UserID = (Int16)UserSession.ID;
                myOrg.PositionID = (Int16)UserSession.PositionID;
                myOrg.EmployeeID = (Int16)UserSession.EmployeeID;

                myOrg.ClearShow();
            }
            catch (Exception ex)
            {
                // Any exception, whether from creating the control, wiring it or ClearShow, is
                // shown as a Farsi message box, and the click ends without rethrowing.
                FormExecuter.Classes.Util.FarsiMessageBox("خطا", ex.Message );
            }
        }

        private void buttonItem6_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblUser", "");
        }

       

        private void buttonItem7_Click(object sender, EventArgs e)
        {
            object instance;
            Type argType;

            argType = null;
            argType = Util.GetTypeFromProgID("comRole.comRol1");
            if (argType == null)
                return;

            instance = Activator.CreateInstance(argType);
            comRole.comRol1 myCom;

            myCom = (comRole.comRol1)instance;

            myCom.OLEConnectionString = UserSession.OLEConnectionString;
            myCom.UserID = (Int16)UserSession.ID;
            myCom.PositionID = (Int16)UserSession.PositionID;
            myCom.EmployeeID = (Int16)UserSession.EmployeeID;
            myCom.System_ID_List = "1,2,3,4,27";

            myCom.ClearShow();
        }

        private void buttonItem8_Click(object sender, EventArgs e)
        {
            CanvasDemo.Form1 canvasForm;

            canvasForm = new CanvasDemo.Form1();

            canvasForm.OleConnectionString = UserSession.OLEConnectionString;
            canvasForm.strAccessConn = strAccessCon;
            canvasForm.FixedModelTypeID = 1;

            canvasForm.ShowDialog(); 

        }
    

     
        #region used to be ribbonControl events

        private void InvisibleAllTabItems()
        {
            tabItem1.Visible = false;
        }

        private void VisibleAllTabItems()
        {
            tabItem1.Visible = true;
		}

		/// <summary>
		/// The guard keeps repeated clicks from resetting the tab when Sales is already the current
		/// system. The first click makes tabItem1 visible, renames it and selects it.
		/// </summary>
		private void ribbonBarSales_Click(object sender, EventArgs e) {
            if (sysName != SystemName.Sales)
            {
                sysName = SystemName.Sales;
                this.VisibleAllTabItems();
                tabItem1.Text = "حسابها";
                tabControl1.SelectedTab = tabItem1;
            }
        }

        private void buttonItem45_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem47_Click(object sender, EventArgs e)
        {
            // Opens the form for tblBelrovioInternalLocation through Util with an empty second
            // argument.
            Util.NonformClearShow("tblBelrovioInternalLocation", "");
        }
        #endregion

    
     

        private void InitComs()
        {
        }
      
        private void ribbonBarSales_ItemClick(object sender, System.EventArgs e)
        {
        
        }

		private void ribbonBarPurchase_ItemClick(object sender, System.EventArgs e) {
        }


        /// <summary>
        /// Whichever hosted control sits at panel1.Controls[0] must match the type that the
        /// selected tab's Tag maps to, or the cast throws. When panel1 is empty, the case does
        /// nothing.
        /// </summary>
        private void refreshTab()
        {
            switch (curSystemID)
            {
                case 2:
                    // With no selected tab there is no Tag to read, so the method returns early.
                    if (tabControl1.SelectedTab == null) return;
                    Int32 tabSelectedID = FormExecuter.Classes.Util.DBVal(tabControl1.SelectedTab.Tag.ToString());
                    switch (tabSelectedID)
                    {
                        #region main case

                        case (int)SubSystemUserControls.RecDoc:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomBoxReceive.AxcomBoxReceive1 recObj = (AxcomBoxReceive.AxcomBoxReceive1)panel1.Controls[0];
                                // Each active filter appends a condition followed by " And". For
                                // example, with only a status of 5 the text becomes " Where
                                // LastStatusID = 5 And", and cutting the last 4 characters removes
                                // " And" to leave " Where LastStatusID = 5".
                                recObj.SQLString = " Where";
                                if (!gdcFromDate.IsNull())
                                {
                                    // The Farsi date strings are quoted and compared as text in
                                    // the SQL. Selector IDs of zero or below add no condition.
                                    recObj.SQLString = recObj.SQLString + " FarsiTransactionDate >='" + gdcFromDate.FarsiDate.ToString() + "'";
                                    recObj.SQLString = recObj.SQLString + " And";
                                }
                                if (!gdcToDate.IsNull())
                                {
                                    recObj.SQLString = recObj.SQLString + " FarsiTransactionDate <='" + gdcToDate.FarsiDate.ToString() + "'";
                                    recObj.SQLString = recObj.SQLString + " And";
                                }
                                if (comBoxStatus.ID > 0)
                                {
                                    recObj.SQLString = recObj.SQLString + " LastStatusID = " + comBoxStatus.ID.ToString();
                                    recObj.SQLString = recObj.SQLString + " And";
                                }
                                if (comBankAccount.ID > 0)
                                {
                                    recObj.SQLString = recObj.SQLString + " BankAccountID = " + comBankAccount.ID.ToString();
                                    recObj.SQLString = recObj.SQLString + " And";
                                }
                                if (sltDocumentType.ID > 0)
                                {
                                    recObj.SQLString = recObj.SQLString + " DocumentTypeID = " + sltDocumentType.ID.ToString();
                                    recObj.SQLString = recObj.SQLString + " And";
                                }
                                // If no filter was added, the text is still exactly " Where", so
                                // it is replaced by an empty string instead of being trimmed.
                                if (recObj.SQLString == " Where")
                                    recObj.SQLString = "";
                                else
                                    recObj.SQLString = FormExecuter.Classes.Util.Left(recObj.SQLString, FormExecuter.Classes.Util.Len(recObj.SQLString) - 4);
                                recObj.ViewTempDocs();
                            }
                            break;
                        case (int)SubSystemUserControls.PayDoc:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomBoxPay.AxcomBoxPay1 payObj = (AxcomBoxPay.AxcomBoxPay1)panel1.Controls[0];
                                // Removing the handler before adding it keeps exactly one
                                // subscription, however often refreshTab runs for the same
                                // control.
                                payObj.PrintByDotNet -= new AxcomBoxPay.__comBoxPay1_PrintByDotNetEventHandler(comBoxPay_PrintByDotNet);
                                payObj.PrintByDotNet += new AxcomBoxPay.__comBoxPay1_PrintByDotNetEventHandler(comBoxPay_PrintByDotNet);
                                // The pay filter is built the same way as the receive filter
                                // above, with the same five optional conditions and the same
                                // trimming of the last " And".
                                payObj.SQLString = " Where";
                                if (!gdcFromDate.IsNull())
                                {
                                    payObj.SQLString = payObj.SQLString + " FarsiTransactionDate >='" + gdcFromDate.FarsiDate.ToString() + "'";
                                    payObj.SQLString = payObj.SQLString + " And";
                                }
                                if (!gdcToDate.IsNull())
                                {
                                    payObj.SQLString = payObj.SQLString + " FarsiTransactionDate <='" + gdcToDate.FarsiDate.ToString() + "'";
                                    payObj.SQLString = payObj.SQLString + " And";
                                }
                                if (comBoxStatus.ID > 0)
                                {
                                    payObj.SQLString = payObj.SQLString + " LastStatusID = " + comBoxStatus.ID.ToString();
                                    payObj.SQLString = payObj.SQLString + " And";
                                }
                                if (comBankAccount.ID > 0)
                                {
                                    payObj.SQLString = payObj.SQLString + " BankAccountID = " + comBankAccount.ID.ToString();
                                    payObj.SQLString = payObj.SQLString + " And";
                                }
                                if (sltDocumentType.ID > 0)
                                {
                                    payObj.SQLString = payObj.SQLString + " DocumentTypeID = " + sltDocumentType.ID.ToString();
                                    payObj.SQLString = payObj.SQLString + " And";
                                }
                                if (payObj.SQLString == " Where")
                                    payObj.SQLString = "";
                                else
                                    payObj.SQLString = FormExecuter.Classes.Util.Left(payObj.SQLString, FormExecuter.Classes.Util.Len(payObj.SQLString) - 4);
                                payObj.ViewTempDocs();
                            }
                            break;
                        #endregion
                    }
                    break;
				case 3:
                    if (tabControl1.SelectedTab == null) return;
					tabSelectedID = FormExecuter.Classes.Util.DBVal(tabControl1.SelectedTab.Tag.ToString());
                    switch (tabSelectedID)
                    {
                        #region main Case

                        case(int)SubSystemUserControls.Balance: 
                            if (panel1.Controls.Count > 0)
						    {
							    AxcomAccountBalance.AxcomAccountBalance1 lsyObj = (AxcomAccountBalance.AxcomAccountBalance1)panel1.Controls[0];
							    // The balance control reloads with View() and gets no filters from
							    // this form.
							    lsyObj.View();
						    }
                            break;
                        case (int)SubSystemUserControls.Document:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomAccountDoc.AxcomAccountDoc1 accDocObj = (AxcomAccountDoc.AxcomAccountDoc1)panel1.Controls[0];
                                // The document control receives an empty string for a missing
                                // date. The SysTabInfo saved below stores "-1" instead.
                                if (gdcFromDate.IsNull())
                                    accDocObj.FromDate = "";
                                else
                                    accDocObj.FromDate = gdcFromDate.FarsiDate;
                                if (gdcToDate.IsNull())
                                    accDocObj.ToDate = "";
                                else
                                    accDocObj.ToDate = gdcToDate.FarsiDate;
                                // The clause is reset on every refresh, so filters from an earlier
                                // refresh do not pile up. Each fragment starts with " and".
                                accDocObj.OtherWhereClause = "";
                                // A chosen branch keeps only documents that have at least one
                                // detail row in that branch.
                                if (!sltBranch.IsNull)
                                    accDocObj.OtherWhereClause = " and ID in (Select x.DocumentID from tblAccountDocumentDetail x Where x.BranchID = " + sltBranch.ID + ")";
                                // Status 0 selects draft documents. Status 1 selects documents
                                // that are not drafts and have no finalizer, confirmer or
                                // finalized flag. Status 2 selects confirmed documents that are
                                // not yet finalized. Status 3 selects finalized ones. Any other ID
                                // adds no condition.
                                if (!sltDocStatus.IsNull)
                                    switch (sltDocStatus.ID)
                                    {
                                        case 0: //سند پیش نویس
                                            accDocObj.OtherWhereClause = accDocObj.OtherWhereClause + " and IsPreDoc=1 ";
                                            break;
                                        case 1: //سند موقت بدون تائید و نهائی سازی
                                            accDocObj.OtherWhereClause = accDocObj.OtherWhereClause + " and (isnull(IsPreDoc,0)=0 and isnull(IsFinalized,0)=0 and FinalizerID is null and ConfirmerID is null) ";
                                            break;
                                        case 2: //سند موقت با تائید و بدون نهائی سازی
                                            accDocObj.OtherWhereClause = accDocObj.OtherWhereClause + " and (isnull(IsFinalized,0)=0 and FinalizerID is null and ConfirmerID is not null) ";
                                            break;
                                        case 3: //سند نهائی شده
                                            accDocObj.OtherWhereClause = accDocObj.OtherWhereClause + " and (IsFinalized=1 or FinalizerID is not null) ";
                                            break;
                                    }
                                // ViewTrans runs after the dates and clause are set, so it loads
                                // with the current filters.
                                accDocObj.ViewTrans();
                                SysTabInfo myTabInfo = new SysTabInfo();
                                if (gdcFromDate.IsNull())
                                    myTabInfo.FromDate = "-1";
                                else
                                    myTabInfo.FromDate = gdcFromDate.FarsiDate;
                                if (gdcToDate.IsNull())
                                    myTabInfo.ToDate = "-1";
                                else
                                    myTabInfo.ToDate = gdcToDate.FarsiDate;

                                // This stores the dates used for the selected tab at the index
                                // taken from its Tag. An ArrayList throws if that index is not
                                // already below Count.
                                tabInfo[FormExecuter.Classes.Util.DBVal(tabControl1.SelectedTab.Tag.ToString())] = myTabInfo;
                            }
                            break;
                        case (int)SubSystemUserControls.SearchDoc:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomAccountDocFind.AxcomAccountDocFind1 accDocFindObj = (AxcomAccountDocFind.AxcomAccountDocFind1)panel1.Controls[0];
                                // The search controls only get ClearShow and take none of the date
                                // or selector filters.
                                accDocFindObj.ClearShow();
                            }
                            break;
                        case (int)SubSystemUserControls.SearchCodes:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomAccountDetailFind.AxcomAccDetailFind accDetailFindObj = (AxcomAccountDetailFind.AxcomAccDetailFind)panel1.Controls[0];
                                accDetailFindObj.ClearShow();
                            }
                            break;
                        case (int)SubSystemUserControls.AccountCodeReport:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomAccountDetailReport.AxcomAccDetailRpt accDetailRpt = (AxcomAccountDetailReport.AxcomAccDetailRpt)panel1.Controls[0];
                                // The three reports that follow, like this one, reload through
                                // ViewFinalDocs without receiving any filter from this form.
                                accDetailRpt.ViewFinalDocs();
                            }
                            break;
                        case (int)SubSystemUserControls.AccountSummerizeReport:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomAccountTotalBalanceRpt.AxcomAccBlcRpt accBlcRpt = (AxcomAccountTotalBalanceRpt.AxcomAccBlcRpt)panel1.Controls[0];
                                accBlcRpt.ViewFinalDocs();
                            }
                            break;
                        case (int)SubSystemUserControls.AccountSummerizeByCodeReport:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomAccountBlcDetailRpt.AxcomAccBlcDetRpt accBlcDetRpt = (AxcomAccountBlcDetailRpt.AxcomAccBlcDetRpt)panel1.Controls[0];
                                accBlcDetRpt.ViewFinalDocs();
                            }
                            break;
                        case (int)SubSystemUserControls.BenefitReport:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomAccountBenefitRpt.AxcomAccBenefitRpt accBenefitRpt = (AxcomAccountBenefitRpt.AxcomAccBenefitRpt)panel1.Controls[0];
                                accBenefitRpt.ViewFinalDocs();
                            }
                            break;
                        #endregion

                    }
                    break;
				default:
				{
					string SQLstrWhere = "";
					if (!gdcFromDate.IsNull())
						SQLstrWhere = " and CreateDate>='" + gdcFromDate.EnglishDate + "'";
					else
						SQLstrWhere = " and CreateDate is not null";

					if (!gdcToDate.IsNull())
						SQLstrWhere += " and CreateDate<='" + gdcToDate.EnglishDate + "'";
					else
						SQLstrWhere += " and CreateDate is not null";

					break;
				}
			}
		}

    }
}
