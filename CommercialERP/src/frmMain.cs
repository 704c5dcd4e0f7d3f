/*
 * Declares the fields of the application's main Office 2007-styled form and its Dispose override.
 * The fields cover the ribbon with its bars and button items, two kinds of tab control with their
 * panels and pages, a status bar of labels and progress bars, several date pickers, a report list
 * view, and many component fields, often in groups of one type such as comSaleOrder and
 * comSaleOrderFinal. Every field is declared without an initializer, so it stays null until
 * something assigns it. Any handler that touches a field must run after that assignment. Dispose
 * tears the form down by releasing the components container and then the base form.
 */
using DevComponents.DotNetBar;

namespace CommercialERP
{
	public partial class frmMain : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// These three constants hold the text shown for each theme, not an identifier of the theme
		/// itself. Any code that matches on them must compare the exact strings, including the
		/// space inside the silver label.
		/// </summary>
		private const string _Office2007BlueTheme = "آبی";
		private const string _Office2007BlackTheme = "مشکی";
		private const string _Office2007SilverTheme = "نقره ای";
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		/// <summary>
		/// This field is written with its full namespace because the using directive imports
		/// DevComponents.DotNetBar. There, a bare TabControl would resolve to the DevComponents
		/// type used for tabControl1 instead of this Windows Forms control.
		/// </summary>
		private System.Windows.Forms.TabControl tbcMain;
		private AxAtashControls.AxAtashDate comToday;
		private AxAtashControls.AxAtashDate gdcFromDateTemp;
		private DevComponents.DotNetBar.ButtonItem buttonItem1;
		private DevComponents.DotNetBar.ProgressBarItem progressBarItem2;
		private DevComponents.DotNetBar.Bar Statusbar1;
		private DevComponents.DotNetBar.LabelItem labelItem1;
		private DevComponents.DotNetBar.LabelItem labelItem2;
		private DevComponents.DotNetBar.LabelItem labelItem3;
		private DevComponents.DotNetBar.LabelItem labelItem4;
		private DevComponents.DotNetBar.LabelItem labelItem5;
		private DevComponents.DotNetBar.LabelItem labelItem6;
		private DevComponents.DotNetBar.ProgressBarItem progressBarItem4;
		private DevComponents.DotNetBar.ProgressBarItem progressBarItem3;
		private DevComponents.DotNetBar.ProgressBarItem progressBarItem1;
		private DevComponents.DotNetBar.ProgressBarItem itemProgressBar;
		/// <summary>
		/// This field is internal rather than private, so other classes in this assembly can read
		/// or change the status label directly. Renaming it or changing its type can break those
		/// callers.
		/// </summary>
		internal DevComponents.DotNetBar.LabelItem labelPosition;
		private DevComponents.DotNetBar.LabelItem labelStatus;
		private DevComponents.DotNetBar.RibbonControl rControl;
		private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
		private DevComponents.DotNetBar.RibbonBar ribbonBarDist;
		private DevComponents.DotNetBar.ButtonItem buttonItem25;
		private DevComponents.DotNetBar.RibbonBar ribbonBarSales;
		private DevComponents.DotNetBar.ButtonItem buttonItem21;
		private DevComponents.DotNetBar.ButtonItem buttonItem22;
		private DevComponents.DotNetBar.ButtonItem buttonItem23;
		private DevComponents.DotNetBar.RibbonBar ribbonBarInv;
		private DevComponents.DotNetBar.ButtonItem btnReceipt;
		private DevComponents.DotNetBar.ButtonItem btnDispatch;
		private DevComponents.DotNetBar.ButtonItem buttonItem28;
		private DevComponents.DotNetBar.ButtonItem buttonItem29;
		private DevComponents.DotNetBar.RibbonBar ribbonBarPurchase;
		private DevComponents.DotNetBar.ButtonItem buttonItem16;
		private DevComponents.DotNetBar.ButtonItem buttonItem17;
		private DevComponents.DotNetBar.ButtonItem buttonItem33;
		private DevComponents.DotNetBar.RibbonBar ribbonBarComBaseInfo;
		private DevComponents.DotNetBar.ButtonItem buttonItem12;
		private DevComponents.DotNetBar.ButtonItem buttonItem13;
		private DevComponents.DotNetBar.ButtonItem buttonItem14;
		private DevComponents.DotNetBar.RibbonPanel rPanel2;
		private DevComponents.DotNetBar.RibbonBar ribbonBar1;
		private DevComponents.DotNetBar.ButtonItem buttonItem6;
		private DevComponents.DotNetBar.ButtonItem buttonItem7;
		private DevComponents.DotNetBar.RibbonBar rBar2;
		private DevComponents.DotNetBar.ButtonItem buttonItem3;
		private DevComponents.DotNetBar.ButtonItem buttonItem4;
		private DevComponents.DotNetBar.ButtonItem buttonItem5;
		private DevComponents.DotNetBar.RibbonTabItem SystemTab;
		private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem2;
		private DevComponents.DotNetBar.RibbonTabItemGroup ribbonTabItemGroup1;
		/// <summary>
		/// This is the DevComponents TabControl, a different type from tbcMain's Windows Forms
		/// TabControl. Its pages are TabItem and TabControlPanel pairs, not TabPage objects.
		/// </summary>
		private DevComponents.DotNetBar.TabControl tabControl1;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
		private DevComponents.DotNetBar.TabItem tabItem1;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel10;
		private DevComponents.DotNetBar.TabItem tabItem9;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
		private DevComponents.DotNetBar.TabItem tabItem7;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel7;
		private DevComponents.DotNetBar.TabItem tabItem8;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
		private DevComponents.DotNetBar.TabItem tabItem6;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
		private DevComponents.DotNetBar.TabItem tabItem5;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
		private DevComponents.DotNetBar.TabItem tabItem4;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
		private DevComponents.DotNetBar.TabItem tabItem2;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
		private DevComponents.DotNetBar.TabItem tabItem3;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
		private DevComponents.DotNetBar.TabItem tabItem10;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel11;
		private DevComponents.DotNetBar.TabItem tabItem11;
		private DevComponents.DotNetBar.ButtonItem buttonItem45;
		private DevComponents.DotNetBar.ButtonItem buttonItem47;
		private DevComponents.DotNetBar.ButtonItem buttonItem52;
		private DevComponents.DotNetBar.ButtonItem buttonItem53;
		private DevComponents.DotNetBar.ButtonItem buttonItem56;
		private DevComponents.DotNetBar.ButtonItem buttonItem26;
		private DevComponents.DotNetBar.ButtonItem buttonItem60;
		private DevComponents.DotNetBar.ButtonItem buttonItem32;
		private DevComponents.DotNetBar.ButtonItem buttonItem30;
		private DevComponents.DotNetBar.ButtonItem buttonItem18;
		private DevComponents.DotNetBar.ButtonItem buttonItem24;
		private DevComponents.DotNetBar.ButtonItem buttonItem34;
		private DevComponents.DotNetBar.ButtonItem buttonItem35;
		private DevComponents.DotNetBar.ButtonItem buttonItem36;
		private DevComponents.DotNetBar.ButtonItem buttonItem37;
		private DevComponents.DotNetBar.ButtonItem buttonItem31;
		private DevComponents.DotNetBar.ButtonItem buttonItem67;
		private DevComponents.DotNetBar.ButtonItem buttonItem68;
		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the UI thread. Its handler can touch these
		/// controls without marshalling, but the form stays unresponsive while the handler runs.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.ButtonX cmdRefresh;
		/// <summary>
		/// gdcToDate and gdcFromDate are instances separate from comToday and gdcFromDateTemp. A
		/// value set on one date picker is not reflected in any of the others.
		/// </summary>
		private AxAtashControls.AxAtashDate gdcToDate;
		private AxAtashControls.AxAtashDate gdcFromDate;
		private DevComponents.DotNetBar.LabelX lblFromDate;
		private DevComponents.DotNetBar.LabelX lblToDate;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel12;
		private DevComponents.DotNetBar.TabItem tabItem12;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel13;
		private DevComponents.DotNetBar.TabItem tabItem13;
		private DevComponents.DotNetBar.ButtonX cmdToExcel;
		private DevComponents.DotNetBar.ButtonX cmdPrint;
		private AxcomDistributeBill.AxcomDistBill comDistBill;
		/// <summary>
		/// comSaleOrder, comSaleOrderGot, comSaleOrderFinal and comSaleOrderNonGot are four
		/// distinct fields of one type, so each can hold its own instance with independent state.
		/// Setting a property on comSaleOrder leaves the other three unchanged.
		/// </summary>
		private AxcomSaleOrder.AxcomSaleOrder1 comSaleOrder;
		private AxcomSaleOrder.AxcomSaleOrder1 comSaleOrderGot;
		private AxcomSaleOrder.AxcomSaleOrder1 comSaleOrderFinal;
		private ZenveLio.ObvoVex1 comReport;
		private AxcomSaleOrder.AxcomSaleOrder1 comSaleOrderNonGot;
		private AxcomSaleReturn.AxcomSaleRtrn comSaleRtrnFinal;
		private AxcomSaleInvoice.AxcomSaleInvoice1 comSaleInvoiceFinal;
		private AxcomSaleInvoice.AxcomSaleInvoice1 comSaleInvoice;
		private AxcomDistributeBill.AxcomDistBill comDistBillFinal;
		private AxcomPurchaseInvoice.AxcomPCHInvoice comPCHInvoiceFinal;
		private AxcomPurchaseInvoice.AxcomPCHInvoice comPCHInvoice;
		private AxPelriLio.AxsidPOrder pelriLio;
		private AxPelriLio.AxsidPOrder pelriLioFinal;
		private AxcomPurchaseReturn.AxcomPurchaseReturn1 comPurchaseReturnFinal;
		private AxcomPurchaseReturn.AxcomPurchaseReturn1 comPurchaseReturn;
		/// <summary>
		/// lvReports is internal like labelPosition, so code elsewhere in the assembly may fill or
		/// read this list directly. The three column headers declared after it are separate fields
		/// that the list only shows once they are added to its columns.
		/// </summary>
		internal DevComponents.DotNetBar.Controls.ListViewEx lvReports;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private AxcomOrganization.AxcomOrganization1 pelrorixOrg;
		private DevComponents.DotNetBar.ButtonItem buttonItem2;
		private DevComponents.DotNetBar.ButtonItem buttonItem8;
		private DevComponents.DotNetBar.ButtonItem buttonItem9;
		private DevComponents.DotNetBar.ButtonItem buttonItem10;
		private DevComponents.DotNetBar.ButtonItem buttonItem11;
		private DevComponents.DotNetBar.ButtonItem buttonItem15;
		private DevComponents.DotNetBar.ButtonItem buttonItem27;
		private DevComponents.DotNetBar.ButtonItem buttonItem38;
		private DevComponents.DotNetBar.ButtonItem buttonItem39;
		private DevComponents.DotNetBar.ButtonItem buttonItem40;
		private DevComponents.DotNetBar.ButtonItem buttonItem41;
		private DevComponents.DotNetBar.ButtonItem buttonItem42;
		private DevComponents.DotNetBar.ButtonItem buttonItem43;
		private DevComponents.DotNetBar.ButtonItem buttonItem44;
		private DevComponents.DotNetBar.ButtonItem buttonItem46;
		private DevComponents.DotNetBar.ButtonItem buttonItem48;
		private DevComponents.DotNetBar.ButtonItem buttonItem49;
		private DevComponents.DotNetBar.ButtonItem buttonItem50;
		private DevComponents.DotNetBar.ButtonItem buttonItem51;
		private DevComponents.DotNetBar.ButtonItem buttonItem54;
		private AxcomDistributionReturn.AxcomDistRtn comDistReturnFinal;
		private AxcomDistributionReturn.AxcomDistRtn comDistReturn;
		private DevComponents.DotNetBar.ButtonItem buttonItem55;
		private DevComponents.DotNetBar.RibbonBar ribbonBar2;
		private DevComponents.DotNetBar.ButtonItem buttonItem59;
		private AxWelbeRio.AxPELRORIXWelbeRio WelbeRio;
		private DevComponents.DotNetBar.ButtonItem btnReceipt11;
		private DevComponents.DotNetBar.ButtonItem btnReceipt12;
		private DevComponents.DotNetBar.ButtonItem btnReceipt13;
		private DevComponents.DotNetBar.ButtonItem btnReceipt14;
		private DevComponents.DotNetBar.ButtonItem btnReceipt15;
		private DevComponents.DotNetBar.ButtonItem btnReceipt16;
		private DevComponents.DotNetBar.ButtonItem btnReceipt17;
		private DevComponents.DotNetBar.ButtonItem btnDispatch11;
		private DevComponents.DotNetBar.ButtonItem btnDispatch12;
		private DevComponents.DotNetBar.ButtonItem btnDispatch13;
		private DevComponents.DotNetBar.ButtonItem btnDispatch14;
		private DevComponents.DotNetBar.ButtonItem btnDispatch15;
		private DevComponents.DotNetBar.ButtonItem btnDispatch16;
		private DevComponents.DotNetBar.ButtonItem btnDispatch17;
		private DevComponents.DotNetBar.ButtonItem btnDispatch18;
		private DevComponents.DotNetBar.ButtonItem btnComGroup;
		/// <summary>
		/// Five fields share this receipt type: comInvReceipt, comInvReceiptFinal,
		/// comInvReceiptRial, comInvReceiptDoc and comInvReceiptAgent. Code that reaches for one
		/// must pick the right field, since none of them mirrors another.
		/// </summary>
		private AxcomInventoryReceipt.AxcomInvReceipt comInvReceipt;
		private AxcomInventoryReceipt.AxcomInvReceipt comInvReceiptFinal;
		private DevComponents.DotNetBar.ButtonItem btnMoveConvert;
		/// <summary>
		/// Five fields share this exit type (comInvExit, comInvExitFinal, comInvExitAccountDoc,
		/// comInvExitAgent, comInvExitRial) and two share the move type (comInvMove,
		/// comInvMoveFinall). Each field is its own instance and keeps its own state.
		/// </summary>
		private AxcomInventoryExit.AxcomInvExit comInvExit;
		private AxcomInventoryMove.AxcomInvMove comInvMove;
		private AxcomInventoryReceipt.AxcomInvReceipt comInvReceiptRial;
		private AxcomInventoryReceipt.AxcomInvReceipt comInvReceiptDoc;
		private AxcomInventoryReceipt.AxcomInvReceipt comInvReceiptAgent;
		private AxcomSaleReturn.AxcomSaleRtrn comSaleRtrn;
		private AxcomInventoryExit.AxcomInvExit comInvExitFinal;
		private AxcomInventoryMove.AxcomInvMove comInvMoveFinall;
		private AxcomInventoryExit.AxcomInvExit comInvExitAccountDoc;
		private AxcomInventoryExit.AxcomInvExit comInvExitAgent;
		private AxcomInventoryExit.AxcomInvExit comInvExitRial;
		private DevComponents.DotNetBar.ButtonItem btiSaleAssignment;
		private DevComponents.DotNetBar.ButtonItem btiSaleAssignmentFind;
		private AxcomSaleAssignment.AxcomSaleAssign comSaleAssignmentFinal;
		private AxcomSaleAssignment.AxcomSaleAssign comSaleAssignment;
		private DevComponents.DotNetBar.ButtonItem btiPurchaseInviceReturn;
		private DevComponents.DotNetBar.ButtonItem btiPurchaseReturn;
		private DevComponents.DotNetBar.ButtonItem btiSaleInvoiceDiscountSetting;
		private DevComponents.DotNetBar.ButtonItem buttonItem19;
		private DevComponents.DotNetBar.RibbonBar ribbonBar3;
		private DevComponents.DotNetBar.ButtonItem btnInventoryOpen;
		private DevComponents.DotNetBar.ButtonItem buttonItem57;
		private DevComponents.DotNetBar.ButtonItem btnInventoryClose;
		private DevComponents.DotNetBar.ButtonItem btnInventoryUpdate;
		private AxcomInventory.AxcomInv comInv;
		private DevComponents.DotNetBar.ButtonItem btiSaleAddedTaxConfiguration;
		private DevComponents.DotNetBar.ButtonItem btiPurchaseAddedTaxConfiguration;
		private DistributionAchievement.DistAchivement distAchivement1;
		private DevComponents.DotNetBar.ButtonItem buttonItem20;
		private DevComponents.DotNetBar.ButtonItem buttonItem58;
		private AxSolraRio.AxsidPromotion pelrorixPromotion;
		private DevComponents.DotNetBar.ButtonItem buttonItem61;
		private DevComponents.DotNetBar.ButtonItem buttonItem62;
		private DevComponents.DotNetBar.ButtonItem buttonItem63;
		/// <summary>
		/// Windows Forms makes radio buttons mutually exclusive per parent container. The three
		/// option buttons declared after this group box exclude each other only if they are placed
		/// in the same container.
		/// </summary>
		private System.Windows.Forms.GroupBox frame_SaleCreditLevel;
		private System.Windows.Forms.RadioButton optSaleOrderOverCredit;
		private System.Windows.Forms.RadioButton optSaleOrderToCredit;
		private System.Windows.Forms.RadioButton optSaleOrderAll;
		private DevComponents.DotNetBar.ButtonItem buttonItem64;
		private AxDistPromoterProgram.AxDistPromoterProg pelrorixDistProgram;
		private DevComponents.DotNetBar.ButtonItem buttonItem65;
		private DevComponents.DotNetBar.ButtonItem buttonItem66;
		/// <summary>
		/// frmflowwork is a public field, so any code holding this form can read or replace it. It
		/// stays null until assigned, and callers must check for that before use.
		/// </summary>
		public ProcessExecuter.frmFlowWork frmflowwork;
		private SystemName sysName;
		private TabName tabName;
		private FormExecuter.Classes.DataEnvironment DataHub;
		/// <summary>
		/// strAccessCon is a public string with no initializer, so it is null until set. Code
		/// reading it must handle that case, since an empty string and null are different values
		/// here.
		/// </summary>
		public string strAccessCon;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true only when Dispose is called explicitly, not from the finalizer.
			// Managed objects such as the components container may be released only in that case,
			// because during finalization they may already have been collected.
			if (disposing)
			{
				// This null check lets Dispose finish even when the components container was never
				// assigned. Without it, calling Dispose on such a form would throw a
				// NullReferenceException.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// This call runs on both paths and comes last, so the base form releases its window
			// handle and child controls after this class has released its own components. Skipping
			// it would leave those base resources unreleased.
			base.Dispose(disposing);
		}
	}
}
