using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FormExecuter.Classes;
using DevComponents.DotNetBar;

namespace MainERP
{
    /// <summary>
    /// Main form of ERP.
    /// </summary>
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Besides building the layout, this queries user roles and wires designer buttons only for
        /// permitted or admin users.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.mnuProcess = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSiteMedium = new DevComponents.DotNetBar.DockSite();
            this.barDocSiteMedium = new DevComponents.DotNetBar.Bar();
            this.panelDockContainerMedium = new DevComponents.DotNetBar.PanelDockContainer();
            this.axcomMdiViewer1 = new AxAtashControls.AxAtashMdiViewer();
            this.dockContainerItemMedium = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSiteContent = new DevComponents.DotNetBar.DockSite();
            this.barContent = new DevComponents.DotNetBar.Bar();
            this.panelDockContainerContent = new DevComponents.DotNetBar.PanelDockContainer();
            this.tbcMain = new DevComponents.DotNetBar.TabControl();
            this.dockContainerItem2 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSiteLeft = new DevComponents.DotNetBar.DockSite();
            this.barDocSiteLeft = new DevComponents.DotNetBar.Bar();
            this.panelDockContainerLeft = new DevComponents.DotNetBar.PanelDockContainer();
            this.dockContainerItemLeft = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSiteShortCuts = new DevComponents.DotNetBar.DockSite();
            this.barDocSiteShortCuts = new DevComponents.DotNetBar.Bar();
            this.panelDockContainerShortCuts = new DevComponents.DotNetBar.PanelDockContainer();
            this.expBar = new DevComponents.DotNetBar.ExplorerBar();
            this.expBarGroupItemWorkflow = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.expBarBtiProcessStart = new DevComponents.DotNetBar.ButtonItem();
            this.expBarBtiMedium = new DevComponents.DotNetBar.ButtonItem();
            this.expBarBtiWorkflow = new DevComponents.DotNetBar.ButtonItem();
            this.expBarBtiResponse = new DevComponents.DotNetBar.ButtonItem();
            this.expBarBtiEndWorkflow = new DevComponents.DotNetBar.ButtonItem();
            this.expBarBtiWorkflowHistory = new DevComponents.DotNetBar.ButtonItem();
            this.expBarGroupItemDeclaration = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.dockContainerItemShortCuts = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSiteButtom = new DevComponents.DotNetBar.DockSite();
            this.dockSiteLeftMain = new DevComponents.DotNetBar.DockSite();
            this.dockSiteRightMain = new DevComponents.DotNetBar.DockSite();
            this.dockSiteTop = new DevComponents.DotNetBar.DockSite();
            this.dockSiteTopMain = new DevComponents.DotNetBar.DockSite();
            this.barRibbon = new DevComponents.DotNetBar.Bar();
            this.panelDockContainerRibbon = new DevComponents.DotNetBar.PanelDockContainer();
            this.rControl = new DevComponents.DotNetBar.RibbonControl();
            this.office2007StartButton = new DevComponents.DotNetBar.Office2007StartButton();
            this.itemContainerStart = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainerStartBody = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainerMainButtons = new DevComponents.DotNetBar.ItemContainer();
            this.btmProcess = new DevComponents.DotNetBar.ButtonItem();
            this.btmFormGenerator = new DevComponents.DotNetBar.ButtonItem();
            this.btmRole = new DevComponents.DotNetBar.ButtonItem();
            this.btmReportGenerator = new DevComponents.DotNetBar.ButtonItem();
            this.btmShare = new DevComponents.DotNetBar.ButtonItem();
            this.btnOrg = new DevComponents.DotNetBar.ButtonItem();
            this.btmClose = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainerMain = new DevComponents.DotNetBar.ItemContainer();
            this.lblStartRecentDocuments = new DevComponents.DotNetBar.LabelItem();
            this.btmRecentDocument1 = new DevComponents.DotNetBar.ButtonItem();
            this.btmRecentDocument2 = new DevComponents.DotNetBar.ButtonItem();
            this.btmRecentDocument3 = new DevComponents.DotNetBar.ButtonItem();
            this.btmRecentDocument4 = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainerStartOptions = new DevComponents.DotNetBar.ItemContainer();
            this.btmOptions = new DevComponents.DotNetBar.ButtonItem();
            this.btmExit = new DevComponents.DotNetBar.ButtonItem();
            this.dockContainerItemRibbon = new DevComponents.DotNetBar.DockContainerItem();
            this.btmProcessBuilder = new DevComponents.DotNetBar.ButtonItem();
            this.btmERDBuilder = new DevComponents.DotNetBar.ButtonItem();
            this.dockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockContainerItem4 = new DevComponents.DotNetBar.DockContainerItem();
            this.barStatusbar = new DevComponents.DotNetBar.Bar();
            this.lblstatusDatabase = new DevComponents.DotNetBar.LabelItem();
            this.lblstatusUserAlias = new DevComponents.DotNetBar.LabelItem();
            this.lblstatusDate = new DevComponents.DotNetBar.LabelItem();
            this.lblstatusServer = new DevComponents.DotNetBar.LabelItem();
            this.lblstatusTime = new DevComponents.DotNetBar.LabelItem();
            this.lblstatusPosition = new DevComponents.DotNetBar.LabelItem();
            this.lblstatusAccountPeriod = new DevComponents.DotNetBar.LabelItem();
            this.lblStatus = new DevComponents.DotNetBar.LabelItem();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btmCreateObject = new System.Windows.Forms.Button();
            this.comRep = new ZenveLio.ObvoVex1();
            this.comToday = new AxAtashControls.AxAtashDate();
            this.lblDocumentType = new DevComponents.DotNetBar.LabelX();
            this.sltDocumentType = new AxAtashControls.AxAtashSelector();
            this.lblDocStatus = new DevComponents.DotNetBar.LabelX();
            this.sltDocStatus = new AxAtashControls.AxAtashSelector();
            this.lblBranch = new DevComponents.DotNetBar.LabelX();
            this.sltBranch = new AxAtashControls.AxAtashSelector();
            this.lblAccountPeriod = new DevComponents.DotNetBar.LabelX();
            this.sltAccountPeriod = new AxAtashControls.AxAtashSelector();
            this.comToday = new AxAtashControls.AxAtashDate();
            this.gdcToDateTemp = new AxAtashControls.AxAtashDate();
            this.gdcFromDateTemp = new AxAtashControls.AxAtashDate();
            this.gdcToDate = new AxAtashControls.AxAtashDate();
            this.gdcFromDate = new AxAtashControls.AxAtashDate();
            this.lblToDate = new DevComponents.DotNetBar.LabelX();
            this.lblFromDate = new DevComponents.DotNetBar.LabelX();
            this.lblBankAccount = new DevComponents.DotNetBar.LabelX();
            this.lblBoxStatus = new DevComponents.DotNetBar.LabelX();
            this.sltBankAccount = new AxAtashControls.AxAtashSelector();
            this.sltBoxStatus = new AxAtashControls.AxAtashSelector();
            this.btnBack = new DevComponents.DotNetBar.ButtonX();
            this.frame_SaleCreditLevel = new System.Windows.Forms.GroupBox();
            this.optSaleOrderOverCredit = new System.Windows.Forms.RadioButton();
            this.optSaleOrderAll = new System.Windows.Forms.RadioButton();
            this.optSaleOrderToCredit = new System.Windows.Forms.RadioButton();
            this.cmdRefresh = new DevComponents.DotNetBar.ButtonX();
            this.cmdPrint = new DevComponents.DotNetBar.ButtonX();
            this.cmdToExcel = new DevComponents.DotNetBar.ButtonX();
            this.dockSiteMedium.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barDocSiteMedium)).BeginInit();
            this.barDocSiteMedium.SuspendLayout();
            this.panelDockContainerMedium.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axcomMdiViewer1)).BeginInit();
            this.dockSiteContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barContent)).BeginInit();
            this.barContent.SuspendLayout();
            this.panelDockContainerContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).BeginInit();
            this.dockSiteLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barDocSiteLeft)).BeginInit();
            this.barDocSiteLeft.SuspendLayout();
            this.dockSiteShortCuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barDocSiteShortCuts)).BeginInit();
            this.barDocSiteShortCuts.SuspendLayout();
            this.panelDockContainerShortCuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expBar)).BeginInit();
            this.expBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barRibbon)).BeginInit();
            this.barRibbon.SuspendLayout();
            this.panelDockContainerRibbon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barStatusbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comRep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comToday)).BeginInit();
            this.frame_SaleCreditLevel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabItem1
            // 
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            // 
            // mnuProcess
            // 
            this.mnuProcess.Name = "mnuProcess";
            this.mnuProcess.Size = new System.Drawing.Size(120, 22);
            this.mnuProcess.Text = "آغاز فرآیند";
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(120, 22);
            this.mnuExit.Text = "خروج";
            // 
            // dotNetBarManager1
            // 
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManager1.BottomDockSite = this.dockSiteMedium;
            this.dotNetBarManager1.DefinitionName = "";
            this.dotNetBarManager1.EnableFullSizeDock = false;
            this.dotNetBarManager1.FillDockSite = this.dockSiteContent;
            this.dotNetBarManager1.LeftDockSite = this.dockSiteLeft;
            this.dotNetBarManager1.ParentForm = this;
            this.dotNetBarManager1.RightDockSite = this.dockSiteShortCuts;
            this.dotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dotNetBarManager1.ToolbarBottomDockSite = this.dockSiteButtom;
            this.dotNetBarManager1.ToolbarLeftDockSite = this.dockSiteLeftMain;
            this.dotNetBarManager1.ToolbarRightDockSite = this.dockSiteRightMain;
            this.dotNetBarManager1.ToolbarTopDockSite = this.dockSiteTop;
            this.dotNetBarManager1.TopDockSite = this.dockSiteTopMain;
            // 
            // dockSiteMedium
            // 
            this.dockSiteMedium.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteMedium.Controls.Add(this.barDocSiteMedium);
            this.dockSiteMedium.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSiteMedium.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barDocSiteMedium, 730, 167)}, DevComponents.DotNetBar.eOrientation.Vertical);
            this.dockSiteMedium.Location = new System.Drawing.Point(0, 318);
            this.dockSiteMedium.Name = "dockSiteMedium";
            this.dockSiteMedium.Size = new System.Drawing.Size(730, 170);
            this.dockSiteMedium.TabIndex = 58;
            this.dockSiteMedium.TabStop = false;
            // 
            // barDocSiteMedium
            // 
            this.barDocSiteMedium.AccessibleDescription = "DotNetBar Bar (barDocSiteMedium)";
            this.barDocSiteMedium.AccessibleName = "DotNetBar Bar";
            this.barDocSiteMedium.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.barDocSiteMedium.AutoHide = true;
            this.barDocSiteMedium.AutoSyncBarCaption = true;
            this.barDocSiteMedium.CloseSingleTab = true;
            this.barDocSiteMedium.Controls.Add(this.panelDockContainerMedium);
            this.barDocSiteMedium.FadeEffect = true;
            this.barDocSiteMedium.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barDocSiteMedium.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.barDocSiteMedium.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItemMedium});
            this.barDocSiteMedium.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barDocSiteMedium.Location = new System.Drawing.Point(0, 3);
            this.barDocSiteMedium.Margin = new System.Windows.Forms.Padding(0);
            this.barDocSiteMedium.Name = "barDocSiteMedium";
            this.barDocSiteMedium.PaddingBottom = 0;
            this.barDocSiteMedium.PaddingLeft = 0;
            this.barDocSiteMedium.PaddingRight = 0;
            this.barDocSiteMedium.PaddingTop = 0;
            this.barDocSiteMedium.Size = new System.Drawing.Size(730, 167);
            this.barDocSiteMedium.Stretch = true;
            this.barDocSiteMedium.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barDocSiteMedium.TabIndex = 0;
            this.barDocSiteMedium.TabStop = false;
            this.barDocSiteMedium.Text = "مستندات";
            // 
            // panelDockContainerMedium
            // 
            this.panelDockContainerMedium.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            try
            {
                this.panelDockContainerMedium.Controls.Add(this.axcomMdiViewer1);
            }
            catch
            {
            }
            this.panelDockContainerMedium.Location = new System.Drawing.Point(2, 22);
            this.panelDockContainerMedium.Name = "panelDockContainerMedium";
            this.panelDockContainerMedium.Size = new System.Drawing.Size(726, 143);
            this.panelDockContainerMedium.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainerMedium.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainerMedium.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainerMedium.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainerMedium.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainerMedium.Style.GradientAngle = 90;
            this.panelDockContainerMedium.TabIndex = 0;
            // 
            // axcomMdiViewer1
            // 
            this.axcomMdiViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axcomMdiViewer1.Enabled = true;
            this.axcomMdiViewer1.Location = new System.Drawing.Point(0, 0);
            this.axcomMdiViewer1.Name = "axcomMdiViewer1";
            this.axcomMdiViewer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axcomMdiViewer1.OcxState")));
            this.axcomMdiViewer1.Size = new System.Drawing.Size(726, 143);
            this.axcomMdiViewer1.TabIndex = 0;
            // 
            // dockContainerItemMedium
            // 
            this.dockContainerItemMedium.Control = this.panelDockContainerMedium;
            this.dockContainerItemMedium.Name = "dockContainerItemMedium";
            this.dockContainerItemMedium.Text = "مستندات";
            // 
            // dockSiteContent
            // 
            this.dockSiteContent.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dockSiteContent.Controls.Add(this.barContent);
            this.dockSiteContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockSiteContent.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barContent, 465, 163)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSiteContent.Location = new System.Drawing.Point(87, 155);
            this.dockSiteContent.Name = "dockSiteContent";
            this.dockSiteContent.Size = new System.Drawing.Size(465, 163);
            this.dockSiteContent.TabIndex = 67;
            this.dockSiteContent.TabStop = false;
            // 
            // barContent
            // 
            this.barContent.AccessibleDescription = "DotNetBar Bar (barContent)";
            this.barContent.AccessibleName = "DotNetBar Bar";
            this.barContent.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.barContent.AlwaysDisplayDockTab = true;
            this.barContent.CanCustomize = false;
            this.barContent.CanDockBottom = false;
            this.barContent.CanDockDocument = true;
            this.barContent.CanDockLeft = false;
            this.barContent.CanDockRight = false;
            this.barContent.CanDockTop = false;
            this.barContent.CanUndock = false;
            this.barContent.Controls.Add(this.panelDockContainerContent);
            this.barContent.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.barContent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barContent.GrabHandleStyle = ((DevComponents.DotNetBar.eGrabHandleStyle)(12));
            this.barContent.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem2});
            this.barContent.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barContent.Location = new System.Drawing.Point(0, 0);
            this.barContent.Name = "barContent";
            this.barContent.SelectedDockTab = 0;
            this.barContent.Size = new System.Drawing.Size(465, 163);
            this.barContent.Stretch = true;
            this.barContent.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barContent.TabIndex = 0;
            this.barContent.TabStop = false;
            // 
            // panelDockContainerContent
            // 
            this.panelDockContainerContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDockContainerContent.Controls.Add(this.tbcMain);
            this.panelDockContainerContent.Location = new System.Drawing.Point(3, 26);
            this.panelDockContainerContent.Name = "panelDockContainerContent";
            this.panelDockContainerContent.Size = new System.Drawing.Size(459, 134);
            this.panelDockContainerContent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainerContent.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainerContent.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainerContent.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainerContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainerContent.Style.GradientAngle = 90;
            this.panelDockContainerContent.TabIndex = 2;
            // 
            // tbcMain
            // 
            this.tbcMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tbcMain.CanReorderTabs = false;
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.ForeColor = System.Drawing.Color.Black;
            this.tbcMain.Location = new System.Drawing.Point(0, 0);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedTabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbcMain.SelectedTabIndex = 0;
            this.tbcMain.Size = new System.Drawing.Size(459, 134);
            this.tbcMain.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tbcMain.TabIndex = 59;
            this.tbcMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            // 
            // dockContainerItem2
            // 
            this.dockContainerItem2.Control = this.panelDockContainerContent;
            this.dockContainerItem2.Name = "dockContainerItem2";
            // 
            // dockSiteLeft
            // 
            this.dockSiteLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteLeft.Controls.Add(this.barDocSiteLeft);
            this.dockSiteLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSiteLeft.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barDocSiteLeft, 84, 163)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSiteLeft.Location = new System.Drawing.Point(0, 155);
            this.dockSiteLeft.Name = "dockSiteLeft";
            this.dockSiteLeft.Size = new System.Drawing.Size(120, 163);
            this.dockSiteLeft.TabIndex = 55;
            this.dockSiteLeft.TabStop = false;
            // 
            // barDocSiteLeft
            // 
            this.barDocSiteLeft.AccessibleDescription = "DotNetBar Bar (barDocSiteLeft)";
            this.barDocSiteLeft.AccessibleName = "DotNetBar Bar";
            this.barDocSiteLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.barDocSiteLeft.AutoSyncBarCaption = true;
            this.barDocSiteLeft.CloseSingleTab = true;
            this.barDocSiteLeft.Controls.Add(this.panelDockContainerLeft);
            this.barDocSiteLeft.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barDocSiteLeft.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.barDocSiteLeft.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItemLeft});
            this.barDocSiteLeft.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barDocSiteLeft.Location = new System.Drawing.Point(0, 0);
            this.barDocSiteLeft.Name = "barDocSiteLeft";
            this.barDocSiteLeft.Size = new System.Drawing.Size(84, 163);
            this.barDocSiteLeft.Stretch = true;
            this.barDocSiteLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barDocSiteLeft.TabIndex = 0;
            this.barDocSiteLeft.TabStop = false;
            this.barDocSiteLeft.Text = "میانبرهای ویژه";
            this.barDocSiteLeft.Visible = true;
            // 
            // panelDockContainerLeft
            // 
            this.panelDockContainerLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDockContainerLeft.Location = new System.Drawing.Point(3, 23);
            this.panelDockContainerLeft.Name = "panelDockContainerLeft";
            this.panelDockContainerLeft.Size = new System.Drawing.Size(78, 137);
            this.panelDockContainerLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainerLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainerLeft.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainerLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainerLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainerLeft.Style.GradientAngle = 90;
            this.panelDockContainerLeft.TabIndex = 0;
            this.panelDockContainerLeft.Controls.Add(this.lblDocumentType);
            this.panelDockContainerLeft.Controls.Add(this.sltDocumentType);
            this.panelDockContainerLeft.Controls.Add(this.lblDocStatus);
            this.panelDockContainerLeft.Controls.Add(this.sltDocStatus);
            this.panelDockContainerLeft.Controls.Add(this.lblBranch);
            this.panelDockContainerLeft.Controls.Add(this.sltBranch);
            this.panelDockContainerLeft.Controls.Add(this.lblAccountPeriod);
            this.panelDockContainerLeft.Controls.Add(this.sltAccountPeriod);
            this.panelDockContainerLeft.Controls.Add(this.lblBoxStatus);
            this.panelDockContainerLeft.Controls.Add(this.sltBoxStatus);
            this.panelDockContainerLeft.Controls.Add(this.lblBankAccount);
            this.panelDockContainerLeft.Controls.Add(this.sltBankAccount);
            this.panelDockContainerLeft.Controls.Add(this.comToday);
            this.panelDockContainerLeft.Controls.Add(this.cmdRefresh);
            this.panelDockContainerLeft.Controls.Add(this.cmdToExcel);
            this.panelDockContainerLeft.Controls.Add(this.cmdPrint);
            this.panelDockContainerLeft.Controls.Add(this.gdcToDateTemp);
            this.panelDockContainerLeft.Controls.Add(this.gdcFromDateTemp);
            this.panelDockContainerLeft.Controls.Add(this.gdcToDate);
            this.panelDockContainerLeft.Controls.Add(this.gdcFromDate);
            this.panelDockContainerLeft.Controls.Add(this.lblFromDate);
            this.panelDockContainerLeft.Controls.Add(this.lblToDate);
            this.panelDockContainerLeft.Controls.Add(this.btnBack);
            this.panelDockContainerLeft.Controls.Add(frame_SaleCreditLevel);
            // 
            // dockContainerItemLeft
            // 
            this.dockContainerItemLeft.Control = this.panelDockContainerLeft;
            this.dockContainerItemLeft.Name = "dockContainerItemLeft";
            this.dockContainerItemLeft.Text = "میانبرهای ویژه";
            // 
            //lblDocumentType
            // 
            this.lblDocumentType.AutoSize = true;
            this.lblDocumentType.BackColor = System.Drawing.Color.Transparent;
            this.lblDocumentType.Location = new System.Drawing.Point(49, 249);
            this.lblDocumentType.Name = "lblDocumentType";
            this.lblDocumentType.Size = new System.Drawing.Size(45, 14);
            this.lblDocumentType.TabIndex = 92;
            this.lblDocumentType.Text = "نوع سند:";
            this.lblDocumentType.Visible = false;
            // 
            //sltDocumentType
            // 
            this.sltDocumentType.Enabled = true;
            this.sltDocumentType.Location = new System.Drawing.Point(1, 266);
            this.sltDocumentType.Name = "sltDocumentType";
            this.sltDocumentType.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sltDocumentType.OcxState")));
            this.sltDocumentType.Size = new System.Drawing.Size(94, 22);
            this.sltDocumentType.TabIndex = 91;
            this.sltDocumentType.Visible = false;
            this.sltDocumentType.Change += new System.EventHandler(this.sltDocumentType_Change);
            // 
            //lblDocStatus
            // 
            this.lblDocStatus.AutoSize = true;
            this.lblDocStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblDocStatus.Location = new System.Drawing.Point(35, 207);
            this.lblDocStatus.Name = "lblDocStatus";
            this.lblDocStatus.Size = new System.Drawing.Size(63, 14);
            this.lblDocStatus.TabIndex = 89;
            this.lblDocStatus.Text = "وضعیت سند:";
            this.lblDocStatus.Visible = false;
            // 
            //sltDocStatus
            // 
            this.sltDocStatus.Enabled = true;
            this.sltDocStatus.Location = new System.Drawing.Point(2, 224);
            this.sltDocStatus.Name = "sltDocStatus";
            this.sltDocStatus.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sltDocStatus.OcxState")));
            this.sltDocStatus.Size = new System.Drawing.Size(94, 22);
            this.sltDocStatus.TabIndex = 88;
            this.sltDocStatus.Visible = false;
            // 
            //lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.BackColor = System.Drawing.Color.Transparent;
            this.lblBranch.Location = new System.Drawing.Point(62, 169);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(33, 14);
            this.lblBranch.TabIndex = 87;
            this.lblBranch.Text = "شعبه:";
            this.lblBranch.Visible = false;
            // 
            //sltBranch
            // 
            this.sltBranch.Enabled = true;
            this.sltBranch.Location = new System.Drawing.Point(2, 186);
            this.sltBranch.Name = "sltBranch";
            this.sltBranch.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sltBranch.OcxState")));
            this.sltBranch.Size = new System.Drawing.Size(94, 22);
            this.sltBranch.TabIndex = 86;
            this.sltBranch.Visible = false;
            // 
            //lblAccountPeriod
            // 
            this.lblAccountPeriod.AutoSize = true;
            this.lblAccountPeriod.BackColor = System.Drawing.Color.Transparent;
            this.lblAccountPeriod.Location = new System.Drawing.Point(50, 269);
            this.lblAccountPeriod.Name = "lblAccountPeriod";
            this.lblAccountPeriod.Size = new System.Drawing.Size(33, 14);
            this.lblAccountPeriod.TabIndex = 87;
            this.lblAccountPeriod.Text = "سال مالی:";
            this.lblAccountPeriod.Visible = true;
            // 
            //sltAccountPeriod
            // 
            this.sltAccountPeriod.Enabled = true;
            this.sltAccountPeriod.Location = new System.Drawing.Point(2, 286);
            this.sltAccountPeriod.Name = "sltAccountPeriod";
            this.sltAccountPeriod.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sltBranch.OcxState")));
            this.sltAccountPeriod.Size = new System.Drawing.Size(97, 22);
            this.sltAccountPeriod.TabIndex = 86;
            this.sltAccountPeriod.Visible = true;
            this.sltAccountPeriod.Change += new System.EventHandler(this.sltAccountPeriod_Change);
            // 
            //comToday
            // 
            this.comToday.Enabled = true;
            this.comToday.Location = new System.Drawing.Point(0, 297);
            this.comToday.Name = "comToday";
            this.comToday.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("comToday.OcxState")));
            this.comToday.Size = new System.Drawing.Size(84, 26);
            this.comToday.TabIndex = 79;
            this.comToday.Visible = false;
            // 
            //gdcToDateTemp
            // 
            this.gdcToDateTemp.Enabled = true;
            this.gdcToDateTemp.Location = new System.Drawing.Point(0, 269);
            this.gdcToDateTemp.Name = "gdcToDateTemp";
            this.gdcToDateTemp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("gdcToDateTemp.OcxState")));
            this.gdcToDateTemp.Size = new System.Drawing.Size(97, 22);
            this.gdcToDateTemp.TabIndex = 76;
            this.gdcToDateTemp.Visible = false;
            // 
            //gdcFromDateTemp
            // 
            this.gdcFromDateTemp.Enabled = true;
            this.gdcFromDateTemp.Location = new System.Drawing.Point(0, 147);
            this.gdcFromDateTemp.Name = "gdcFromDateTemp";
            this.gdcFromDateTemp.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("gdcFromDateTemp.OcxState")));
            this.gdcFromDateTemp.Size = new System.Drawing.Size(97, 22);
            this.gdcFromDateTemp.TabIndex = 75;
            this.gdcFromDateTemp.Visible = false;
            // 
            //lblFromDate
            // 
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(54, 8);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(40, 15);
            this.lblFromDate.TabIndex = 73;
            this.lblFromDate.Text = "از تاریخ:";
            // 
            //gdcFromDate
            // 
            this.gdcFromDate.Enabled = true;
            this.gdcFromDate.Location = new System.Drawing.Point(1, 25);
            this.gdcFromDate.Name = "gdcFromDate";
            this.gdcFromDate.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("gdcFromDate.OcxState")));
            this.gdcFromDate.Size = new System.Drawing.Size(97, 22);
            this.gdcFromDate.TabIndex = 68;
            this.gdcFromDate.Changed += new System.EventHandler(this.gdcFromDate_Changed);
            // 
            //lblToDate
            // 
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(54, 49);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(40, 15);
            this.lblToDate.TabIndex = 74;
            this.lblToDate.Text = "تا تاریخ:";
            // 
            //gdcToDate
            // 
            this.gdcToDate.Enabled = true;
            this.gdcToDate.Location = new System.Drawing.Point(1, 65);
            this.gdcToDate.Name = "gdcToDate";
            this.gdcToDate.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("gdcToDate.OcxState")));
            this.gdcToDate.Size = new System.Drawing.Size(97, 22);
            this.gdcToDate.TabIndex = 70;
            this.gdcToDate.Changed += new System.EventHandler(this.gdcToDate_Changed);
            // 
            //lblBankAccount
            // 
            this.lblBankAccount.AutoSize = true;
            this.lblBankAccount.BackColor = System.Drawing.Color.Transparent;
            this.lblBankAccount.Location = new System.Drawing.Point(26, 127);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.Size = new System.Drawing.Size(71, 14);
            this.lblBankAccount.TabIndex = 82;
            this.lblBankAccount.Text = "شماره حساب:";
            this.lblBankAccount.Visible = false;
            // 
            //sltBankAccount
            // 
            this.sltBankAccount.Enabled = true;
            this.sltBankAccount.Location = new System.Drawing.Point(2, 142);
            this.sltBankAccount.Name = "sltBankAccount";
            this.sltBankAccount.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sltBankAccount.OcxState")));
            this.sltBankAccount.Size = new System.Drawing.Size(94, 22);
            this.sltBankAccount.TabIndex = 81;
            this.sltBankAccount.Visible = false;
            this.sltBankAccount.Change += new System.EventHandler(this.sltBankAccount_Change);
            // 
            //lblBoxStatus
            // 
            this.lblBoxStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblBoxStatus.Location = new System.Drawing.Point(54, 87);
            this.lblBoxStatus.Name = "lblBoxStatus";
            this.lblBoxStatus.Size = new System.Drawing.Size(40, 15);
            this.lblBoxStatus.TabIndex = 83;
            this.lblBoxStatus.Text = "وضعیت:";
            this.lblBoxStatus.Visible = false;
            // 
            //sltBoxStatus
            // 
            this.sltBoxStatus.Enabled = true;
            this.sltBoxStatus.Location = new System.Drawing.Point(3, 105);
            this.sltBoxStatus.Name = "sltBoxStatus";
            this.sltBoxStatus.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("sltBoxStatus.OcxState")));
            this.sltBoxStatus.Size = new System.Drawing.Size(94, 22);
            this.sltBoxStatus.TabIndex = 80;
            this.sltBoxStatus.Visible = false;
            this.sltBoxStatus.Change += new System.EventHandler(this.sltBoxStatus_Change);
            // 
            //btnBack
            // 
            this.btnBack.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBack.Location = new System.Drawing.Point(9, 20);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 20);
            this.btnBack.TabIndex = 85;
            this.btnBack.Text = "بازگشت";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            //cmdRefresh
            // 
            this.cmdRefresh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdRefresh.Location = new System.Drawing.Point(9, 40);
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.Size = new System.Drawing.Size(75, 20);
            this.cmdRefresh.TabIndex = 72;
            this.cmdRefresh.Text = "بازسازی";
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            //cmdPrint
            // 
            this.cmdPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdPrint.Location = new System.Drawing.Point(9, 60);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(75, 20);
            this.cmdPrint.TabIndex = 77;
            this.cmdPrint.Text = "چاپ";
            this.cmdPrint.Visible = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdToExcel
            // 
            this.cmdToExcel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmdToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdToExcel.Location = new System.Drawing.Point(9, 80);
            this.cmdToExcel.Name = "cmdToExcel";
            this.cmdToExcel.Size = new System.Drawing.Size(75, 20);
            this.cmdToExcel.TabIndex = 78;
            this.cmdToExcel.Text = "انتقال به Excel";
            this.cmdToExcel.Visible = false;
            this.cmdToExcel.Click += new System.EventHandler(this.cmdToExcel_Click);
            // 
            // frame_SaleCreditLevel
            // 
            this.frame_SaleCreditLevel.BackColor = System.Drawing.Color.Transparent;
            this.frame_SaleCreditLevel.Controls.Add(this.optSaleOrderOverCredit);
            this.frame_SaleCreditLevel.Controls.Add(this.optSaleOrderToCredit);
            this.frame_SaleCreditLevel.Controls.Add(this.optSaleOrderAll);
            this.frame_SaleCreditLevel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.frame_SaleCreditLevel.Location = new System.Drawing.Point(3, 93);
            this.frame_SaleCreditLevel.Name = "frame_SaleCreditLevel";
            this.frame_SaleCreditLevel.Size = new System.Drawing.Size(92, 92);
            this.frame_SaleCreditLevel.TabIndex = 81;
            this.frame_SaleCreditLevel.TabStop = false;
            this.frame_SaleCreditLevel.Text = "سطح اعتبار";
            // 
            // optSaleOrderOverCredit
            // 
            this.optSaleOrderOverCredit.AutoSize = true;
            this.optSaleOrderOverCredit.Location = new System.Drawing.Point(-1, 65);
            this.optSaleOrderOverCredit.Name = "optSaleOrderOverCredit";
            this.optSaleOrderOverCredit.Size = new System.Drawing.Size(90, 15);
            this.optSaleOrderOverCredit.TabIndex = 3;
            this.optSaleOrderOverCredit.TabStop = true;
            this.optSaleOrderOverCredit.Text = "بالاتر از دسترسی";
            this.optSaleOrderOverCredit.UseVisualStyleBackColor = true;
            this.optSaleOrderOverCredit.Click += new System.EventHandler(this.optSaleOrderOverCredit_Click);
            // 
            // optSaleOrderToCredit
            // 
            this.optSaleOrderToCredit.AutoSize = true;
            this.optSaleOrderToCredit.Location = new System.Drawing.Point(9, 42);
            this.optSaleOrderToCredit.Name = "optSaleOrderToCredit";
            this.optSaleOrderToCredit.Size = new System.Drawing.Size(80, 15);
            this.optSaleOrderToCredit.TabIndex = 2;
            this.optSaleOrderToCredit.TabStop = true;
            this.optSaleOrderToCredit.Text = "مجاز برای تایید";
            this.optSaleOrderToCredit.UseVisualStyleBackColor = true;
            this.optSaleOrderToCredit.Click += new System.EventHandler(this.optSaleOrderToCredit_Click);
            // 
            // optSaleOrderAll
            // 
            this.optSaleOrderAll.AutoSize = true;
            this.optSaleOrderAll.Location = new System.Drawing.Point(20, 21);
            this.optSaleOrderAll.Name = "optSaleOrderAll";
            this.optSaleOrderAll.Size = new System.Drawing.Size(69, 15);
            this.optSaleOrderAll.TabIndex = 1;
            this.optSaleOrderAll.TabStop = true;
            this.optSaleOrderAll.Text = "نمایش همه";
            this.optSaleOrderAll.UseVisualStyleBackColor = true;
            this.optSaleOrderAll.Click += new System.EventHandler(this.optSaleOrderAll_Click);
            // 
            // dockSiteShortCuts
            // 
            this.dockSiteShortCuts.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteShortCuts.Controls.Add(this.barDocSiteShortCuts);
            this.dockSiteShortCuts.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSiteShortCuts.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barDocSiteShortCuts, 175, 163)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSiteShortCuts.Location = new System.Drawing.Point(552, 155);
            this.dockSiteShortCuts.Name = "dockSiteShortCuts";
            this.dockSiteShortCuts.Size = new System.Drawing.Size(178, 163);
            this.dockSiteShortCuts.TabIndex = 56;
            this.dockSiteShortCuts.TabStop = false;
            // 
            // barDocSiteShortCuts
            // 
            this.barDocSiteShortCuts.AccessibleDescription = "DotNetBar Bar (barDocSiteShortCuts)";
            this.barDocSiteShortCuts.AccessibleName = "DotNetBar Bar";
            this.barDocSiteShortCuts.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.barDocSiteShortCuts.AutoHide = true;
            this.barDocSiteShortCuts.AutoSyncBarCaption = true;
            this.barDocSiteShortCuts.CloseSingleTab = true;
            this.barDocSiteShortCuts.Controls.Add(this.panelDockContainerShortCuts);
            this.barDocSiteShortCuts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barDocSiteShortCuts.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.barDocSiteShortCuts.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItemShortCuts});
            this.barDocSiteShortCuts.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barDocSiteShortCuts.Location = new System.Drawing.Point(3, 0);
            this.barDocSiteShortCuts.Name = "barDocSiteShortCuts";
            this.barDocSiteShortCuts.Size = new System.Drawing.Size(175, 163);
            this.barDocSiteShortCuts.Stretch = true;
            this.barDocSiteShortCuts.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barDocSiteShortCuts.TabIndex = 0;
            this.barDocSiteShortCuts.TabStop = false;
            this.barDocSiteShortCuts.Text = "میانبرها";
            // 
            // panelDockContainerShortCuts
            // 
            this.panelDockContainerShortCuts.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDockContainerShortCuts.Controls.Add(this.expBar);
            this.panelDockContainerShortCuts.Location = new System.Drawing.Point(3, 23);
            this.panelDockContainerShortCuts.Name = "panelDockContainerShortCuts";
            this.panelDockContainerShortCuts.Size = new System.Drawing.Size(169, 137);
            this.panelDockContainerShortCuts.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainerShortCuts.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainerShortCuts.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainerShortCuts.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainerShortCuts.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainerShortCuts.Style.GradientAngle = 90;
            this.panelDockContainerShortCuts.TabIndex = 0;
            // 
            // expBar
            // 
            this.expBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.expBar.BackColor = System.Drawing.SystemColors.Control;
            this.expBar.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(162)))), ((int)(((byte)(231)))));
            this.expBar.BackStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(117)))), ((int)(((byte)(214)))));
            this.expBar.BackStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground2;
            this.expBar.BackStyle.BackColorGradientAngle = 90;
            this.expBar.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground;
            this.expBar.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.expBar.ContentMargin = 10;
            this.expBar.Cursor = System.Windows.Forms.Cursors.Default;
            this.expBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expBar.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.expBar.GroupImages = null;
            this.expBar.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.expBarGroupItemWorkflow,
            this.expBarGroupItemDeclaration});
            this.expBar.GroupSpacing = 10;
            this.expBar.Images = null;
            this.expBar.Location = new System.Drawing.Point(0, 0);
            this.expBar.Name = "expBar";
            this.expBar.Size = new System.Drawing.Size(169, 137);
            this.expBar.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.TaskList;
            this.expBar.TabIndex = 55;
            this.expBar.TabStop = false;
            this.expBar.Text = "نوار عملیات";
            // 
            // expBarGroupItemWorkflow
            // 
            this.expBarGroupItemWorkflow.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.expBarGroupItemWorkflow.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.expBarGroupItemWorkflow.BackStyle.BorderBottomWidth = 1;
            this.expBarGroupItemWorkflow.BackStyle.BorderColor = System.Drawing.Color.White;
            this.expBarGroupItemWorkflow.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.expBarGroupItemWorkflow.BackStyle.BorderLeftWidth = 1;
            this.expBarGroupItemWorkflow.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.expBarGroupItemWorkflow.BackStyle.BorderRightWidth = 1;
            this.expBarGroupItemWorkflow.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.expBarGroupItemWorkflow.Cursor = System.Windows.Forms.Cursors.Default;
            this.expBarGroupItemWorkflow.ExpandBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(182)))), ((int)(((byte)(216)))));
            this.expBarGroupItemWorkflow.Expanded = true;
            this.expBarGroupItemWorkflow.ExpandForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(165)))));
            this.expBarGroupItemWorkflow.ExpandHotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(182)))), ((int)(((byte)(216)))));
            this.expBarGroupItemWorkflow.ExpandHotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.expBarGroupItemWorkflow.Image = ((System.Drawing.Image)(resources.GetObject("expBarGroupItemWorkflow.Image")));
            this.expBarGroupItemWorkflow.Name = "expBarGroupItemWorkflow";
            this.expBarGroupItemWorkflow.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.expBarBtiProcessStart,
            this.expBarBtiMedium,
            this.expBarBtiWorkflow,
            this.expBarBtiResponse,
            this.expBarBtiEndWorkflow,
            this.expBarBtiWorkflowHistory});
            this.expBarGroupItemWorkflow.Text = "گردش کار";
            this.expBarGroupItemWorkflow.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.expBarGroupItemWorkflow.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.expBarGroupItemWorkflow.TitleHotStyle.CornerDiameter = 3;
            this.expBarGroupItemWorkflow.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.expBarGroupItemWorkflow.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.expBarGroupItemWorkflow.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.expBarGroupItemWorkflow.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.expBarGroupItemWorkflow.TitleStyle.BackColor = System.Drawing.Color.White;
            this.expBarGroupItemWorkflow.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.expBarGroupItemWorkflow.TitleStyle.CornerDiameter = 3;
            this.expBarGroupItemWorkflow.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.expBarGroupItemWorkflow.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.expBarGroupItemWorkflow.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.expBarGroupItemWorkflow.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            // 
            // expBarBtiProcessStart
            // 
            this.expBarBtiProcessStart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.expBarBtiProcessStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.expBarBtiProcessStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.expBarBtiProcessStart.HotFontUnderline = true;
            this.expBarBtiProcessStart.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.expBarBtiProcessStart.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Standard;
            this.expBarBtiProcessStart.ImagePaddingHorizontal = 8;
            this.expBarBtiProcessStart.Name = "expBarBtiProcessStart";
            this.expBarBtiProcessStart.Text = "آغاز فرآیند";
            this.expBarBtiProcessStart.Click += new System.EventHandler(this.expBarBtiProcessStart_Click);
            // 
            // expBarBtiMedium
            // 
            this.expBarBtiMedium.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.expBarBtiMedium.Cursor = System.Windows.Forms.Cursors.Hand;
            this.expBarBtiMedium.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.expBarBtiMedium.HotFontUnderline = true;
            this.expBarBtiMedium.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.expBarBtiMedium.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Standard;
            this.expBarBtiMedium.ImagePaddingHorizontal = 8;
            this.expBarBtiMedium.Name = "expBarBtiMedium";
            this.expBarBtiMedium.Text = "پیوست ها";
            this.expBarBtiMedium.Click += new System.EventHandler(this.expBarBtiMedium_Click);
            // 
            // expBarBtiWorkflow
            // 
            this.expBarBtiWorkflow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.expBarBtiWorkflow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.expBarBtiWorkflow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.expBarBtiWorkflow.HotFontUnderline = true;
            this.expBarBtiWorkflow.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.expBarBtiWorkflow.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Standard;
            this.expBarBtiWorkflow.ImagePaddingHorizontal = 8;
            this.expBarBtiWorkflow.Name = "expBarBtiWorkflow";
            this.expBarBtiWorkflow.Text = "ارجاع";
            this.expBarBtiWorkflow.Click += new System.EventHandler(this.expBarBtiWorkflow_Click);
            // 
            // expBarBtiResponse
            // 
            this.expBarBtiResponse.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.expBarBtiResponse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.expBarBtiResponse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.expBarBtiResponse.HotFontUnderline = true;
            this.expBarBtiResponse.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.expBarBtiResponse.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Standard;
            this.expBarBtiResponse.ImagePaddingHorizontal = 8;
            this.expBarBtiResponse.Name = "expBarBtiResponse";
            this.expBarBtiResponse.Text = "پاسخ";
            this.expBarBtiResponse.Click += new System.EventHandler(this.expBarBtiResponse_Click);
            // 
            // expBarBtiEndWorkflow
            // 
            this.expBarBtiEndWorkflow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.expBarBtiEndWorkflow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.expBarBtiEndWorkflow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.expBarBtiEndWorkflow.HotFontUnderline = true;
            this.expBarBtiEndWorkflow.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.expBarBtiEndWorkflow.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Standard;
            this.expBarBtiEndWorkflow.ImagePaddingHorizontal = 8;
            this.expBarBtiEndWorkflow.Name = "expBarBtiEndWorkflow";
            this.expBarBtiEndWorkflow.Text = "خاتمه گردش";
            this.expBarBtiEndWorkflow.Click += new System.EventHandler(this.expBarBtiEndWorkflow_Click);
            // 
            // expBarBtiWorkflowHistory
            // 
            this.expBarBtiWorkflowHistory.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.expBarBtiWorkflowHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.expBarBtiWorkflowHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.expBarBtiWorkflowHistory.HotFontUnderline = true;
            this.expBarBtiWorkflowHistory.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.expBarBtiWorkflowHistory.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Standard;
            this.expBarBtiWorkflowHistory.ImagePaddingHorizontal = 8;
            this.expBarBtiWorkflowHistory.Name = "expBarBtiWorkflowHistory";
            this.expBarBtiWorkflowHistory.Text = "سابقه ارجاع";
            this.expBarBtiWorkflowHistory.Click += new System.EventHandler(this.expBarBtiWorkflowHistory_Click);
            // 
            // expBarGroupItemDeclaration
            // 
            this.expBarGroupItemDeclaration.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(247)))));
            this.expBarGroupItemDeclaration.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.expBarGroupItemDeclaration.BackStyle.BorderBottomWidth = 1;
            this.expBarGroupItemDeclaration.BackStyle.BorderColor = System.Drawing.Color.White;
            this.expBarGroupItemDeclaration.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.expBarGroupItemDeclaration.BackStyle.BorderLeftWidth = 1;
            this.expBarGroupItemDeclaration.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.expBarGroupItemDeclaration.BackStyle.BorderRightWidth = 1;
            this.expBarGroupItemDeclaration.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.expBarGroupItemDeclaration.Cursor = System.Windows.Forms.Cursors.Default;
            this.expBarGroupItemDeclaration.ExpandBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(182)))), ((int)(((byte)(216)))));
            this.expBarGroupItemDeclaration.Expanded = true;
            this.expBarGroupItemDeclaration.ExpandForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(60)))), ((int)(((byte)(165)))));
            this.expBarGroupItemDeclaration.ExpandHotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(182)))), ((int)(((byte)(216)))));
            this.expBarGroupItemDeclaration.ExpandHotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.expBarGroupItemDeclaration.Image = ((System.Drawing.Image)(resources.GetObject("expBarGroupItemDeclaration.Image")));
            this.expBarGroupItemDeclaration.Name = "expBarGroupItemDeclaration";
            this.expBarGroupItemDeclaration.Text = "تابلو اعلانات";
            this.expBarGroupItemDeclaration.TitleHotStyle.BackColor = System.Drawing.Color.White;
            this.expBarGroupItemDeclaration.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.expBarGroupItemDeclaration.TitleHotStyle.CornerDiameter = 3;
            this.expBarGroupItemDeclaration.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.expBarGroupItemDeclaration.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.expBarGroupItemDeclaration.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.expBarGroupItemDeclaration.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.expBarGroupItemDeclaration.TitleStyle.BackColor = System.Drawing.Color.White;
            this.expBarGroupItemDeclaration.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(211)))), ((int)(((byte)(247)))));
            this.expBarGroupItemDeclaration.TitleStyle.CornerDiameter = 3;
            this.expBarGroupItemDeclaration.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.expBarGroupItemDeclaration.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.expBarGroupItemDeclaration.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.expBarGroupItemDeclaration.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.expBarGroupItemDeclaration.DoubleClick += new System.EventHandler(this.expBarGroupItemDeclaration_DoubleClick);
            // 
            // dockContainerItemShortCuts
            // 
            this.dockContainerItemShortCuts.Control = this.panelDockContainerShortCuts;
            this.dockContainerItemShortCuts.Name = "dockContainerItemShortCuts";
            this.dockContainerItemShortCuts.Text = "میانبرها";
            // 
            // dockSiteButtom
            // 
            this.dockSiteButtom.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSiteButtom.Location = new System.Drawing.Point(0, 488);
            this.dockSiteButtom.Name = "dockSiteButtom";
            this.dockSiteButtom.Size = new System.Drawing.Size(730, 0);
            this.dockSiteButtom.TabIndex = 62;
            this.dockSiteButtom.TabStop = false;
            // 
            // dockSiteLeftMain
            // 
            this.dockSiteLeftMain.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteLeftMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSiteLeftMain.Location = new System.Drawing.Point(0, 0);
            this.dockSiteLeftMain.Name = "dockSiteLeftMain";
            this.dockSiteLeftMain.Size = new System.Drawing.Size(0, 488);
            this.dockSiteLeftMain.TabIndex = 59;
            this.dockSiteLeftMain.TabStop = false;
            // 
            // dockSiteRightMain
            // 
            this.dockSiteRightMain.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteRightMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSiteRightMain.Location = new System.Drawing.Point(730, 0);
            this.dockSiteRightMain.Name = "dockSiteRightMain";
            this.dockSiteRightMain.Size = new System.Drawing.Size(0, 488);
            this.dockSiteRightMain.TabIndex = 60;
            this.dockSiteRightMain.TabStop = false;
            // 
            // dockSiteTop
            // 
            this.dockSiteTop.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSiteTop.Location = new System.Drawing.Point(0, 0);
            this.dockSiteTop.Name = "dockSiteTop";
            this.dockSiteTop.Size = new System.Drawing.Size(730, 0);
            this.dockSiteTop.TabIndex = 61;
            this.dockSiteTop.TabStop = false;
            // 
            // dockSiteTopMain
            // 
            this.dockSiteTopMain.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteTopMain.Controls.Add(this.barRibbon);
            this.dockSiteTopMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSiteTopMain.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barRibbon, 730, 152)}, DevComponents.DotNetBar.eOrientation.Vertical);
            this.dockSiteTopMain.Location = new System.Drawing.Point(0, 0);
            this.dockSiteTopMain.Name = "dockSiteTopMain";
            this.dockSiteTopMain.Size = new System.Drawing.Size(730, 155);
            this.dockSiteTopMain.TabIndex = 57;
            this.dockSiteTopMain.TabStop = false;
            // 
            // barRibbon
            // 
            this.barRibbon.AccessibleDescription = "DotNetBar Bar (barRibbon)";
            this.barRibbon.AccessibleName = "DotNetBar Bar";
            this.barRibbon.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.barRibbon.AutoSyncBarCaption = true;
            this.barRibbon.CloseSingleTab = true;
            this.barRibbon.Controls.Add(this.panelDockContainerRibbon);
            this.barRibbon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.barRibbon.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItemRibbon});
            this.barRibbon.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barRibbon.Location = new System.Drawing.Point(0, 0);
            this.barRibbon.Name = "barRibbon";
            this.barRibbon.PaddingBottom = 0;
            this.barRibbon.PaddingLeft = 0;
            this.barRibbon.PaddingRight = 0;
            this.barRibbon.PaddingTop = 0;
            this.barRibbon.Size = new System.Drawing.Size(730, 152);
            this.barRibbon.Stretch = true;
            this.barRibbon.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barRibbon.TabIndex = 0;
            this.barRibbon.TabStop = false;
            this.barRibbon.Text = "نوار ابزار اصلی";
            // 
            // panelDockContainerRibbon
            // 
            this.panelDockContainerRibbon.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDockContainerRibbon.Controls.Add(this.rControl);
            this.panelDockContainerRibbon.Location = new System.Drawing.Point(2, 2);
            this.panelDockContainerRibbon.Name = "panelDockContainerRibbon";
            this.panelDockContainerRibbon.Size = new System.Drawing.Size(726, 148);
            this.panelDockContainerRibbon.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainerRibbon.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainerRibbon.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainerRibbon.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainerRibbon.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainerRibbon.Style.GradientAngle = 90;
            this.panelDockContainerRibbon.TabIndex = 0;
            // 
            // rControl
            // 
            this.rControl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rControl.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.office2007StartButton});
            this.rControl.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.rControl.Location = new System.Drawing.Point(0, 0);
            this.rControl.Name = "rControl";
            this.rControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.rControl.Size = new System.Drawing.Size(726, 148);
            this.rControl.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rControl.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.rControl.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.rControl.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.rControl.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.rControl.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.rControl.SystemText.QatDialogAddButton = "&Add >>";
            this.rControl.SystemText.QatDialogCancelButton = "Cancel";
            this.rControl.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.rControl.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.rControl.SystemText.QatDialogOkButton = "OK";
            this.rControl.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.rControl.SystemText.QatDialogRemoveButton = "&Remove";
            this.rControl.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.rControl.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.rControl.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.rControl.TabGroupHeight = 14;
            this.rControl.TabIndex = 24;
            this.rControl.Text = "ribbonControl1";
            // 
            // office2007StartButton
            // 
            this.office2007StartButton.AutoExpandOnClick = true;
            this.office2007StartButton.CanCustomize = false;
            this.office2007StartButton.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.office2007StartButton.Image = ((System.Drawing.Image)(resources.GetObject("office2007StartButton.Image")));
            this.office2007StartButton.ImagePaddingHorizontal = 2;
            this.office2007StartButton.ImagePaddingVertical = 2;
            this.office2007StartButton.Name = "office2007StartButton";
            this.office2007StartButton.ShowSubItems = false;
            this.office2007StartButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerStart});
            this.office2007StartButton.Text = "F&ile";
            this.office2007StartButton.Click += new System.EventHandler(this.office2007StartButton_Click);
            // 
            // itemContainerStart
            // 
            this.itemContainerStart.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainerStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerStart.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainerStart.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainerStart.Name = "itemContainerStart";
            this.itemContainerStart.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerStartBody,
            this.itemContainerStartOptions});
            // 
            // itemContainerStartBody
            // 
            this.itemContainerStartBody.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainerStartBody.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerStartBody.BackgroundStyle.PaddingBottom = 2;
            this.itemContainerStartBody.BackgroundStyle.PaddingLeft = 2;
            this.itemContainerStartBody.BackgroundStyle.PaddingRight = 2;
            this.itemContainerStartBody.BackgroundStyle.PaddingTop = 2;
            this.itemContainerStartBody.ItemSpacing = 0;
            this.itemContainerStartBody.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainerStartBody.Name = "itemContainerStartBody";
            this.itemContainerStartBody.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainerMainButtons,
            this.itemContainerMain});
            // 
            // itemContainerMainButtons
            // 
            this.itemContainerMainButtons.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainerMainButtons.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerMainButtons.ItemSpacing = 5;
            this.itemContainerMainButtons.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainerMainButtons.MinimumSize = new System.Drawing.Size(120, 0);
            this.itemContainerMainButtons.Name = "itemContainerMainButtons";
            this.itemContainerMainButtons.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btmProcess,
            this.btmRole,
            this.btnOrg,
            this.btmFormGenerator,
            this.btmReportGenerator,
            this.btmProcessBuilder,
            this.btmERDBuilder,
            this.btmShare,
            this.btmClose});
            // 
            // btmProcess
            // 
            this.btmProcess.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmProcess.Image = ((System.Drawing.Image)(resources.GetObject("btmProcess.Image")));
            this.btmProcess.ImagePaddingHorizontal = 8;
            this.btmProcess.Name = "btmProcess";
            this.btmProcess.SubItemsExpandWidth = 24;
            this.btmProcess.Text = "&آغاز فرآیند";
            this.btmProcess.Click += new System.EventHandler(this.btmProcess_Click);
            
            dte = new DataEnvironment(UserSession.ConnectionString);
            ADORecordSet rsql = dte.rssqlCommon2;
            try
            {
                bool bln = false;
                UserSession.IsAdmin = false;
                rsql.Open("select * from tblUserRole Where UserID = " + UserSession.ID + " and RoleID in (Select ID from tblRole Where IsAdmin=1)");
                if (rsql.RecordCount > 0)
                    UserSession.IsAdmin = true;
                rsql.Close();
                if (UserSession.IsAdmin == false)
                {
                    rsql.Open("select FormTypeID from tblRolePermissionOnForm Where RoleID in (Select RoleID from tblUserRole Where UserID=" + UserSession.ID + " ) and FormTypeID in (Select x.FormTypeID from tblAtashTableFormRelationship x Where x.TableName like 'tblAtashFormType' and x.IsMaster=1)");
                    if (rsql.RecordCount > 0)
                        bln = true;
                    rsql.Close();
                }
                else
                    bln = true;
                if (bln == true)
                {
                    this.btmFormGenerator.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                    this.btmFormGenerator.Image = ((System.Drawing.Image)(resources.GetObject("btmformgenerator.Image")));
                    this.btmFormGenerator.ImagePaddingHorizontal = 8;
                    this.btmFormGenerator.Name = "btmFormGenerator";
                    this.btmFormGenerator.SubItemsExpandWidth = 24;
                    this.btmFormGenerator.Text = "&فرم ساز";
                    this.btmFormGenerator.Click += new System.EventHandler(this.btmFormGenerator_Click);
                }
                bln = false;
                if (UserSession.IsAdmin == false)
                {
                    rsql.Open("select FormTypeID from tblRolePermissionOnForm Where RoleID in (Select RoleID from tblUserRole Where UserID=" + UserSession.ID + " ) and FormTypeID in (Select x.FormTypeID from tblAtashTableFormRelationship x Where x.TableName like 'tblObvoVex' and x.IsMaster=1)");
                    if (rsql.RecordCount > 0)
                        bln = true;
                    rsql.Close();
                }
                else
                    bln = true;
                if (bln == true)
                {
                    this.btmReportGenerator.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                    this.btmReportGenerator.Image = ((System.Drawing.Image)(resources.GetObject("btmreportgenerator.Image")));
                    this.btmReportGenerator.ImagePaddingHorizontal = 8;
                    this.btmReportGenerator.Name = "btmReportGenerator";
                    this.btmReportGenerator.SubItemsExpandWidth = 24;
                    this.btmReportGenerator.Text = "&گزارش ساز";
                    this.btmReportGenerator.Click += new System.EventHandler(this.btmReportGenerator_Click);
                }
                bln = false;
                if (UserSession.IsAdmin == false)
                {
                    rsql.Open("select FormTypeID from tblRolePermissionOnForm Where RoleID in (Select RoleID from tblUserRole Where UserID=" + UserSession.ID + " ) and FormTypeID in (Select x.FormTypeID from tblAtashTableFormRelationship x Where x.TableName like 'tblModel' and x.IsMaster=1)");
                    if (rsql.RecordCount > 0)
                        bln = true;
                    rsql.Close();
                }
                else
                    bln = true;
                if (bln == true)
                {
                    this.btmProcessBuilder.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                    this.btmProcessBuilder.Image = ((System.Drawing.Image)(resources.GetObject("btmProcessBuilder.Image")));
                    this.btmProcessBuilder.ImagePaddingHorizontal = 8;
                    this.btmProcessBuilder.Name = "btmProcessBuilder";
                    this.btmProcessBuilder.SubItemsExpandWidth = 24;
                    this.btmProcessBuilder.Text = "فرآیندساز";
                    this.btmProcessBuilder.Click += new System.EventHandler(this.btmProcessBuilder_Click);
                }
                mnuProcess.Visible = UserSession.IsAdmin;
                this.btnOrg.Visible = UserSession.IsAdmin;
                this.btmRole.Visible = UserSession.IsAdmin;
                this.btmProcessBuilder.Visible = UserSession.IsAdmin;
            }
            finally
            {
                if (rsql != null)
                    rsql.Dispose();
            }

            this.btmShare.BeginGroup = true;
            this.btmShare.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmShare.Image = ((System.Drawing.Image)(resources.GetObject("btmShare.Image")));
            this.btmShare.ImagePaddingHorizontal = 8;
            this.btmShare.Name = "btmShare";
            this.btmShare.SubItemsExpandWidth = 24;
            this.btmShare.Text = "S&hare...";
            this.btmShare.Visible = false;
            // 
            // btmRole
            // 
            this.btmRole.BeginGroup = true;
            this.btmRole.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmRole.Image = ((System.Drawing.Image)(resources.GetObject("btmRole.Image")));
            this.btmRole.Name = "btmRole";
            this.btmRole.SubItemsExpandWidth = 24;
            this.btmRole.Text = "نقشها...";
            this.btmRole.Click += new System.EventHandler(this.btmRole_Click);
            // 
            // btnOrg
            // 
            this.btnOrg.BeginGroup = true;
            this.btnOrg.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOrg.Image = ((System.Drawing.Image)(resources.GetObject("btnOrg.Image")));
            this.btnOrg.Name = "btnOrg";
            this.btnOrg.SubItemsExpandWidth = 24;
            this.btnOrg.Text = "افراد حقیقی و حقوقی...";
            this.btnOrg.Click += new System.EventHandler(this.btnOrg_Click);
            // 
            // btmClose
            // 
            this.btmClose.BeginGroup = true;
            this.btmClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmClose.Image = ((System.Drawing.Image)(resources.GetObject("btmClose.Image")));
            this.btmClose.Name = "btmClose";
            this.btmClose.SubItemsExpandWidth = 24;
            this.btmClose.Text = "&Close";
            this.btmClose.Visible = false;
            // 
            // itemContainerMain
            // 
            this.itemContainerMain.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.itemContainerMain.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerMain.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainerMain.MinimumSize = new System.Drawing.Size(225, 0);
            this.itemContainerMain.Name = "itemContainerMain";
            this.itemContainerMain.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblStartRecentDocuments,
            this.btmRecentDocument1,
            this.btmRecentDocument2,
            this.btmRecentDocument3,
            this.btmRecentDocument4});
            this.itemContainerMain.Visible = false;
            // 
            // lblStartRecentDocuments
            // 
            this.lblStartRecentDocuments.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.lblStartRecentDocuments.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
            this.lblStartRecentDocuments.Name = "lblStartRecentDocuments";
            this.lblStartRecentDocuments.PaddingBottom = 2;
            this.lblStartRecentDocuments.PaddingTop = 2;
            this.lblStartRecentDocuments.Stretch = true;
            this.lblStartRecentDocuments.Text = "Recent Documents";
            // 
            // btmRecentDocument1
            // 
            this.btmRecentDocument1.ImagePaddingHorizontal = 8;
            this.btmRecentDocument1.Name = "btmRecentDocument1";
            this.btmRecentDocument1.Text = "&1. Short News 5-7.rtf";
            // 
            // btmRecentDocument2
            // 
            this.btmRecentDocument2.ImagePaddingHorizontal = 8;
            this.btmRecentDocument2.Name = "btmRecentDocument2";
            this.btmRecentDocument2.Text = "&2. Prospect Email.rtf";
            // 
            // btmRecentDocument3
            // 
            this.btmRecentDocument3.ImagePaddingHorizontal = 8;
            this.btmRecentDocument3.Name = "btmRecentDocument3";
            this.btmRecentDocument3.Text = "&3. Customer Email.rtf";
            // 
            // btmRecentDocument4
            // 
            this.btmRecentDocument4.ImagePaddingHorizontal = 8;
            this.btmRecentDocument4.Name = "btmRecentDocument4";
            this.btmRecentDocument4.Text = "&4. example.rtf";
            // 
            // itemContainerStartOptions
            // 
            this.itemContainerStartOptions.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.itemContainerStartOptions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainerStartOptions.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.itemContainerStartOptions.MinimumSize = new System.Drawing.Size(0, 0);
            this.itemContainerStartOptions.Name = "itemContainerStartOptions";
            this.itemContainerStartOptions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btmOptions,
            this.btmExit});
            // 
            // btmOptions
            // 
            this.btmOptions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmOptions.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btmOptions.Image = ((System.Drawing.Image)(resources.GetObject("btmOptions.Image")));
            this.btmOptions.ImagePaddingHorizontal = 8;
            this.btmOptions.Name = "btmOptions";
            this.btmOptions.SubItemsExpandWidth = 24;
            this.btmOptions.Text = "RibbonPad Opt&ions";
            this.btmOptions.Visible = false;
            // 
            // btmExit
            // 
            this.btmExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmExit.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btmExit.Image = ((System.Drawing.Image)(resources.GetObject("btmExit.Image")));
            this.btmExit.ImagePaddingHorizontal = 8;
            this.btmExit.Name = "btmExit";
            this.btmExit.SubItemsExpandWidth = 24;
            this.btmExit.Text = "خروج از سیستم";
            this.btmExit.KeyTips = "CTRL+X";
            this.btmExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.btmExit.Click += new System.EventHandler(this.btmExit_Click);
            // 
            // dockContainerItemRibbon
            // 
            this.dockContainerItemRibbon.Control = this.panelDockContainerRibbon;
            this.dockContainerItemRibbon.Name = "dockContainerItemRibbon";
            this.dockContainerItemRibbon.Text = "نوار ابزار اصلی";
            // 
            // btmProcessBuilder
            // 
            this.btmProcessBuilder.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmProcessBuilder.Image = ((System.Drawing.Image)(resources.GetObject("btmProcessBuilder.Image")));
            this.btmProcessBuilder.Name = "btmProcessBuilder";
            this.btmProcessBuilder.SubItemsExpandWidth = 24;
            this.btmProcessBuilder.Text = "فرآیندساز";
            // 
            // btmERDBuilder
            // 
            this.btmERDBuilder.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btmERDBuilder.Image = ((System.Drawing.Image)(resources.GetObject("btmERDBuilder.Image")));
            this.btmERDBuilder.Name = "btmERDBuilder";
            this.btmERDBuilder.SubItemsExpandWidth = 24;
            this.btmERDBuilder.Text = "نمودار موجودیت ارتباط";
            this.btmERDBuilder.Click += new System.EventHandler(this.btmERDBuilder_Click);
            // 
            // dockContainerItem1
            // 
            this.dockContainerItem1.Name = "dockContainerItem1";
            this.dockContainerItem1.Text = "dockContainerItem1";
            // 
            // dockContainerItem4
            // 
            this.dockContainerItem4.Name = "dockContainerItem4";
            this.dockContainerItem4.Text = "dockContainerItem4";
            // 
            // barStatusbar
            // 
            this.barStatusbar.AccessibleDescription = "DotNetBar Bar (barStatusbar)";
            this.barStatusbar.AccessibleName = "DotNetBar Bar";
            this.barStatusbar.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.barStatusbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatusbar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barStatusbar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.barStatusbar.ItemSpacing = 2;
            this.barStatusbar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblstatusUserAlias,
            this.lblstatusAccountPeriod,
            this.lblstatusPosition,
            this.lblstatusServer,
            this.lblstatusDatabase,
            this.lblstatusTime,
            this.lblstatusDate,
            this.lblStatus});
            this.barStatusbar.Location = new System.Drawing.Point(0, 488);
            this.barStatusbar.Name = "barStatusbar";
            this.barStatusbar.Size = new System.Drawing.Size(730, 21);
            this.barStatusbar.Stretch = true;
            this.barStatusbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barStatusbar.TabIndex = 65;
            this.barStatusbar.TabStop = false;
            this.barStatusbar.Text = "barStatus";
            // 
            // lblstatusDatabase
            // 
            this.lblstatusDatabase.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblstatusDatabase.Name = "lblDatabase";
            this.lblstatusDatabase.PaddingLeft = 2;
            this.lblstatusDatabase.PaddingRight = 2;
            this.lblstatusDatabase.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblstatusDatabase.Stretch = true;
            this.lblstatusDatabase.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            // 
            // lblstatusUserAlias
            // 
            this.lblstatusUserAlias.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblstatusUserAlias.Name = "lblUserAlias";
            this.lblstatusUserAlias.PaddingLeft = 2;
            this.lblstatusUserAlias.PaddingRight = 2;
            this.lblstatusUserAlias.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblstatusUserAlias.Stretch = true;
            this.lblstatusUserAlias.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            // 
            // lblstatusDate
            // 
            this.lblstatusDate.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblstatusDate.Name = "lblDate";
            this.lblstatusDate.PaddingLeft = 2;
            this.lblstatusDate.PaddingRight = 2;
            this.lblstatusDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblstatusDate.Stretch = true;
            this.lblstatusDate.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            // 
            // lblstatusUserAlias
            // 
            this.lblstatusUserAlias.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblstatusUserAlias.Name = "lblUser";
            this.lblstatusUserAlias.PaddingLeft = 2;
            this.lblstatusUserAlias.PaddingRight = 2;
            this.lblstatusUserAlias.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblstatusUserAlias.Stretch = true;
            this.lblstatusUserAlias.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            // 
            // lblstatusServer
            // 
            this.lblstatusServer.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblstatusServer.Name = "lblServer";
            this.lblstatusServer.PaddingLeft = 2;
            this.lblstatusServer.PaddingRight = 2;
            this.lblstatusServer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblstatusServer.Stretch = true;
            this.lblstatusServer.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            // 
            // lblstatusTime
            // 
            this.lblstatusTime.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblstatusTime.Name = "lblTime";
            this.lblstatusTime.PaddingLeft = 2;
            this.lblstatusTime.PaddingRight = 2;
            this.lblstatusTime.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblstatusTime.Stretch = true;
            this.lblstatusTime.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            // 
            // lblstatusPosition
            // 
            this.lblstatusPosition.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblstatusPosition.Name = "lblPosition";
            this.lblstatusPosition.PaddingLeft = 2;
            this.lblstatusPosition.PaddingRight = 2;
            this.lblstatusPosition.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblstatusPosition.Stretch = true;
            this.lblstatusPosition.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            // 
            // lblstatusAccountPeriod
            // 
            this.lblstatusAccountPeriod.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblstatusAccountPeriod.Name = "lblstatusAccountPeriod";
            this.lblstatusAccountPeriod.PaddingLeft = 2;
            this.lblstatusAccountPeriod.PaddingRight = 2;
            this.lblstatusAccountPeriod.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblstatusAccountPeriod.Stretch = true;
            this.lblstatusAccountPeriod.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.PaddingLeft = 2;
            this.lblStatus.PaddingRight = 2;
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblStatus.SingleLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblStatus.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.ForeColor = System.Drawing.Color.Black;
            this.tabControl1.Location = new System.Drawing.Point(59, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(580, 237);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabControl1.TabIndex = 60;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btmCreateObject);
            this.groupPanel1.Controls.Add(this.comRep);
            this.groupPanel1.Controls.Add(this.comToday);
            this.groupPanel1.Location = new System.Drawing.Point(106, 172);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(244, 142);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 69;
            this.groupPanel1.Text = "groupPanel_Hidden";
            this.groupPanel1.Visible = false;
            // 
            // btmCreateObject
            // 
            this.btmCreateObject.Location = new System.Drawing.Point(36, 24);
            this.btmCreateObject.Name = "btmCreateObject";
            this.btmCreateObject.Size = new System.Drawing.Size(144, 23);
            this.btmCreateObject.TabIndex = 62;
            this.btmCreateObject.Text = "CreatePurchaseInvoice";
            this.btmCreateObject.UseVisualStyleBackColor = true;
            this.btmCreateObject.Visible = false;
            // 
            // comRep
            // 
            this.comRep.Enabled = true;
            this.comRep.Location = new System.Drawing.Point(186, 24);
            this.comRep.Name = "comRep";
            this.comRep.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("comRep.OcxState")));
            this.comRep.Size = new System.Drawing.Size(181, 88);
            this.comRep.TabIndex = 63;
            // 
            // comToday
            // 
            this.comToday.Enabled = true;
            this.comToday.Location = new System.Drawing.Point(72, 53);
            this.comToday.Name = "comToday";
            this.comToday.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("comToday.OcxState")));
            this.comToday.Size = new System.Drawing.Size(99, 20);
            this.comToday.TabIndex = 60;
            this.comToday.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(730, 509);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.dockSiteContent);
            this.Controls.Add(this.dockSiteShortCuts);
            this.Controls.Add(this.dockSiteLeft);
            this.Controls.Add(this.dockSiteTopMain);
            this.Controls.Add(this.dockSiteMedium);
            this.Controls.Add(this.dockSiteLeftMain);
            this.Controls.Add(this.dockSiteRightMain);
            this.Controls.Add(this.dockSiteTop);
            this.Controls.Add(this.dockSiteButtom);
            this.Controls.Add(this.barStatusbar);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IconTooltip = "";
            this.IsMdiContainer = true;
            this.Name = "frmMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سامانه مدیریت منابع سازمانی";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.dockSiteMedium.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barDocSiteMedium)).EndInit();
            this.barDocSiteMedium.ResumeLayout(false);
            this.panelDockContainerMedium.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axcomMdiViewer1)).EndInit();
            this.dockSiteContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barContent)).EndInit();
            this.barContent.ResumeLayout(false);
            this.panelDockContainerContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).EndInit();
            this.dockSiteLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barDocSiteLeft)).EndInit();
            this.barDocSiteLeft.ResumeLayout(false);
            this.dockSiteShortCuts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barDocSiteShortCuts)).EndInit();
            this.barDocSiteShortCuts.ResumeLayout(false);
            this.panelDockContainerShortCuts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expBar)).EndInit();
            this.expBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barRibbon)).EndInit();
            this.barRibbon.ResumeLayout(false);
            this.panelDockContainerRibbon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barStatusbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comRep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comToday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltDocumentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltDocStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltAccountPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comToday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcToDateTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcFromDateTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdcFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltBoxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltBankAccount)).EndInit();
            this.frame_SaleCreditLevel.ResumeLayout(false);
            this.frame_SaleCreditLevel.PerformLayout();
            this.btnBack.ResumeLayout();
            this.cmdPrint.ResumeLayout();
            this.cmdRefresh.ResumeLayout();
            this.cmdToExcel.ResumeLayout();
            this.panelDockContainerLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
