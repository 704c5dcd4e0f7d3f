/*
 * Declares the fields of the main window, which derives from the DotNetBar Office 2007 form. These
 * fields cover its ribbon tabs, bars and buttons, the status bar with its labels and progress
 * items, report filter controls, ActiveX hosts, a timer, a help provider and a spawned-process
 * handle. Next to them sit the constants used as theme labels, two enums that record which
 * subsystem and ribbon tab are current, a connection string read once per instance, and a shared
 * data-environment reference. The Dispose override releases the `components` container only on an
 * explicit dispose and always hands control to the base form.
 */
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;
using FormExecuter;
using FormExecuter.Classes;
using ProcessExecuter;
using DevComponents.Editors;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace FinancialMain
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can touch these
        /// controls directly without marshalling. It does nothing until it is started and an
        /// interval is set.
        /// </summary>
        private System.Windows.Forms.Timer RefrehPeriodTimer;

        /// <summary>
        /// These Persian strings match the constant names: blue, black and silver. They are display
        /// text, so code that compares a user's choice against them must use these constants rather
        /// than English theme names, or no branch will match.
        /// </summary>
        private const string _Office2007BlueTheme = "آبی";
        private const string _Office2007BlackTheme = "مشکی";
        private const string _Office2007SilverTheme = "نقره ای";

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tbcMain;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ProgressBarItem progressBarItem2;
        private DevComponents.DotNetBar.Bar Statusbar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem15;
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
        /// Unlike most controls here, this label is internal, so other types in the same assembly
        /// can write position text to the status bar directly.
        /// </summary>
        internal DevComponents.DotNetBar.LabelItem labelPosition;
        private DevComponents.DotNetBar.LabelItem labelStatus;
        private DevComponents.DotNetBar.RibbonControl rControl;
        private DevComponents.DotNetBar.ButtonItem buttonItem33;
        private DevComponents.DotNetBar.RibbonPanel rPanel2;
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.RibbonBar rBar2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private DevComponents.DotNetBar.RibbonTabItem SystemTab;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem1;
        private DevComponents.DotNetBar.RibbonTabItemGroup ribbonTabItemGroup1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem45;
        private DevComponents.DotNetBar.ButtonItem buttonItem47;
        private DevComponents.DotNetBar.ButtonItem buttonItem18;

        private DevComponents.DotNetBar.RibbonBar ribbonBarTreasury;
        private DevComponents.DotNetBar.ButtonItem buttonItem78;
        private DevComponents.DotNetBar.ButtonItem buttonItem79;

        private DevComponents.DotNetBar.RibbonBar ribbonBarAccounting;
        private DevComponents.DotNetBar.ButtonItem buttonItem84;
        private DevComponents.DotNetBar.ButtonItem buttonItem86;
        private DevComponents.DotNetBar.ButtonItem buttonItem89;

        private DevComponents.DotNetBar.RibbonBar ribbonBarFinancialBaseInfo;
        private DevComponents.DotNetBar.ButtonItem buttonItem98;
        private DevComponents.DotNetBar.ButtonItem buttonItem99;


        private DevComponents.DotNetBar.GalleryContainer galleryContainer1;
        private DevComponents.DotNetBar.ButtonItem buttonItem85;
        private DevComponents.DotNetBar.ButtonItem buttonItem87;
        private DevComponents.DotNetBar.ButtonItem buttonItem88;
        private DevComponents.DotNetBar.ButtonItem buttonItem96;
        private DevComponents.DotNetBar.ButtonItem buttonItem97;
        private DevComponents.DotNetBar.ButtonItem buttonItem107;
        private DevComponents.DotNetBar.ButtonItem buttonItem111;
        private DevComponents.DotNetBar.ButtonItem buttonItem112;
        private DevComponents.DotNetBar.ButtonItem btnAccountReports;
        private DevComponents.DotNetBar.ButtonItem buttonItem123;
        private DevComponents.DotNetBar.ButtonItem buttonItem124;
        private DevComponents.DotNetBar.ButtonItem buttonItem126;
        private DevComponents.DotNetBar.ButtonItem buttonItem117;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonItem btnDynamicBalance;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        private DevComponents.DotNetBar.ButtonItem btnBankAccount;
        private DevComponents.DotNetBar.ButtonItem btnChequeBook;

        private DevComponents.DotNetBar.RibbonBar ribbonBarContract;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem11;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        private DevComponents.DotNetBar.ButtonItem buttonItem14;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem17;
        private DevComponents.DotNetBar.ButtonItem buttonItem19;
        private DevComponents.DotNetBar.ButtonItem buttonItem20;
        private DevComponents.DotNetBar.ButtonItem buttonItem21;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.ButtonItem buttonItem23;
        private DevComponents.DotNetBar.ButtonItem buttonItem24;

        #region Reports Variables
        /// <summary>
        /// The report list is also internal, so other types in this assembly can fill or read it
        /// without going through the form.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.ListViewEx lvReports;
        #endregion


       


        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;

        #region Report Variables
        /// <summary>
        /// Two pairs of date pickers exist. The ones ending in Temp are separate instances from the
        /// main From/To pickers, so a value set on one pair does not appear on the other unless
        /// code copies it.
        /// </summary>
        private AxAtashControls.AxAtashDate gdcFromDate;
        private AxAtashControls.AxAtashDate gdcToDate;
        private AxAtashControls.AxAtashDate gdcFromDateTemp;
        private AxAtashControls.AxAtashDate gdcToDateTemp;
        private AxAtashControls.AxAtashDate comToday;
        /// <summary>
        /// These selectors, with the labels and buttons below, make up the filter and action strip
        /// for reports. They are declared together so the group panel and pnlTempObjs can host
        /// them.
        /// </summary>
        private AxAtashControls.AxAtashSelector comBoxStatus;
        private AxAtashControls.AxAtashSelector comBankAccount;
        private DevComponents.DotNetBar.LabelX lblToDate;
        private DevComponents.DotNetBar.LabelX lblFromDate;
        private DevComponents.DotNetBar.ButtonX cmdRefresh;
        private DevComponents.DotNetBar.ButtonX cmdPrint;
        private DevComponents.DotNetBar.ButtonX cmdToExcel;
        private DevComponents.DotNetBar.LabelX lblBankAccount;
        private DevComponents.DotNetBar.LabelX lblBoxStatus;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Panel pnlTempObjs;
        #endregion
        private DevComponents.DotNetBar.ButtonItem buttonItem25;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem26;
        private DevComponents.DotNetBar.ButtonItem buttonItem27;
        private DevComponents.DotNetBar.ButtonItem buttonItem28;
        private DevComponents.DotNetBar.ButtonItem buttonItem29;
        private DevComponents.DotNetBar.ButtonItem buttonItem31;
        private DevComponents.DotNetBar.ButtonItem buttonItem30;
        private DevComponents.DotNetBar.ButtonItem buttonItem32;
        private DevComponents.DotNetBar.ButtonItem buttonItem35;
        private DevComponents.DotNetBar.ButtonItem buttonItem36;
        private DevComponents.DotNetBar.ButtonItem buttonItem37;
        private DevComponents.DotNetBar.ButtonItem buttonItem38;
        private DevComponents.DotNetBar.ButtonItem buttonItem39;
        private DevComponents.DotNetBar.ButtonItem buttonItem40;
        private DevComponents.DotNetBar.ButtonItem buttonItem42;
        private DevComponents.DotNetBar.ButtonItem buttonItem41;
        private DevComponents.DotNetBar.ButtonItem btnChequeBookType;

        private DevComponents.DotNetBar.ButtonItem buttonItem50;
        private DevComponents.DotNetBar.CheckBoxItem checkBoxItem1;

        private DevComponents.DotNetBar.ButtonItem buttonItem44;

        /// <summary>
        /// This field is public and is null until some code assigns a flow-work form. Any caller
        /// must check for null or create the form first.
        /// </summary>
        public ProcessExecuter.frmFlowWork frmflowwork;
        private DevComponents.DotNetBar.ButtonItem btnInventory;
        private DevComponents.DotNetBar.ButtonItem btnDocumentCredit;
        private DevComponents.DotNetBar.ButtonItem btnPurchaseContract;
        private DevComponents.DotNetBar.ButtonItem btnPurchaseFromBank;
        private DevComponents.DotNetBar.ButtonItem btnAssetUC;
        private DevComponents.DotNetBar.ButtonItem btnCurrencyAccount;

        #region Class Variables
        /// <summary>
        /// The data-environment reference has no initializer, so it stays null until it is
        /// assigned. Members that use it must run after that assignment.
        /// </summary>
        FormExecuter.Classes.DataEnvironment dte;
        #endregion

        #region Enums
        /// <summary>
        /// The nine values name the subsystems the ribbon can switch between. Each value's number
        /// is its position, from AccountingSystem = 0 to Purchase = 8, so inserting a member shifts
        /// every later value.
        /// </summary>
        enum SystemName { AccountingSystem, ContractSystem, TreasurySystem, BaseInfoSystem, ReportSystem, AccountTreeSystem, AssetAccounting, Sales, Purchase };
        /// <summary>
        /// The six values name the ribbon tabs the form can track. The same rule applies: adding a
        /// member in the middle renumbers the ones after it.
        /// </summary>
        enum TabName { SystemTab, AccountingTab, TreasuryTab, ActingTab, TreasuryDraftTab, BankTab };
        #endregion
        /// <summary>
        /// An enum field starts at its zero value. Until something assigns it, sysName reads as
        /// AccountingSystem, which cannot be told apart from a real choice of that system.
        /// </summary>
        private SystemName sysName;
        /// <summary>
        /// The same default applies here: tabName reads as SystemTab until it is set.
        /// </summary>
        private TabName tabName;
        /// <summary>
        /// A HelpProvider attaches help text or a help file to controls and shows it when the user
        /// presses F1 on a control it has been configured for.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProvider1;
        private DevComponents.DotNetBar.ButtonX btnBack;
        private DevComponents.DotNetBar.RibbonBar ribbonBarAsset;
        private DevComponents.DotNetBar.ButtonItem buttonItem16;
        private DevComponents.DotNetBar.ButtonItem buttonItem43;
        private DevComponents.DotNetBar.ButtonItem buttonItem46;
        private DevComponents.DotNetBar.ButtonItem buttonItem48;
        private DevComponents.DotNetBar.ButtonItem buttonItem49;
        private DevComponents.DotNetBar.ButtonItem buttonItem51;
        private DevComponents.DotNetBar.ButtonItem buttonItem52;
        private DevComponents.DotNetBar.ButtonItem buttonItem53;
        private DevComponents.DotNetBar.ButtonItem buttonItem54;
        private DevComponents.DotNetBar.ButtonItem buttonItem55;
        private DevComponents.DotNetBar.ButtonItem buttonItem34;

        private DevComponents.DotNetBar.ButtonItem btnProject;
        private DevComponents.DotNetBar.ButtonItem btnBranch;
        private DevComponents.DotNetBar.ButtonItem btnSalePartner;
        private DevComponents.DotNetBar.ButtonItem btnSaleContract;

        private DevComponents.DotNetBar.ButtonItem btnAsset;
        private DevComponents.DotNetBar.ButtonItem btnAutomative;
        private DevComponents.DotNetBar.ButtonItem btnEntezami;
        private DevComponents.DotNetBar.ButtonItem btnPrePayment;
        private DevComponents.DotNetBar.ButtonItem btnSaving;
        private DevComponents.DotNetBar.ButtonItem btnOther;
        private DevComponents.DotNetBar.ButtonItem btnCostCenter;
        private DevComponents.DotNetBar.ButtonItem btnBankFacilities;
        /// <summary>
        /// The field initializer runs once for each new form, before the constructor body. The
        /// connection string is therefore captured at that moment, and later changes to
        /// CLADOConnection.AccessConnection do not reach an open form. Because the field is public,
        /// other code can also overwrite it.
        /// </summary>
        public string strAccessCon = FormExecuter.Classes.Database.CLADOConnection.AccessConnection;
        private DevComponents.DotNetBar.ButtonItem btnPosition;
        private DevComponents.DotNetBar.ButtonItem btnOrg;
        private DevComponents.DotNetBar.ButtonItem btnEmp;
        private AxcomBoxPayCash.AxcomBoxPayCash1 axcomBoxPayCash11;
        private AxcomBoxRotate.AxcomBoxRotate1 axcomBoxRotate11;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private DevComponents.DotNetBar.RibbonTabItem TabDataTransfer;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        private DevComponents.DotNetBar.ButtonItem buttonItem15;
        private DevComponents.DotNetBar.ButtonItem bitBackup;
        private DevComponents.DotNetBar.ButtonItem btiRestore;
        private DevComponents.DotNetBar.ButtonItem btiSendData;
        private DevComponents.DotNetBar.ButtonItem btiReceiveData;
        private DevComponents.DotNetBar.LabelX lblBranch;
        private AxAtashControls.AxAtashSelector sltBranch;
        private DevComponents.DotNetBar.LabelX lblDocStatus;
        private AxAtashControls.AxAtashSelector sltDocStatus;
        private DevComponents.DotNetBar.ButtonItem buttonItem56;
        private DevComponents.DotNetBar.GalleryContainer galleryBranch;
        private DevComponents.DotNetBar.CheckBoxItem checkBoxItem2;
        private AxcomBoxRotate.AxcomBoxRotate1 axcomBoxRotate1;
        private DevComponents.DotNetBar.LabelX lblDocumentType;
        private AxAtashControls.AxAtashSelector sltDocumentType;
        private DevComponents.DotNetBar.ButtonItem buttonItem57;
        private AxcomRecPayAssignment.AxcomRecPayAssign axcomRecPayAssign1;
        private DevComponents.DotNetBar.ButtonItem buttonItem58;
        private AxcomDistributionSaleDiscount.AxcomDiscount axcomDiscount1;
        private DevComponents.DotNetBar.ButtonItem buttonItem60;
        private DevComponents.DotNetBar.ButtonItem buttonItem61;
        private DevComponents.DotNetBar.ButtonItem buttonItem62;
        private DevComponents.DotNetBar.ButtonItem buttonItem63;
        private DevComponents.DotNetBar.ButtonItem buttonItem64;
        private DevComponents.DotNetBar.ButtonItem buttonItem65;
        private DevComponents.DotNetBar.ButtonItem buttonItem66;
        private DevComponents.DotNetBar.ButtonItem buttonItem59;
        /// <summary>
        /// This field and the fields named jalraLorEst2, jalraLor11, galmeZo11, axjalraLorAccBatch1
        /// and axsidCostDoc1 each hold an instance of a hosted ActiveX wrapper, like the axcom
        /// fields above.
        /// </summary>
        private AxWelleTec.AxsidInvTracePpt pelrorixInvTracePpt1;
        private DevComponents.DotNetBar.ButtonItem buttonItem67;
        private DevComponents.DotNetBar.ButtonItem buttonItem69;
        private DevComponents.DotNetBar.ButtonItem buttonItem68;
        /// <summary>
        /// A Process object here only describes a process; nothing runs until Start is called on
        /// it. Its handle must be released, either through Dispose or by being placed in the
        /// components container.
        /// </summary>
        private System.Diagnostics.Process process1;
        private AxselreVio.AxjalraLorEst jalraLorEst2;
        private AxjalraLor.AxjalraLor1 jalraLor11;
        private DevComponents.DotNetBar.ButtonItem buttonItem70;
        private AxgalmeZo.AxgalmeZo1 galmeZo11;
        private DevComponents.DotNetBar.ButtonItem buttonItem71;
        private AxtormeVik.AxjalraLorAccBatch axjalraLorAccBatch1;
        private DevComponents.DotNetBar.ButtonItem buttonItem72;
        private AxwelraTo.AxsidCostDoc axsidCostDoc1;

        /// <summary>
        /// Follows the standard dispose pattern. disposing is true when Dispose() is called
        /// explicitly and false on the finalizer path, where other managed objects may already be
        /// finalized and must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed. The disposing check keeps the finalizer path away from
            // managed components, and the null check covers a form whose container was never
            // created.
            if (disposing && components != null)
            {
                // Disposing the container disposes every component added to it, so non-control
                // components registered there are released along with the form.
                components.Dispose();
            }
            // The base call always runs, whatever the branch above decided, so the window handle
            // and the child controls in the form's Controls collection are released even when
            // `components` is null.
            base.Dispose(disposing);
        }
    }
}
