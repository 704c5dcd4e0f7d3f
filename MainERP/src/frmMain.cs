/*
 * Declares the main application window, a DotNetBar Office 2007-style form whose fields hold
 * connection settings, the ribbon, dock sites, the explorer bar, the status bar, and a set of
 * selector, date and list controls. The constructor first turns on key preview, then runs
 * InitializeComponent, which in a partial WinForms class builds the controls. After that it
 * creates a ProcessExecuter.frmFlowWork and gives it the two connection strings held by
 * FormExecuter.Classes.UserSession. That flow-work form is kept in a public field, so outside code
 * reaches it through the main form. Dispose releases the component container before the base form
 * tears down its controls.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MainERP
{
	public partial class frmMain : DevComponents.DotNetBar.Office2007Form
	{
		#region Class Variables

		private FormExecuter.Classes.DataEnvironment dte;
		/// <summary>
		/// Public, so other code can read or assign it directly; it stays null until something
		/// assigns it.
		/// </summary>
		public string strAccessCon;
		private string UserName;
		private string Password;
		private string DBName;
		private string ServerName;
		private int FormID;
		private int FormTypeID;

		#endregion

		#region Controls

		private DevComponents.DotNetBar.ButtonItem xPrevClickedButton;
		private DevComponents.DotNetBar.LabelItem labelItem1;
		private DevComponents.DotNetBar.TabItem tabItem1;
		private System.Windows.Forms.ToolStripMenuItem mnuProcess;
		private System.Windows.Forms.ToolStripMenuItem mnuExit;
		private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
		private DevComponents.DotNetBar.DockSite dockSiteMedium;
		private DevComponents.DotNetBar.Bar barDocSiteMedium;
		private DevComponents.DotNetBar.PanelDockContainer panelDockContainerMedium;
		private DevComponents.DotNetBar.DockContainerItem dockContainerItemMedium;
		private DevComponents.DotNetBar.DockContainerItem dockContainerItem4;
		private DevComponents.DotNetBar.DockSite dockSiteLeft;
		private DevComponents.DotNetBar.Bar barDocSiteLeft;
		private DevComponents.DotNetBar.PanelDockContainer panelDockContainerLeft;
		private DevComponents.DotNetBar.DockContainerItem dockContainerItemLeft;
		private DevComponents.DotNetBar.DockSite dockSiteShortCuts;
		private DevComponents.DotNetBar.Bar barDocSiteShortCuts;
		private DevComponents.DotNetBar.PanelDockContainer panelDockContainerShortCuts;
		private DevComponents.DotNetBar.DockContainerItem dockContainerItemShortCuts;
		private DevComponents.DotNetBar.DockSite dockSiteTopMain;
		private DevComponents.DotNetBar.DockSite dockSiteLeftMain;
		private DevComponents.DotNetBar.DockSite dockSiteRightMain;
		private DevComponents.DotNetBar.DockSite dockSiteTop;
		private DevComponents.DotNetBar.DockSite dockSiteButtom;
		private DevComponents.DotNetBar.ExplorerBar expBar;
		private DevComponents.DotNetBar.ExplorerBarGroupItem expBarGroupItemWorkflow;
		private DevComponents.DotNetBar.ButtonItem expBarBtiProcessStart;
		private DevComponents.DotNetBar.ButtonItem expBarBtiMedium;
		private DevComponents.DotNetBar.ButtonItem expBarBtiWorkflow;
		private DevComponents.DotNetBar.ButtonItem expBarBtiResponse;
		private DevComponents.DotNetBar.ButtonItem expBarBtiEndWorkflow;
		private DevComponents.DotNetBar.ButtonItem expBarBtiWorkflowHistory;
		private DevComponents.DotNetBar.ExplorerBarGroupItem expBarGroupItemDeclaration;
		private DevComponents.DotNetBar.Bar barStatusbar;
		private DevComponents.DotNetBar.LabelItem lblstatusDatabase;
		private DevComponents.DotNetBar.LabelItem lblstatusUserAlias;
		private DevComponents.DotNetBar.LabelItem lblstatusDate;
		private DevComponents.DotNetBar.LabelItem lblstatusServer;
		private DevComponents.DotNetBar.LabelItem lblstatusTime;
		private DevComponents.DotNetBar.LabelItem lblstatusPosition;
		private DevComponents.DotNetBar.LabelItem lblstatusAccountPeriod;
		private DevComponents.DotNetBar.LabelItem lblStatus;
		private DevComponents.DotNetBar.DockSite dockSiteContent;
		private DevComponents.DotNetBar.DockContainerItem dockContainerItem1;
		private DevComponents.DotNetBar.Bar barRibbon;
		private DevComponents.DotNetBar.PanelDockContainer panelDockContainerRibbon;
		private DevComponents.DotNetBar.RibbonControl rControl;
		private DevComponents.DotNetBar.Office2007StartButton office2007StartButton;
		private DevComponents.DotNetBar.ItemContainer itemContainerStart;
		private DevComponents.DotNetBar.ItemContainer itemContainerStartBody;
		private DevComponents.DotNetBar.ItemContainer itemContainerMainButtons;
		private DevComponents.DotNetBar.ButtonItem btmProcess;
		private DevComponents.DotNetBar.ButtonItem btmFormGenerator;
		private DevComponents.DotNetBar.ButtonItem btmReportGenerator;
		private DevComponents.DotNetBar.ButtonItem btmProcessBuilder;
		private DevComponents.DotNetBar.ButtonItem btmShare;
		private DevComponents.DotNetBar.ButtonItem btmERDBuilder;
		private DevComponents.DotNetBar.ButtonItem btmRole;
		private DevComponents.DotNetBar.ButtonItem btmClose;
		private DevComponents.DotNetBar.ItemContainer itemContainerMain;
		private DevComponents.DotNetBar.LabelItem lblStartRecentDocuments;
		private DevComponents.DotNetBar.ButtonItem btmRecentDocument1;
		private DevComponents.DotNetBar.ButtonItem btmRecentDocument2;
		private DevComponents.DotNetBar.ButtonItem btmRecentDocument3;
		private DevComponents.DotNetBar.ButtonItem btmRecentDocument4;
		private DevComponents.DotNetBar.ItemContainer itemContainerStartOptions;
		private DevComponents.DotNetBar.ButtonItem btmOptions;
		private DevComponents.DotNetBar.ButtonItem btmExit;
		private DevComponents.DotNetBar.DockContainerItem dockContainerItemRibbon;
		private DevComponents.DotNetBar.TabControl tabControl1;
		private DevComponents.DotNetBar.Bar barContent;
		private DevComponents.DotNetBar.PanelDockContainer panelDockContainerContent;
		private DevComponents.DotNetBar.DockContainerItem dockContainerItem2;
		private DevComponents.DotNetBar.TabControl tbcMain;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private System.Windows.Forms.Button btmCreateObject;
		private ZenveLio.ObvoVex1 comRep;
		private AxAtashControls.AxAtashDate comToday;
		private AxAtashControls.AxAtashMdiViewer axcomMdiViewer1;
		/// <summary>
		/// Container that designer-generated code uses for non-control components. Dispose releases
		/// it. It may stay null when no such component is created, which is why Dispose checks it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.ButtonItem btnOrg;
		/// <summary>
		/// Public and assigned in the constructor, so it is non-null once a frmMain exists. Callers
		/// share this one instance instead of creating their own.
		/// </summary>
		public ProcessExecuter.frmFlowWork frmflowwork;
		private DevComponents.DotNetBar.LabelX lblDocumentType;
		private AxAtashControls.AxAtashSelector sltDocumentType;
		private DevComponents.DotNetBar.LabelX lblBranch;
		private AxAtashControls.AxAtashSelector sltBranch;
		private DevComponents.DotNetBar.LabelX lblAccountPeriod;
		private AxAtashControls.AxAtashSelector sltAccountPeriod;
		private DevComponents.DotNetBar.LabelX lblFromDate;
		private AxAtashControls.AxAtashDate gdcFromDate;
		private DevComponents.DotNetBar.LabelX lblToDate;
		private AxAtashControls.AxAtashDate gdcToDate;
		private AxAtashControls.AxAtashDate gdcFromDateTemp;
		private AxAtashControls.AxAtashDate gdcToDateTemp;
		private DevComponents.DotNetBar.LabelX lblDocStatus;
		private AxAtashControls.AxAtashSelector sltDocStatus;
		private DevComponents.DotNetBar.ButtonX cmdRefresh;
		private DevComponents.DotNetBar.ButtonX cmdPrint;
		private DevComponents.DotNetBar.ButtonX cmdToExcel;
		private DevComponents.DotNetBar.LabelX lblBankAccount;
		private AxAtashControls.AxAtashSelector sltBankAccount;
		private DevComponents.DotNetBar.LabelX lblBoxStatus;
		private AxAtashControls.AxAtashSelector sltBoxStatus;
		private DevComponents.DotNetBar.ButtonX btnBack;
		private System.Windows.Forms.GroupBox frame_SaleCreditLevel;
		private System.Windows.Forms.RadioButton optSaleOrderOverCredit;
		private System.Windows.Forms.RadioButton optSaleOrderToCredit;
		private System.Windows.Forms.RadioButton optSaleOrderAll;
		internal DevComponents.DotNetBar.Controls.ListViewEx lvReports;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private DevComponents.DotNetBar.GalleryContainer galleryContainer1;
		private TaldaTec.AtashPrintClass crp;

		#endregion

		#region Class Variables

        /// <summary>
        /// These three flags start true. Each stays true until other code clears it.
        /// </summary>
        bool ClickFirstGroup = true;
        bool ClickFirstSystem = true;
        bool ClickFirstReport = true;

		#endregion

		#region Form Events

        //'بررسی ادمین بودن کاربر
        bool IsAdmin = false;

		/// <summary>
		/// Starts false, so date-change handling is not suppressed until code sets this flag.
		/// </summary>
		bool disable_date_change_event = false;
		
		/// <summary>
		/// Order matters here: key preview is set first, the controls are built next, and the
		/// flow-work form is created only after the designer layout exists.
		/// </summary>
		public frmMain()
		{
			// With KeyPreview on, the form's key events fire before the focused child control
			// receives the key. This lets form-wide shortcuts work whatever control has focus.
			// Because it is set before InitializeComponent, any KeyPreview value assigned in that
			// method would override this one.
			this.KeyPreview = true;
			InitializeComponent();
			// Exactly one flow-work form is created per main form. It is only constructed here,
			// not shown.
			frmflowwork = new ProcessExecuter.frmFlowWork();
			// Both connection strings are read once, at construction time. If UserSession is
			// filled in later, frmflowwork keeps the values it had at this moment, because this
			// class does not copy them again.
			frmflowwork.OCS = FormExecuter.Classes.UserSession.OLEConnectionString;
			frmflowwork.CS = FormExecuter.Classes.UserSession.ConnectionString;
		}

		/// <summary>
		/// Standard WinForms dispose pattern, entered with disposing true from an explicit Dispose
		/// call and with false from the finalizer path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed objects are released only on the explicit path. During finalization they may
			// already have been collected, so touching them then is skipped.
			if (disposing)
			{
				if (components != null)
				{
					// Disposing the container disposes every component registered in it, not just
					// the container itself.
					components.Dispose();
				}
			}
			// Called last, and on both paths, so the base form can dispose its child controls and
			// release its window handle after this class's own resources are gone.
			base.Dispose(disposing);
		}

		#endregion
	}
}
