using System;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing;
using CanvasDemo;
using System.Threading ;
using System.Diagnostics;

namespace FinancialMain
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        #region member Variables
        private bool bShow;
        // متغیر بازگشت  تاریخ به شمسی یا میلادی
        private eCalendarType NowCalender;
        PolyShape ps = new PolyShape();
        bool isDraw = false;
        private ToolTip tp;
        private string m_user_id ;
        private string m_user_name ;

        #endregion member Variables

        /// <summary>
        /// Each SuspendLayout and BeginInit here pairs with a ResumeLayout or EndInit at the end,
        /// so a new ActiveX control needs both calls.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            button1 = new System.Windows.Forms.Button();
            tabPage1 = new System.Windows.Forms.TabPage();
            tabPage2 = new System.Windows.Forms.TabPage();
            tbcMain = new System.Windows.Forms.TabControl();
            buttonItem1 = new ButtonItem();
            progressBarItem2 = new ProgressBarItem();
            Statusbar1 = new Bar();
            labelItem1 = new LabelItem();
            labelItem15 = new LabelItem();
            labelItem2 = new LabelItem();
            labelItem3 = new LabelItem();
            labelItem4 = new LabelItem();
            labelItem5 = new LabelItem();
            labelItem6 = new LabelItem();
            progressBarItem4 = new ProgressBarItem();
            progressBarItem3 = new ProgressBarItem();
            progressBarItem1 = new ProgressBarItem();
            itemProgressBar = new ProgressBarItem();
            labelPosition = new LabelItem();
            labelStatus = new LabelItem();
            rControl = new RibbonControl();
            ribbonPanel1 = new RibbonPanel();
            ribbonBarAccounting = new RibbonBar();
            btnAccountReports = new ButtonItem();
            btnDynamicBalance = new ButtonItem();
            buttonItem123 = new ButtonItem();
            buttonItem124 = new ButtonItem();
            buttonItem27 = new ButtonItem();
            buttonItem126 = new ButtonItem();
            buttonItem13 = new ButtonItem();
            buttonItem88 = new ButtonItem();
            buttonItem96 = new ButtonItem();
            buttonItem97 = new ButtonItem();
            buttonItem29 = new ButtonItem();
            buttonItem31 = new ButtonItem();
            buttonItem30 = new ButtonItem();
            buttonItem84 = new ButtonItem();
            buttonItem85 = new ButtonItem();
            buttonItem87 = new ButtonItem();
            buttonItem86 = new ButtonItem();
            buttonItem89 = new ButtonItem();
            galleryContainer1 = new GalleryContainer();
            checkBoxItem1 = new CheckBoxItem();
            galleryBranch = new GalleryContainer();
            checkBoxItem2 = new CheckBoxItem();
            ribbonBarTreasury = new RibbonBar();
            buttonItem25 = new ButtonItem();
            buttonItem41 = new ButtonItem();
            buttonItem2 = new ButtonItem();
            buttonItem21 = new ButtonItem();
            buttonItem22 = new ButtonItem();
            buttonItem23 = new ButtonItem();
            buttonItem57 = new ButtonItem();
            buttonItem58 = new ButtonItem();
            buttonItem26 = new ButtonItem();
            buttonItem78 = new ButtonItem();
            buttonItem79 = new ButtonItem();
            ribbonBarAsset = new RibbonBar();
            buttonItem71 = new ButtonItem();
            buttonItem70 = new ButtonItem();
            buttonItem52 = new ButtonItem();
            buttonItem54 = new ButtonItem();
            buttonItem53 = new ButtonItem();
            buttonItem60 = new ButtonItem();
            buttonItem62 = new ButtonItem();
            buttonItem61 = new ButtonItem();
            buttonItem63 = new ButtonItem();
            buttonItem64 = new ButtonItem();
            buttonItem65 = new ButtonItem();
            buttonItem66 = new ButtonItem();
            buttonItem59 = new ButtonItem();
            buttonItem69 = new ButtonItem();
            buttonItem67 = new ButtonItem();
            ribbonBarContract = new RibbonBar();
            buttonItem14 = new ButtonItem();
            buttonItem12 = new ButtonItem();
            buttonItem11 = new ButtonItem();
            buttonItem8 = new ButtonItem();
            buttonItem9 = new ButtonItem();
            buttonItem10 = new ButtonItem();
            buttonItem17 = new ButtonItem();
            buttonItem19 = new ButtonItem();
            buttonItem20 = new ButtonItem();
            buttonItem24 = new ButtonItem();
            rPanel2 = new RibbonPanel();
            ribbonBar1 = new RibbonBar();
            buttonItem56 = new ButtonItem();
            buttonItem6 = new ButtonItem();
            buttonItem44 = new ButtonItem();
            buttonItem7 = new ButtonItem();
            rBar2 = new RibbonBar();
            buttonItem45 = new ButtonItem();
            buttonItem42 = new ButtonItem();
            buttonItem47 = new ButtonItem();
            buttonItem28 = new ButtonItem();
            buttonItem39 = new ButtonItem();
            buttonItem40 = new ButtonItem();
            buttonItem5 = new ButtonItem();
            buttonItem50 = new ButtonItem();
            buttonItem4 = new ButtonItem();
            buttonItem3 = new ButtonItem();
            ribbonBarFinancialBaseInfo = new RibbonBar();
            buttonItem32 = new ButtonItem();
            buttonItem34 = new ButtonItem();
            buttonItem36 = new ButtonItem();
            buttonItem35 = new ButtonItem();
            buttonItem38 = new ButtonItem();
            btnChequeBookType = new ButtonItem();
            btnChequeBook = new ButtonItem();
            buttonItem55 = new ButtonItem();
            btnDocumentCredit = new ButtonItem();
            btnCostCenter = new ButtonItem();
            btnOrg = new ButtonItem();
            btnEmp = new ButtonItem();
            btnPosition = new ButtonItem();
            btnBankAccount = new ButtonItem();
            btnInventory = new ButtonItem();
            btnPurchaseContract = new ButtonItem();
            btnPurchaseFromBank = new ButtonItem();
            btnAssetUC = new ButtonItem();
            btnCurrencyAccount = new ButtonItem();
            btnProject = new ButtonItem();
            btnBranch = new ButtonItem();
            btnSalePartner = new ButtonItem();
            btnSaleContract = new ButtonItem();
            btnAsset = new ButtonItem();
            btnAutomative = new ButtonItem();
            btnEntezami = new ButtonItem();
            btnPrePayment = new ButtonItem();
            btnSaving = new ButtonItem();
            btnOther = new ButtonItem();
            btnBankFacilities = new ButtonItem();
            buttonItem99 = new ButtonItem();
            buttonItem37 = new ButtonItem();
            ribbonPanel2 = new RibbonPanel();
            ribbonBar2 = new RibbonBar();
            buttonItem15 = new ButtonItem();
            btiReceiveData = new ButtonItem();
            btiSendData = new ButtonItem();
            btiRestore = new ButtonItem();
            bitBackup = new ButtonItem();
            SystemTab = new RibbonTabItem();
            ribbonTabItem1 = new RibbonTabItem();
            TabDataTransfer = new RibbonTabItem();
            ribbonTabItemGroup1 = new RibbonTabItemGroup();
            buttonItem98 = new ButtonItem();
            buttonItem33 = new ButtonItem();
            tabControl1 = new DevComponents.DotNetBar.TabControl();
            tabControlPanel1 = new TabControlPanel();
            tabItem1 = new TabItem(components);
            buttonItem18 = new ButtonItem();
            buttonItem107 = new ButtonItem();
            buttonItem111 = new ButtonItem();
            buttonItem112 = new ButtonItem();
            buttonItem117 = new ButtonItem();
            panel1 = new System.Windows.Forms.Panel();
            axjalraLorAccBatch1 = new AxtormeVik.AxjalraLorAccBatch();
            galmeZo11 = new AxgalmeZo.AxgalmeZo1();
            jalraLor11 = new AxjalraLor.AxjalraLor1();
            pelrorixInvTracePpt1 = new AxWelleTec.AxsidInvTracePpt();
            axcomDiscount1 = new AxcomDistributionSaleDiscount.AxcomDiscount();
            axcomRecPayAssign1 = new AxcomRecPayAssignment.AxcomRecPayAssign();
            axcomBoxPayCash11 = new AxcomBoxPayCash.AxcomBoxPayCash1();
            lvReports = new DevComponents.DotNetBar.Controls.ListViewEx();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            axcomBoxRotate11 = new AxcomBoxRotate.AxcomBoxRotate1();
            comBoxStatus = new AxAtashControls.AxAtashSelector();
            comBankAccount = new AxAtashControls.AxAtashSelector();
            lblToDate = new LabelX();
            lblFromDate = new LabelX();
            cmdRefresh = new ButtonX();
            cmdPrint = new ButtonX();
            cmdToExcel = new ButtonX();
            lblBankAccount = new LabelX();
            lblBoxStatus = new LabelX();
            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            lblDocumentType = new LabelX();
            sltDocumentType = new AxAtashControls.AxAtashSelector();
            axcomBoxRotate1 = new AxcomBoxRotate.AxcomBoxRotate1();
            lblDocStatus = new LabelX();
            sltDocStatus = new AxAtashControls.AxAtashSelector();
            lblBranch = new LabelX();
            sltBranch = new AxAtashControls.AxAtashSelector();
            btnBack = new ButtonX();
            pnlTempObjs = new System.Windows.Forms.Panel();
            comToday = new AxAtashControls.AxAtashDate();
            gdcToDateTemp = new AxAtashControls.AxAtashDate();
            gdcFromDateTemp = new AxAtashControls.AxAtashDate();
            gdcToDate = new AxAtashControls.AxAtashDate();
            gdcFromDate = new AxAtashControls.AxAtashDate();
            helpProvider1 = new HelpProvider();
            buttonItem16 = new ButtonItem();
            buttonItem43 = new ButtonItem();
            buttonItem46 = new ButtonItem();
            buttonItem48 = new ButtonItem();
            buttonItem49 = new ButtonItem();
            buttonItem51 = new ButtonItem();
            RefrehPeriodTimer = new System.Windows.Forms.Timer(components);
            buttonItem68 = new ButtonItem();
            process1 = new Process();
            jalraLorEst2 = new AxselreVio.AxjalraLorEst();
            buttonItem72 = new ButtonItem();
            axsidCostDoc1 = new AxwelraTo.AxsidCostDoc();
            tbcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Statusbar1)).BeginInit();
            rControl.SuspendLayout();
            ribbonPanel1.SuspendLayout();
            rPanel2.SuspendLayout();
            ribbonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tabControl1)).BeginInit();
            tabControl1.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(axjalraLorAccBatch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(galmeZo11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(jalraLor11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pelrorixInvTracePpt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(axcomDiscount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(axcomRecPayAssign1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(axcomBoxPayCash11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(axcomBoxRotate11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comBoxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comBankAccount)).BeginInit();
            groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(sltDocumentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(axcomBoxRotate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sltDocStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sltBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comToday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gdcToDateTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gdcFromDateTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gdcToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gdcFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(jalraLorEst2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(axsidCostDoc1)).BeginInit();
            SuspendLayout();
            // 
            // button1
            // 
            button1.Location = new Point(12, 604);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 15;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            // 
            // tabPage1
            // 
            tabPage1.AccessibleName = "";
            tabPage1.Location = new Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new Size(795, 193);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "      گزارش ها        ";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            tabPage2.Location = new Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new Size(795, 193);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "      فرمها         ";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // tbcMain
            // 
            tbcMain.Controls.Add(tabPage1);
            tbcMain.Controls.Add(tabPage2);
            tbcMain.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            tbcMain.Location = new Point(2, 608);
            tbcMain.Name = "tbcMain";
            tbcMain.RightToLeft = RightToLeft.Yes;
            tbcMain.RightToLeftLayout = true;
            tbcMain.SelectedIndex = 0;
            tbcMain.Size = new Size(803, 222);
            tbcMain.TabIndex = 17;
            tbcMain.Visible = false;
            // 
            // buttonItem1
            // 
            buttonItem1.ImagePaddingHorizontal = 8;
            buttonItem1.Name = "buttonItem1";
            buttonItem1.Text = "buttonItem1";
            // 
            // progressBarItem2
            // 
            progressBarItem2.ChunkColor = Color.FromArgb(254, 142, 75);
            progressBarItem2.ChunkColor2 = Color.FromArgb(255, 207, 139);
            progressBarItem2.ChunkGradientAngle = 90F;
            progressBarItem2.MenuVisibility = eMenuVisibility.VisibleAlways;
            progressBarItem2.Name = "progressBarItem2";
            progressBarItem2.RecentlyUsed = false;
            progressBarItem2.Text = "progressBarItem1";
            // 
            // Statusbar1
            // 
            Statusbar1.AccessibleDescription = "DotNetBar Bar (Statusbar1)";
            Statusbar1.AccessibleName = "DotNetBar Bar";
            Statusbar1.AccessibleRole = AccessibleRole.StatusBar;
            Statusbar1.BackColor = Color.FromArgb(194, 217, 247);
            Statusbar1.BarType = eBarType.StatusBar;
            Statusbar1.Dock = DockStyle.Bottom;
            Statusbar1.GrabHandleStyle = eGrabHandleStyle.ResizeHandle;
            Statusbar1.Items.AddRange(new BaseItem[] {
                labelItem1,
                labelItem15,
                labelItem2,
                labelItem3,
                labelItem4,
                labelItem5,
                labelItem6});
            Statusbar1.ItemSpacing = 7;
            Statusbar1.Location = new Point(0, 534);
            Statusbar1.Name = "Statusbar1";
            Statusbar1.Size = new Size(1023, 21);
            Statusbar1.Stretch = true;
            Statusbar1.Style = eDotNetBarStyle.Office2007;
            Statusbar1.TabIndex = 57;
            Statusbar1.TabStop = false;
            // 
            // labelItem1
            // 
            labelItem1.BorderType = eBorderType.SingleLine;
            labelItem1.Name = "labelItem1";
            labelItem1.PaddingLeft = 2;
            labelItem1.PaddingRight = 2;
            labelItem1.SingleLineColor = Color.FromArgb(59, 97, 156);
            labelItem1.Stretch = true;
            labelItem1.Text = "labelItem1";
            // 
            // labelItem15
            // 
            labelItem15.BorderType = eBorderType.SingleLine;
            labelItem15.Name = "labelItem15";
            labelItem15.PaddingLeft = 2;
            labelItem15.PaddingRight = 2;
            labelItem15.SingleLineColor = Color.FromArgb(59, 97, 156);
            labelItem15.Stretch = true;
            labelItem15.Text = "labelItem15";
            // 
            // labelItem2
            // 
            labelItem2.BorderType = eBorderType.SingleLine;
            labelItem2.Name = "labelItem2";
            labelItem2.PaddingLeft = 2;
            labelItem2.PaddingRight = 2;
            labelItem2.SingleLineColor = Color.FromArgb(59, 97, 156);
            labelItem2.Text = "labelItem2";
            // 
            // labelItem3
            // 
            labelItem3.BorderType = eBorderType.SingleLine;
            labelItem3.Name = "labelItem3";
            labelItem3.PaddingLeft = 2;
            labelItem3.PaddingRight = 2;
            labelItem3.SingleLineColor = Color.FromArgb(59, 97, 156);
            labelItem3.Text = "labelItem3";
            // 
            // labelItem4
            // 
            labelItem4.BorderType = eBorderType.SingleLine;
            labelItem4.Name = "labelItem4";
            labelItem4.PaddingLeft = 2;
            labelItem4.PaddingRight = 2;
            labelItem4.SingleLineColor = Color.FromArgb(59, 97, 156);
            labelItem4.Text = "labelItem4";
            // 
            // labelItem5
            // 
            labelItem5.BorderType = eBorderType.SingleLine;
            labelItem5.Name = "labelItem5";
            labelItem5.PaddingLeft = 2;
            labelItem5.PaddingRight = 2;
            labelItem5.SingleLineColor = Color.FromArgb(59, 97, 156);
            labelItem5.Text = "labelItem5";
            // 
            // labelItem6
            // 
            labelItem6.BorderType = eBorderType.SingleLine;
            labelItem6.Name = "labelItem6";
            labelItem6.PaddingLeft = 2;
            labelItem6.PaddingRight = 2;
            labelItem6.SingleLineColor = Color.FromArgb(59, 97, 156);
            labelItem6.Text = "labelItem6";
            // 
            // progressBarItem4
            // 
            progressBarItem4.ChunkColor = Color.FromArgb(254, 142, 75);
            progressBarItem4.ChunkColor2 = Color.FromArgb(255, 207, 139);
            progressBarItem4.ChunkGradientAngle = 90F;
            progressBarItem4.MenuVisibility = eMenuVisibility.VisibleAlways;
            progressBarItem4.Name = "progressBarItem4";
            progressBarItem4.RecentlyUsed = false;
            progressBarItem4.Text = "progressBarItem1";
            // 
            // progressBarItem3
            // 
            progressBarItem3.ChunkColor = Color.FromArgb(254, 142, 75);
            progressBarItem3.ChunkColor2 = Color.FromArgb(255, 207, 139);
            progressBarItem3.ChunkGradientAngle = 90F;
            progressBarItem3.MenuVisibility = eMenuVisibility.VisibleAlways;
            progressBarItem3.Name = "progressBarItem3";
            progressBarItem3.RecentlyUsed = false;
            progressBarItem3.Text = "progressBarItem1";
            // 
            // progressBarItem1
            // 
            progressBarItem1.ChunkColor = Color.FromArgb(254, 142, 75);
            progressBarItem1.ChunkColor2 = Color.FromArgb(255, 207, 139);
            progressBarItem1.ChunkGradientAngle = 90F;
            progressBarItem1.MenuVisibility = eMenuVisibility.VisibleAlways;
            progressBarItem1.Name = "progressBarItem1";
            progressBarItem1.RecentlyUsed = false;
            progressBarItem1.Text = "progressBarItem1";
            // 
            // itemProgressBar
            // 
            itemProgressBar.ChunkColor = Color.FromArgb(254, 142, 75);
            itemProgressBar.ChunkColor2 = Color.FromArgb(255, 207, 139);
            itemProgressBar.ChunkGradientAngle = 90F;
            itemProgressBar.MenuVisibility = eMenuVisibility.VisibleAlways;
            itemProgressBar.Name = "itemProgressBar";
            itemProgressBar.RecentlyUsed = false;
            itemProgressBar.Text = "progressBarItem1";
            // 
            // labelPosition
            // 
            labelPosition.BorderType = eBorderType.SingleLine;
            labelPosition.Name = "labelPosition";
            labelPosition.PaddingLeft = 2;
            labelPosition.PaddingRight = 2;
            labelPosition.SingleLineColor = Color.FromArgb(59, 97, 156);
            labelPosition.Width = 100;
            // 
            // labelStatus
            // 
            labelStatus.BorderType = eBorderType.SingleLine;
            labelStatus.Name = "labelStatus";
            labelStatus.PaddingLeft = 2;
            labelStatus.PaddingRight = 2;
            labelStatus.SingleLineColor = Color.FromArgb(59, 97, 156);
            labelStatus.Stretch = true;
            // 
            // rControl
            // 
            rControl.Controls.Add(ribbonPanel1);
            rControl.Controls.Add(rPanel2);
            rControl.Controls.Add(ribbonPanel2);
            rControl.Dock = DockStyle.Top;
            rControl.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            rControl.Items.AddRange(new BaseItem[] {
                SystemTab,
                ribbonTabItem1,
                TabDataTransfer});
            rControl.KeyTipsFont = new Font("Tahoma", 7F);
            rControl.Location = new Point(0, 0);
            rControl.Name = "rControl";
            rControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            rControl.RightToLeft = RightToLeft.Yes;
            rControl.Size = new Size(1023, 117);
            rControl.Style = eDotNetBarStyle.Office2007;
            rControl.TabGroupHeight = 14;
            rControl.TabGroups.AddRange(new RibbonTabItemGroup[] {
                ribbonTabItemGroup1});
            rControl.TabIndex = 58;
            rControl.Text = "ribbonControl1";
            // 
            // ribbonPanel1
            // 
            ribbonPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            ribbonPanel1.Controls.Add(ribbonBarAccounting);
            ribbonPanel1.Controls.Add(ribbonBarTreasury);
            ribbonPanel1.Controls.Add(ribbonBarAsset);
            ribbonPanel1.Controls.Add(ribbonBarContract);
            ribbonPanel1.Dock = DockStyle.Fill;
            ribbonPanel1.Location = new Point(0, 25);
            ribbonPanel1.Name = "ribbonPanel1";
            ribbonPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            ribbonPanel1.RightToLeft = RightToLeft.Yes;
            ribbonPanel1.Size = new Size(1023, 90);
            ribbonPanel1.TabIndex = 2;
            ribbonPanel1.Click += new EventHandler(ribbonPanel1_Click);
            // 
            // ribbonBarAccounting
            // 
            ribbonBarAccounting.AutoOverflowEnabled = false;
            ribbonBarAccounting.Dock = DockStyle.Right;
            ribbonBarAccounting.Items.AddRange(new BaseItem[] {
                btnAccountReports,
                buttonItem88,
                buttonItem29,
                buttonItem84,
                buttonItem86,
                buttonItem72,
                buttonItem89,
                galleryContainer1,
                galleryBranch});
            ribbonBarAccounting.Location = new Point(-195, 0);
            ribbonBarAccounting.Name = "ribbonBarAccounting";
            ribbonBarAccounting.RightToLeft = RightToLeft.No;
            ribbonBarAccounting.Size = new Size(453, 87);
            ribbonBarAccounting.Style = eDotNetBarStyle.Office2007;
            ribbonBarAccounting.TabIndex = 7;
            ribbonBarAccounting.Text = "حسابداری";
            ribbonBarAccounting.ItemClick += new EventHandler(ribbonBarAccounting_ItemClick);
            ribbonBarAccounting.Click += new EventHandler(ribbonBarAccounting_Click);
            // 
            // btnAccountReports
            // 
            btnAccountReports.AutoExpandOnClick = true;
            btnAccountReports.ButtonStyle = eButtonStyle.ImageAndText;
            btnAccountReports.Icon = ((Icon)(resources.GetObject("btnAccountReports.Icon")));
            btnAccountReports.ImagePaddingHorizontal = 8;
            btnAccountReports.ImagePaddingVertical = 11;
            btnAccountReports.ImagePosition = eImagePosition.Top;
            btnAccountReports.Name = "btnAccountReports";
            btnAccountReports.SubItems.AddRange(new BaseItem[] {
                btnDynamicBalance,
                buttonItem123,
                buttonItem124,
                buttonItem27,
                buttonItem126,
                buttonItem13});
            btnAccountReports.Text = "گزارشها";
            btnAccountReports.Click += new EventHandler(buttonItem120_Click_1);
            // 
            // btnDynamicBalance
            // 
            btnDynamicBalance.Icon = ((Icon)(resources.GetObject("btnDynamicBalance.Icon")));
            btnDynamicBalance.ImagePaddingHorizontal = 8;
            btnDynamicBalance.Name = "btnDynamicBalance";
            btnDynamicBalance.Text = "تراز پویا";
            btnDynamicBalance.Click += new EventHandler(buttonItem129_Click);
            // 
            // buttonItem123
            // 
            buttonItem123.Icon = ((Icon)(resources.GetObject("buttonItem123.Icon")));
            buttonItem123.ImagePaddingHorizontal = 8;
            buttonItem123.Name = "buttonItem123";
            buttonItem123.Text = "گزارش تفصیلی";
            buttonItem123.Click += new EventHandler(buttonItem123_Click);
            // 
            // buttonItem124
            // 
            buttonItem124.Icon = ((Icon)(resources.GetObject("buttonItem124.Icon")));
            buttonItem124.ImagePaddingHorizontal = 8;
            buttonItem124.Name = "buttonItem124";
            buttonItem124.Text = "تراز کلی";
            buttonItem124.Click += new EventHandler(buttonItem124_Click_1);
            // 
            // buttonItem27
            // 
            buttonItem27.Icon = ((Icon)(resources.GetObject("buttonItem27.Icon")));
            buttonItem27.ImagePaddingHorizontal = 8;
            buttonItem27.Name = "buttonItem27";
            buttonItem27.Text = "تراز جزئی";
            buttonItem27.Click += new EventHandler(buttonItem27_Click);
            // 
            // buttonItem126
            // 
            buttonItem126.Icon = ((Icon)(resources.GetObject("buttonItem126.Icon")));
            buttonItem126.ImagePaddingHorizontal = 8;
            buttonItem126.Name = "buttonItem126";
            buttonItem126.Text = "گزارش سود و زیاد";
            buttonItem126.Click += new EventHandler(buttonItem126_Click);
            // 
            // buttonItem13
            // 
            buttonItem13.BeginGroup = true;
            buttonItem13.Icon = ((Icon)(resources.GetObject("buttonItem13.Icon")));
            buttonItem13.ImagePaddingHorizontal = 8;
            buttonItem13.Name = "buttonItem13";
            buttonItem13.Text = "پروژه/قرارداد";
            buttonItem13.Visible = false;
            buttonItem13.Click += new EventHandler(buttonItem13_Click_1);
            // 
            // buttonItem88
            // 
            buttonItem88.AutoExpandOnClick = true;
            buttonItem88.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem88.Icon = ((Icon)(resources.GetObject("buttonItem88.Icon")));
            buttonItem88.ImagePaddingHorizontal = 8;
            buttonItem88.ImagePaddingVertical = 11;
            buttonItem88.ImagePosition = eImagePosition.Top;
            buttonItem88.Name = "buttonItem88";
            buttonItem88.SubItems.AddRange(new BaseItem[] {
                buttonItem96,
                buttonItem97});
            buttonItem88.Text = "سایر\r\nعملیات";
            // 
            // buttonItem96
            // 
            buttonItem96.Icon = ((Icon)(resources.GetObject("buttonItem96.Icon")));
            buttonItem96.ImagePaddingHorizontal = 8;
            buttonItem96.Name = "buttonItem96";
            buttonItem96.Text = "تایید نهایی اسناد";
            buttonItem96.Click += new EventHandler(buttonItem96_Click_1);
            // 
            // buttonItem97
            // 
            buttonItem97.Icon = ((Icon)(resources.GetObject("buttonItem97.Icon")));
            buttonItem97.ImagePaddingHorizontal = 8;
            buttonItem97.Name = "buttonItem97";
            buttonItem97.Text = "تجمیع اسناد";
            buttonItem97.Click += new EventHandler(buttonItem97_Click_1);
            // 
            // buttonItem29
            // 
            buttonItem29.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem29.Icon = ((Icon)(resources.GetObject("buttonItem29.Icon")));
            buttonItem29.ImagePaddingHorizontal = 8;
            buttonItem29.ImagePosition = eImagePosition.Top;
            buttonItem29.Name = "buttonItem29";
            buttonItem29.SubItems.AddRange(new BaseItem[] {
                buttonItem31,
                buttonItem30});
            buttonItem29.Text = "اسناد خودکار";
            buttonItem29.Click += new EventHandler(buttonItem29_Click);
            // 
            // buttonItem31
            // 
            buttonItem31.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem31.Icon = ((Icon)(resources.GetObject("buttonItem31.Icon")));
            buttonItem31.ImagePaddingHorizontal = 8;
            buttonItem31.ImagePosition = eImagePosition.Top;
            buttonItem31.Name = "buttonItem31";
            buttonItem31.Text = "قالب ثبت خودکار اسناد حسابداری";
            buttonItem31.Click += new EventHandler(buttonItem31_Click);
            // 
            // buttonItem30
            // 
            buttonItem30.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem30.Icon = ((Icon)(resources.GetObject("buttonItem30.Icon")));
            buttonItem30.ImagePaddingHorizontal = 8;
            buttonItem30.ImagePosition = eImagePosition.Top;
            buttonItem30.Name = "buttonItem30";
            buttonItem30.Text = "رخدادهای مالی";
            buttonItem30.Click += new EventHandler(buttonItem30_Click);
            // 
            // buttonItem84
            // 
            buttonItem84.AutoExpandOnClick = true;
            buttonItem84.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem84.Icon = ((Icon)(resources.GetObject("buttonItem84.Icon")));
            buttonItem84.ImagePaddingHorizontal = 8;
            buttonItem84.ImagePaddingVertical = 11;
            buttonItem84.ImagePosition = eImagePosition.Top;
            buttonItem84.Name = "buttonItem84";
            buttonItem84.SubItems.AddRange(new BaseItem[] {
                buttonItem85,
                buttonItem87});
            buttonItem84.Text = "دفاتر";
            // 
            // buttonItem85
            // 
            buttonItem85.Icon = ((Icon)(resources.GetObject("buttonItem85.Icon")));
            buttonItem85.ImagePaddingHorizontal = 8;
            buttonItem85.Name = "buttonItem85";
            buttonItem85.Text = "کل و معین";
            buttonItem85.Click += new EventHandler(buttonItem85_Click_1);
            // 
            // buttonItem87
            // 
            buttonItem87.Icon = ((Icon)(resources.GetObject("buttonItem87.Icon")));
            buttonItem87.ImagePaddingHorizontal = 8;
            buttonItem87.Name = "buttonItem87";
            buttonItem87.Text = "روزنامه";
            buttonItem87.Click += new EventHandler(buttonItem87_Click_1);
            // 
            // buttonItem86
            // 
            buttonItem86.AutoExpandOnClick = true;
            buttonItem86.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem86.Icon = ((Icon)(resources.GetObject("buttonItem86.Icon")));
            buttonItem86.ImagePaddingHorizontal = 8;
            buttonItem86.ImagePaddingVertical = 11;
            buttonItem86.ImagePosition = eImagePosition.Top;
            buttonItem86.Name = "buttonItem86";
            buttonItem86.Text = "گردش\r\nحساب";
            buttonItem86.Click += new EventHandler(buttonItem86_Click_1);
            // 
            // buttonItem89
            // 
            buttonItem89.AutoExpandOnClick = true;
            buttonItem89.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem89.Icon = ((Icon)(resources.GetObject("buttonItem89.Icon")));
            buttonItem89.ImagePaddingHorizontal = 8;
            buttonItem89.ImagePaddingVertical = 11;
            buttonItem89.ImagePosition = eImagePosition.Top;
            buttonItem89.Name = "buttonItem89";
            buttonItem89.Text = "سند\r\nحسابداری";
            buttonItem89.Click += new EventHandler(buttonItem89_Click);
            // 
            // galleryContainer1
            // 
            galleryContainer1.AccessibleRole = AccessibleRole.Separator;
            galleryContainer1.MinimumSize = new Size(58, 58);
            galleryContainer1.Name = "galleryContainer1";
            galleryContainer1.SubItems.AddRange(new BaseItem[] {
                checkBoxItem1});
            // 
            // checkBoxItem1
            // 
            checkBoxItem1.Name = "checkBoxItem1";
            checkBoxItem1.Text = "دوره های مالی سیستم";
            // 
            // galleryBranch
            // 
            galleryBranch.AccessibleRole = AccessibleRole.Separator;
            galleryBranch.MinimumSize = new Size(58, 58);
            galleryBranch.Name = "galleryBranch";
            galleryBranch.SubItems.AddRange(new BaseItem[] {
                checkBoxItem2});
            galleryBranch.Visible = false;
            // 
            // checkBoxItem2
            // 
            checkBoxItem2.Name = "checkBoxItem2";
            checkBoxItem2.Text = "دوره های مالی سیستم";
            // 
            // ribbonBarTreasury
            // 
            ribbonBarTreasury.AutoOverflowEnabled = true;
            ribbonBarTreasury.Dock = DockStyle.Right;
            ribbonBarTreasury.Items.AddRange(new BaseItem[] {
                buttonItem25,
                buttonItem26,
                buttonItem78,
                buttonItem79});
            ribbonBarTreasury.Location = new Point(258, 0);
            ribbonBarTreasury.Name = "ribbonBarTreasury";
            ribbonBarTreasury.RightToLeft = RightToLeft.No;
            ribbonBarTreasury.Size = new Size(186, 87);
            ribbonBarTreasury.Style = eDotNetBarStyle.Office2007;
            ribbonBarTreasury.TabIndex = 8;
            ribbonBarTreasury.Text = "خزانه داری";
            ribbonBarTreasury.Click += new EventHandler(ribbonBarTreasury_Click_1);
            // 
            // buttonItem25
            // 
            buttonItem25.AutoExpandOnClick = true;
            buttonItem25.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem25.Icon = ((Icon)(resources.GetObject("buttonItem25.Icon")));
            buttonItem25.ImagePaddingHorizontal = 8;
            buttonItem25.ImagePaddingVertical = 11;
            buttonItem25.ImagePosition = eImagePosition.Top;
            buttonItem25.Name = "buttonItem25";
            buttonItem25.SubItems.AddRange(new BaseItem[] {
                buttonItem41,
                buttonItem2,
                buttonItem21,
                buttonItem22,
                buttonItem23,
                buttonItem57,
                buttonItem58});
            buttonItem25.SubItemsExpandWidth = 15;
            buttonItem25.Text = "سایر\r\nعملیات";
            // 
            // buttonItem41
            // 
            buttonItem41.AutoExpandOnClick = true;
            buttonItem41.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem41.Icon = ((Icon)(resources.GetObject("buttonItem41.Icon")));
            buttonItem41.ImagePaddingHorizontal = 8;
            buttonItem41.ImagePaddingVertical = 11;
            buttonItem41.ImagePosition = eImagePosition.Top;
            buttonItem41.Name = "buttonItem41";
            buttonItem41.Text = "صندوق";
            buttonItem41.Click += new EventHandler(buttonItem41_Click);
            // 
            // buttonItem2
            // 
            buttonItem2.AutoExpandOnClick = true;
            buttonItem2.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem2.Icon = ((Icon)(resources.GetObject("buttonItem2.Icon")));
            buttonItem2.ImagePaddingHorizontal = 8;
            buttonItem2.ImagePosition = eImagePosition.Top;
            buttonItem2.Name = "buttonItem2";
            buttonItem2.Text = "نوبت\r\nصندوق";
            buttonItem2.Click += new EventHandler(buttonItem2_Click);
            // 
            // buttonItem21
            // 
            buttonItem21.AutoExpandOnClick = true;
            buttonItem21.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem21.Icon = ((Icon)(resources.GetObject("buttonItem21.Icon")));
            buttonItem21.ImagePaddingHorizontal = 8;
            buttonItem21.ImagePaddingVertical = 11;
            buttonItem21.ImagePosition = eImagePosition.Top;
            buttonItem21.Name = "buttonItem21";
            buttonItem21.Text = "دریافت\r\nنقدی";
            buttonItem21.Click += new EventHandler(buttonItem21_Click);
            // 
            // buttonItem22
            // 
            buttonItem22.AutoExpandOnClick = true;
            buttonItem22.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem22.Icon = ((Icon)(resources.GetObject("buttonItem22.Icon")));
            buttonItem22.Image = ((Image)(resources.GetObject("buttonItem22.Image")));
            buttonItem22.ImagePaddingHorizontal = 8;
            buttonItem22.ImagePaddingVertical = 11;
            buttonItem22.ImagePosition = eImagePosition.Top;
            buttonItem22.Name = "buttonItem22";
            buttonItem22.Text = "پرداخت\r\nنقدی";
            buttonItem22.Click += new EventHandler(buttonItem22_Click);
            // 
            // buttonItem23
            // 
            buttonItem23.AutoExpandOnClick = true;
            buttonItem23.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem23.Icon = ((Icon)(resources.GetObject("buttonItem23.Icon")));
            buttonItem23.ImagePaddingHorizontal = 8;
            buttonItem23.ImagePaddingVertical = 11;
            buttonItem23.ImagePosition = eImagePosition.Top;
            buttonItem23.Name = "buttonItem23";
            buttonItem23.Text = "گردش\r\nنقدی";
            buttonItem23.Click += new EventHandler(buttonItem23_Click);
            // 
            // buttonItem57
            // 
            buttonItem57.Icon = ((Icon)(resources.GetObject("buttonItem57.Icon")));
            buttonItem57.ImagePaddingHorizontal = 8;
            buttonItem57.ImagePaddingVertical = 11;
            buttonItem57.ImagePosition = eImagePosition.Top;
            buttonItem57.Name = "buttonItem57";
            buttonItem57.Text = "اعلامیه بستانکاری/بدهکاری";
            buttonItem57.Click += new EventHandler(buttonItem57_Click_1);
            // 
            // buttonItem58
            // 
            buttonItem58.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem58.Icon = ((Icon)(resources.GetObject("buttonItem58.Icon")));
            buttonItem58.ImagePaddingHorizontal = 8;
            buttonItem58.ImagePaddingVertical = 11;
            buttonItem58.ImagePosition = eImagePosition.Top;
            buttonItem58.Name = "buttonItem58";
            buttonItem58.OptionGroup = "``";
            buttonItem58.Text = "تخفیفات فروش";
            buttonItem58.Click += new EventHandler(buttonItem58_Click_1);
            // 
            // buttonItem26
            // 
            buttonItem26.AutoExpandOnClick = true;
            buttonItem26.BeginGroup = true;
            buttonItem26.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem26.Icon = ((Icon)(resources.GetObject("buttonItem26.Icon")));
            buttonItem26.ImagePaddingHorizontal = 8;
            buttonItem26.ImagePaddingVertical = 11;
            buttonItem26.ImagePosition = eImagePosition.Top;
            buttonItem26.Name = "buttonItem26";
            buttonItem26.Text = "راس گیری";
            buttonItem26.Click += new EventHandler(buttonItem26_Click);
            // 
            // buttonItem78
            // 
            buttonItem78.AutoExpandOnClick = true;
            buttonItem78.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem78.Icon = ((Icon)(resources.GetObject("buttonItem78.Icon")));
            buttonItem78.Image = ((Image)(resources.GetObject("buttonItem78.Image")));
            buttonItem78.ImagePaddingHorizontal = 8;
            buttonItem78.ImagePaddingVertical = 11;
            buttonItem78.ImagePosition = eImagePosition.Top;
            buttonItem78.Name = "buttonItem78";
            buttonItem78.Text = "اسناد پرداختنی";
            buttonItem78.Click += new EventHandler(buttonItem78_Click);
            // 
            // buttonItem79
            // 
            buttonItem79.AutoExpandOnClick = true;
            buttonItem79.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem79.Icon = ((Icon)(resources.GetObject("buttonItem79.Icon")));
            buttonItem79.ImagePaddingHorizontal = 8;
            buttonItem79.ImagePaddingVertical = 11;
            buttonItem79.ImagePosition = eImagePosition.Top;
            buttonItem79.Name = "buttonItem79";
            buttonItem79.Text = "اسناد دریافتنی";
            buttonItem79.Click += new EventHandler(buttonItem79_Click_1);
            // 
            // ribbonBarAsset
            // 
            ribbonBarAsset.AutoOverflowEnabled = true;
            ribbonBarAsset.Dock = DockStyle.Right;
            ribbonBarAsset.Items.AddRange(new BaseItem[] {
                buttonItem71,
                buttonItem70,
                buttonItem52,
                buttonItem54,
                buttonItem53,
                buttonItem60});
            ribbonBarAsset.Location = new Point(444, 0);
            ribbonBarAsset.Name = "ribbonBarAsset";
            ribbonBarAsset.RightToLeft = RightToLeft.No;
            ribbonBarAsset.Size = new Size(287, 87);
            ribbonBarAsset.Style = eDotNetBarStyle.Office2007;
            ribbonBarAsset.TabIndex = 10;
            ribbonBarAsset.Text = "اموال";
            ribbonBarAsset.ItemClick += new EventHandler(ribbonBarAsset_ItemClick);
            // 
            // buttonItem71
            // 
            buttonItem71.Icon = ((Icon)(resources.GetObject("buttonItem71.Icon")));
            buttonItem71.ImagePaddingHorizontal = 8;
            buttonItem71.ImagePosition = eImagePosition.Top;
            buttonItem71.Name = "buttonItem71";
            buttonItem71.Text = "توليد سند استهلاك";
            buttonItem71.Click += new EventHandler(buttonItem71_Click);
            // 
            // buttonItem70
            // 
            buttonItem70.AutoExpandOnClick = true;
            buttonItem70.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem70.Icon = ((Icon)(resources.GetObject("buttonItem70.Icon")));
            buttonItem70.ImagePaddingHorizontal = 8;
            buttonItem70.ImagePaddingVertical = 11;
            buttonItem70.ImagePosition = eImagePosition.Top;
            buttonItem70.Name = "buttonItem70";
            buttonItem70.Text = "انتقال اموال";
            buttonItem70.Click += new EventHandler(buttonItem70_Click);
            // 
            // buttonItem52
            // 
            buttonItem52.AutoExpandOnClick = true;
            buttonItem52.BeginGroup = true;
            buttonItem52.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem52.Icon = ((Icon)(resources.GetObject("buttonItem52.Icon")));
            buttonItem52.ImagePaddingHorizontal = 8;
            buttonItem52.ImagePaddingVertical = 11;
            buttonItem52.ImagePosition = eImagePosition.Top;
            buttonItem52.Name = "buttonItem52";
            buttonItem52.Text = "تعریف اموال";
            buttonItem52.Click += new EventHandler(buttonItem52_Click);
            // 
            // buttonItem54
            // 
            buttonItem54.AutoExpandOnClick = true;
            buttonItem54.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem54.Icon = ((Icon)(resources.GetObject("buttonItem54.Icon")));
            buttonItem54.ImagePaddingHorizontal = 8;
            buttonItem54.ImagePaddingVertical = 11;
            buttonItem54.ImagePosition = eImagePosition.Top;
            buttonItem54.Name = "buttonItem54";
            buttonItem54.Text = "استقرار";
            buttonItem54.Click += new EventHandler(buttonItem54_Click);
            // 
            // buttonItem53
            // 
            buttonItem53.AutoExpandOnClick = true;
            buttonItem53.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem53.Icon = ((Icon)(resources.GetObject("buttonItem53.Icon")));
            buttonItem53.Image = ((Image)(resources.GetObject("buttonItem53.Image")));
            buttonItem53.ImagePaddingHorizontal = 8;
            buttonItem53.ImagePaddingVertical = 11;
            buttonItem53.ImagePosition = eImagePosition.Top;
            buttonItem53.Name = "buttonItem53";
            buttonItem53.Text = "گروههای اموال";
            buttonItem53.Click += new EventHandler(buttonItem53_Click);
            // 
            // buttonItem60
            // 
            buttonItem60.AutoExpandOnClick = true;
            buttonItem60.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem60.Icon = ((Icon)(resources.GetObject("buttonItem60.Icon")));
            buttonItem60.ImagePaddingHorizontal = 8;
            buttonItem60.ImagePaddingVertical = 11;
            buttonItem60.ImagePosition = eImagePosition.Top;
            buttonItem60.Name = "buttonItem60";
            buttonItem60.SubItems.AddRange(new BaseItem[] {
                buttonItem62,
                buttonItem61,
                buttonItem63,
                buttonItem64,
                buttonItem65,
                buttonItem66,
                buttonItem59,
                buttonItem69,
                buttonItem67});
            buttonItem60.Text = "سایر اطلاعات";
            // 
            // buttonItem62
            // 
            buttonItem62.AutoExpandOnClick = true;
            buttonItem62.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem62.Icon = ((Icon)(resources.GetObject("buttonItem62.Icon")));
            buttonItem62.ImagePaddingHorizontal = 8;
            buttonItem62.ImagePaddingVertical = 11;
            buttonItem62.ImagePosition = eImagePosition.Top;
            buttonItem62.Name = "buttonItem62";
            buttonItem62.Text = "انواع استهلاك";
            buttonItem62.Click += new EventHandler(buttonItem62_Click_1);
            // 
            // buttonItem61
            // 
            buttonItem61.AutoExpandOnClick = true;
            buttonItem61.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem61.Icon = ((Icon)(resources.GetObject("buttonItem61.Icon")));
            buttonItem61.ImagePaddingHorizontal = 8;
            buttonItem61.ImagePaddingVertical = 11;
            buttonItem61.ImagePosition = eImagePosition.Top;
            buttonItem61.Name = "buttonItem61";
            buttonItem61.Text = "گروه قوانین استهلاک";
            buttonItem61.Click += new EventHandler(buttonItem61_Click_1);
            // 
            // buttonItem63
            // 
            buttonItem63.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem63.Icon = ((Icon)(resources.GetObject("buttonItem63.Icon")));
            buttonItem63.ImagePaddingHorizontal = 8;
            buttonItem63.ImagePosition = eImagePosition.Top;
            buttonItem63.Name = "buttonItem63";
            buttonItem63.Text = "قوانين استهلاك";
            buttonItem63.Click += new EventHandler(buttonItem63_Click_1);
            // 
            // buttonItem64
            // 
            buttonItem64.AutoExpandOnClick = true;
            buttonItem64.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem64.Icon = ((Icon)(resources.GetObject("buttonItem64.Icon")));
            buttonItem64.ImagePaddingHorizontal = 8;
            buttonItem64.ImagePaddingVertical = 11;
            buttonItem64.ImagePosition = eImagePosition.Top;
            buttonItem64.Name = "buttonItem64";
            buttonItem64.Text = "جمعدار اموال";
            buttonItem64.Click += new EventHandler(buttonItem64_Click_1);
            // 
            // buttonItem65
            // 
            buttonItem65.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem65.Icon = ((Icon)(resources.GetObject("buttonItem65.Icon")));
            buttonItem65.ImagePaddingHorizontal = 8;
            buttonItem65.ImagePosition = eImagePosition.Top;
            buttonItem65.Name = "buttonItem65";
            buttonItem65.Text = "حسابهاي ثابت دارايي";
            buttonItem65.Click += new EventHandler(buttonItem65_Click_1);
            // 
            // buttonItem66
            // 
            buttonItem66.Icon = ((Icon)(resources.GetObject("buttonItem66.Icon")));
            buttonItem66.ImagePaddingHorizontal = 8;
            buttonItem66.ImagePaddingVertical = 11;
            buttonItem66.ImagePosition = eImagePosition.Top;
            buttonItem66.Name = "buttonItem66";
            buttonItem66.Text = "انواع استقرار";
            buttonItem66.Click += new EventHandler(buttonItem66_Click_1);
            // 
            // buttonItem59
            // 
            buttonItem59.Icon = ((Icon)(resources.GetObject("buttonItem59.Icon")));
            buttonItem59.ImagePaddingHorizontal = 8;
            buttonItem59.ImagePaddingVertical = 11;
            buttonItem59.ImagePosition = eImagePosition.Top;
            buttonItem59.Name = "buttonItem59";
            buttonItem59.Text = "انواع وضعيت اموال";
            buttonItem59.Click += new EventHandler(buttonItem59_Click_1);
            // 
            // buttonItem69
            // 
            buttonItem69.AutoExpandOnClick = true;
            buttonItem69.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem69.Icon = ((Icon)(resources.GetObject("buttonItem69.Icon")));
            buttonItem69.ImagePaddingHorizontal = 8;
            buttonItem69.ImagePaddingVertical = 11;
            buttonItem69.ImagePosition = eImagePosition.Top;
            buttonItem69.Name = "buttonItem69";
            buttonItem69.Text = "صفت جدول";
            buttonItem69.Click += new EventHandler(buttonItem69_Click);
            // 
            // buttonItem67
            // 
            buttonItem67.AutoExpandOnClick = true;
            buttonItem67.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem67.Icon = ((Icon)(resources.GetObject("buttonItem67.Icon")));
            buttonItem67.ImagePaddingHorizontal = 8;
            buttonItem67.ImagePaddingVertical = 11;
            buttonItem67.ImagePosition = eImagePosition.Top;
            buttonItem67.Name = "buttonItem67";
            buttonItem67.Text = "طبقه اموال";
            buttonItem67.Click += new EventHandler(buttonItem67_Click_1);
            // 
            // ribbonBarContract
            // 
            ribbonBarContract.AutoOverflowEnabled = true;
            ribbonBarContract.Dock = DockStyle.Right;
            ribbonBarContract.Items.AddRange(new BaseItem[] {
                buttonItem14,
                buttonItem12,
                buttonItem11,
                buttonItem8,
                buttonItem9,
                buttonItem10});
            ribbonBarContract.Location = new Point(731, 0);
            ribbonBarContract.Name = "ribbonBarContract";
            ribbonBarContract.RightToLeft = RightToLeft.No;
            ribbonBarContract.Size = new Size(289, 87);
            ribbonBarContract.Style = eDotNetBarStyle.Office2007;
            ribbonBarContract.TabIndex = 9;
            ribbonBarContract.Text = "قراردادهای سرقفلی";
            ribbonBarContract.ItemClick += new EventHandler(ribbonBarContract_ItemClick);
            ribbonBarContract.Click += new EventHandler(ribbonBarContract_Click);
            // 
            // buttonItem14
            // 
            buttonItem14.AutoExpandOnClick = true;
            buttonItem14.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem14.Icon = ((Icon)(resources.GetObject("buttonItem14.Icon")));
            buttonItem14.ImagePaddingHorizontal = 25;
            buttonItem14.ImagePosition = eImagePosition.Top;
            buttonItem14.Name = "buttonItem14";
            buttonItem14.SubItemsExpandWidth = 10;
            buttonItem14.Text = "پرداخت\r\nهزینه";
            buttonItem14.Click += new EventHandler(buttonItem14_Click);
            // 
            // buttonItem12
            // 
            buttonItem12.AutoExpandOnClick = true;
            buttonItem12.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem12.Icon = ((Icon)(resources.GetObject("buttonItem12.Icon")));
            buttonItem12.ImagePaddingHorizontal = 25;
            buttonItem12.ImagePosition = eImagePosition.Top;
            buttonItem12.Name = "buttonItem12";
            buttonItem12.Text = "هزینه های\r\nواحد";
            buttonItem12.Click += new EventHandler(buttonItem12_Click);
            // 
            // buttonItem11
            // 
            buttonItem11.AutoExpandOnClick = true;
            buttonItem11.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem11.Icon = ((Icon)(resources.GetObject("buttonItem11.Icon")));
            buttonItem11.ImagePaddingHorizontal = 25;
            buttonItem11.ImagePaddingVertical = 11;
            buttonItem11.ImagePosition = eImagePosition.Top;
            buttonItem11.Name = "buttonItem11";
            buttonItem11.Text = "هزینه های\r\nکلی";
            buttonItem11.Click += new EventHandler(buttonItem11_Click);
            // 
            // buttonItem8
            // 
            buttonItem8.AutoExpandOnClick = true;
            buttonItem8.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem8.Icon = ((Icon)(resources.GetObject("buttonItem8.Icon")));
            buttonItem8.ImagePaddingHorizontal = 8;
            buttonItem8.ImagePaddingVertical = 11;
            buttonItem8.ImagePosition = eImagePosition.Top;
            buttonItem8.Name = "buttonItem8";
            buttonItem8.OptionGroup = "``";
            buttonItem8.Text = "مشخصات\r\nواحد";
            buttonItem8.Click += new EventHandler(buttonItem8_Click_1);
            // 
            // buttonItem9
            // 
            buttonItem9.AutoExpandOnClick = true;
            buttonItem9.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem9.Icon = ((Icon)(resources.GetObject("buttonItem9.Icon")));
            buttonItem9.ImagePaddingHorizontal = 8;
            buttonItem9.ImagePaddingVertical = 11;
            buttonItem9.ImagePosition = eImagePosition.Top;
            buttonItem9.Name = "buttonItem9";
            buttonItem9.Text = "قرارداد";
            buttonItem9.Click += new EventHandler(buttonItem9_Click);
            // 
            // buttonItem10
            // 
            buttonItem10.AutoExpandOnClick = true;
            buttonItem10.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem10.Icon = ((Icon)(resources.GetObject("buttonItem10.Icon")));
            buttonItem10.ImagePaddingHorizontal = 8;
            buttonItem10.ImagePaddingVertical = 11;
            buttonItem10.ImagePosition = eImagePosition.Top;
            buttonItem10.Name = "buttonItem10";
            buttonItem10.SubItems.AddRange(new BaseItem[] {
                buttonItem17,
                buttonItem19,
                buttonItem20,
                buttonItem24});
            buttonItem10.Text = "سایر\r\nاطلاعات";
            // 
            // buttonItem17
            // 
            buttonItem17.ImagePaddingHorizontal = 8;
            buttonItem17.Name = "buttonItem17";
            buttonItem17.Text = "انواع قرارداد";
            buttonItem17.Click += new EventHandler(buttonItem17_Click);
            // 
            // buttonItem19
            // 
            buttonItem19.ImagePaddingHorizontal = 8;
            buttonItem19.Name = "buttonItem19";
            buttonItem19.Text = "انواع واحد";
            buttonItem19.Click += new EventHandler(buttonItem19_Click);
            // 
            // buttonItem20
            // 
            buttonItem20.ImagePaddingHorizontal = 8;
            buttonItem20.Name = "buttonItem20";
            buttonItem20.Text = "انواع هزینه ها";
            buttonItem20.Click += new EventHandler(buttonItem20_Click);
            // 
            // buttonItem24
            // 
            buttonItem24.ImagePaddingHorizontal = 8;
            buttonItem24.Name = "buttonItem24";
            buttonItem24.Text = "انواع فعالیتها";
            buttonItem24.Click += new EventHandler(buttonItem24_Click);
            // 
            // rPanel2
            // 
            rPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            rPanel2.Controls.Add(ribbonBar1);
            rPanel2.Controls.Add(rBar2);
            rPanel2.Controls.Add(ribbonBarFinancialBaseInfo);
            rPanel2.Dock = DockStyle.Fill;
            rPanel2.Location = new Point(0, 25);
            rPanel2.Name = "rPanel2";
            rPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            rPanel2.Size = new Size(1028, 90);
            rPanel2.TabIndex = 1;
            rPanel2.Visible = false;
            // 
            // ribbonBar1
            // 
            ribbonBar1.AutoOverflowEnabled = true;
            ribbonBar1.Dock = DockStyle.Right;
            ribbonBar1.Items.AddRange(new BaseItem[] {
                buttonItem56,
                buttonItem6,
                buttonItem44,
                buttonItem7});
            ribbonBar1.Location = new Point(432, 0);
            ribbonBar1.Name = "ribbonBar1";
            ribbonBar1.RightToLeft = RightToLeft.No;
            ribbonBar1.Size = new Size(142, 89);
            ribbonBar1.Style = eDotNetBarStyle.Office2007;
            ribbonBar1.TabIndex = 1;
            ribbonBar1.Text = "اطلاعات پایه سیستمی";
            ribbonBar1.ItemClick += new EventHandler(ribbonBar1_ItemClick);
            // 
            // buttonItem56
            // 
            buttonItem56.AutoExpandOnClick = true;
            buttonItem56.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem56.Icon = ((Icon)(resources.GetObject("buttonItem56.Icon")));
            buttonItem56.ImagePaddingHorizontal = 8;
            buttonItem56.ImagePaddingVertical = 11;
            buttonItem56.ImagePosition = eImagePosition.Top;
            buttonItem56.Name = "buttonItem56";
            buttonItem56.Text = "تنظیمات\r\nکاربران";
            buttonItem56.Click += new EventHandler(buttonItem56_Click_1);
            // 
            // buttonItem6
            // 
            buttonItem6.AutoExpandOnClick = true;
            buttonItem6.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem6.Icon = ((Icon)(resources.GetObject("buttonItem6.Icon")));
            buttonItem6.ImagePaddingHorizontal = 8;
            buttonItem6.ImagePaddingVertical = 11;
            buttonItem6.ImagePosition = eImagePosition.Top;
            buttonItem6.Name = "buttonItem6";
            buttonItem6.Text = "کاربران";
            buttonItem6.Click += new EventHandler(buttonItem6_Click);
            // 
            // buttonItem44
            // 
            buttonItem44.Icon = ((Icon)(resources.GetObject("buttonItem44.Icon")));
            buttonItem44.ImagePaddingHorizontal = 8;
            buttonItem44.ImagePaddingVertical = 11;
            buttonItem44.ImagePosition = eImagePosition.Top;
            buttonItem44.Name = "buttonItem44";
            buttonItem44.Text = "گزارشهای مجاز\r\nهر نقش";
            buttonItem44.Click += new EventHandler(buttonItem44_Click);
            // 
            // buttonItem7
            // 
            buttonItem7.AutoExpandOnClick = true;
            buttonItem7.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem7.Icon = ((Icon)(resources.GetObject("buttonItem7.Icon")));
            buttonItem7.ImagePaddingHorizontal = 8;
            buttonItem7.ImagePaddingVertical = 11;
            buttonItem7.ImagePosition = eImagePosition.Top;
            buttonItem7.Name = "buttonItem7";
            buttonItem7.Text = "نقشها";
            buttonItem7.Click += new EventHandler(buttonItem7_Click);
            // 
            // rBar2
            // 
            rBar2.AutoOverflowEnabled = true;
            rBar2.Dock = DockStyle.Right;
            rBar2.Items.AddRange(new BaseItem[] {
                buttonItem45,
                buttonItem5,
                buttonItem50,
                buttonItem4,
                buttonItem3});
            rBar2.Location = new Point(574, 0);
            rBar2.Name = "rBar2";
            rBar2.RightToLeft = RightToLeft.No;
            rBar2.Size = new Size(245, 89);
            rBar2.Style = eDotNetBarStyle.Office2007;
            rBar2.TabIndex = 0;
            rBar2.Text = "اطلاعات پایه کاربردی";
            // 
            // buttonItem45
            // 
            buttonItem45.AutoExpandOnClick = true;
            buttonItem45.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem45.Icon = ((Icon)(resources.GetObject("buttonItem45.Icon")));
            buttonItem45.ImagePaddingHorizontal = 8;
            buttonItem45.ImagePaddingVertical = 11;
            buttonItem45.ImagePosition = eImagePosition.Top;
            buttonItem45.Name = "buttonItem45";
            buttonItem45.SubItems.AddRange(new BaseItem[] {
                buttonItem42,
                buttonItem47,
                buttonItem28,
                buttonItem39,
                buttonItem40});
            buttonItem45.Text = "سایر\r\nاطلاعات";
            buttonItem45.Click += new EventHandler(buttonItem45_Click);
            // 
            // buttonItem42
            // 
            buttonItem42.AutoExpandOnClick = true;
            buttonItem42.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem42.Icon = ((Icon)(resources.GetObject("buttonItem42.Icon")));
            buttonItem42.ImagePaddingHorizontal = 8;
            buttonItem42.ImagePaddingVertical = 11;
            buttonItem42.ImagePosition = eImagePosition.Top;
            buttonItem42.Name = "buttonItem42";
            buttonItem42.Text = "عنوان سازمانی";
            buttonItem42.Click += new EventHandler(buttonItem42_Click);
            // 
            // buttonItem47
            // 
            buttonItem47.Icon = ((Icon)(resources.GetObject("buttonItem47.Icon")));
            buttonItem47.ImagePaddingHorizontal = 8;
            buttonItem47.Name = "buttonItem47";
            buttonItem47.Text = "مکانهای داخلی";
            buttonItem47.Click += new EventHandler(buttonItem47_Click);
            // 
            // buttonItem28
            // 
            buttonItem28.Icon = ((Icon)(resources.GetObject("buttonItem28.Icon")));
            buttonItem28.ImagePaddingHorizontal = 8;
            buttonItem28.Name = "buttonItem28";
            buttonItem28.Text = "مکانهای خارجی";
            buttonItem28.Click += new EventHandler(buttonItem28_Click);
            // 
            // buttonItem39
            // 
            buttonItem39.AutoExpandOnClick = true;
            buttonItem39.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem39.Icon = ((Icon)(resources.GetObject("buttonItem39.Icon")));
            buttonItem39.ImagePaddingHorizontal = 8;
            buttonItem39.ImagePaddingVertical = 11;
            buttonItem39.ImagePosition = eImagePosition.Top;
            buttonItem39.Name = "buttonItem39";
            buttonItem39.Text = "انواع ارز";
            buttonItem39.Click += new EventHandler(buttonItem39_Click);
            // 
            // buttonItem40
            // 
            buttonItem40.AutoExpandOnClick = true;
            buttonItem40.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem40.Icon = ((Icon)(resources.GetObject("buttonItem40.Icon")));
            buttonItem40.ImagePaddingHorizontal = 8;
            buttonItem40.ImagePaddingVertical = 11;
            buttonItem40.ImagePosition = eImagePosition.Top;
            buttonItem40.Name = "buttonItem40";
            buttonItem40.Text = "انواع شغل ";
            buttonItem40.Click += new EventHandler(buttonItem40_Click);
            // 
            // buttonItem5
            // 
            buttonItem5.AutoExpandOnClick = true;
            buttonItem5.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem5.Icon = ((Icon)(resources.GetObject("buttonItem5.Icon")));
            buttonItem5.ImagePaddingHorizontal = 8;
            buttonItem5.ImagePaddingVertical = 11;
            buttonItem5.ImagePosition = eImagePosition.Top;
            buttonItem5.Name = "buttonItem5";
            buttonItem5.Text = "افراد \r\nو سازمانها";
            buttonItem5.Click += new EventHandler(buttonItem5_Click);
            // 
            // buttonItem50
            // 
            buttonItem50.AutoExpandOnClick = true;
            buttonItem50.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem50.Icon = ((Icon)(resources.GetObject("buttonItem50.Icon")));
            buttonItem50.ImagePaddingHorizontal = 8;
            buttonItem50.ImagePaddingVertical = 11;
            buttonItem50.ImagePosition = eImagePosition.Top;
            buttonItem50.Name = "buttonItem50";
            buttonItem50.Text = "نوع فعالیت کاری";
            buttonItem50.Click += new EventHandler(buttonItem50_Click);
            // 
            // buttonItem4
            // 
            buttonItem4.AutoExpandOnClick = true;
            buttonItem4.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem4.Icon = ((Icon)(resources.GetObject("buttonItem4.Icon")));
            buttonItem4.ImagePaddingHorizontal = 8;
            buttonItem4.ImagePaddingVertical = 11;
            buttonItem4.ImagePosition = eImagePosition.Top;
            buttonItem4.Name = "buttonItem4";
            buttonItem4.Text = "موقعیتهای سازمانی";
            buttonItem4.Click += new EventHandler(buttonItem4_Click);
            // 
            // buttonItem3
            // 
            buttonItem3.AutoExpandOnClick = true;
            buttonItem3.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem3.Icon = ((Icon)(resources.GetObject("buttonItem3.Icon")));
            buttonItem3.ImagePaddingHorizontal = 8;
            buttonItem3.ImagePaddingVertical = 11;
            buttonItem3.ImagePosition = eImagePosition.Top;
            buttonItem3.Name = "buttonItem3";
            buttonItem3.Text = "کارمندان";
            buttonItem3.Click += new EventHandler(buttonItem3_Click);
            // 
            // ribbonBarFinancialBaseInfo
            // 
            ribbonBarFinancialBaseInfo.AutoOverflowEnabled = true;
            ribbonBarFinancialBaseInfo.Dock = DockStyle.Right;
            ribbonBarFinancialBaseInfo.Items.AddRange(new BaseItem[] {
                buttonItem32,
                buttonItem55,
                buttonItem99,
                buttonItem37});
            ribbonBarFinancialBaseInfo.Location = new Point(819, 0);
            ribbonBarFinancialBaseInfo.Name = "ribbonBarFinancialBaseInfo";
            ribbonBarFinancialBaseInfo.RightToLeft = RightToLeft.No;
            ribbonBarFinancialBaseInfo.Size = new Size(209, 89);
            ribbonBarFinancialBaseInfo.Style = eDotNetBarStyle.Office2007;
            ribbonBarFinancialBaseInfo.TabIndex = 6;
            ribbonBarFinancialBaseInfo.Text = "اطلاعات پایه مالی";
            ribbonBarFinancialBaseInfo.ItemClick += new EventHandler(ribbonBar9_ItemClick);
            // 
            // buttonItem32
            // 
            buttonItem32.AutoExpandOnClick = true;
            buttonItem32.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem32.Icon = ((Icon)(resources.GetObject("buttonItem32.Icon")));
            buttonItem32.ImagePaddingHorizontal = 8;
            buttonItem32.ImagePaddingVertical = 11;
            buttonItem32.ImagePosition = eImagePosition.Top;
            buttonItem32.Name = "buttonItem32";
            buttonItem32.SubItems.AddRange(new BaseItem[] {
                buttonItem34,
                buttonItem36,
                buttonItem35,
                buttonItem38,
                btnChequeBookType,
                btnChequeBook});
            buttonItem32.Text = "سایر اطلاعات";
            buttonItem32.Click += new EventHandler(buttonItem32_Click);
            // 
            // buttonItem34
            // 
            buttonItem34.AutoExpandOnClick = true;
            buttonItem34.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem34.Icon = ((Icon)(resources.GetObject("buttonItem34.Icon")));
            buttonItem34.ImagePaddingHorizontal = 8;
            buttonItem34.ImagePaddingVertical = 11;
            buttonItem34.ImagePosition = eImagePosition.Top;
            buttonItem34.Name = "buttonItem34";
            buttonItem34.Text = "انواع موجودیتها";
            buttonItem34.Click += new EventHandler(buttonItem34_Click_1);
            // 
            // buttonItem36
            // 
            buttonItem36.AutoExpandOnClick = true;
            buttonItem36.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem36.Icon = ((Icon)(resources.GetObject("buttonItem36.Icon")));
            buttonItem36.ImagePaddingHorizontal = 8;
            buttonItem36.ImagePaddingVertical = 11;
            buttonItem36.ImagePosition = eImagePosition.Top;
            buttonItem36.Name = "buttonItem36";
            buttonItem36.Text = "انواع اسناد";
            buttonItem36.Click += new EventHandler(buttonItem36_Click);
            // 
            // buttonItem35
            // 
            buttonItem35.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem35.Icon = ((Icon)(resources.GetObject("buttonItem35.Icon")));
            buttonItem35.ImagePaddingHorizontal = 8;
            buttonItem35.ImagePosition = eImagePosition.Top;
            buttonItem35.Name = "buttonItem35";
            buttonItem35.Text = "شرح های متداول سند حسابداری";
            buttonItem35.Click += new EventHandler(buttonItem35_Click);
            // 
            // buttonItem38
            // 
            buttonItem38.AutoExpandOnClick = true;
            buttonItem38.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem38.Icon = ((Icon)(resources.GetObject("buttonItem38.Icon")));
            buttonItem38.ImagePaddingHorizontal = 8;
            buttonItem38.ImagePaddingVertical = 11;
            buttonItem38.ImagePosition = eImagePosition.Top;
            buttonItem38.Name = "buttonItem38";
            buttonItem38.Text = "دوره های مالی";
            buttonItem38.Click += new EventHandler(buttonItem38_Click);
            // 
            // btnChequeBookType
            // 
            btnChequeBookType.ButtonStyle = eButtonStyle.ImageAndText;
            btnChequeBookType.Icon = ((Icon)(resources.GetObject("btnChequeBookType.Icon")));
            btnChequeBookType.ImagePaddingHorizontal = 8;
            btnChequeBookType.ImagePosition = eImagePosition.Top;
            btnChequeBookType.Name = "btnChequeBookType";
            btnChequeBookType.Text = "انواع دسته چک";
            btnChequeBookType.Click += new EventHandler(buttonItem43_Click);
            // 
            // btnChequeBook
            // 
            btnChequeBook.Icon = ((Icon)(resources.GetObject("btnChequeBook.Icon")));
            btnChequeBook.ImagePaddingHorizontal = 8;
            btnChequeBook.ImagePaddingVertical = 11;
            btnChequeBook.ImagePosition = eImagePosition.Top;
            btnChequeBook.Name = "btnChequeBook";
            btnChequeBook.Text = "دسته چک";
            btnChequeBook.Click += new EventHandler(buttonItem16_Click);
            // 
            // buttonItem55
            // 
            buttonItem55.AutoExpandOnClick = true;
            buttonItem55.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem55.Icon = ((Icon)(resources.GetObject("buttonItem55.Icon")));
            buttonItem55.ImagePaddingHorizontal = 8;
            buttonItem55.ImagePaddingVertical = 11;
            buttonItem55.ImagePosition = eImagePosition.Top;
            buttonItem55.Name = "buttonItem55";
            buttonItem55.SubItems.AddRange(new BaseItem[] {
                btnDocumentCredit,
                btnCostCenter,
                btnOrg,
                btnEmp,
                btnPosition,
                btnBankAccount,
                btnInventory,
                btnPurchaseContract,
                btnPurchaseFromBank,
                btnAssetUC,
                btnCurrencyAccount,
                btnProject,
                btnBranch,
                btnSalePartner,
                btnSaleContract,
                btnAsset,
                btnAutomative,
                btnEntezami,
                btnPrePayment,
                btnSaving,
                btnOther,
                btnBankFacilities});
            buttonItem55.Text = "موجودیتها";
            // 
            // btnDocumentCredit
            // 
            btnDocumentCredit.AutoExpandOnClick = true;
            btnDocumentCredit.ButtonStyle = eButtonStyle.ImageAndText;
            btnDocumentCredit.Icon = ((Icon)(resources.GetObject("btnDocumentCredit.Icon")));
            btnDocumentCredit.ImagePaddingHorizontal = 8;
            btnDocumentCredit.ImagePaddingVertical = 11;
            btnDocumentCredit.ImagePosition = eImagePosition.Top;
            btnDocumentCredit.Name = "btnDocumentCredit";
            btnDocumentCredit.Text = "اعتبارات اسنادی";
            btnDocumentCredit.Visible = false;
            btnDocumentCredit.Click += new EventHandler(btnDocumentCredit_Click);
            // 
            // btnCostCenter
            // 
            btnCostCenter.AutoExpandOnClick = true;
            btnCostCenter.ButtonStyle = eButtonStyle.ImageAndText;
            btnCostCenter.Icon = ((Icon)(resources.GetObject("btnCostCenter.Icon")));
            btnCostCenter.ImagePaddingHorizontal = 8;
            btnCostCenter.ImagePaddingVertical = 11;
            btnCostCenter.ImagePosition = eImagePosition.Top;
            btnCostCenter.Name = "btnCostCenter";
            btnCostCenter.Text = "مراکز هزینه";
            btnCostCenter.Click += new EventHandler(buttonItem66_Click);
            // 
            // btnOrg
            // 
            btnOrg.AutoExpandOnClick = true;
            btnOrg.ButtonStyle = eButtonStyle.ImageAndText;
            btnOrg.Icon = ((Icon)(resources.GetObject("btnOrg.Icon")));
            btnOrg.ImagePaddingHorizontal = 8;
            btnOrg.ImagePaddingVertical = 11;
            btnOrg.ImagePosition = eImagePosition.Top;
            btnOrg.Name = "btnOrg";
            btnOrg.Text = "افراد و سازمانها";
            btnOrg.Visible = false;
            btnOrg.Click += new EventHandler(btnOrg_Click);
            // 
            // btnEmp
            // 
            btnEmp.AutoExpandOnClick = true;
            btnEmp.ButtonStyle = eButtonStyle.ImageAndText;
            btnEmp.Icon = ((Icon)(resources.GetObject("btnEmp.Icon")));
            btnEmp.ImagePaddingHorizontal = 8;
            btnEmp.ImagePaddingVertical = 11;
            btnEmp.ImagePosition = eImagePosition.Top;
            btnEmp.Name = "btnEmp";
            btnEmp.Text = "کارمندان";
            btnEmp.Visible = false;
            btnEmp.Click += new EventHandler(btnEmp_Click);
            // 
            // btnPosition
            // 
            btnPosition.AutoExpandOnClick = true;
            btnPosition.ButtonStyle = eButtonStyle.ImageAndText;
            btnPosition.Icon = ((Icon)(resources.GetObject("btnPosition.Icon")));
            btnPosition.ImagePaddingHorizontal = 8;
            btnPosition.ImagePaddingVertical = 11;
            btnPosition.ImagePosition = eImagePosition.Top;
            btnPosition.Name = "btnPosition";
            btnPosition.Text = "موقعیت سازمانی / مرکز هزینه";
            btnPosition.Visible = false;
            btnPosition.Click += new EventHandler(btnPosition_Click);
            // 
            // btnBankAccount
            // 
            btnBankAccount.Icon = ((Icon)(resources.GetObject("btnBankAccount.Icon")));
            btnBankAccount.ImagePaddingHorizontal = 8;
            btnBankAccount.ImagePaddingVertical = 11;
            btnBankAccount.ImagePosition = eImagePosition.Top;
            btnBankAccount.Name = "btnBankAccount";
            btnBankAccount.Text = "حسابهای بانکی";
            btnBankAccount.Visible = false;
            btnBankAccount.Click += new EventHandler(buttonItem15_Click);
            // 
            // btnInventory
            // 
            btnInventory.ButtonStyle = eButtonStyle.ImageAndText;
            btnInventory.Icon = ((Icon)(resources.GetObject("btnInventory.Icon")));
            btnInventory.ImagePaddingHorizontal = 8;
            btnInventory.ImagePosition = eImagePosition.Top;
            btnInventory.Name = "btnInventory";
            btnInventory.Text = "انبارهای محصول";
            btnInventory.Visible = false;
            btnInventory.Click += new EventHandler(btnInventory_Click);
            // 
            // btnPurchaseContract
            // 
            btnPurchaseContract.AutoExpandOnClick = true;
            btnPurchaseContract.ButtonStyle = eButtonStyle.ImageAndText;
            btnPurchaseContract.Icon = ((Icon)(resources.GetObject("btnPurchaseContract.Icon")));
            btnPurchaseContract.ImagePaddingHorizontal = 8;
            btnPurchaseContract.ImagePaddingVertical = 11;
            btnPurchaseContract.ImagePosition = eImagePosition.Top;
            btnPurchaseContract.Name = "btnPurchaseContract";
            btnPurchaseContract.Text = "قرارداد خرید";
            btnPurchaseContract.Visible = false;
            btnPurchaseContract.Click += new EventHandler(btnPurchaseContract_Click);
            // 
            // btnPurchaseFromBank
            // 
            btnPurchaseFromBank.AutoExpandOnClick = true;
            btnPurchaseFromBank.ButtonStyle = eButtonStyle.ImageAndText;
            btnPurchaseFromBank.Icon = ((Icon)(resources.GetObject("btnPurchaseFromBank.Icon")));
            btnPurchaseFromBank.ImagePaddingHorizontal = 8;
            btnPurchaseFromBank.ImagePaddingVertical = 11;
            btnPurchaseFromBank.ImagePosition = eImagePosition.Top;
            btnPurchaseFromBank.Name = "btnPurchaseFromBank";
            btnPurchaseFromBank.Text = "خرید اقساطی بانکها";
            btnPurchaseFromBank.Visible = false;
            btnPurchaseFromBank.Click += new EventHandler(btnPurchaseFromBank_Click);
            // 
            // btnAssetUC
            // 
            btnAssetUC.AutoExpandOnClick = true;
            btnAssetUC.ButtonStyle = eButtonStyle.ImageAndText;
            btnAssetUC.Icon = ((Icon)(resources.GetObject("btnAssetUC.Icon")));
            btnAssetUC.ImagePaddingHorizontal = 8;
            btnAssetUC.ImagePaddingVertical = 11;
            btnAssetUC.ImagePosition = eImagePosition.Top;
            btnAssetUC.Name = "btnAssetUC";
            btnAssetUC.Text = "دارایی در جریان ساخت";
            btnAssetUC.Visible = false;
            btnAssetUC.Click += new EventHandler(btnAssetUC_Click);
            // 
            // btnCurrencyAccount
            // 
            btnCurrencyAccount.AutoExpandOnClick = true;
            btnCurrencyAccount.ButtonStyle = eButtonStyle.ImageAndText;
            btnCurrencyAccount.Icon = ((Icon)(resources.GetObject("btnCurrencyAccount.Icon")));
            btnCurrencyAccount.ImagePaddingHorizontal = 8;
            btnCurrencyAccount.ImagePaddingVertical = 11;
            btnCurrencyAccount.ImagePosition = eImagePosition.Top;
            btnCurrencyAccount.Name = "btnCurrencyAccount";
            btnCurrencyAccount.Text = "حسابهای ارزی";
            btnCurrencyAccount.Visible = false;
            btnCurrencyAccount.Click += new EventHandler(btnCurrencyAccount_Click);
            // 
            // btnProject
            // 
            btnProject.AutoExpandOnClick = true;
            btnProject.ButtonStyle = eButtonStyle.ImageAndText;
            btnProject.Icon = ((Icon)(resources.GetObject("btnProject.Icon")));
            btnProject.ImagePaddingHorizontal = 8;
            btnProject.ImagePaddingVertical = 11;
            btnProject.ImagePosition = eImagePosition.Top;
            btnProject.Name = "btnProject";
            btnProject.Text = "پروژه ها";
            btnProject.Visible = false;
            btnProject.Click += new EventHandler(buttonItem56_Click);
            // 
            // btnBranch
            // 
            btnBranch.AutoExpandOnClick = true;
            btnBranch.ButtonStyle = eButtonStyle.ImageAndText;
            btnBranch.Icon = ((Icon)(resources.GetObject("btnBranch.Icon")));
            btnBranch.ImagePaddingHorizontal = 8;
            btnBranch.ImagePaddingVertical = 11;
            btnBranch.ImagePosition = eImagePosition.Top;
            btnBranch.Name = "btnBranch";
            btnBranch.Text = "شعب";
            btnBranch.Visible = false;
            btnBranch.Click += new EventHandler(buttonItem57_Click);
            // 
            // btnSalePartner
            // 
            btnSalePartner.AutoExpandOnClick = true;
            btnSalePartner.ButtonStyle = eButtonStyle.ImageAndText;
            btnSalePartner.Icon = ((Icon)(resources.GetObject("btnSalePartner.Icon")));
            btnSalePartner.ImagePaddingHorizontal = 8;
            btnSalePartner.ImagePaddingVertical = 11;
            btnSalePartner.ImagePosition = eImagePosition.Top;
            btnSalePartner.Name = "btnSalePartner";
            btnSalePartner.Text = "نمایندگیهای فروش";
            btnSalePartner.Visible = false;
            btnSalePartner.Click += new EventHandler(buttonItem58_Click);
            // 
            // btnSaleContract
            // 
            btnSaleContract.AutoExpandOnClick = true;
            btnSaleContract.ButtonStyle = eButtonStyle.ImageAndText;
            btnSaleContract.Icon = ((Icon)(resources.GetObject("btnSaleContract.Icon")));
            btnSaleContract.ImagePaddingHorizontal = 8;
            btnSaleContract.ImagePaddingVertical = 11;
            btnSaleContract.ImagePosition = eImagePosition.Top;
            btnSaleContract.Name = "btnSaleContract";
            btnSaleContract.Text = "قرارداد فروش";
            btnSaleContract.Visible = false;
            btnSaleContract.Click += new EventHandler(buttonItem59_Click);
            // 
            // btnAsset
            // 
            btnAsset.AutoExpandOnClick = true;
            btnAsset.ButtonStyle = eButtonStyle.ImageAndText;
            btnAsset.Icon = ((Icon)(resources.GetObject("btnAsset.Icon")));
            btnAsset.ImagePaddingHorizontal = 8;
            btnAsset.ImagePaddingVertical = 11;
            btnAsset.ImagePosition = eImagePosition.Top;
            btnAsset.Name = "btnAsset";
            btnAsset.Text = "دارايي هاي ثابت";
            btnAsset.Visible = false;
            btnAsset.Click += new EventHandler(buttonItem60_Click);
            // 
            // btnAutomative
            // 
            btnAutomative.AutoExpandOnClick = true;
            btnAutomative.ButtonStyle = eButtonStyle.ImageAndText;
            btnAutomative.Icon = ((Icon)(resources.GetObject("btnAutomative.Icon")));
            btnAutomative.ImagePaddingHorizontal = 8;
            btnAutomative.ImagePaddingVertical = 11;
            btnAutomative.ImagePosition = eImagePosition.Top;
            btnAutomative.Name = "btnAutomative";
            btnAutomative.Text = "وسائط نقليه";
            btnAutomative.Visible = false;
            btnAutomative.Click += new EventHandler(buttonItem61_Click);
            // 
            // btnEntezami
            // 
            btnEntezami.AutoExpandOnClick = true;
            btnEntezami.ButtonStyle = eButtonStyle.ImageAndText;
            btnEntezami.Icon = ((Icon)(resources.GetObject("btnEntezami.Icon")));
            btnEntezami.ImagePaddingHorizontal = 8;
            btnEntezami.ImagePaddingVertical = 11;
            btnEntezami.ImagePosition = eImagePosition.Top;
            btnEntezami.Name = "btnEntezami";
            btnEntezami.Text = "حسابهاي انتظامي";
            btnEntezami.Visible = false;
            btnEntezami.Click += new EventHandler(buttonItem62_Click);
            // 
            // btnPrePayment
            // 
            btnPrePayment.AutoExpandOnClick = true;
            btnPrePayment.ButtonStyle = eButtonStyle.ImageAndText;
            btnPrePayment.Icon = ((Icon)(resources.GetObject("btnPrePayment.Icon")));
            btnPrePayment.ImagePaddingHorizontal = 8;
            btnPrePayment.ImagePaddingVertical = 11;
            btnPrePayment.ImagePosition = eImagePosition.Top;
            btnPrePayment.Name = "btnPrePayment";
            btnPrePayment.Text = "پيش پرداختها";
            btnPrePayment.Visible = false;
            btnPrePayment.Click += new EventHandler(buttonItem63_Click);
            // 
            // btnSaving
            // 
            btnSaving.AutoExpandOnClick = true;
            btnSaving.ButtonStyle = eButtonStyle.ImageAndText;
            btnSaving.Icon = ((Icon)(resources.GetObject("btnSaving.Icon")));
            btnSaving.ImagePaddingHorizontal = 8;
            btnSaving.ImagePaddingVertical = 11;
            btnSaving.ImagePosition = eImagePosition.Top;
            btnSaving.Name = "btnSaving";
            btnSaving.Text = "ذخائر";
            btnSaving.Visible = false;
            btnSaving.Click += new EventHandler(buttonItem64_Click);
            // 
            // btnOther
            // 
            btnOther.AutoExpandOnClick = true;
            btnOther.ButtonStyle = eButtonStyle.ImageAndText;
            btnOther.Icon = ((Icon)(resources.GetObject("btnOther.Icon")));
            btnOther.ImagePaddingHorizontal = 8;
            btnOther.ImagePaddingVertical = 11;
            btnOther.ImagePosition = eImagePosition.Top;
            btnOther.Name = "btnOther";
            btnOther.Text = "ساير";
            btnOther.Visible = false;
            btnOther.Click += new EventHandler(buttonItem65_Click);
            // 
            // btnBankFacilities
            // 
            btnBankFacilities.AutoExpandOnClick = true;
            btnBankFacilities.ButtonStyle = eButtonStyle.ImageAndText;
            btnBankFacilities.Icon = ((Icon)(resources.GetObject("btnBankFacilities.Icon")));
            btnBankFacilities.ImagePaddingHorizontal = 8;
            btnBankFacilities.ImagePaddingVertical = 11;
            btnBankFacilities.ImagePosition = eImagePosition.Top;
            btnBankFacilities.Name = "btnBankFacilities";
            btnBankFacilities.Text = "تسهیلات بانکی";
            btnBankFacilities.Visible = false;
            btnBankFacilities.Click += new EventHandler(buttonItem67_Click);
            // 
            // buttonItem99
            // 
            buttonItem99.AutoExpandOnClick = true;
            buttonItem99.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem99.Icon = ((Icon)(resources.GetObject("buttonItem99.Icon")));
            buttonItem99.ImagePaddingHorizontal = 8;
            buttonItem99.ImagePaddingVertical = 11;
            buttonItem99.ImagePosition = eImagePosition.Top;
            buttonItem99.Name = "buttonItem99";
            buttonItem99.Text = "سرفصلها";
            buttonItem99.Click += new EventHandler(buttonItem99_Click);
            // 
            // buttonItem37
            // 
            buttonItem37.AutoExpandOnClick = true;
            buttonItem37.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem37.Icon = ((Icon)(resources.GetObject("buttonItem37.Icon")));
            buttonItem37.ImagePaddingHorizontal = 8;
            buttonItem37.ImagePaddingVertical = 11;
            buttonItem37.ImagePosition = eImagePosition.Top;
            buttonItem37.Name = "buttonItem37";
            buttonItem37.Text = "گروههای حساب";
            buttonItem37.Click += new EventHandler(buttonItem37_Click);
            // 
            // ribbonPanel2
            // 
            ribbonPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            ribbonPanel2.Controls.Add(ribbonBar2);
            ribbonPanel2.Dock = DockStyle.Fill;
            ribbonPanel2.Location = new Point(0, 25);
            ribbonPanel2.Name = "ribbonPanel2";
            ribbonPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            ribbonPanel2.RightToLeft = RightToLeft.No;
            ribbonPanel2.Size = new Size(1028, 90);
            ribbonPanel2.TabIndex = 3;
            ribbonPanel2.Visible = false;
            // 
            // ribbonBar2
            // 
            ribbonBar2.AutoOverflowEnabled = true;
            ribbonBar2.Dock = DockStyle.Right;
            ribbonBar2.Items.AddRange(new BaseItem[] {
                buttonItem15,
                btiReceiveData,
                btiSendData,
                btiRestore,
                bitBackup});
            ribbonBar2.Location = new Point(777, 0);
            ribbonBar2.Name = "ribbonBar2";
            ribbonBar2.RightToLeft = RightToLeft.No;
            ribbonBar2.Size = new Size(248, 87);
            ribbonBar2.Style = eDotNetBarStyle.Office2007;
            ribbonBar2.TabIndex = 11;
            ribbonBar2.Text = "سیستم انتقال اطلاعات";
            // 
            // buttonItem15
            // 
            buttonItem15.AutoExpandOnClick = true;
            buttonItem15.BeginGroup = true;
            buttonItem15.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem15.Enabled = false;
            buttonItem15.Icon = ((Icon)(resources.GetObject("buttonItem15.Icon")));
            buttonItem15.ImagePaddingHorizontal = 8;
            buttonItem15.ImagePaddingVertical = 11;
            buttonItem15.ImagePosition = eImagePosition.Top;
            buttonItem15.Name = "buttonItem15";
            buttonItem15.Text = "انتقال اطلاعات کلی";
            // 
            // btiReceiveData
            // 
            btiReceiveData.AutoExpandOnClick = true;
            btiReceiveData.ButtonStyle = eButtonStyle.ImageAndText;
            btiReceiveData.Enabled = false;
            btiReceiveData.Icon = ((Icon)(resources.GetObject("btiReceiveData.Icon")));
            btiReceiveData.ImagePaddingHorizontal = 8;
            btiReceiveData.ImagePaddingVertical = 11;
            btiReceiveData.ImagePosition = eImagePosition.Top;
            btiReceiveData.Name = "btiReceiveData";
            btiReceiveData.Text = "دریافت اطلاعات";
            btiReceiveData.Click += new EventHandler(btiReceiveData_Click);
            // 
            // btiSendData
            // 
            btiSendData.AutoExpandOnClick = true;
            btiSendData.ButtonStyle = eButtonStyle.ImageAndText;
            btiSendData.Enabled = false;
            btiSendData.Icon = ((Icon)(resources.GetObject("btiSendData.Icon")));
            btiSendData.ImagePaddingHorizontal = 8;
            btiSendData.ImagePaddingVertical = 11;
            btiSendData.ImagePosition = eImagePosition.Top;
            btiSendData.Name = "btiSendData";
            btiSendData.Text = "ارسال اطلاعات";
            btiSendData.Click += new EventHandler(btiSendData_Click);
            // 
            // btiRestore
            // 
            btiRestore.AutoExpandOnClick = true;
            btiRestore.ButtonStyle = eButtonStyle.ImageAndText;
            btiRestore.Icon = ((Icon)(resources.GetObject("btiRestore.Icon")));
            btiRestore.ImagePaddingHorizontal = 8;
            btiRestore.ImagePaddingVertical = 11;
            btiRestore.ImagePosition = eImagePosition.Top;
            btiRestore.Name = "btiRestore";
            btiRestore.Text = "بازگردانی";
            btiRestore.Click += new EventHandler(btiRestore_Click);
            // 
            // bitBackup
            // 
            bitBackup.AutoExpandOnClick = true;
            bitBackup.ButtonStyle = eButtonStyle.ImageAndText;
            bitBackup.Icon = ((Icon)(resources.GetObject("bitBackup.Icon")));
            bitBackup.ImagePaddingHorizontal = 8;
            bitBackup.ImagePaddingVertical = 11;
            bitBackup.ImagePosition = eImagePosition.Top;
            bitBackup.Name = "bitBackup";
            bitBackup.Text = "پشتیانی گیری";
            bitBackup.Click += new EventHandler(bitBackup_Click);
            // 
            // SystemTab
            // 
            SystemTab.ImagePaddingHorizontal = 8;
            SystemTab.Name = "SystemTab";
            SystemTab.Panel = rPanel2;
            SystemTab.Text = "سیستم";
            SystemTab.Click += new EventHandler(SystemTab_Click);
            // 
            // ribbonTabItem1
            // 
            ribbonTabItem1.Checked = true;
            ribbonTabItem1.ImagePaddingHorizontal = 8;
            ribbonTabItem1.Name = "ribbonTabItem1";
            ribbonTabItem1.Panel = ribbonPanel1;
            ribbonTabItem1.Text = "مالی";
            ribbonTabItem1.Click += new EventHandler(ribbonTabItem1_Click);
            // 
            // TabDataTransfer
            // 
            TabDataTransfer.ImagePaddingHorizontal = 8;
            TabDataTransfer.Name = "TabDataTransfer";
            TabDataTransfer.Panel = ribbonPanel2;
            TabDataTransfer.Text = "انتقال اطلاعات";
            // 
            // ribbonTabItemGroup1
            // 
            ribbonTabItemGroup1.GroupTitle = "New Group";
            ribbonTabItemGroup1.Name = "ribbonTabItemGroup1";
            ribbonTabItemGroup1.Style.BackColor = Color.FromArgb(174, 109, 148);
            ribbonTabItemGroup1.Style.BackColor2 = Color.FromArgb(144, 72, 123);
            ribbonTabItemGroup1.Style.BackColorGradientAngle = 90;
            ribbonTabItemGroup1.Style.BorderBottom = eStyleBorderType.Solid;
            ribbonTabItemGroup1.Style.BorderBottomWidth = 1;
            ribbonTabItemGroup1.Style.BorderColor = Color.FromArgb(154, 58, 59);
            ribbonTabItemGroup1.Style.BorderLeft = eStyleBorderType.Solid;
            ribbonTabItemGroup1.Style.BorderLeftWidth = 1;
            ribbonTabItemGroup1.Style.BorderRight = eStyleBorderType.Solid;
            ribbonTabItemGroup1.Style.BorderRightWidth = 1;
            ribbonTabItemGroup1.Style.BorderTop = eStyleBorderType.Solid;
            ribbonTabItemGroup1.Style.BorderTopWidth = 1;
            ribbonTabItemGroup1.Style.TextAlignment = eStyleTextAlignment.Center;
            ribbonTabItemGroup1.Style.TextColor = Color.White;
            ribbonTabItemGroup1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            ribbonTabItemGroup1.Style.TextShadowColor = Color.Black;
            ribbonTabItemGroup1.Style.TextShadowOffset = new Point(1, 1);
            // 
            // buttonItem98
            // 
            buttonItem98.AutoExpandOnClick = true;
            buttonItem98.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem98.Icon = ((Icon)(resources.GetObject("buttonItem98.Icon")));
            buttonItem98.ImagePaddingHorizontal = 8;
            buttonItem98.ImagePaddingVertical = 11;
            buttonItem98.ImagePosition = eImagePosition.Top;
            buttonItem98.Name = "buttonItem98";
            buttonItem98.Text = "پروژه ها";
            buttonItem98.Click += new EventHandler(buttonItem98_Click);
            // 
            // buttonItem33
            // 
            buttonItem33.Icon = ((Icon)(resources.GetObject("buttonItem33.Icon")));
            buttonItem33.ImagePaddingHorizontal = 8;
            buttonItem33.Name = "buttonItem33";
            buttonItem33.Text = "کارمندان";
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.BackColor = Color.FromArgb(194, 217, 247);
            tabControl1.CanReorderTabs = false;
            tabControl1.Controls.Add(tabControlPanel1);
            tabControl1.Location = new Point(105, 117);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeft = RightToLeft.Yes;
            tabControl1.SelectedTabFont = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            tabControl1.SelectedTabIndex = 0;
            tabControl1.Size = new Size(922, 19);
            tabControl1.Style = eTabStripStyle.Office2007Document;
            tabControl1.TabIndex = 61;
            tabControl1.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
            tabControl1.Tabs.Add(tabItem1);
            tabControl1.Text = "tabControl1";
            tabControl1.MouseClick += new MouseEventHandler(tabControl1_MouseClick);
            tabControl1.SelectedTabChanged += new TabStrip.SelectedTabChangedEventHandler(tabControl1_SelectedTabChanged);
            tabControl1.Click += new EventHandler(tabControl1_Click);
            // 
            // tabControlPanel1
            // 
            tabControlPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            tabControlPanel1.Dock = DockStyle.Fill;
            tabControlPanel1.Location = new Point(0, 23);
            tabControlPanel1.Name = "tabControlPanel1";
            tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel1.Size = new Size(922, 0);
            tabControlPanel1.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            tabControlPanel1.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
            tabControlPanel1.Style.Border = eBorderType.SingleLine;
            tabControlPanel1.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
            tabControlPanel1.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            tabControlPanel1.Style.GradientAngle = 90;
            tabControlPanel1.TabIndex = 1;
            tabControlPanel1.TabItem = tabItem1;
            // 
            // tabItem1
            // 
            tabItem1.AttachedControl = tabControlPanel1;
            tabItem1.Name = "tabItem1";
            tabItem1.Text = "";
            // 
            // buttonItem18
            // 
            buttonItem18.AutoExpandOnClick = true;
            buttonItem18.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem18.ImagePaddingHorizontal = 8;
            buttonItem18.ImagePaddingVertical = 11;
            buttonItem18.ImagePosition = eImagePosition.Top;
            buttonItem18.Name = "buttonItem18";
            buttonItem18.Text = "تعریف\r\nانبار";
            // 
            // buttonItem107
            // 
            buttonItem107.Icon = ((Icon)(resources.GetObject("buttonItem107.Icon")));
            buttonItem107.ImagePaddingHorizontal = 8;
            buttonItem107.Name = "buttonItem107";
            buttonItem107.Text = "مکانهای انبار";
            // 
            // buttonItem111
            // 
            buttonItem111.Icon = ((Icon)(resources.GetObject("buttonItem111.Icon")));
            buttonItem111.ImagePaddingHorizontal = 8;
            buttonItem111.Name = "buttonItem111";
            buttonItem111.Text = "مکانهای انبار";
            // 
            // buttonItem112
            // 
            buttonItem112.Icon = ((Icon)(resources.GetObject("buttonItem112.Icon")));
            buttonItem112.ImagePaddingHorizontal = 8;
            buttonItem112.Name = "buttonItem112";
            buttonItem112.Text = "مکانهای انبار";
            // 
            // buttonItem117
            // 
            buttonItem117.Icon = ((Icon)(resources.GetObject("buttonItem117.Icon")));
            buttonItem117.ImagePaddingHorizontal = 8;
            buttonItem117.Name = "buttonItem117";
            buttonItem117.Text = "تایید نهایی اسناد";
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.Controls.Add(axsidCostDoc1);
            panel1.Controls.Add(axjalraLorAccBatch1);
            panel1.Controls.Add(galmeZo11);
            panel1.Controls.Add(jalraLor11);
            panel1.Controls.Add(pelrorixInvTracePpt1);
            panel1.Controls.Add(axcomDiscount1);
            panel1.Controls.Add(axcomRecPayAssign1);
            panel1.Controls.Add(axcomBoxPayCash11);
            panel1.Controls.Add(lvReports);
            panel1.Location = new Point(105, 144);
            panel1.Name = "panel1";
            panel1.Size = new Size(922, 392);
            panel1.TabIndex = 69;
            // 
            // axjalraLorAccBatch1
            // 
            axjalraLorAccBatch1.Enabled = true;
            axjalraLorAccBatch1.Location = new Point(858, 296);
            axjalraLorAccBatch1.Name = "axjalraLorAccBatch1";
            axjalraLorAccBatch1.OcxState = ((AxHost.State)(resources.GetObject("axjalraLorAccBatch1.OcxState")));
            axjalraLorAccBatch1.Size = new Size(20, 16);
            axjalraLorAccBatch1.TabIndex = 108;
            // 
            // galmeZo11
            // 
            galmeZo11.Enabled = true;
            galmeZo11.Location = new Point(838, 270);
            galmeZo11.Name = "galmeZo11";
            galmeZo11.OcxState = ((AxHost.State)(resources.GetObject("galmeZo11.OcxState")));
            galmeZo11.Size = new Size(6, 6);
            galmeZo11.TabIndex = 107;
            // 
            // jalraLor11
            // 
            jalraLor11.Enabled = true;
            jalraLor11.Location = new Point(826, 293);
            jalraLor11.Name = "jalraLor11";
            jalraLor11.OcxState = ((AxHost.State)(resources.GetObject("jalraLor11.OcxState")));
            jalraLor11.Size = new Size(6, 6);
            jalraLor11.TabIndex = 106;
            jalraLor11.Visible = false;
            // 
            // pelrorixInvTracePpt1
            // 
            pelrorixInvTracePpt1.Enabled = true;
            pelrorixInvTracePpt1.Location = new Point(826, 129);
            pelrorixInvTracePpt1.Name = "pelrorixInvTracePpt1";
            pelrorixInvTracePpt1.OcxState = ((AxHost.State)(resources.GetObject("pelrorixInvTracePpt1.OcxState")));
            pelrorixInvTracePpt1.Size = new Size(6, 6);
            pelrorixInvTracePpt1.TabIndex = 105;
            pelrorixInvTracePpt1.Visible = false;
            // 
            // axcomDiscount1
            // 
            axcomDiscount1.Enabled = true;
            axcomDiscount1.Location = new Point(871, 39);
            axcomDiscount1.Name = "axcomDiscount1";
            axcomDiscount1.OcxState = ((AxHost.State)(resources.GetObject("axcomDiscount1.OcxState")));
            axcomDiscount1.Size = new Size(8, 54);
            axcomDiscount1.TabIndex = 104;
            axcomDiscount1.Visible = false;
            axcomDiscount1.ShowRelationships += new AxcomDistributionSaleDiscount.__comDiscount_ShowRelationshipsEventHandler(axcomDiscount1_ShowRelationships);
            axcomDiscount1.CreateNewRelationship += new AxcomDistributionSaleDiscount.__comDiscount_CreateNewRelationshipEventHandler(axcomDiscount1_CreateNewRelationship);
            // 
            // axcomRecPayAssign1
            // 
            axcomRecPayAssign1.Enabled = true;
            axcomRecPayAssign1.Location = new Point(812, 213);
            axcomRecPayAssign1.Name = "axcomRecPayAssign1";
            axcomRecPayAssign1.OcxState = ((AxHost.State)(resources.GetObject("axcomRecPayAssign1.OcxState")));
            axcomRecPayAssign1.Size = new Size(36, 32);
            axcomRecPayAssign1.TabIndex = 103;
            axcomRecPayAssign1.Visible = false;
            // 
            // axcomBoxPayCash11
            // 
            axcomBoxPayCash11.Enabled = true;
            axcomBoxPayCash11.Location = new Point(812, 146);
            axcomBoxPayCash11.Name = "axcomBoxPayCash11";
            axcomBoxPayCash11.OcxState = ((AxHost.State)(resources.GetObject("axcomBoxPayCash11.OcxState")));
            axcomBoxPayCash11.Size = new Size(39, 58);
            axcomBoxPayCash11.TabIndex = 102;
            axcomBoxPayCash11.Visible = false;
            axcomBoxPayCash11.PrintByDotNet += new AxcomBoxPayCash.__comBoxPayCash1_PrintByDotNetEventHandler(axcomBoxPayCash11_PrintByDotNet);
            // 
            // lvReports
            // 
            lvReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvReports.Border.Class = "ListViewBorder";
            lvReports.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                columnHeader1,
                columnHeader2,
                columnHeader3});
            lvReports.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            lvReports.Location = new Point(109, -2);
            lvReports.Name = "lvReports";
            lvReports.RightToLeft = RightToLeft.Yes;
            lvReports.Size = new Size(670, 388);
            lvReports.TabIndex = 101;
            lvReports.UseCompatibleStateImageBehavior = false;
            lvReports.View = View.Details;
            lvReports.Visible = false;
            lvReports.SelectedIndexChanged += new EventHandler(lvReports_SelectedIndexChanged);
            lvReports.DoubleClick += new EventHandler(lvReports_DoubleClick);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "عنوان";
            columnHeader1.TextAlign = HorizontalAlignment.Right;
            columnHeader1.Width = 600;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "ردیف";
            columnHeader2.TextAlign = HorizontalAlignment.Right;
            columnHeader2.Width = 42;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "شماره";
            columnHeader3.TextAlign = HorizontalAlignment.Right;
            columnHeader3.Width = 0;
            // 
            // axcomBoxRotate11
            // 
            axcomBoxRotate11.Enabled = true;
            axcomBoxRotate11.Location = new Point(0, 0);
            axcomBoxRotate11.Name = "axcomBoxRotate11";
            axcomBoxRotate11.OcxState = ((AxHost.State)(resources.GetObject("axcomBoxRotate11.OcxState")));
            axcomBoxRotate11.Size = new Size(199, 98);
            axcomBoxRotate11.TabIndex = 0;
            // 
            // comBoxStatus
            // 
            comBoxStatus.Enabled = true;
            comBoxStatus.Location = new Point(3, 105);
            comBoxStatus.Name = "comBoxStatus";
            comBoxStatus.OcxState = ((AxHost.State)(resources.GetObject("comBoxStatus.OcxState")));
            comBoxStatus.Size = new Size(94, 22);
            comBoxStatus.TabIndex = 80;
            comBoxStatus.Visible = false;
            comBoxStatus.Change += new EventHandler(comBoxStatus_Change);
            // 
            // comBankAccount
            // 
            comBankAccount.Enabled = true;
            comBankAccount.Location = new Point(2, 142);
            comBankAccount.Name = "comBankAccount";
            comBankAccount.OcxState = ((AxHost.State)(resources.GetObject("comBankAccount.OcxState")));
            comBankAccount.Size = new Size(94, 22);
            comBankAccount.TabIndex = 81;
            comBankAccount.Visible = false;
            comBankAccount.Change += new EventHandler(comBankAccount_Change);
            // 
            // lblToDate
            // 
            lblToDate.BackColor = Color.Transparent;
            lblToDate.Location = new Point(54, 49);
            lblToDate.Name = "lblToDate";
            lblToDate.Size = new Size(40, 15);
            lblToDate.TabIndex = 74;
            lblToDate.Text = "تا تاریخ:";
            // 
            // lblFromDate
            // 
            lblFromDate.BackColor = Color.Transparent;
            lblFromDate.Location = new Point(54, 8);
            lblFromDate.Name = "lblFromDate";
            lblFromDate.Size = new Size(40, 15);
            lblFromDate.TabIndex = 73;
            lblFromDate.Text = "از تاریخ:";
            // 
            // cmdRefresh
            // 
            cmdRefresh.AccessibleRole = AccessibleRole.PushButton;
            cmdRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmdRefresh.Location = new Point(9, 387);
            cmdRefresh.Name = "cmdRefresh";
            cmdRefresh.Size = new Size(75, 23);
            cmdRefresh.TabIndex = 72;
            cmdRefresh.Text = "بازسازی";
            cmdRefresh.Click += new EventHandler(cmdRefresh_Click);
            // 
            // cmdPrint
            // 
            cmdPrint.AccessibleRole = AccessibleRole.PushButton;
            cmdPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmdPrint.Location = new Point(9, 336);
            cmdPrint.Name = "cmdPrint";
            cmdPrint.Size = new Size(75, 23);
            cmdPrint.TabIndex = 77;
            cmdPrint.Text = "چاپ";
            cmdPrint.Click += new EventHandler(cmdPrint_Click);
            // 
            // cmdToExcel
            // 
            cmdToExcel.AccessibleRole = AccessibleRole.PushButton;
            cmdToExcel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmdToExcel.Location = new Point(9, 361);
            cmdToExcel.Name = "cmdToExcel";
            cmdToExcel.Size = new Size(75, 23);
            cmdToExcel.TabIndex = 78;
            cmdToExcel.Text = "انتقال به Excel";
            cmdToExcel.Click += new EventHandler(cmdToExcel_Click);
            // 
            // lblBankAccount
            // 
            lblBankAccount.AutoSize = true;
            lblBankAccount.BackColor = Color.Transparent;
            lblBankAccount.Location = new Point(26, 127);
            lblBankAccount.Name = "lblBankAccount";
            lblBankAccount.Size = new Size(71, 14);
            lblBankAccount.TabIndex = 82;
            lblBankAccount.Text = "شماره حساب:";
            lblBankAccount.Visible = false;
            // 
            // lblBoxStatus
            // 
            lblBoxStatus.BackColor = Color.Transparent;
            lblBoxStatus.Location = new Point(54, 87);
            lblBoxStatus.Name = "lblBoxStatus";
            lblBoxStatus.Size = new Size(40, 15);
            lblBoxStatus.TabIndex = 83;
            lblBoxStatus.Text = "وضعیت:";
            lblBoxStatus.Visible = false;
            // 
            // groupPanel1
            // 
            groupPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(lblDocumentType);
            groupPanel1.Controls.Add(sltDocumentType);
            groupPanel1.Controls.Add(axcomBoxRotate1);
            groupPanel1.Controls.Add(lblDocStatus);
            groupPanel1.Controls.Add(sltDocStatus);
            groupPanel1.Controls.Add(lblBranch);
            groupPanel1.Controls.Add(sltBranch);
            groupPanel1.Controls.Add(btnBack);
            groupPanel1.Controls.Add(pnlTempObjs);
            groupPanel1.Controls.Add(lblBoxStatus);
            groupPanel1.Controls.Add(lblBankAccount);
            groupPanel1.Controls.Add(comBankAccount);
            groupPanel1.Controls.Add(comBoxStatus);
            groupPanel1.Controls.Add(comToday);
            groupPanel1.Controls.Add(cmdToExcel);
            groupPanel1.Controls.Add(cmdPrint);
            groupPanel1.Controls.Add(gdcToDateTemp);
            groupPanel1.Controls.Add(gdcFromDateTemp);
            groupPanel1.Controls.Add(cmdRefresh);
            groupPanel1.Controls.Add(gdcToDate);
            groupPanel1.Controls.Add(gdcFromDate);
            groupPanel1.Controls.Add(lblFromDate);
            groupPanel1.Controls.Add(lblToDate);
            groupPanel1.Location = new Point(0, 117);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(104, 419);
            groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel1.TabIndex = 68;
            // 
            // lblDocumentType
            // 
            lblDocumentType.AutoSize = true;
            lblDocumentType.BackColor = Color.Transparent;
            lblDocumentType.Location = new Point(49, 249);
            lblDocumentType.Name = "lblDocumentType";
            lblDocumentType.Size = new Size(45, 14);
            lblDocumentType.TabIndex = 92;
            lblDocumentType.Text = "نوع سند:";
            lblDocumentType.Visible = false;
            // 
            // sltDocumentType
            // 
            sltDocumentType.Enabled = true;
            sltDocumentType.Location = new Point(1, 266);
            sltDocumentType.Name = "sltDocumentType";
            sltDocumentType.OcxState = ((AxHost.State)(resources.GetObject("sltDocumentType.OcxState")));
            sltDocumentType.Size = new Size(94, 22);
            sltDocumentType.TabIndex = 91;
            sltDocumentType.Visible = false;
            sltDocumentType.Change += new EventHandler(sltDocumentType_Change);
            // 
            // axcomBoxRotate1
            // 
            axcomBoxRotate1.Enabled = true;
            axcomBoxRotate1.Location = new Point(16, 253);
            axcomBoxRotate1.Name = "axcomBoxRotate1";
            axcomBoxRotate1.OcxState = ((AxHost.State)(resources.GetObject("axcomBoxRotate1.OcxState")));
            axcomBoxRotate1.Size = new Size(56, 16);
            axcomBoxRotate1.TabIndex = 90;
            axcomBoxRotate1.Visible = false;
            axcomBoxRotate1.PrintByDotNet += new AxcomBoxRotate.__comBoxRotate1_PrintByDotNetEventHandler(axcomBoxRotate1_PrintByDotNet);
            // 
            // lblDocStatus
            // 
            lblDocStatus.AutoSize = true;
            lblDocStatus.BackColor = Color.Transparent;
            lblDocStatus.Location = new Point(35, 207);
            lblDocStatus.Name = "lblDocStatus";
            lblDocStatus.Size = new Size(63, 14);
            lblDocStatus.TabIndex = 89;
            lblDocStatus.Text = "وضعیت سند:";
            lblDocStatus.Visible = false;
            // 
            // sltDocStatus
            // 
            sltDocStatus.Enabled = true;
            sltDocStatus.Location = new Point(2, 224);
            sltDocStatus.Name = "sltDocStatus";
            sltDocStatus.OcxState = ((AxHost.State)(resources.GetObject("sltDocStatus.OcxState")));
            sltDocStatus.Size = new Size(94, 22);
            sltDocStatus.TabIndex = 88;
            sltDocStatus.Visible = false;
            // 
            // lblBranch
            // 
            lblBranch.AutoSize = true;
            lblBranch.BackColor = Color.Transparent;
            lblBranch.Location = new Point(62, 169);
            lblBranch.Name = "lblBranch";
            lblBranch.Size = new Size(33, 14);
            lblBranch.TabIndex = 87;
            lblBranch.Text = "شعبه:";
            lblBranch.Visible = false;
            // 
            // sltBranch
            // 
            sltBranch.Enabled = true;
            sltBranch.Location = new Point(2, 186);
            sltBranch.Name = "sltBranch";
            sltBranch.OcxState = ((AxHost.State)(resources.GetObject("sltBranch.OcxState")));
            sltBranch.Size = new Size(94, 22);
            sltBranch.TabIndex = 86;
            sltBranch.Visible = false;
            // 
            // btnBack
            // 
            btnBack.AccessibleRole = AccessibleRole.PushButton;
            btnBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnBack.Location = new Point(9, 387);
            btnBack.Name = "btnBack";
            btnBack.Size = new Size(75, 23);
            btnBack.TabIndex = 85;
            btnBack.Text = "بازگشت";
            btnBack.Click += new EventHandler(btnBack_Click);
            // 
            // pnlTempObjs
            // 
            pnlTempObjs.Location = new Point(13, 461);
            pnlTempObjs.Name = "pnlTempObjs";
            pnlTempObjs.Size = new Size(1, 1);
            pnlTempObjs.TabIndex = 84;
            // 
            // comToday
            // 
            comToday.Enabled = true;
            comToday.Location = new Point(0, 297);
            comToday.Name = "comToday";
            comToday.OcxState = ((AxHost.State)(resources.GetObject("comToday.OcxState")));
            comToday.Size = new Size(84, 26);
            comToday.TabIndex = 79;
            comToday.Visible = false;
            // 
            // gdcToDateTemp
            // 
            gdcToDateTemp.Enabled = true;
            gdcToDateTemp.Location = new Point(0, 269);
            gdcToDateTemp.Name = "gdcToDateTemp";
            gdcToDateTemp.OcxState = ((AxHost.State)(resources.GetObject("gdcToDateTemp.OcxState")));
            gdcToDateTemp.Size = new Size(97, 22);
            gdcToDateTemp.TabIndex = 76;
            gdcToDateTemp.Visible = false;
            // 
            // gdcFromDateTemp
            // 
            gdcFromDateTemp.Enabled = true;
            gdcFromDateTemp.Location = new Point(0, 147);
            gdcFromDateTemp.Name = "gdcFromDateTemp";
            gdcFromDateTemp.OcxState = ((AxHost.State)(resources.GetObject("gdcFromDateTemp.OcxState")));
            gdcFromDateTemp.Size = new Size(97, 22);
            gdcFromDateTemp.TabIndex = 75;
            gdcFromDateTemp.Visible = false;
            // 
            // gdcToDate
            // 
            gdcToDate.Enabled = true;
            gdcToDate.Location = new Point(1, 65);
            gdcToDate.Name = "gdcToDate";
            gdcToDate.OcxState = ((AxHost.State)(resources.GetObject("gdcToDate.OcxState")));
            gdcToDate.Size = new Size(97, 22);
            gdcToDate.TabIndex = 70;
            gdcToDate.Changed += new EventHandler(gdcToDate_Changed);
            // 
            // gdcFromDate
            // 
            gdcFromDate.Enabled = true;
            gdcFromDate.Location = new Point(1, 25);
            gdcFromDate.Name = "gdcFromDate";
            gdcFromDate.OcxState = ((AxHost.State)(resources.GetObject("gdcFromDate.OcxState")));
            gdcFromDate.Size = new Size(97, 22);
            gdcFromDate.TabIndex = 68;
            gdcFromDate.Changed += new EventHandler(gdcFromDate_Changed);
            // 
            // buttonItem16
            // 
            buttonItem16.AutoExpandOnClick = true;
            buttonItem16.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem16.Icon = ((Icon)(resources.GetObject("buttonItem16.Icon")));
            buttonItem16.ImagePaddingHorizontal = 8;
            buttonItem16.ImagePaddingVertical = 11;
            buttonItem16.ImagePosition = eImagePosition.Top;
            buttonItem16.Name = "buttonItem16";
            buttonItem16.SubItems.AddRange(new BaseItem[] {
                buttonItem43,
                buttonItem46,
                buttonItem48,
                buttonItem49,
                buttonItem51});
            buttonItem16.SubItemsExpandWidth = 15;
            buttonItem16.Text = "سایر\r\nعملیات";
            // 
            // buttonItem43
            // 
            buttonItem43.AutoExpandOnClick = true;
            buttonItem43.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem43.Icon = ((Icon)(resources.GetObject("buttonItem43.Icon")));
            buttonItem43.ImagePaddingHorizontal = 8;
            buttonItem43.ImagePaddingVertical = 11;
            buttonItem43.ImagePosition = eImagePosition.Top;
            buttonItem43.Name = "buttonItem43";
            buttonItem43.Text = "صندوق";
            // 
            // buttonItem46
            // 
            buttonItem46.AutoExpandOnClick = true;
            buttonItem46.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem46.Icon = ((Icon)(resources.GetObject("buttonItem46.Icon")));
            buttonItem46.ImagePaddingHorizontal = 8;
            buttonItem46.ImagePosition = eImagePosition.Top;
            buttonItem46.Name = "buttonItem46";
            buttonItem46.Text = "نوبت\r\nصندوق";
            // 
            // buttonItem48
            // 
            buttonItem48.AutoExpandOnClick = true;
            buttonItem48.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem48.Icon = ((Icon)(resources.GetObject("buttonItem48.Icon")));
            buttonItem48.ImagePaddingHorizontal = 8;
            buttonItem48.ImagePaddingVertical = 11;
            buttonItem48.ImagePosition = eImagePosition.Top;
            buttonItem48.Name = "buttonItem48";
            buttonItem48.Text = "دریافت\r\nنقدی";
            // 
            // buttonItem49
            // 
            buttonItem49.AutoExpandOnClick = true;
            buttonItem49.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem49.Icon = ((Icon)(resources.GetObject("buttonItem49.Icon")));
            buttonItem49.Image = ((Image)(resources.GetObject("buttonItem49.Image")));
            buttonItem49.ImagePaddingHorizontal = 8;
            buttonItem49.ImagePaddingVertical = 11;
            buttonItem49.ImagePosition = eImagePosition.Top;
            buttonItem49.Name = "buttonItem49";
            buttonItem49.Text = "پرداخت\r\nنقدی";
            // 
            // buttonItem51
            // 
            buttonItem51.AutoExpandOnClick = true;
            buttonItem51.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem51.Icon = ((Icon)(resources.GetObject("buttonItem51.Icon")));
            buttonItem51.ImagePaddingHorizontal = 8;
            buttonItem51.ImagePaddingVertical = 11;
            buttonItem51.ImagePosition = eImagePosition.Top;
            buttonItem51.Name = "buttonItem51";
            buttonItem51.Text = "گردش\r\nنقدی";
            // 
            // RefrehPeriodTimer
            // 
            RefrehPeriodTimer.Enabled = true;
            RefrehPeriodTimer.Tick += new EventHandler(RefrehPeriodTimer_Tick);
            // 
            // buttonItem68
            // 
            buttonItem68.AutoExpandOnClick = true;
            buttonItem68.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem68.Icon = ((Icon)(resources.GetObject("buttonItem68.Icon")));
            buttonItem68.ImagePaddingHorizontal = 8;
            buttonItem68.ImagePaddingVertical = 11;
            buttonItem68.ImagePosition = eImagePosition.Top;
            buttonItem68.Name = "buttonItem68";
            buttonItem68.Text = "جمعدار اموال";
            // 
            // process1
            // 
            process1.StartInfo.Domain = "";
            process1.StartInfo.LoadUserProfile = false;
            process1.StartInfo.Password = null;
            process1.StartInfo.StandardErrorEncoding = null;
            process1.StartInfo.StandardOutputEncoding = null;
            process1.StartInfo.UserName = "";
            process1.SynchronizingObject = this;
            // 
            // jalraLorEst2
            // 
            jalraLorEst2.Enabled = true;
            jalraLorEst2.Location = new Point(511, 274);
            jalraLorEst2.Name = "jalraLorEst2";
            jalraLorEst2.OcxState = ((AxHost.State)(resources.GetObject("jalraLorEst2.OcxState")));
            jalraLorEst2.Size = new Size(6, 6);
            jalraLorEst2.TabIndex = 70;
            // 
            // buttonItem72
            // 
            buttonItem72.AutoExpandOnClick = true;
            buttonItem72.ButtonStyle = eButtonStyle.ImageAndText;
            buttonItem72.Icon = ((Icon)(resources.GetObject("buttonItem72.Icon")));
            buttonItem72.ImagePaddingHorizontal = 8;
            buttonItem72.ImagePaddingVertical = 11;
            buttonItem72.ImagePosition = eImagePosition.Top;
            buttonItem72.Name = "buttonItem72";
            buttonItem72.Text = "سند هزینه";
            buttonItem72.Click += new EventHandler(buttonItem72_Click);
            // 
            // axsidCostDoc1
            // 
            axsidCostDoc1.Enabled = true;
            axsidCostDoc1.Location = new Point(812, 75);
            axsidCostDoc1.Name = "axsidCostDoc1";
            axsidCostDoc1.OcxState = ((AxHost.State)(resources.GetObject("axsidCostDoc1.OcxState")));
            axsidCostDoc1.Size = new Size(8, 8);
            axsidCostDoc1.TabIndex = 109;
            axsidCostDoc1.Visible = false;
            // 
            // frmMain
            // 
            ClientSize = new Size(1023, 555);
            Controls.Add(jalraLorEst2);
            Controls.Add(groupPanel1);
            Controls.Add(panel1);
            Controls.Add(tabControl1);
            Controls.Add(rControl);
            Controls.Add(Statusbar1);
            Controls.Add(button1);
            Controls.Add(tbcMain);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            Name = "frmMain";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "نرم افزار مالی-نیکان سامانه";
            Load += new EventHandler(frmMain_Load);
            Activated += new EventHandler(frmMain_Activated);
            tbcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Statusbar1)).EndInit();
            rControl.ResumeLayout(false);
            rControl.PerformLayout();
            ribbonPanel1.ResumeLayout(false);
            rPanel2.ResumeLayout(false);
            ribbonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tabControl1)).EndInit();
            tabControl1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(axjalraLorAccBatch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(galmeZo11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(jalraLor11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pelrorixInvTracePpt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(axcomDiscount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(axcomRecPayAssign1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(axcomBoxPayCash11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(axcomBoxRotate11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comBankAccount)).EndInit();
            groupPanel1.ResumeLayout(false);
            groupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(sltDocumentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(axcomBoxRotate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sltDocStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sltBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comToday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gdcToDateTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gdcFromDateTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gdcToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gdcFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(jalraLorEst2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(axsidCostDoc1)).EndInit();
            ResumeLayout(false);
        }
    }
}
