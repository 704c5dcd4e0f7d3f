/*
 * Hosts one report definition in three views that share a single canvas panel: a visual designer,
 * a raw text editor and a ReportViewer preview. Only the view brought to the front is seen.
 * Designer changes and editor typing each record which view changed last (PrevChangedView) and set
 * Modified. Switching views copies the definition out of that view into the other one. Toolbar
 * clicks pass through thin handlers to Do* methods that call DesignCtl or write style properties
 * onto the selection. Selection changes fill the toolbar back in, guarded by bSyncingToolbar.
 * Query rows and field lists come from the host through the RequestData, RequestSubReportData and
 * RequestField events. Preview always works from a file on disk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Jalsario.RdlDesign;
using Microsoft.Reporting.WinForms;

using Jalsario.RDLDesign.Design;
using Jalsario.RDLDesign;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;
using Jalsario.Utility;

namespace Jalsario.RDLDesign
{
    public partial class XDesigner : Form
    {

        /// <summary>
        /// Composite format string for a blank report. CreateNewReport passes it through
        /// string.Format, so {0}..{3} in the connect string receive server, database, user and
        /// password in that order. The XML holds no other braces; any literal brace added here must
        /// be doubled or string.Format will throw. The single data source is named "DsrcN1", and
        /// CreateDataSet's Query refers to that name.
        /// </summary>
        private const string _EmptyReport = @"<?xml version=""1.0"" encoding=""UTF-8""?>" +
              @"<Report xmlns=""http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition"" xmlns:rd=""http://schemas.microsoft.com/SQLServer/reporting/reportdesigner"">" +
              @"  <Description>  </Description>" +
              @"  <Author>  </Author>" +
              @"  <PageHeight>11in</PageHeight>" +
              @"  <PageWidth>8.5in</PageWidth>" +
              @"  <DataSources>" +
              @"    <DataSource Name=""DsrcN1"">" +
              @"      <ConnectionProperties>" +
              @"        <DataProvider>SQL</DataProvider>" +
              @"        <ConnectString>Server={0};DataBase={1};User ID={2};Password={3};Connect Timeout=30</ConnectString>" +
              @"      </ConnectionProperties>" +
              @"    </DataSource>" +
              @"  </DataSources>"+
              @"  <Width>7.5in</Width>"+
              @"  <TopMargin>.25in</TopMargin>"+
              @"  <LeftMargin>.25in</LeftMargin>"+
              @"  <RightMargin>.25in</RightMargin>"+
              @"  <BottomMargin>.25in</BottomMargin>"+
              @"  <Body>"+
              @"    <Height>36pt</Height>"+
              @"  </Body>"+
              @"  <PageFooter>"+
              @"    <Height>14 pt</Height>"+
              @"  </PageFooter>" +
              @"  <PageHeader >" +
              @"    <Height>0pt</Height>" +
              @"  </PageHeader>"+
              @"</Report>";

        #region " Private Constants "
        /// <summary>
        /// Positions in imlLayout, matching the order of the SetKeyName calls in
        /// InitializeComponent; for example 1 is "AlignLefts.ico" and 22 is "SendToBack.ico".
        /// Reordering the image list without updating these constants gives buttons the wrong
        /// icons.
        /// </summary>
        private const int CTE_ImageIndex_Layout_AlignToGrid = 0;
        private const int CTE_ImageIndex_Layout_AlignLefts = 1;
        private const int CTE_ImageIndex_Layout_AlignCenters = 2;
        private const int CTE_ImageIndex_Layout_AlignRights = 3;
        private const int CTE_ImageIndex_Layout_AlignTops = 4;
        private const int CTE_ImageIndex_Layout_AlignMiddles = 5;
        private const int CTE_ImageIndex_Layout_AlignBottoms = 6;
        private const int CTE_ImageIndex_Layout_MakeSameWidth = 7;
        private const int CTE_ImageIndex_Layout_SizeToGrid = 8;
        private const int CTE_ImageIndex_Layout_MakeSameHeight = 9;
        private const int CTE_ImageIndex_Layout_MakeSameSize = 10;
        private const int CTE_ImageIndex_Layout_MakeHorizSpaceEqual = 11;
        private const int CTE_ImageIndex_Layout_IncreaseHorizSpace = 12;
        private const int CTE_ImageIndex_Layout_DecreaseHorizSpace = 13;
        private const int CTE_ImageIndex_Layout_RemoveHorizSpace = 14;
        private const int CTE_ImageIndex_Layout_MakeVertSpaceEqual = 15;
        private const int CTE_ImageIndex_Layout_IncreaseVertSpace = 16;
        private const int CTE_ImageIndex_Layout_DecreaseVertSpace = 17;
        private const int CTE_ImageIndex_Layout_RemoveVertSpace = 18;
        private const int CTE_ImageIndex_Layout_CenterHoriz = 19;
        private const int CTE_ImageIndex_Layout_CenterVert = 20;
        private const int CTE_ImageIndex_Layout_BringToFront = 21;
        private const int CTE_ImageIndex_Layout_SendToBack = 22;

        /// <summary>
        /// Positions in imlFormat. tsPanels shares that list, so the Design, RDL and Preview
        /// entries (13–15) give the three view buttons their icons.
        /// </summary>
        private const int CTE_ImageIndex_Format_ViewGrid = 0;
        private const int CTE_ImageIndex_Format_ReorderGroups = 1;
        private const int CTE_ImageIndex_Format_EditScript = 2;
        private const int CTE_ImageIndex_Format_Bold = 3;
        private const int CTE_ImageIndex_Format_Italic = 4;
        private const int CTE_ImageIndex_Format_Underline = 5;
        private const int CTE_ImageIndex_Format_FormatLeft = 6;
        private const int CTE_ImageIndex_Format_FormatCenter = 7;
        private const int CTE_ImageIndex_Format_FormatRight = 8;
        private const int CTE_ImageIndex_Format_FormatGeneral = 9;
        private const int CTE_ImageIndex_Format_Bullets = 10;
        private const int CTE_ImageIndex_Format_DecreaseIndent = 11;
        private const int CTE_ImageIndex_Format_IncreaseIndent = 12;
        private const int CTE_ImageIndex_Format_Design = 13;
        private const int CTE_ImageIndex_Format_RDL = 14;
        private const int CTE_ImageIndex_Format_Preview = 15;
        private const int CTE_ImageIndex_Format_RTL = 16;
        private const int CTE_ImageIndex_Format_LTR = 17;

        /// <summary>
        /// Positions in imlGeneralToolbox. The item tools List, Table, Chart and Matrix sit at
        /// 22–25, after the file and edit icons at 11–21, because that is the order in which the
        /// image list was keyed.
        /// </summary>
        private const int CTE_ImageIndex_GeneralToolBox_Pointer = 0;
        private const int CTE_ImageIndex_GeneralToolBox_Label = 1;
        private const int CTE_ImageIndex_GeneralToolBox_TextBox = 2;
        private const int CTE_ImageIndex_GeneralToolBox_RichTextBox = 3;
        private const int CTE_ImageIndex_GeneralToolBox_CheckBox = 4;
        private const int CTE_ImageIndex_GeneralToolBox_Picture = 5;
        private const int CTE_ImageIndex_GeneralToolBox_Shape = 6;
        private const int CTE_ImageIndex_GeneralToolBox_Line = 7;
        private const int CTE_ImageIndex_GeneralToolBox_Subreport = 8;
        private const int CTE_ImageIndex_GeneralToolBox_PageBreak = 9;
        private const int CTE_ImageIndex_GeneralToolBox_Barcode = 10;
        private const int CTE_ImageIndex_GeneralToolBox_List = 22;
        private const int CTE_ImageIndex_GeneralToolBox_Table = 23;
        private const int CTE_ImageIndex_GeneralToolBox_Chart = 24;
        private const int CTE_ImageIndex_GeneralToolBox_Matrix = 25;

        /// <summary>
        /// File and edit command icons in the same imlGeneralToolbox list, interleaved by index
        /// with the item tools above.
        /// </summary>
        private const int CTE_ImageIndex_GeneralToolBox_NewReport = 11;
        private const int CTE_ImageIndex_GeneralToolBox_Open = 12;
        private const int CTE_ImageIndex_GeneralToolBox_Save = 13;
        private const int CTE_ImageIndex_GeneralToolBox_SaveAs = 14;
        private const int CTE_ImageIndex_GeneralToolBox_Cut = 15;
        private const int CTE_ImageIndex_GeneralToolBox_Copy = 16;
        private const int CTE_ImageIndex_GeneralToolBox_Paste = 17;
        private const int CTE_ImageIndex_GeneralToolBox_Delete = 18;
        private const int CTE_ImageIndex_GeneralToolBox_Undo = 19;
        private const int CTE_ImageIndex_GeneralToolBox_Option = 20;
        private const int CTE_ImageIndex_GeneralToolBox_Refresh = 21;
        #endregion

        #region " Designer Components "
        /// <summary>
        /// Outer horizontal split. Panel1 holds the menu and every toolstrip, and Panel2 holds the
        /// canvas/status split. QuickMode collapses Panel1 to hide all tools.
        /// </summary>
        private System.Windows.Forms.SplitContainer scToolCanvasStatus;
        private System.Windows.Forms.ToolStrip tsFormat;
        private System.Windows.Forms.ToolStrip tsLayout;
        private System.Windows.Forms.ToolStrip tsGeneralToolbox;
        private System.Windows.Forms.MenuStrip msMainMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiOperation;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        /// <summary>
        /// Inner split: Panel1 holds the canvas panel and the fixed Panel2 holds the status bar.
        /// </summary>
        private System.Windows.Forms.SplitContainer scCanvasStatus;
        private System.Windows.Forms.StatusStrip ssStatusBar;
        private System.Windows.Forms.ToolStripButton tsbNewReport;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        /// <summary>
        /// Receives the designer, the text editor and the preview in InitForm. All three are docked
        /// Fill, so z-order alone decides which one shows.
        /// </summary>
        private System.Windows.Forms.Panel pnlContainer;
        private System.Windows.Forms.ImageList imlGeneralToolbox;
        private System.Windows.Forms.ImageList imlLayout;
        private System.Windows.Forms.ImageList imlFormat;
        private System.Windows.Forms.ToolStripButton tsbAlignToGrid;
        private System.Windows.Forms.ToolStripButton tsbAlignLefts;
        private System.Windows.Forms.ToolStripButton tsbAlignCenters;
        private System.Windows.Forms.ToolStripButton tsbAlignRights;
        private System.Windows.Forms.ToolStripButton tsbAlignTops;
        private System.Windows.Forms.ToolStripButton tsbAlignMiddles;
        private System.Windows.Forms.ToolStripButton tsbAlignBottoms;
        private System.Windows.Forms.ToolStripButton tsbMakeSameWidth;
        private System.Windows.Forms.ToolStripButton tsbSizeToGrid;
        private System.Windows.Forms.ToolStripButton tsbMakeSameHeight;
        private System.Windows.Forms.ToolStripButton tsbMakeSameSize;
        private System.Windows.Forms.ToolStripButton tsbMakeHorizSpaceEqual;
        private System.Windows.Forms.ToolStripButton tsbIncreaseHorizSpace;
        private System.Windows.Forms.ToolStripButton tsbDecreaseHorizSpace;
        private System.Windows.Forms.ToolStripButton tsbRemoveHorizSpace;
        private System.Windows.Forms.ToolStripButton tsbMakeVertSpaceEqual;
        private System.Windows.Forms.ToolStripButton tsbIncreaseVertSpace;
        private System.Windows.Forms.ToolStripButton tsbDecreaseVertSpace;
        private System.Windows.Forms.ToolStripButton tsbRemoveVertSpace;
        private System.Windows.Forms.ToolStripButton tsbCenterHoriz;
        private System.Windows.Forms.ToolStripButton tsbCenterVert;
        private System.Windows.Forms.ToolStripButton tsbBringToFront;
        private System.Windows.Forms.ToolStripButton tsbSendToBack;
        private System.Windows.Forms.ToolStripButton tsbRTL;
        private System.Windows.Forms.ToolStripButton tsbLTR;
        private System.Windows.Forms.ToolStripButton tsbBold;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// The colour, font and border combos start empty and are filled in InitToolbars.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox tscbBackColor;
        private System.Windows.Forms.ToolStripComboBox tscbForeColor;
        private System.Windows.Forms.ToolStripComboBox tscbFontSize;
        private System.Windows.Forms.ToolStripComboBox tscbFontName;
        private System.Windows.Forms.ToolStripButton tsbItalic;
        private System.Windows.Forms.ToolStripButton tsbUnderline;
        private System.Windows.Forms.ToolStripButton tsbFormatLeft;
        private System.Windows.Forms.ToolStripButton tsbFormatCenter;
        private System.Windows.Forms.ToolStripButton tsbFormatRight;
        private System.Windows.Forms.ToolStripButton tsbFormatGeneral;
        private System.Windows.Forms.ToolStripButton tsbDecreaseIndent;
        private System.Windows.Forms.ToolStripButton tsbIncreaseIndent;
        private System.Windows.Forms.ToolStripButton tsbPointer;
        private System.Windows.Forms.ToolStripButton tsbLabel;
        private System.Windows.Forms.ToolStripButton tsbTextBox;
        private System.Windows.Forms.ToolStripButton tsbLine;
        private System.Windows.Forms.ToolStripButton tsbSubreport;
        private System.Windows.Forms.ToolStripButton tsbCut;
        private System.Windows.Forms.ToolStripButton tsbCopy;
        private System.Windows.Forms.ToolStripButton tsbPaste;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbUndo;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Shows the Value of the single selected Textbox in friendly form. When the box is
        /// validated, its text is converted back and written to that item.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tstbFormula;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsbOption;
        private System.Windows.Forms.ToolStripButton tsbTable;
        private System.Windows.Forms.ToolStripButton tsbList;
        private System.Windows.Forms.ToolStripButton tsbImage;
        private System.Windows.Forms.ToolStripButton tsbMatrix;
        private System.Windows.Forms.ToolStripButton tsbRectangle;
        private System.Windows.Forms.ToolStripButton tsbChart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStrip tsBorder;
        private System.Windows.Forms.ToolStripComboBox tscbBorderStyle;
        private System.Windows.Forms.ToolStripComboBox tscbBorderColor;
        private System.Windows.Forms.ToolStripComboBox tscbBorderWidth;
        private System.Windows.Forms.ToolStrip tsPanels;
        private System.Windows.Forms.ToolStripButton tsbDesign;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbPreview;
        private System.Windows.Forms.ToolStripButton tsbFields;
        private System.Windows.Forms.ToolStripButton tsbFormula;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        /// <summary>
        /// Checked selects alias captions for fields on the canvas; unchecked selects full names.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsbViewSwitch;
        /// <summary>
        /// Fixed list of format strings. Whatever text it shows is written to the selection's
        /// Format style.
        /// </summary>
        private ToolStripComboBox tscbFormat;
        #endregion

        /// <summary>
        /// Built in InitForm rather than in InitializeComponent, together with its event wiring.
        /// </summary>
        private DesignCtl dcDesigner;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raw definition text. Its TextChanged handler marks the editor as the view holding the
        /// newest change.
        /// </summary>
        private RichTextBox rtbEditor;
        /// <summary>
        /// Renders from a file path, never from the in-memory text; see RenderReportViewer.
        /// </summary>
        private ReportViewer rvPreview;
        /// <summary>
        /// Backing field for Modified. Write through the property so the Save button and
        /// PrevChangedView follow it.
        /// </summary>
        private bool bModified = false;
        /// <summary>
        /// True while the toolbar is being filled from the selection, so the combo handlers do not
        /// apply the shown values back to the selected items.
        /// </summary>
        private bool bSyncingToolbar = false;
        /// <summary>
        /// Query id passed to every host data request and written as the default value of the SQID
        /// report parameter.
        /// </summary>
        private int sysQueryID;
        /// <summary>
        /// Path of the current report. Null or empty means it has never been saved. Subreport files
        /// are looked up in the same directory.
        /// </summary>
        private string sourceFile;

        /// <summary>
        /// Chooses whether Cut, Copy, Paste and Undo act on the designer or the text editor, and
        /// which toolbar buttons EnableDisableToolbarButtons turns on.
        /// </summary>
        private ECurrentView currentView = ECurrentView.Design;
        /// <summary>
        /// Which editable view changed the definition last. None means both views agree, and it is
        /// reset whenever Modified is set to false. The view-switch handlers read it to know which
        /// way to copy text.
        /// </summary>
        private ECurrentView PrevChangedView = ECurrentView.None;

        /// <summary>
        /// The checked toolbox button. Its Tag string is what DesignCtl.CurrentInsert receives, and
        /// the pointer button means plain selection.
        /// </summary>
        private ToolStripButton ctlCurrentToolboxInsertItem;

        /// <summary>
        /// Host callback that returns the rows for a query. Preview passes -1 as topN together with
        /// the current field list.
        /// </summary>
        public delegate DataTable RequestDataDelagate(int sysQueryID , int topN, List<SysQueryFieldInfoEx> fields);
        public event RequestDataDelagate RequestData;

        /// <summary>
        /// Host callback for a subreport's rows: the main query id, the subreport's query id, the
        /// selected id from the main report, topN and the subreport's fields.
        /// </summary>
        public delegate DataTable RequestSubReportDataDelagate(int sysQueryID1, int sysQueryID2, int selectedIDMain, int topN, List<SysQueryFieldInfoEx> fields);
        public event RequestSubReportDataDelagate RequestSubReportData;

        /// <summary>
        /// Host callback that receives the current field list and returns the list to use from then
        /// on.
        /// </summary>
        public delegate List<SysQueryFieldInfoEx> RequestFieldsDelagate(int sysQueryID, List<SysQueryFieldInfoEx> currentFields);
        public event RequestFieldsDelagate RequestField;
    
        /// <summary>
        /// Subreport cache keyed by full .rdlc path. Each value is a SubReportPropCache holding the
        /// parsed fields and the file's write time, so a subreport is parsed again only when its
        /// file changes.
        /// </summary>
        Hashtable htSubReports = new Hashtable();
        #region " Component Handlers "
        /// <summary>
        /// Designer-style dispose. components owns the three ImageLists. The views added to
        /// pnlContainer are child controls and are disposed through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated construction of the strips, buttons, combos and image lists, with
        /// their Click and SelectedIndexChanged wiring. Layout is suspended on each container first
        /// and resumed at the end so the controls are arranged once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XDesigner));
            this.scToolCanvasStatus = new System.Windows.Forms.SplitContainer();
            this.tsPanels = new System.Windows.Forms.ToolStrip();
            this.tsbDesign = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbPreview = new System.Windows.Forms.ToolStripButton();
            this.tsBorder = new System.Windows.Forms.ToolStrip();
            this.tscbBorderStyle = new System.Windows.Forms.ToolStripComboBox();
            this.tscbBorderColor = new System.Windows.Forms.ToolStripComboBox();
            this.tscbBorderWidth = new System.Windows.Forms.ToolStripComboBox();
            this.tsFormat = new System.Windows.Forms.ToolStrip();
            this.tsbFormatRight = new System.Windows.Forms.ToolStripButton();
            this.tsbFormatCenter = new System.Windows.Forms.ToolStripButton();
            this.tsbFormatLeft = new System.Windows.Forms.ToolStripButton();
            this.tsbFormatGeneral = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRTL = new System.Windows.Forms.ToolStripButton();
            this.tsbLTR = new System.Windows.Forms.ToolStripButton();
            this.tsbDecreaseIndent = new System.Windows.Forms.ToolStripButton();
            this.tsbIncreaseIndent = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tscbBackColor = new System.Windows.Forms.ToolStripComboBox();
            this.tscbForeColor = new System.Windows.Forms.ToolStripComboBox();
            this.tscbFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.tscbFontName = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUnderline = new System.Windows.Forms.ToolStripButton();
            this.tsbItalic = new System.Windows.Forms.ToolStripButton();
            this.tsbBold = new System.Windows.Forms.ToolStripButton();
            this.tscbFormat = new System.Windows.Forms.ToolStripComboBox();
            this.tsLayout = new System.Windows.Forms.ToolStrip();
            this.tsbAlignToGrid = new System.Windows.Forms.ToolStripButton();
            this.tsbAlignRights = new System.Windows.Forms.ToolStripButton();
            this.tsbAlignCenters = new System.Windows.Forms.ToolStripButton();
            this.tsbAlignLefts = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAlignTops = new System.Windows.Forms.ToolStripButton();
            this.tsbAlignMiddles = new System.Windows.Forms.ToolStripButton();
            this.tsbAlignBottoms = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMakeSameWidth = new System.Windows.Forms.ToolStripButton();
            this.tsbSizeToGrid = new System.Windows.Forms.ToolStripButton();
            this.tsbMakeSameHeight = new System.Windows.Forms.ToolStripButton();
            this.tsbMakeSameSize = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMakeHorizSpaceEqual = new System.Windows.Forms.ToolStripButton();
            this.tsbIncreaseHorizSpace = new System.Windows.Forms.ToolStripButton();
            this.tsbDecreaseHorizSpace = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveHorizSpace = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMakeVertSpaceEqual = new System.Windows.Forms.ToolStripButton();
            this.tsbIncreaseVertSpace = new System.Windows.Forms.ToolStripButton();
            this.tsbDecreaseVertSpace = new System.Windows.Forms.ToolStripButton();
            this.tsbRemoveVertSpace = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCenterHoriz = new System.Windows.Forms.ToolStripButton();
            this.tsbCenterVert = new System.Windows.Forms.ToolStripButton();
            this.tsbBringToFront = new System.Windows.Forms.ToolStripButton();
            this.tsbSendToBack = new System.Windows.Forms.ToolStripButton();
            this.tsbFormula = new System.Windows.Forms.ToolStripButton();
            this.tstbFormula = new System.Windows.Forms.ToolStripTextBox();
            this.tsGeneralToolbox = new System.Windows.Forms.ToolStrip();
            this.tsbNewReport = new System.Windows.Forms.ToolStripButton();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.tsbPointer = new System.Windows.Forms.ToolStripButton();
            this.tsbTextBox = new System.Windows.Forms.ToolStripButton();
            this.tsbLabel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbList = new System.Windows.Forms.ToolStripButton();
            this.tsbTable = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbImage = new System.Windows.Forms.ToolStripButton();
            this.tsbLine = new System.Windows.Forms.ToolStripButton();
            this.tsbRectangle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMatrix = new System.Windows.Forms.ToolStripButton();
            this.tsbChart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSubreport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCut = new System.Windows.Forms.ToolStripButton();
            this.tsbCopy = new System.Windows.Forms.ToolStripButton();
            this.tsbPaste = new System.Windows.Forms.ToolStripButton();
            this.tsbUndo = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOption = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbViewSwitch = new System.Windows.Forms.ToolStripButton();
            this.tsbFields = new System.Windows.Forms.ToolStripButton();
            this.msMainMenu = new System.Windows.Forms.MenuStrip();
            this.tsmiOperation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.scCanvasStatus = new System.Windows.Forms.SplitContainer();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.ssStatusBar = new System.Windows.Forms.StatusStrip();
            this.imlFormat = new System.Windows.Forms.ImageList(this.components);
            this.imlGeneralToolbox = new System.Windows.Forms.ImageList(this.components);
            this.imlLayout = new System.Windows.Forms.ImageList(this.components);
            this.scToolCanvasStatus.Panel1.SuspendLayout();
            this.scToolCanvasStatus.Panel2.SuspendLayout();
            this.scToolCanvasStatus.SuspendLayout();
            this.tsPanels.SuspendLayout();
            this.tsBorder.SuspendLayout();
            this.tsFormat.SuspendLayout();
            this.tsLayout.SuspendLayout();
            this.tsGeneralToolbox.SuspendLayout();
            this.msMainMenu.SuspendLayout();
            this.scCanvasStatus.Panel1.SuspendLayout();
            this.scCanvasStatus.Panel2.SuspendLayout();
            this.scCanvasStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // scToolCanvasStatus
            // 
            this.scToolCanvasStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scToolCanvasStatus.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scToolCanvasStatus.IsSplitterFixed = true;
            this.scToolCanvasStatus.Location = new System.Drawing.Point(0, 0);
            this.scToolCanvasStatus.Name = "scToolCanvasStatus";
            this.scToolCanvasStatus.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scToolCanvasStatus.Panel1
            // 
            this.scToolCanvasStatus.Panel1.Controls.Add(this.tsPanels);
            this.scToolCanvasStatus.Panel1.Controls.Add(this.tsBorder);
            this.scToolCanvasStatus.Panel1.Controls.Add(this.tsFormat);
            this.scToolCanvasStatus.Panel1.Controls.Add(this.tsLayout);
            this.scToolCanvasStatus.Panel1.Controls.Add(this.tsGeneralToolbox);
            this.scToolCanvasStatus.Panel1.Controls.Add(this.msMainMenu);
            this.scToolCanvasStatus.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // scToolCanvasStatus.Panel2
            // 
            this.scToolCanvasStatus.Panel2.Controls.Add(this.scCanvasStatus);
            this.scToolCanvasStatus.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scToolCanvasStatus.Size = new System.Drawing.Size(790, 556);
            this.scToolCanvasStatus.SplitterDistance = 149;
            this.scToolCanvasStatus.SplitterWidth = 1;
            this.scToolCanvasStatus.TabIndex = 0;
            // 
            // tsPanels
            // 
            this.tsPanels.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDesign,
            this.tsbEdit,
            this.tsbPreview});
            this.tsPanels.Location = new System.Drawing.Point(0, 124);
            this.tsPanels.Name = "tsPanels";
            this.tsPanels.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.tsPanels.Size = new System.Drawing.Size(790, 25);
            this.tsPanels.TabIndex = 5;
            this.tsPanels.Text = "toolStrip3";
            // 
            // tsbDesign
            // 
            this.tsbDesign.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbDesign.Checked = true;
            this.tsbDesign.CheckOnClick = true;
            this.tsbDesign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbDesign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDesign.Image = ((System.Drawing.Image)(resources.GetObject("tsbDesign.Image")));
            this.tsbDesign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDesign.Name = "tsbDesign";
            this.tsbDesign.Size = new System.Drawing.Size(23, 22);
            this.tsbDesign.ToolTipText = "طرح گزارش";
            this.tsbDesign.Click += new System.EventHandler(this.tsbDesign_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbEdit.CheckOnClick = true;
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(23, 22);
            this.tsbEdit.ToolTipText = "کد گزارش";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbPreview
            // 
            this.tsbPreview.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbPreview.CheckOnClick = true;
            this.tsbPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPreview.Image = ((System.Drawing.Image)(resources.GetObject("tsbPreview.Image")));
            this.tsbPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPreview.Name = "tsbPreview";
            this.tsbPreview.Size = new System.Drawing.Size(23, 22);
            this.tsbPreview.ToolTipText = "پیش نمایش";
            this.tsbPreview.Click += new System.EventHandler(this.tsbView_Click);
            // 
            // tsBorder
            // 
            this.tsBorder.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscbBorderStyle,
            this.tscbBorderColor,
            this.tscbBorderWidth});
            this.tsBorder.Location = new System.Drawing.Point(0, 99);
            this.tsBorder.Name = "tsBorder";
            this.tsBorder.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tsBorder.Size = new System.Drawing.Size(790, 25);
            this.tsBorder.TabIndex = 4;
            this.tsBorder.Text = "toolStrip3";
            // 
            // tscbBorderStyle
            // 
            this.tscbBorderStyle.Name = "tscbBorderStyle";
            this.tscbBorderStyle.Size = new System.Drawing.Size(121, 25);
            this.tscbBorderStyle.ToolTipText = "نوع حاشیه";
            this.tscbBorderStyle.SelectedIndexChanged += new System.EventHandler(this.tscbBorderStyle_SelectedIndexChanged);
            // 
            // tscbBorderColor
            // 
            this.tscbBorderColor.Name = "tscbBorderColor";
            this.tscbBorderColor.Size = new System.Drawing.Size(121, 25);
            this.tscbBorderColor.ToolTipText = "رنگ حاشیه";
            this.tscbBorderColor.SelectedIndexChanged += new System.EventHandler(this.tscbBorderColor_SelectedIndexChanged);
            // 
            // tscbBorderWidth
            // 
            this.tscbBorderWidth.AutoSize = false;
            this.tscbBorderWidth.DropDownWidth = 25;
            this.tscbBorderWidth.Name = "tscbBorderWidth";
            this.tscbBorderWidth.Size = new System.Drawing.Size(35, 21);
            this.tscbBorderWidth.ToolTipText = "حجم حاشیه";
            this.tscbBorderWidth.SelectedIndexChanged += new System.EventHandler(this.tscbBorderWidth_SelectedIndexChanged);
            // 
            // tsFormat
            // 
            this.tsFormat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbFormatRight,
            this.tsbFormatCenter,
            this.tsbFormatLeft,
            this.tsbFormatGeneral,
            this.toolStripSeparator15,
            this.tsbRTL,
            this.tsbLTR,
            this.tsbDecreaseIndent,
            this.tsbIncreaseIndent,
            this.toolStripSeparator14,
            this.tscbBackColor,
            this.tscbForeColor,
            this.tscbFontSize,
            this.tscbFontName,
            this.toolStripSeparator2,
            this.tsbUnderline,
            this.tsbItalic,
            this.tsbBold,
            this.tscbFormat});
            this.tsFormat.Location = new System.Drawing.Point(0, 74);
            this.tsFormat.Name = "tsFormat";
            this.tsFormat.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.tsFormat.Size = new System.Drawing.Size(790, 25);
            this.tsFormat.TabIndex = 2;
            this.tsFormat.Text = "toolStrip3";
            // 
            // tsbFormatRight
            // 
            this.tsbFormatRight.CheckOnClick = true;
            this.tsbFormatRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFormatRight.Image = ((System.Drawing.Image)(resources.GetObject("tsbFormatRight.Image")));
            this.tsbFormatRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFormatRight.Name = "tsbFormatRight";
            this.tsbFormatRight.Size = new System.Drawing.Size(23, 22);
            this.tsbFormatRight.ToolTipText = "تراز متن از راست";
            this.tsbFormatRight.Click += new System.EventHandler(this.tsbFormatRight_Click);
            // 
            // tsbFormatCenter
            // 
            this.tsbFormatCenter.CheckOnClick = true;
            this.tsbFormatCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFormatCenter.Image = ((System.Drawing.Image)(resources.GetObject("tsbFormatCenter.Image")));
            this.tsbFormatCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFormatCenter.Name = "tsbFormatCenter";
            this.tsbFormatCenter.Size = new System.Drawing.Size(23, 22);
            this.tsbFormatCenter.ToolTipText = "تراز متن از وسط";
            this.tsbFormatCenter.Click += new System.EventHandler(this.tsbFormatCenter_Click);
            // 
            // tsbFormatLeft
            // 
            this.tsbFormatLeft.CheckOnClick = true;
            this.tsbFormatLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFormatLeft.Image = ((System.Drawing.Image)(resources.GetObject("tsbFormatLeft.Image")));
            this.tsbFormatLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFormatLeft.Name = "tsbFormatLeft";
            this.tsbFormatLeft.Size = new System.Drawing.Size(23, 22);
            this.tsbFormatLeft.Text = "tsbAlignLeft";
            this.tsbFormatLeft.ToolTipText = "تراز متن از چپ";
            this.tsbFormatLeft.Click += new System.EventHandler(this.tsbFormatLeft_Click);
            // 
            // tsbFormatGeneral
            // 
            this.tsbFormatGeneral.CheckOnClick = true;
            this.tsbFormatGeneral.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFormatGeneral.Image = global::Jalsario.RDLDesign.Properties.Resources.Empty;
            this.tsbFormatGeneral.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFormatGeneral.Name = "tsbFormatGeneral";
            this.tsbFormatGeneral.Size = new System.Drawing.Size(23, 22);
            this.tsbFormatGeneral.ToolTipText = "تراز عمومی";
            this.tsbFormatGeneral.Click += new System.EventHandler(this.tsbFormatGeneral_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRTL
            // 
            this.tsbRTL.CheckOnClick = true;
            this.tsbRTL.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRTL.Image = ((System.Drawing.Image)(resources.GetObject("tsbRTL.Image")));
            this.tsbRTL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRTL.Name = "tsbRTL";
            this.tsbRTL.Size = new System.Drawing.Size(23, 22);
            this.tsbRTL.Text = "tsbViewGrid";
            this.tsbRTL.ToolTipText = "چینش از راست به چپ";
            this.tsbRTL.Click += new System.EventHandler(this.tsbRTL_Click);
            // 
            // tsbLTR
            // 
            this.tsbLTR.CheckOnClick = true;
            this.tsbLTR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLTR.Image = ((System.Drawing.Image)(resources.GetObject("tsbLTR.Image")));
            this.tsbLTR.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLTR.Name = "tsbLTR";
            this.tsbLTR.Size = new System.Drawing.Size(23, 22);
            this.tsbLTR.Text = "tsbReorderGroups";
            this.tsbLTR.ToolTipText = "چینش از چپ به راست";
            this.tsbLTR.Click += new System.EventHandler(this.tsbLTR_Click);
            // 
            // tsbDecreaseIndent
            // 
            this.tsbDecreaseIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDecreaseIndent.Image = ((System.Drawing.Image)(resources.GetObject("tsbDecreaseIndent.Image")));
            this.tsbDecreaseIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDecreaseIndent.Name = "tsbDecreaseIndent";
            this.tsbDecreaseIndent.Size = new System.Drawing.Size(23, 22);
            this.tsbDecreaseIndent.Text = "tsbDecreaseIndent";
            this.tsbDecreaseIndent.ToolTipText = "کاستن تورفتگی";
            this.tsbDecreaseIndent.Visible = false;
            // 
            // tsbIncreaseIndent
            // 
            this.tsbIncreaseIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIncreaseIndent.Image = ((System.Drawing.Image)(resources.GetObject("tsbIncreaseIndent.Image")));
            this.tsbIncreaseIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIncreaseIndent.Name = "tsbIncreaseIndent";
            this.tsbIncreaseIndent.Size = new System.Drawing.Size(23, 22);
            this.tsbIncreaseIndent.Text = "tsbIncreaseIndent";
            this.tsbIncreaseIndent.ToolTipText = "افزایش تورفتگی";
            this.tsbIncreaseIndent.Visible = false;
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // tscbBackColor
            // 
            this.tscbBackColor.AutoSize = false;
            this.tscbBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tscbBackColor.MaxDropDownItems = 16;
            this.tscbBackColor.Name = "tscbBackColor";
            this.tscbBackColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tscbBackColor.Size = new System.Drawing.Size(100, 21);
            this.tscbBackColor.ToolTipText = "رنگ پس زمینه";
            this.tscbBackColor.SelectedIndexChanged += new System.EventHandler(this.tscbBackColor_SelectedIndexChanged);
            // 
            // tscbForeColor
            // 
            this.tscbForeColor.AutoSize = false;
            this.tscbForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tscbForeColor.MaxDropDownItems = 16;
            this.tscbForeColor.Name = "tscbForeColor";
            this.tscbForeColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tscbForeColor.Size = new System.Drawing.Size(100, 21);
            this.tscbForeColor.ToolTipText = "رنگ جلو زمینه";
            this.tscbForeColor.SelectedIndexChanged += new System.EventHandler(this.tscbForeColor_SelectedIndexChanged);
            // 
            // tscbFontSize
            // 
            this.tscbFontSize.AutoSize = false;
            this.tscbFontSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tscbFontSize.MaxDropDownItems = 16;
            this.tscbFontSize.Name = "tscbFontSize";
            this.tscbFontSize.Size = new System.Drawing.Size(35, 21);
            this.tscbFontSize.ToolTipText = "اندازه فونت";
            this.tscbFontSize.SelectedIndexChanged += new System.EventHandler(this.tscbFontSize_SelectedIndexChanged);
            // 
            // tscbFontName
            // 
            this.tscbFontName.AutoSize = false;
            this.tscbFontName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tscbFontName.MaxDropDownItems = 16;
            this.tscbFontName.Name = "tscbFontName";
            this.tscbFontName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tscbFontName.Size = new System.Drawing.Size(150, 21);
            this.tscbFontName.ToolTipText = "فونت متن";
            this.tscbFontName.SelectedIndexChanged += new System.EventHandler(this.tscbFontName_SelectedIndexChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbUnderline
            // 
            this.tsbUnderline.CheckOnClick = true;
            this.tsbUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUnderline.Image = ((System.Drawing.Image)(resources.GetObject("tsbUnderline.Image")));
            this.tsbUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUnderline.Name = "tsbUnderline";
            this.tsbUnderline.Size = new System.Drawing.Size(23, 22);
            this.tsbUnderline.Text = "tsbUnderline";
            this.tsbUnderline.ToolTipText = "زیرخط";
            this.tsbUnderline.Click += new System.EventHandler(this.tsbUnderline_Click);
            // 
            // tsbItalic
            // 
            this.tsbItalic.CheckOnClick = true;
            this.tsbItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbItalic.Image = ((System.Drawing.Image)(resources.GetObject("tsbItalic.Image")));
            this.tsbItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbItalic.Name = "tsbItalic";
            this.tsbItalic.Size = new System.Drawing.Size(23, 22);
            this.tsbItalic.Text = "tsbItalic";
            this.tsbItalic.ToolTipText = "خوابیده";
            this.tsbItalic.Click += new System.EventHandler(this.tsbItalic_Click);
            // 
            // tsbBold
            // 
            this.tsbBold.CheckOnClick = true;
            this.tsbBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBold.Image = ((System.Drawing.Image)(resources.GetObject("tsbBold.Image")));
            this.tsbBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBold.Name = "tsbBold";
            this.tsbBold.Size = new System.Drawing.Size(23, 22);
            this.tsbBold.Text = "tsbBold";
            this.tsbBold.ToolTipText = "توپر";
            this.tsbBold.Click += new System.EventHandler(this.tsbBold_Click);
            // 
            // tscbFormat
            // 
            this.tscbFormat.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tscbFormat.Items.AddRange(new object[] {
            "None",
            "یکشنبه ، ۲ اردیبهشت ۱۳۸۸",
            "#,##0",
            "#,##0.00",
            "0",
            "0.00",
            "0.00%",
            "/yyyy/mm/dd"});
            this.tscbFormat.Name = "tscbFormat";
            this.tscbFormat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tscbFormat.Size = new System.Drawing.Size(121, 25);
            this.tscbFormat.ToolTipText = "نحوه قالب بندی متن، عدد، تاریخ و ...";
            this.tscbFormat.SelectedIndexChanged += new System.EventHandler(this.tscbFormat_SelectedIndexChanged);
            // 
            // tsLayout
            // 
            this.tsLayout.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAlignToGrid,
            this.tsbAlignRights,
            this.tsbAlignCenters,
            this.tsbAlignLefts,
            this.toolStripSeparator1,
            this.tsbAlignTops,
            this.tsbAlignMiddles,
            this.tsbAlignBottoms,
            this.toolStripSeparator10,
            this.tsbMakeSameWidth,
            this.tsbSizeToGrid,
            this.tsbMakeSameHeight,
            this.tsbMakeSameSize,
            this.toolStripSeparator11,
            this.tsbMakeHorizSpaceEqual,
            this.tsbIncreaseHorizSpace,
            this.tsbDecreaseHorizSpace,
            this.tsbRemoveHorizSpace,
            this.toolStripSeparator12,
            this.tsbMakeVertSpaceEqual,
            this.tsbIncreaseVertSpace,
            this.tsbDecreaseVertSpace,
            this.tsbRemoveVertSpace,
            this.toolStripSeparator13,
            this.tsbCenterHoriz,
            this.tsbCenterVert,
            this.tsbBringToFront,
            this.tsbSendToBack,
            this.tsbFormula,
            this.tstbFormula});
            this.tsLayout.Location = new System.Drawing.Point(0, 49);
            this.tsLayout.Name = "tsLayout";
            this.tsLayout.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.tsLayout.Size = new System.Drawing.Size(790, 25);
            this.tsLayout.TabIndex = 1;
            this.tsLayout.Text = "toolStrip2";
            // 
            // tsbAlignToGrid
            // 
            this.tsbAlignToGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAlignToGrid.Image = ((System.Drawing.Image)(resources.GetObject("tsbAlignToGrid.Image")));
            this.tsbAlignToGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAlignToGrid.Name = "tsbAlignToGrid";
            this.tsbAlignToGrid.Size = new System.Drawing.Size(23, 22);
            this.tsbAlignToGrid.Text = "tsbAlignToGrid";
            this.tsbAlignToGrid.ToolTipText = "انطباق با چهار خانه";
            this.tsbAlignToGrid.Visible = false;
            this.tsbAlignToGrid.Click += new System.EventHandler(this.tsbAlignToGrid_Click);
            // 
            // tsbAlignRights
            // 
            this.tsbAlignRights.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAlignRights.Image = ((System.Drawing.Image)(resources.GetObject("tsbAlignRights.Image")));
            this.tsbAlignRights.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAlignRights.Name = "tsbAlignRights";
            this.tsbAlignRights.Size = new System.Drawing.Size(23, 22);
            this.tsbAlignRights.Text = "tsbAlignRights";
            this.tsbAlignRights.ToolTipText = "تراز با راست";
            this.tsbAlignRights.Click += new System.EventHandler(this.tsbAlignRights_Click);
            // 
            // tsbAlignCenters
            // 
            this.tsbAlignCenters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAlignCenters.Image = ((System.Drawing.Image)(resources.GetObject("tsbAlignCenters.Image")));
            this.tsbAlignCenters.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAlignCenters.Name = "tsbAlignCenters";
            this.tsbAlignCenters.Size = new System.Drawing.Size(23, 22);
            this.tsbAlignCenters.Text = "tsbAlignCenters";
            this.tsbAlignCenters.ToolTipText = "تراز با میانه افقی";
            this.tsbAlignCenters.Click += new System.EventHandler(this.tsbAlignCenters_Click);
            // 
            // tsbAlignLefts
            // 
            this.tsbAlignLefts.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAlignLefts.Image = ((System.Drawing.Image)(resources.GetObject("tsbAlignLefts.Image")));
            this.tsbAlignLefts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAlignLefts.Name = "tsbAlignLefts";
            this.tsbAlignLefts.Size = new System.Drawing.Size(23, 22);
            this.tsbAlignLefts.Text = "tsbAlignLefts";
            this.tsbAlignLefts.ToolTipText = "تراز با چپ";
            this.tsbAlignLefts.Click += new System.EventHandler(this.tsbAlignLefts_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbAlignTops
            // 
            this.tsbAlignTops.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAlignTops.Image = ((System.Drawing.Image)(resources.GetObject("tsbAlignTops.Image")));
            this.tsbAlignTops.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAlignTops.Name = "tsbAlignTops";
            this.tsbAlignTops.Size = new System.Drawing.Size(23, 22);
            this.tsbAlignTops.Text = "tsbAlignTops";
            this.tsbAlignTops.ToolTipText = "تراز با بالا";
            this.tsbAlignTops.Click += new System.EventHandler(this.tsbAlignTops_Click);
            // 
            // tsbAlignMiddles
            // 
            this.tsbAlignMiddles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAlignMiddles.Image = ((System.Drawing.Image)(resources.GetObject("tsbAlignMiddles.Image")));
            this.tsbAlignMiddles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAlignMiddles.Name = "tsbAlignMiddles";
            this.tsbAlignMiddles.Size = new System.Drawing.Size(23, 22);
            this.tsbAlignMiddles.Text = "tsbAlignMiddles";
            this.tsbAlignMiddles.ToolTipText = "تراز با میانه عمودی";
            this.tsbAlignMiddles.Click += new System.EventHandler(this.tsbAlignMiddles_Click);
            // 
            // tsbAlignBottoms
            // 
            this.tsbAlignBottoms.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAlignBottoms.Image = ((System.Drawing.Image)(resources.GetObject("tsbAlignBottoms.Image")));
            this.tsbAlignBottoms.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAlignBottoms.Name = "tsbAlignBottoms";
            this.tsbAlignBottoms.Size = new System.Drawing.Size(23, 22);
            this.tsbAlignBottoms.Text = "tsbAlignBottoms";
            this.tsbAlignBottoms.ToolTipText = "تراز با پایین";
            this.tsbAlignBottoms.Click += new System.EventHandler(this.tsbAlignBottoms_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbMakeSameWidth
            // 
            this.tsbMakeSameWidth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMakeSameWidth.Image = ((System.Drawing.Image)(resources.GetObject("tsbMakeSameWidth.Image")));
            this.tsbMakeSameWidth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMakeSameWidth.Name = "tsbMakeSameWidth";
            this.tsbMakeSameWidth.Size = new System.Drawing.Size(23, 22);
            this.tsbMakeSameWidth.Text = "tsbMakeSameWidth";
            this.tsbMakeSameWidth.ToolTipText = "پهنای مشابه";
            this.tsbMakeSameWidth.Click += new System.EventHandler(this.tsbMakeSameWidth_Click);
            // 
            // tsbSizeToGrid
            // 
            this.tsbSizeToGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSizeToGrid.Image = ((System.Drawing.Image)(resources.GetObject("tsbSizeToGrid.Image")));
            this.tsbSizeToGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSizeToGrid.Name = "tsbSizeToGrid";
            this.tsbSizeToGrid.Size = new System.Drawing.Size(23, 22);
            this.tsbSizeToGrid.Text = "tsbSizeToGrid";
            this.tsbSizeToGrid.ToolTipText = "جاسازی در چهارخانه";
            this.tsbSizeToGrid.Click += new System.EventHandler(this.tsbSizeToGrid_Click);
            // 
            // tsbMakeSameHeight
            // 
            this.tsbMakeSameHeight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMakeSameHeight.Image = ((System.Drawing.Image)(resources.GetObject("tsbMakeSameHeight.Image")));
            this.tsbMakeSameHeight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMakeSameHeight.Name = "tsbMakeSameHeight";
            this.tsbMakeSameHeight.Size = new System.Drawing.Size(23, 22);
            this.tsbMakeSameHeight.Text = "tsbMakeSameHeight";
            this.tsbMakeSameHeight.ToolTipText = "درازای مشابه";
            this.tsbMakeSameHeight.Click += new System.EventHandler(this.tsbMakeSameHeight_Click);
            // 
            // tsbMakeSameSize
            // 
            this.tsbMakeSameSize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMakeSameSize.Image = ((System.Drawing.Image)(resources.GetObject("tsbMakeSameSize.Image")));
            this.tsbMakeSameSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMakeSameSize.Name = "tsbMakeSameSize";
            this.tsbMakeSameSize.Size = new System.Drawing.Size(23, 22);
            this.tsbMakeSameSize.Text = "tsbMakeSameSize";
            this.tsbMakeSameSize.ToolTipText = "اندازه مشابه";
            this.tsbMakeSameSize.Click += new System.EventHandler(this.tsbMakeSameSize_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbMakeHorizSpaceEqual
            // 
            this.tsbMakeHorizSpaceEqual.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMakeHorizSpaceEqual.Image = ((System.Drawing.Image)(resources.GetObject("tsbMakeHorizSpaceEqual.Image")));
            this.tsbMakeHorizSpaceEqual.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMakeHorizSpaceEqual.Name = "tsbMakeHorizSpaceEqual";
            this.tsbMakeHorizSpaceEqual.Size = new System.Drawing.Size(23, 22);
            this.tsbMakeHorizSpaceEqual.Text = "tsbMakeHorizSpaceEqual";
            this.tsbMakeHorizSpaceEqual.ToolTipText = "ایجاد فاصله میانی-افقی برابر";
            this.tsbMakeHorizSpaceEqual.Click += new System.EventHandler(this.tsbMakeHorizSpaceEqual_Click);
            // 
            // tsbIncreaseHorizSpace
            // 
            this.tsbIncreaseHorizSpace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIncreaseHorizSpace.Image = ((System.Drawing.Image)(resources.GetObject("tsbIncreaseHorizSpace.Image")));
            this.tsbIncreaseHorizSpace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIncreaseHorizSpace.Name = "tsbIncreaseHorizSpace";
            this.tsbIncreaseHorizSpace.Size = new System.Drawing.Size(23, 22);
            this.tsbIncreaseHorizSpace.Text = "tsbIncreaseHorizSpace";
            this.tsbIncreaseHorizSpace.ToolTipText = "افرایش فاصله میانی-افقی";
            this.tsbIncreaseHorizSpace.Click += new System.EventHandler(this.tsbIncreaseHorizSpace_Click);
            // 
            // tsbDecreaseHorizSpace
            // 
            this.tsbDecreaseHorizSpace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDecreaseHorizSpace.Image = ((System.Drawing.Image)(resources.GetObject("tsbDecreaseHorizSpace.Image")));
            this.tsbDecreaseHorizSpace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDecreaseHorizSpace.Name = "tsbDecreaseHorizSpace";
            this.tsbDecreaseHorizSpace.Size = new System.Drawing.Size(23, 22);
            this.tsbDecreaseHorizSpace.Text = "tsbDecreaseHorizSpace";
            this.tsbDecreaseHorizSpace.ToolTipText = "کاهش فاصله میانی-افقی";
            this.tsbDecreaseHorizSpace.Click += new System.EventHandler(this.tsbDecreaseHorizSpace_Click);
            // 
            // tsbRemoveHorizSpace
            // 
            this.tsbRemoveHorizSpace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveHorizSpace.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemoveHorizSpace.Image")));
            this.tsbRemoveHorizSpace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveHorizSpace.Name = "tsbRemoveHorizSpace";
            this.tsbRemoveHorizSpace.Size = new System.Drawing.Size(23, 22);
            this.tsbRemoveHorizSpace.Text = "tsbRemoveHorizSpace";
            this.tsbRemoveHorizSpace.ToolTipText = "حذف فاصله میانی-افقی";
            this.tsbRemoveHorizSpace.Click += new System.EventHandler(this.tsbRemoveHorizSpace_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbMakeVertSpaceEqual
            // 
            this.tsbMakeVertSpaceEqual.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMakeVertSpaceEqual.Image = ((System.Drawing.Image)(resources.GetObject("tsbMakeVertSpaceEqual.Image")));
            this.tsbMakeVertSpaceEqual.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMakeVertSpaceEqual.Name = "tsbMakeVertSpaceEqual";
            this.tsbMakeVertSpaceEqual.Size = new System.Drawing.Size(23, 22);
            this.tsbMakeVertSpaceEqual.Text = "tsbMakeVertSpaceEqual";
            this.tsbMakeVertSpaceEqual.ToolTipText = "ایجاد فاصله میانی-عمودی برابر";
            this.tsbMakeVertSpaceEqual.Click += new System.EventHandler(this.tsbMakeVertSpaceEqual_Click);
            // 
            // tsbIncreaseVertSpace
            // 
            this.tsbIncreaseVertSpace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIncreaseVertSpace.Image = ((System.Drawing.Image)(resources.GetObject("tsbIncreaseVertSpace.Image")));
            this.tsbIncreaseVertSpace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIncreaseVertSpace.Name = "tsbIncreaseVertSpace";
            this.tsbIncreaseVertSpace.Size = new System.Drawing.Size(23, 22);
            this.tsbIncreaseVertSpace.Text = "tsbIncreaseVertSpace";
            this.tsbIncreaseVertSpace.ToolTipText = "افزایش فاصله میانی-عمودی ";
            this.tsbIncreaseVertSpace.Click += new System.EventHandler(this.tsbIncreaseVertSpace_Click);
            // 
            // tsbDecreaseVertSpace
            // 
            this.tsbDecreaseVertSpace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDecreaseVertSpace.Image = ((System.Drawing.Image)(resources.GetObject("tsbDecreaseVertSpace.Image")));
            this.tsbDecreaseVertSpace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDecreaseVertSpace.Name = "tsbDecreaseVertSpace";
            this.tsbDecreaseVertSpace.Size = new System.Drawing.Size(23, 22);
            this.tsbDecreaseVertSpace.Text = "tsbDecreaseVertSpace";
            this.tsbDecreaseVertSpace.ToolTipText = "کاهش فاصله میانی-عمودی";
            this.tsbDecreaseVertSpace.Click += new System.EventHandler(this.tsbDecreaseVertSpace_Click);
            // 
            // tsbRemoveVertSpace
            // 
            this.tsbRemoveVertSpace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemoveVertSpace.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemoveVertSpace.Image")));
            this.tsbRemoveVertSpace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemoveVertSpace.Name = "tsbRemoveVertSpace";
            this.tsbRemoveVertSpace.Size = new System.Drawing.Size(23, 22);
            this.tsbRemoveVertSpace.Text = "tsbRemoveVertSpace";
            this.tsbRemoveVertSpace.ToolTipText = "حذف فاصله میانی-عمودی";
            this.tsbRemoveVertSpace.Click += new System.EventHandler(this.tsbRemoveVertSpace_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbCenterHoriz
            // 
            this.tsbCenterHoriz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCenterHoriz.Image = ((System.Drawing.Image)(resources.GetObject("tsbCenterHoriz.Image")));
            this.tsbCenterHoriz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCenterHoriz.Name = "tsbCenterHoriz";
            this.tsbCenterHoriz.Size = new System.Drawing.Size(23, 22);
            this.tsbCenterHoriz.Text = "tsbCenterHoriz";
            this.tsbCenterHoriz.ToolTipText = "تطابق مرکز - افقی";
            this.tsbCenterHoriz.Visible = false;
            this.tsbCenterHoriz.Click += new System.EventHandler(this.tsbCenterHoriz_Click);
            // 
            // tsbCenterVert
            // 
            this.tsbCenterVert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCenterVert.Image = ((System.Drawing.Image)(resources.GetObject("tsbCenterVert.Image")));
            this.tsbCenterVert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCenterVert.Name = "tsbCenterVert";
            this.tsbCenterVert.Size = new System.Drawing.Size(23, 22);
            this.tsbCenterVert.Text = "tsbCenterVert";
            this.tsbCenterVert.ToolTipText = "تطابق مرکز - عمودی";
            this.tsbCenterVert.Visible = false;
            this.tsbCenterVert.Click += new System.EventHandler(this.tsbCenterVert_Click);
            // 
            // tsbBringToFront
            // 
            this.tsbBringToFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBringToFront.Image = ((System.Drawing.Image)(resources.GetObject("tsbBringToFront.Image")));
            this.tsbBringToFront.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBringToFront.Name = "tsbBringToFront";
            this.tsbBringToFront.Size = new System.Drawing.Size(23, 22);
            this.tsbBringToFront.Text = "tsbBringToFront";
            this.tsbBringToFront.ToolTipText = "انتقال به جلو";
            this.tsbBringToFront.Visible = false;
            this.tsbBringToFront.Click += new System.EventHandler(this.tsbBringToFront_Click);
            // 
            // tsbSendToBack
            // 
            this.tsbSendToBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSendToBack.Image = ((System.Drawing.Image)(resources.GetObject("tsbSendToBack.Image")));
            this.tsbSendToBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSendToBack.Name = "tsbSendToBack";
            this.tsbSendToBack.Size = new System.Drawing.Size(23, 22);
            this.tsbSendToBack.Text = "tsbSendToBack";
            this.tsbSendToBack.ToolTipText = "انتقال به عقب";
            this.tsbSendToBack.Visible = false;
            this.tsbSendToBack.Click += new System.EventHandler(this.tsbSendToBack_Click);
            // 
            // tsbFormula
            // 
            this.tsbFormula.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbFormula.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbFormula.Image = ((System.Drawing.Image)(resources.GetObject("tsbFormula.Image")));
            this.tsbFormula.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFormula.Name = "tsbFormula";
            this.tsbFormula.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tsbFormula.Size = new System.Drawing.Size(25, 22);
            this.tsbFormula.Text = "fx:";
            this.tsbFormula.ToolTipText = "انتخاب عبارت...";
            this.tsbFormula.Click += new System.EventHandler(this.tsbFormula_Click);
            // 
            // tstbFormula
            // 
            this.tstbFormula.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tstbFormula.Name = "tstbFormula";
            this.tstbFormula.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tstbFormula.Size = new System.Drawing.Size(150, 25);
            this.tstbFormula.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tstbFormula_KeyDown);
            this.tstbFormula.Validated += new System.EventHandler(this.tstbFormula_Validated);
            this.tstbFormula.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tstbFormula_KeyPress);
            // 
            // tsGeneralToolbox
            // 
            this.tsGeneralToolbox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewReport,
            this.tsbOpen,
            this.tsbClose,
            this.tsbPointer,
            this.tsbTextBox,
            this.tsbLabel,
            this.toolStripSeparator6,
            this.tsbList,
            this.tsbTable,
            this.toolStripSeparator7,
            this.tsbImage,
            this.tsbLine,
            this.tsbRectangle,
            this.toolStripSeparator8,
            this.tsbMatrix,
            this.tsbChart,
            this.toolStripSeparator9,
            this.tsbSubreport,
            this.toolStripSeparator3,
            this.tsbSave,
            this.tsbSaveAs,
            this.toolStripSeparator4,
            this.tsbCut,
            this.tsbCopy,
            this.tsbPaste,
            this.tsbUndo,
            this.tsbDelete,
            this.toolStripSeparator5,
            this.tsbViewSwitch,
            this.tsbRefresh,
            this.toolStripButton1,
            this.tsbOption,
            this.toolStripSeparator16,
            this.tsbFields});
            this.tsGeneralToolbox.Location = new System.Drawing.Point(0, 24);
            this.tsGeneralToolbox.Name = "tsGeneralToolbox";
            this.tsGeneralToolbox.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.tsGeneralToolbox.Size = new System.Drawing.Size(790, 25);
            this.tsGeneralToolbox.TabIndex = 0;
            this.tsGeneralToolbox.Text = "toolStrip1";
            // 
            // tsbNewReport
            // 
            this.tsbNewReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNewReport.Image = ((System.Drawing.Image)(resources.GetObject("tsbNewReport.Image")));
            this.tsbNewReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNewReport.Name = "tsbNewReport";
            this.tsbNewReport.Size = new System.Drawing.Size(23, 22);
            this.tsbNewReport.Text = "جدید";
            this.tsbNewReport.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbOpen
            // 
            this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpen.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpen.Image")));
            this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Size = new System.Drawing.Size(23, 22);
            this.tsbOpen.Text = "گشودن";
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // tsbClose
            // 
            this.tsbClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbClose.Image")));
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(23, 22);
            this.tsbClose.Text = "بستن";
            this.tsbClose.Visible = false;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // tsbPointer
            // 
            this.tsbPointer.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbPointer.Checked = true;
            this.tsbPointer.CheckOnClick = true;
            this.tsbPointer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbPointer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPointer.Image = ((System.Drawing.Image)(resources.GetObject("tsbPointer.Image")));
            this.tsbPointer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPointer.Name = "tsbPointer";
            this.tsbPointer.Size = new System.Drawing.Size(23, 22);
            this.tsbPointer.Tag = "Pointer";
            this.tsbPointer.ToolTipText = "اشاره گر";
            this.tsbPointer.Click += new System.EventHandler(this.tsbToolbox_Click);
            // 
            // tsbTextBox
            // 
            this.tsbTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbTextBox.CheckOnClick = true;
            this.tsbTextBox.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbTextBox.Image = ((System.Drawing.Image)(resources.GetObject("tsbTextBox.Image")));
            this.tsbTextBox.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTextBox.Name = "tsbTextBox";
            this.tsbTextBox.Size = new System.Drawing.Size(23, 22);
            this.tsbTextBox.Tag = "Textbox";
            this.tsbTextBox.ToolTipText = "متن";
            this.tsbTextBox.Click += new System.EventHandler(this.tsbToolbox_Click);
            // 
            // tsbLabel
            // 
            this.tsbLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbLabel.CheckOnClick = true;
            this.tsbLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLabel.Image = ((System.Drawing.Image)(resources.GetObject("tsbLabel.Image")));
            this.tsbLabel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLabel.Name = "tsbLabel";
            this.tsbLabel.Size = new System.Drawing.Size(23, 22);
            this.tsbLabel.Tag = "Label";
            this.tsbLabel.ToolTipText = "برچسب";
            this.tsbLabel.Visible = false;
            this.tsbLabel.Click += new System.EventHandler(this.tsbToolbox_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbList
            // 
            this.tsbList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbList.CheckOnClick = true;
            this.tsbList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbList.Image = ((System.Drawing.Image)(resources.GetObject("tsbList.Image")));
            this.tsbList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbList.Name = "tsbList";
            this.tsbList.Size = new System.Drawing.Size(23, 22);
            this.tsbList.Tag = "List";
            this.tsbList.ToolTipText = "لیست";
            this.tsbList.Click += new System.EventHandler(this.tsbToolbox_Click);
            // 
            // tsbTable
            // 
            this.tsbTable.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbTable.CheckOnClick = true;
            this.tsbTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbTable.Image = ((System.Drawing.Image)(resources.GetObject("tsbTable.Image")));
            this.tsbTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTable.Name = "tsbTable";
            this.tsbTable.Size = new System.Drawing.Size(23, 22);
            this.tsbTable.Tag = "Table";
            this.tsbTable.ToolTipText = "جدول";
            this.tsbTable.Click += new System.EventHandler(this.tsbToolbox_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbImage
            // 
            this.tsbImage.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbImage.CheckOnClick = true;
            this.tsbImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbImage.Image = ((System.Drawing.Image)(resources.GetObject("tsbImage.Image")));
            this.tsbImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImage.Name = "tsbImage";
            this.tsbImage.Size = new System.Drawing.Size(23, 22);
            this.tsbImage.Tag = "Image";
            this.tsbImage.ToolTipText = "تصویر";
            this.tsbImage.Visible = false;
            this.tsbImage.Click += new System.EventHandler(this.tsbToolbox_Click);
            // 
            // tsbLine
            // 
            this.tsbLine.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbLine.CheckOnClick = true;
            this.tsbLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLine.Image = ((System.Drawing.Image)(resources.GetObject("tsbLine.Image")));
            this.tsbLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLine.Name = "tsbLine";
            this.tsbLine.Size = new System.Drawing.Size(23, 22);
            this.tsbLine.Tag = "Line";
            this.tsbLine.ToolTipText = "خط";
            this.tsbLine.Click += new System.EventHandler(this.tsbToolbox_Click);
            // 
            // tsbRectangle
            // 
            this.tsbRectangle.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbRectangle.CheckOnClick = true;
            this.tsbRectangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRectangle.Image = ((System.Drawing.Image)(resources.GetObject("tsbRectangle.Image")));
            this.tsbRectangle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRectangle.Name = "tsbRectangle";
            this.tsbRectangle.Size = new System.Drawing.Size(23, 22);
            this.tsbRectangle.Tag = "Rectangle";
            this.tsbRectangle.ToolTipText = "شکل";
            this.tsbRectangle.Click += new System.EventHandler(this.tsbToolbox_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbMatrix
            // 
            this.tsbMatrix.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbMatrix.CheckOnClick = true;
            this.tsbMatrix.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMatrix.Image = ((System.Drawing.Image)(resources.GetObject("tsbMatrix.Image")));
            this.tsbMatrix.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMatrix.Name = "tsbMatrix";
            this.tsbMatrix.Size = new System.Drawing.Size(23, 22);
            this.tsbMatrix.Tag = "Matrix";
            this.tsbMatrix.ToolTipText = "ماتریکس";
            this.tsbMatrix.Visible = false;
            this.tsbMatrix.Click += new System.EventHandler(this.tsbToolbox_Click);
            // 
            // tsbChart
            // 
            this.tsbChart.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbChart.CheckOnClick = true;
            this.tsbChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbChart.Image = ((System.Drawing.Image)(resources.GetObject("tsbChart.Image")));
            this.tsbChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbChart.Name = "tsbChart";
            this.tsbChart.Size = new System.Drawing.Size(23, 22);
            this.tsbChart.Tag = "Chart";
            this.tsbChart.ToolTipText = "چارت";
            this.tsbChart.Visible = false;
            this.tsbChart.Click += new System.EventHandler(this.tsbToolbox_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator9.Visible = false;
            // 
            // tsbSubreport
            // 
            this.tsbSubreport.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSubreport.CheckOnClick = true;
            this.tsbSubreport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSubreport.Image = ((System.Drawing.Image)(resources.GetObject("tsbSubreport.Image")));
            this.tsbSubreport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSubreport.Name = "tsbSubreport";
            this.tsbSubreport.Size = new System.Drawing.Size(23, 22);
            this.tsbSubreport.Tag = "Subreport";
            this.tsbSubreport.ToolTipText = "زیرگزارش";
            this.tsbSubreport.Click += new System.EventHandler(this.tsbToolbox_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = ((System.Drawing.Image)(resources.GetObject("tsbSave.Image")));
            this.tsbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Size = new System.Drawing.Size(23, 22);
            this.tsbSave.Text = "ذخیره";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // tsbSaveAs
            // 
            this.tsbSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("tsbSaveAs.Image")));
            this.tsbSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveAs.Name = "tsbSaveAs";
            this.tsbSaveAs.Size = new System.Drawing.Size(23, 22);
            this.tsbSaveAs.Text = "ذخیره به عنوان";
            this.tsbSaveAs.Click += new System.EventHandler(this.tsbSaveAs_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbCut
            // 
            this.tsbCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCut.Image = ((System.Drawing.Image)(resources.GetObject("tsbCut.Image")));
            this.tsbCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCut.Name = "tsbCut";
            this.tsbCut.Size = new System.Drawing.Size(23, 22);
            this.tsbCut.Text = "برش";
            this.tsbCut.Click += new System.EventHandler(this.tsbCut_Click);
            // 
            // tsbCopy
            // 
            this.tsbCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCopy.Image = ((System.Drawing.Image)(resources.GetObject("tsbCopy.Image")));
            this.tsbCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCopy.Name = "tsbCopy";
            this.tsbCopy.Size = new System.Drawing.Size(23, 22);
            this.tsbCopy.Text = "کپی";
            this.tsbCopy.Click += new System.EventHandler(this.tsbCopy_Click);
            // 
            // tsbPaste
            // 
            this.tsbPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPaste.Image = ((System.Drawing.Image)(resources.GetObject("tsbPaste.Image")));
            this.tsbPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPaste.Name = "tsbPaste";
            this.tsbPaste.Size = new System.Drawing.Size(23, 22);
            this.tsbPaste.Text = "جایگذاری";
            this.tsbPaste.ToolTipText = "درج";
            this.tsbPaste.Click += new System.EventHandler(this.tsbPaste_Click);
            // 
            // tsbUndo
            // 
            this.tsbUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUndo.Image = ((System.Drawing.Image)(resources.GetObject("tsbUndo.Image")));
            this.tsbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Size = new System.Drawing.Size(23, 22);
            this.tsbUndo.Text = "ابطال";
            this.tsbUndo.Click += new System.EventHandler(this.tsbUndo_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbDelete.Image")));
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(23, 22);
            this.tsbDelete.Text = "حذف";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefresh.Image")));
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(23, 22);
            this.tsbRefresh.Text = "بازسازی";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbOption
            // 
            this.tsbOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOption.Image = ((System.Drawing.Image)(resources.GetObject("tsbOption.Image")));
            this.tsbOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOption.Name = "tsbOption";
            this.tsbOption.Size = new System.Drawing.Size(23, 22);
            this.tsbOption.Text = "پیش فرضها";
            this.tsbOption.Visible = false;
            this.tsbOption.Click += new System.EventHandler(this.tsbOption_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator16.Visible = false;
            // 
            // tsbViewSwitch
            // 
            this.tsbViewSwitch.Checked = true;
            this.tsbViewSwitch.CheckOnClick = true;
            this.tsbViewSwitch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbViewSwitch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbViewSwitch.Image = ((System.Drawing.Image)(resources.GetObject("tsbViewSwitch.Image")));
            this.tsbViewSwitch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbViewSwitch.Name = "tsbViewSwitch";
            this.tsbViewSwitch.Size = new System.Drawing.Size(23, 22);
            this.tsbViewSwitch.Text = "fx";
            this.tsbViewSwitch.ToolTipText = "نحوه نمایش برچسب آیتمها (عنوان / فرمول)";
            this.tsbViewSwitch.Click += new System.EventHandler(this.tsbViewSwitch_Click);
            // 
            // tsbFields
            // 
            this.tsbFields.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbFields.Image = ((System.Drawing.Image)(resources.GetObject("tsbFields.Image")));
            this.tsbFields.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFields.Name = "tsbFields";
            this.tsbFields.Size = new System.Drawing.Size(73, 22);
            this.tsbFields.Text = "انتخاب فیلدها";
            this.tsbFields.Click += new System.EventHandler(this.tsbFields_Click);
            // 
            // msMainMenu
            // 
            this.msMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOperation});
            this.msMainMenu.Location = new System.Drawing.Point(0, 0);
            this.msMainMenu.Name = "msMainMenu";
            this.msMainMenu.Size = new System.Drawing.Size(790, 24);
            this.msMainMenu.TabIndex = 3;
            this.msMainMenu.Text = "menuStrip1";
            // 
            // tsmiOperation
            // 
            this.tsmiOperation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiExit});
            this.tsmiOperation.Name = "tsmiOperation";
            this.tsmiOperation.Size = new System.Drawing.Size(53, 20);
            this.tsmiOperation.Text = "عملیات";
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(98, 22);
            this.tsmiExit.Text = "خروج";
            // 
            // scCanvasStatus
            // 
            this.scCanvasStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scCanvasStatus.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scCanvasStatus.IsSplitterFixed = true;
            this.scCanvasStatus.Location = new System.Drawing.Point(0, 0);
            this.scCanvasStatus.Name = "scCanvasStatus";
            this.scCanvasStatus.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scCanvasStatus.Panel1
            // 
            this.scCanvasStatus.Panel1.Controls.Add(this.pnlContainer);
            this.scCanvasStatus.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            // 
            // scCanvasStatus.Panel2
            // 
            this.scCanvasStatus.Panel2.Controls.Add(this.ssStatusBar);
            this.scCanvasStatus.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.scCanvasStatus.Panel2MinSize = 20;
            this.scCanvasStatus.Size = new System.Drawing.Size(790, 406);
            this.scCanvasStatus.SplitterDistance = 385;
            this.scCanvasStatus.SplitterWidth = 1;
            this.scCanvasStatus.TabIndex = 0;
            // 
            // pnlContainer
            // 
            this.pnlContainer.BackColor = System.Drawing.Color.White;
            this.pnlContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlContainer.Dock = DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlContainer.Size = new System.Drawing.Size(790, 385);
            this.pnlContainer.TabIndex = 0;
            // 
            // ssStatusBar
            // 
            this.ssStatusBar.Location = new System.Drawing.Point(0, -2);
            this.ssStatusBar.Name = "ssStatusBar";
            this.ssStatusBar.Size = new System.Drawing.Size(790, 22);
            this.ssStatusBar.TabIndex = 0;
            this.ssStatusBar.Text = "statusStrip1";
            // 
            // imlFormat
            // 
            this.imlFormat.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlFormat.ImageStream")));
            this.imlFormat.TransparentColor = System.Drawing.Color.Transparent;
            this.imlFormat.Images.SetKeyName(0, "ViewGrid.ico");
            this.imlFormat.Images.SetKeyName(1, "ReorderGroups.ico");
            this.imlFormat.Images.SetKeyName(2, "EditScript.ico");
            this.imlFormat.Images.SetKeyName(3, "Bold.ico");
            this.imlFormat.Images.SetKeyName(4, "Italic.ico");
            this.imlFormat.Images.SetKeyName(5, "Underline.ico");
            this.imlFormat.Images.SetKeyName(6, "FormatLeft.ico");
            this.imlFormat.Images.SetKeyName(7, "FormatCenter.ico");
            this.imlFormat.Images.SetKeyName(8, "FormatRight.ico");
            this.imlFormat.Images.SetKeyName(9, "FormatGeneral.ico");
            this.imlFormat.Images.SetKeyName(10, "Bullets.ico");
            this.imlFormat.Images.SetKeyName(11, "DecreaseIndent.ico");
            this.imlFormat.Images.SetKeyName(12, "IncreaseIndent.ico");
            this.imlFormat.Images.SetKeyName(13, "Design.ico");
            this.imlFormat.Images.SetKeyName(14, "RDL.ico");
            this.imlFormat.Images.SetKeyName(15, "Preview.ico");
            this.imlFormat.Images.SetKeyName(16, "LTR.ico");
            this.imlFormat.Images.SetKeyName(17, "RTL.ico");
            // 
            // imlGeneralToolbox
            // 
            this.imlGeneralToolbox.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGeneralToolbox.ImageStream")));
            this.imlGeneralToolbox.TransparentColor = System.Drawing.Color.Transparent;
            this.imlGeneralToolbox.Images.SetKeyName(0, "TBPointer.ico");
            this.imlGeneralToolbox.Images.SetKeyName(1, "TBLabel.ico");
            this.imlGeneralToolbox.Images.SetKeyName(2, "TBTextbox.ico");
            this.imlGeneralToolbox.Images.SetKeyName(3, "TBRTextbox.ico");
            this.imlGeneralToolbox.Images.SetKeyName(4, "TBCheckbox.ico");
            this.imlGeneralToolbox.Images.SetKeyName(5, "Image.ico");
            this.imlGeneralToolbox.Images.SetKeyName(6, "TBRectangle.ico");
            this.imlGeneralToolbox.Images.SetKeyName(7, "TBLine.ico");
            this.imlGeneralToolbox.Images.SetKeyName(8, "TBSubreport.ico");
            this.imlGeneralToolbox.Images.SetKeyName(9, "TBPagebreak.ico");
            this.imlGeneralToolbox.Images.SetKeyName(10, "TBBarcode.ico");
            this.imlGeneralToolbox.Images.SetKeyName(11, "tFNewReport.ico");
            this.imlGeneralToolbox.Images.SetKeyName(12, "tFOpen.ico");
            this.imlGeneralToolbox.Images.SetKeyName(13, "tFSave.ico");
            this.imlGeneralToolbox.Images.SetKeyName(14, "tFSaveAs.ico");
            this.imlGeneralToolbox.Images.SetKeyName(15, "tECut.ico");
            this.imlGeneralToolbox.Images.SetKeyName(16, "tECopy.ico");
            this.imlGeneralToolbox.Images.SetKeyName(17, "tEPaste.ico");
            this.imlGeneralToolbox.Images.SetKeyName(18, "tEDelete.ico");
            this.imlGeneralToolbox.Images.SetKeyName(19, "tEUndo.ico");
            this.imlGeneralToolbox.Images.SetKeyName(20, "tTOptions.ico");
            this.imlGeneralToolbox.Images.SetKeyName(21, "tFRefresh.ico");
            this.imlGeneralToolbox.Images.SetKeyName(22, "List.ico");
            this.imlGeneralToolbox.Images.SetKeyName(23, "Table.ico");
            this.imlGeneralToolbox.Images.SetKeyName(24, "Chart.ico");
            this.imlGeneralToolbox.Images.SetKeyName(25, "Matrix.ico");
            // 
            // imlLayout
            // 
            this.imlLayout.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlLayout.ImageStream")));
            this.imlLayout.TransparentColor = System.Drawing.Color.Transparent;
            this.imlLayout.Images.SetKeyName(0, "AlignToGrid.ico");
            this.imlLayout.Images.SetKeyName(1, "AlignLefts.ico");
            this.imlLayout.Images.SetKeyName(2, "AlignCenters.ico");
            this.imlLayout.Images.SetKeyName(3, "AlignRights.ico");
            this.imlLayout.Images.SetKeyName(4, "AlignTops.ico");
            this.imlLayout.Images.SetKeyName(5, "AlignMiddles.ico");
            this.imlLayout.Images.SetKeyName(6, "AlignBottoms.ico");
            this.imlLayout.Images.SetKeyName(7, "MakeSameWidth.ico");
            this.imlLayout.Images.SetKeyName(8, "SizeToGrid.ico");
            this.imlLayout.Images.SetKeyName(9, "MakeSameHeight.ico");
            this.imlLayout.Images.SetKeyName(10, "MakeSameSize.ico");
            this.imlLayout.Images.SetKeyName(11, "MakeHorizSpaceEqual.ico");
            this.imlLayout.Images.SetKeyName(12, "IncreaseHorizSpace.ico");
            this.imlLayout.Images.SetKeyName(13, "DecreaseHorizSpace.ico");
            this.imlLayout.Images.SetKeyName(14, "RemoveHorizSpace.ico");
            this.imlLayout.Images.SetKeyName(15, "MakeVertSpaceEqual.ico");
            this.imlLayout.Images.SetKeyName(16, "IncreaseVertSpace.ico");
            this.imlLayout.Images.SetKeyName(17, "DecreaseVertSpace.ico");
            this.imlLayout.Images.SetKeyName(18, "RemoveVertSpace.ico");
            this.imlLayout.Images.SetKeyName(19, "CenterHoriz.ico");
            this.imlLayout.Images.SetKeyName(20, "CenterVert.ico");
            this.imlLayout.Images.SetKeyName(21, "BringToFront.ico");
            this.imlLayout.Images.SetKeyName(22, "SendToBack.ico");
            this.imlLayout.Images.SetKeyName(23, "fx1.ico");
            // 
            // XDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 556);
            this.Controls.Add(this.scToolCanvasStatus);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MainMenuStrip = this.msMainMenu;
            this.Name = "XDesigner";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "گزارش";
            this.scToolCanvasStatus.Panel1.ResumeLayout(false);
            this.scToolCanvasStatus.Panel1.PerformLayout();
            this.scToolCanvasStatus.Panel2.ResumeLayout(false);
            this.scToolCanvasStatus.ResumeLayout(false);
            this.tsPanels.ResumeLayout(false);
            this.tsPanels.PerformLayout();
            this.tsBorder.ResumeLayout(false);
            this.tsBorder.PerformLayout();
            this.tsFormat.ResumeLayout(false);
            this.tsFormat.PerformLayout();
            this.tsLayout.ResumeLayout(false);
            this.tsLayout.PerformLayout();
            this.tsGeneralToolbox.ResumeLayout(false);
            this.tsGeneralToolbox.PerformLayout();
            this.msMainMenu.ResumeLayout(false);
            this.msMainMenu.PerformLayout();
            this.scCanvasStatus.Panel1.ResumeLayout(false);
            this.scCanvasStatus.Panel2.ResumeLayout(false);
            this.scCanvasStatus.Panel2.PerformLayout();
            this.scCanvasStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// The order matters. InitForm adds controls to pnlContainer and InitToolbars fills combos
        /// and sets button image indexes, so both need the controls InitializeComponent creates.
        /// </summary>
        public XDesigner()
        {
            InitializeComponent();
            InitForm();
            InitToolbars();
        }

        #region " Form/Toolbars Initiation"
        /// <summary>
        /// Creates the three views and stacks them in pnlContainer. Because they share Fill
        /// docking, bringing the designer to front last makes Design the starting view, in line
        /// with currentView and the checked tsbDesign.
        /// </summary>
        private void InitForm()
        {
            dcDesigner = new Jalsario.RdlDesign.DesignCtl();
            dcDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            dcDesigner.ReportChanged += new System.EventHandler(this.dcDesigner_ReportChanged);
            dcDesigner.HeightChanged += new Jalsario.RdlDesign.DesignCtl.HeightEventHandler(this.dcDesigner_HeightChanged);
            dcDesigner.SelectionChanged += new System.EventHandler(this.dcDesigner_SelectionChanged);
            dcDesigner.SelectionMoved += new System.EventHandler(this.dcDesigner_SelectionMoved);
            dcDesigner.ReportItemInserted += new System.EventHandler(this.dcDesigner_ReportItemInserted);
            dcDesigner.OpenSubreport += new Jalsario.RdlDesign.DesignCtl.OpenSubreportEventHandler(this.dcDesigner_OpenSubreport);
            dcDesigner.ShowReportItemOutline = true;
            pnlContainer.Controls.Add(dcDesigner);

            rtbEditor = new RichTextBox();
            rtbEditor.BorderStyle = BorderStyle.None;
            rtbEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            rtbEditor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            rtbEditor.WordWrap = false;
            rtbEditor.AcceptsTab = true;
            rtbEditor.HideSelection = false;
            rtbEditor.TextChanged += new System.EventHandler(this.rtbEditor_TextChanged);
            pnlContainer.Controls.Add(rtbEditor);

            rvPreview = new ReportViewer();
            rvPreview.BorderStyle = BorderStyle.None;
            rvPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            rvPreview.ReportRefresh += new System.ComponentModel.CancelEventHandler(this.rvViewer_ReportRefresh);
            // The subreport handler is attached once here and again on each RenderReportViewer
            // call.
            rvPreview.LocalReport.SubreportProcessing+=new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
            pnlContainer.Controls.Add(rvPreview);

            // Alias mode goes with the checked tsbViewSwitch; tsbViewSwitch_Click maps checked to
            // Alias and unchecked to FullName.
            XGlobal.UserSelectedCaptionMode = EFieldCaptionMode.Alias;
            tsbViewSwitch.Checked = true;
            dcDesigner.BringToFront();
            currentView = ECurrentView.Design;
        }

        /// <summary>
        /// Attaches the image lists first. Each ImageIndex below then refers into the list of the
        /// strip that owns the button, so an index is only right for that strip's list.
        /// </summary>
        private void InitToolbars()
        {
            tsGeneralToolbox.ImageList = this.imlGeneralToolbox;
            tsLayout.ImageList = this.imlLayout;
            tsFormat.ImageList = this.imlFormat;
            tsPanels.ImageList = this.imlFormat;

            this.tsbAlignToGrid.ImageIndex = CTE_ImageIndex_Layout_AlignToGrid;
            this.tsbAlignLefts.ImageIndex = CTE_ImageIndex_Layout_AlignLefts;
            this.tsbAlignCenters.ImageIndex = CTE_ImageIndex_Layout_AlignCenters;
            this.tsbAlignRights.ImageIndex = CTE_ImageIndex_Layout_AlignRights;
            this.tsbAlignTops.ImageIndex = CTE_ImageIndex_Layout_AlignTops;
            this.tsbAlignMiddles.ImageIndex = CTE_ImageIndex_Layout_AlignMiddles;
            this.tsbAlignBottoms.ImageIndex = CTE_ImageIndex_Layout_AlignBottoms;
            this.tsbMakeSameWidth.ImageIndex = CTE_ImageIndex_Layout_MakeSameWidth;
            this.tsbSizeToGrid.ImageIndex = CTE_ImageIndex_Layout_SizeToGrid;
            this.tsbMakeSameHeight.ImageIndex = CTE_ImageIndex_Layout_MakeSameHeight;
            this.tsbMakeSameSize.ImageIndex = CTE_ImageIndex_Layout_MakeSameSize;
            this.tsbMakeHorizSpaceEqual.ImageIndex = CTE_ImageIndex_Layout_MakeHorizSpaceEqual;
            this.tsbIncreaseHorizSpace.ImageIndex = CTE_ImageIndex_Layout_IncreaseHorizSpace;
            this.tsbDecreaseHorizSpace.ImageIndex = CTE_ImageIndex_Layout_DecreaseHorizSpace;
            this.tsbRemoveHorizSpace.ImageIndex = CTE_ImageIndex_Layout_RemoveHorizSpace;
            this.tsbMakeVertSpaceEqual.ImageIndex = CTE_ImageIndex_Layout_MakeVertSpaceEqual;
            this.tsbIncreaseVertSpace.ImageIndex = CTE_ImageIndex_Layout_IncreaseVertSpace;
            this.tsbDecreaseVertSpace.ImageIndex = CTE_ImageIndex_Layout_DecreaseVertSpace;
            this.tsbRemoveVertSpace.ImageIndex = CTE_ImageIndex_Layout_RemoveVertSpace;
            this.tsbCenterHoriz.ImageIndex = CTE_ImageIndex_Layout_CenterHoriz;
            this.tsbCenterVert.ImageIndex = CTE_ImageIndex_Layout_CenterVert;
            this.tsbBringToFront.ImageIndex = CTE_ImageIndex_Layout_BringToFront;
            this.tsbSendToBack.ImageIndex = CTE_ImageIndex_Layout_SendToBack;

            this.tsbBold.ImageIndex = CTE_ImageIndex_Format_Bold;
            this.tsbItalic.ImageIndex = CTE_ImageIndex_Format_Italic;
            this.tsbUnderline.ImageIndex = CTE_ImageIndex_Format_Underline;
            this.tsbFormatLeft.ImageIndex = CTE_ImageIndex_Format_FormatLeft;
            this.tsbFormatCenter.ImageIndex = CTE_ImageIndex_Format_FormatCenter;
            this.tsbFormatRight.ImageIndex = CTE_ImageIndex_Format_FormatRight;
            this.tsbFormatGeneral.ImageIndex = CTE_ImageIndex_Format_FormatGeneral;
            this.tsbRTL.ImageIndex = CTE_ImageIndex_Format_RTL;
            this.tsbLTR.ImageIndex = CTE_ImageIndex_Format_LTR;
            this.tsbDecreaseIndent.ImageIndex = CTE_ImageIndex_Format_DecreaseIndent;
            this.tsbIncreaseIndent.ImageIndex = CTE_ImageIndex_Format_IncreaseIndent;
	    
	        this.tsbDesign.ImageIndex = CTE_ImageIndex_Format_Design;
            this.tsbEdit.ImageIndex = CTE_ImageIndex_Format_RDL;
            this.tsbPreview.ImageIndex = CTE_ImageIndex_Format_Preview;

            this.tsbPointer.ImageIndex = CTE_ImageIndex_GeneralToolBox_Pointer;
            this.tsbLabel.ImageIndex = CTE_ImageIndex_GeneralToolBox_Label;
            this.tsbTextBox.ImageIndex = CTE_ImageIndex_GeneralToolBox_TextBox;
            this.tsbList.ImageIndex = CTE_ImageIndex_GeneralToolBox_List;
            this.tsbTable.ImageIndex = CTE_ImageIndex_GeneralToolBox_Table;
            this.tsbImage.ImageIndex = CTE_ImageIndex_GeneralToolBox_Picture;
            this.tsbRectangle.ImageIndex = CTE_ImageIndex_GeneralToolBox_Shape;
            this.tsbLine.ImageIndex = CTE_ImageIndex_GeneralToolBox_Line;
            this.tsbMatrix.ImageIndex = CTE_ImageIndex_GeneralToolBox_Matrix;
            this.tsbChart.ImageIndex = CTE_ImageIndex_GeneralToolBox_Chart;
            this.tsbSubreport.ImageIndex = CTE_ImageIndex_GeneralToolBox_Subreport;
            this.tsbNewReport.ImageIndex = CTE_ImageIndex_GeneralToolBox_NewReport;
            this.tsbOpen.ImageIndex = CTE_ImageIndex_GeneralToolBox_Open;
            this.tsbSave.ImageIndex = CTE_ImageIndex_GeneralToolBox_Save;
            this.tsbSaveAs.ImageIndex = CTE_ImageIndex_GeneralToolBox_SaveAs;
            this.tsbCut.ImageIndex = CTE_ImageIndex_GeneralToolBox_Cut;
            this.tsbCopy.ImageIndex = CTE_ImageIndex_GeneralToolBox_Copy;
            this.tsbPaste.ImageIndex = CTE_ImageIndex_GeneralToolBox_Paste;
            this.tsbDelete.ImageIndex = CTE_ImageIndex_GeneralToolBox_Delete;
            this.tsbUndo.ImageIndex = CTE_ImageIndex_GeneralToolBox_Undo;
            this.tsbRefresh.ImageIndex = CTE_ImageIndex_GeneralToolBox_Refresh;
            this.tsbOption.ImageIndex = CTE_ImageIndex_GeneralToolBox_Option;

            // Offers every font family installed on the machine. The chosen name is written to the
            // style as is.
            foreach (FontFamily fontFamily in FontFamily.Families)
                tscbFontName.Items.Add(fontFamily.Name);

            // Sizes are plain numbers; DoChangeFontSize appends the "pt" unit before writing the
            // style.
            tscbFontSize.Items.AddRange(new string[] { "8", "9", "10", "11", "12", "14", "16", "18", "20", "22", "24", "26", "28", "36", "48", "72" });
            tscbForeColor.Items.AddRange(StaticLists.ColorList);
            tscbBackColor.Items.AddRange(StaticLists.ColorList);
            tscbBorderStyle.Items.AddRange(StaticLists.BorderStyleList);
            tscbBorderColor.Items.AddRange(StaticLists.ColorList);
            // Border widths 1–9, also stored with a "pt" suffix by DoBorderWidth.
            tscbBorderWidth.Items.AddRange(new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" });

            // Start in pointer mode. A null CurrentInsert means canvas clicks select rather than
            // insert.
            ctlCurrentToolboxInsertItem = tsbPointer;
            ctlCurrentToolboxInsertItem.Checked = true;
            dcDesigner.CurrentInsert = null;
        }
        #endregion

        #region " Toolbox Event Handlers "
        /// <summary>
        /// Makes the toolbox behave like a radio group. It unchecks the CheckOnClick buttons of the
        /// general strip, checks the sender and hands the sender's Tag to the designer as the item
        /// type to insert.
        /// </summary>
        private void tsbToolbox_Click(object sender, System.EventArgs e)
        {
            foreach (ToolStripItem tsi in tsGeneralToolbox.Items)
            {
                if (tsi is ToolStripButton)
                {
                    ToolStripButton tsb = tsi as ToolStripButton;
                    if (tsb.CheckOnClick == true)
                        tsb.Checked = false;
                }
            }
            ctlCurrentToolboxInsertItem = sender as ToolStripButton;
            ctlCurrentToolboxInsertItem.Checked = true;
            // The Tag is the element name set in InitializeComponent, for example "Textbox" or
            // "Subreport". The pointer button passes "Pointer" the same way.
            dcDesigner.CurrentInsert = ctlCurrentToolboxInsertItem.Tag.ToString();
        }
        #endregion

        #region  " Views "

        /// <summary>
        /// Returns to the visual designer. If the text editor holds the newest change, that text is
        /// parsed into the designer first.
        /// </summary>
        private void tsbDesign_Click(object sender, System.EventArgs e)
        {
            // Only an editor change is copied. If the designer changed last, it already holds the
            // current definition.
            if (PrevChangedView == ECurrentView.Edit)
                dcDesigner.ReportSource = rtbEditor.Text;

            dcDesigner.BringToFront();
            currentView = ECurrentView.Design;
            EnableDisableToolbarButtons();
            tsbDesign.Checked = true;
            tsbEdit.Checked = false;
            tsbPreview.Checked = false;
        }

        /// <summary>
        /// Entering the text editor pulls the current definition from the designer, unless the
        /// editor holds the newer change. With nothing unsaved the editor only catches up with the
        /// designer, and Modified stays clear.
        /// </summary>
        private void tsbEdit_Click(object sender, System.EventArgs e)
        {
            if (PrevChangedView == ECurrentView.Design)
                rtbEditor.Text = dcDesigner.ReportSource;

            rtbEditor.BringToFront();
            currentView = ECurrentView.Edit;
            EnableDisableToolbarButtons();
            tsbDesign.Checked = false;
            tsbEdit.Checked = true;
            tsbPreview.Checked = false;
            if (PrevChangedView == ECurrentView.None)
            {
                rtbEditor.Text = dcDesigner.ReportSource;
                Modified = false;
            }
        }


        /// <summary>
        /// Shows the preview after syncing the two editable views in whichever direction
        /// PrevChangedView says; at most one of the two copies runs. It does not render; rendering
        /// happens through Refresh or the viewer's own refresh.
        /// </summary>
        private void tsbView_Click(object sender, System.EventArgs e)
        {
            if (PrevChangedView == ECurrentView.Design)
                rtbEditor.Text = dcDesigner.ReportSource;

            if (PrevChangedView == ECurrentView.Edit)
                dcDesigner.ReportSource = rtbEditor.Text;

            rvPreview.BringToFront();
            currentView = ECurrentView.Preview;
            EnableDisableToolbarButtons();
            tsbDesign.Checked = false;
            tsbEdit.Checked = false;
            tsbPreview.Checked = true;

        }

        /// <summary>
        /// Each view block sets the whole button set, so the last view entered fully decides the
        /// state. Design enables everything except Refresh. Edit keeps the file, clipboard and undo
        /// commands but turns off Delete and every design tool. Preview keeps only the file
        /// commands and Refresh. Border combos and tscbFormat are not touched here.
        /// </summary>
        private void EnableDisableToolbarButtons()
        {
            if (currentView == ECurrentView.Design)
            {
                this.tsbNewReport.Enabled = true;
                this.tsbOpen.Enabled = true;
                this.tsbClose.Enabled = true;
                this.tsbSave.Enabled = true;
                this.tsbSaveAs.Enabled = true;
                this.tsbCut.Enabled = true;
                this.tsbCopy.Enabled = true;
                this.tsbPaste.Enabled = true;
                this.tsbDelete.Enabled = true;
                this.tsbUndo.Enabled = true;
                this.tsbRefresh.Enabled = false;
                this.tsbOption.Enabled = true;
                this.tsbPointer.Enabled = true;
                this.tsbTextBox.Enabled = true;
                this.tsbLabel.Enabled = true;
                this.tsbList.Enabled = true;
                this.tsbTable.Enabled = true;
                this.tsbImage.Enabled = true;
                this.tsbLine.Enabled = true;
                this.tsbRectangle.Enabled = true;
                this.tsbMatrix.Enabled = true;
                this.tsbChart.Enabled = true;
                this.tsbSubreport.Enabled = true;
                this.tsbAlignToGrid.Enabled = true;
                this.tsbAlignLefts.Enabled = true;
                this.tsbAlignCenters.Enabled = true;
                this.tsbAlignRights.Enabled = true;
                this.tsbAlignTops.Enabled = true;
                this.tsbAlignMiddles.Enabled = true;
                this.tsbAlignBottoms.Enabled = true;
                this.tsbMakeSameWidth.Enabled = true;
                this.tsbSizeToGrid.Enabled = true;
                this.tsbMakeSameHeight.Enabled = true;
                this.tsbMakeSameSize.Enabled = true;
                this.tsbMakeHorizSpaceEqual.Enabled = true;
                this.tsbIncreaseHorizSpace.Enabled = true;
                this.tsbDecreaseHorizSpace.Enabled = true;
                this.tsbRemoveHorizSpace.Enabled = true;
                this.tsbMakeVertSpaceEqual.Enabled = true;
                this.tsbIncreaseVertSpace.Enabled = true;
                this.tsbDecreaseVertSpace.Enabled = true;
                this.tsbRemoveVertSpace.Enabled = true;
                this.tsbCenterHoriz.Enabled = true;
                this.tsbCenterVert.Enabled = true;
                this.tsbBringToFront.Enabled = true;
                this.tsbSendToBack.Enabled = true;
                this.tstbFormula.Enabled = true;
                this.tsbFormatLeft.Enabled = true;
                this.tsbFormatCenter.Enabled = true;
                this.tsbFormatRight.Enabled = true;
                this.tsbFormatGeneral.Enabled = true;
                this.tsbRTL.Enabled = true;
                this.tsbLTR.Enabled = true;
                this.tsbDecreaseIndent.Enabled = true;
                this.tsbIncreaseIndent.Enabled = true;
                this.tscbFontName.Enabled = true;
                this.tscbFontSize.Enabled = true;
                this.tscbForeColor.Enabled = true;
                this.tscbBackColor.Enabled = true;
                this.tsbBold.Enabled = true;
                this.tsbItalic.Enabled = true;
                this.tsbUnderline.Enabled = true;
            }

            // Text-editor view: clipboard and undo stay on because DoCut, DoCopy, DoPaste and
            // DoUnDo route to rtbEditor outside Design.
            if (currentView == ECurrentView.Edit)
            {
                this.tsbNewReport.Enabled = true;
                this.tsbOpen.Enabled = true;
                this.tsbClose.Enabled = true;
                this.tsbSave.Enabled = true;
                this.tsbSaveAs.Enabled = true;
                this.tsbCut.Enabled = true;
                this.tsbCopy.Enabled = true;
                this.tsbPaste.Enabled = true;
                this.tsbDelete.Enabled = false;
                this.tsbUndo.Enabled = true;
                this.tsbRefresh.Enabled = false;
                this.tsbOption.Enabled = false;
                this.tsbPointer.Enabled = false;
                this.tsbTextBox.Enabled = false;
                this.tsbLabel.Enabled = false;
                this.tsbList.Enabled = false;
                this.tsbTable.Enabled = false;
                this.tsbImage.Enabled = false;
                this.tsbLine.Enabled = false;
                this.tsbRectangle.Enabled = false;
                this.tsbMatrix.Enabled = false;
                this.tsbChart.Enabled = false;
                this.tsbSubreport.Enabled = false;
                this.tsbAlignToGrid.Enabled = false;
                this.tsbAlignLefts.Enabled = false;
                this.tsbAlignCenters.Enabled = false;
                this.tsbAlignRights.Enabled = false;
                this.tsbAlignTops.Enabled = false;
                this.tsbAlignMiddles.Enabled = false;
                this.tsbAlignBottoms.Enabled = false;
                this.tsbMakeSameWidth.Enabled = false;
                this.tsbSizeToGrid.Enabled = false;
                this.tsbMakeSameHeight.Enabled = false;
                this.tsbMakeSameSize.Enabled = false;
                this.tsbMakeHorizSpaceEqual.Enabled = false;
                this.tsbIncreaseHorizSpace.Enabled = false;
                this.tsbDecreaseHorizSpace.Enabled = false;
                this.tsbRemoveHorizSpace.Enabled = false;
                this.tsbMakeVertSpaceEqual.Enabled = false;
                this.tsbIncreaseVertSpace.Enabled = false;
                this.tsbDecreaseVertSpace.Enabled = false;
                this.tsbRemoveVertSpace.Enabled = false;
                this.tsbCenterHoriz.Enabled = false;
                this.tsbCenterVert.Enabled = false;
                this.tsbBringToFront.Enabled = false;
                this.tsbSendToBack.Enabled = false;
                this.tstbFormula.Enabled = false;
                this.tsbFormatLeft.Enabled = false;
                this.tsbFormatCenter.Enabled = false;
                this.tsbFormatRight.Enabled = false;
                this.tsbFormatGeneral.Enabled = false;
                this.tsbRTL.Enabled = false;
                this.tsbLTR.Enabled = false;
                this.tsbDecreaseIndent.Enabled = false;
                this.tsbIncreaseIndent.Enabled = false;
                this.tscbFontName.Enabled = false;
                this.tscbFontSize.Enabled = false;
                this.tscbForeColor.Enabled = false;
                this.tscbBackColor.Enabled = false;
                this.tsbBold.Enabled = false;
                this.tsbItalic.Enabled = false;
                this.tsbUnderline.Enabled = false;
            }

            // Preview: only file commands and Refresh stay on, so the clipboard methods are never
            // reached while the viewer is in front.
            if (currentView == ECurrentView.Preview)
            {
                this.tsbNewReport.Enabled = true;
                this.tsbOpen.Enabled = true;
                this.tsbClose.Enabled = true;
                this.tsbSave.Enabled = true;
                this.tsbSaveAs.Enabled = true;
                this.tsbCut.Enabled = false;
                this.tsbCopy.Enabled = false;
                this.tsbPaste.Enabled = false;
                this.tsbDelete.Enabled = false;
                this.tsbUndo.Enabled = false;
                this.tsbRefresh.Enabled = true;
                this.tsbOption.Enabled = false;
                this.tsbPointer.Enabled = false;
                this.tsbTextBox.Enabled = false;
                this.tsbLabel.Enabled = false;
                this.tsbList.Enabled = false;
                this.tsbTable.Enabled = false;
                this.tsbImage.Enabled = false;
                this.tsbLine.Enabled = false;
                this.tsbRectangle.Enabled = false;
                this.tsbMatrix.Enabled = false;
                this.tsbChart.Enabled = false;
                this.tsbSubreport.Enabled = false;
                this.tsbAlignToGrid.Enabled = false;
                this.tsbAlignLefts.Enabled = false;
                this.tsbAlignCenters.Enabled = false;
                this.tsbAlignRights.Enabled = false;
                this.tsbAlignTops.Enabled = false;
                this.tsbAlignMiddles.Enabled = false;
                this.tsbAlignBottoms.Enabled = false;
                this.tsbMakeSameWidth.Enabled = false;
                this.tsbSizeToGrid.Enabled = false;
                this.tsbMakeSameHeight.Enabled = false;
                this.tsbMakeSameSize.Enabled = false;
                this.tsbMakeHorizSpaceEqual.Enabled = false;
                this.tsbIncreaseHorizSpace.Enabled = false;
                this.tsbDecreaseHorizSpace.Enabled = false;
                this.tsbRemoveHorizSpace.Enabled = false;
                this.tsbMakeVertSpaceEqual.Enabled = false;
                this.tsbIncreaseVertSpace.Enabled = false;
                this.tsbDecreaseVertSpace.Enabled = false;
                this.tsbRemoveVertSpace.Enabled = false;
                this.tsbCenterHoriz.Enabled = false;
                this.tsbCenterVert.Enabled = false;
                this.tsbBringToFront.Enabled = false;
                this.tsbSendToBack.Enabled = false;
                this.tstbFormula.Enabled = false;
                this.tsbFormatLeft.Enabled = false;
                this.tsbFormatCenter.Enabled = false;
                this.tsbFormatRight.Enabled = false;
                this.tsbFormatGeneral.Enabled = false;
                this.tsbRTL.Enabled = false;
                this.tsbLTR.Enabled = false;
                this.tsbDecreaseIndent.Enabled = false;
                this.tsbIncreaseIndent.Enabled = false;
                this.tscbFontName.Enabled = false;
                this.tscbFontSize.Enabled = false;
                this.tscbForeColor.Enabled = false;
                this.tscbBackColor.Enabled = false;
                this.tsbBold.Enabled = false;
                this.tsbItalic.Enabled = false;
                this.tsbUnderline.Enabled = false;
            }

        }

        #endregion

        #region " Canvas Event Handlers "

        void dcDesigner_OpenSubreport(object source, SubReportEventArgs e)
        {
            
        }


        #endregion

        #region " DesignCtl Event Handlers "
        /// <summary>
        /// After the designer inserts an item, the toolbox returns to the pointer so the next click
        /// selects. The default font name and size are applied through ApplyStyleToSelected, and
        /// CurrentInsert is cleared. Nothing happens when the pointer was already active.
        /// </summary>
        private void dcDesigner_ReportItemInserted(object sender, System.EventArgs e)
        {
            if (ctlCurrentToolboxInsertItem != tsbPointer)
            {
                ctlCurrentToolboxInsertItem.Checked = false;
                ctlCurrentToolboxInsertItem = tsbPointer;
                ctlCurrentToolboxInsertItem.Checked = true;
                DoChangeFontName("Tahoma");
                DoChangeFontSize("10");
                this.dcDesigner.CurrentInsert = null;
            }
        }

        private void dcDesigner_SelectionMoved(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Fills the toolbar from the selection. The formula box and format strip state come first.
        /// Assigning a combo's Text can raise SelectedIndexChanged when it matches an item, so
        /// bSyncingToolbar is held while values are copied in, keeping them from being written
        /// back. Setting Checked on buttons raises no Click, so the buttons need no guard.
        /// </summary>
        private void dcDesigner_SelectionChanged(object sender, System.EventArgs e)
        {
            SetFormulaBoxStatus();
            SetFormatStatus();

            bSyncingToolbar = true;
            Jalsario.RDL.StyleInfo si = dcDesigner.SelectedStyle;
            // No style means nothing usable is selected. The border combos are blanked and
            // disabled, and the other format controls keep their last values.
            if (si == null)
            {
                tscbBorderStyle.Text = string.Empty;
                tscbBorderColor.Text = string.Empty;
                tscbBorderWidth.Text = string.Empty;
                tscbBorderStyle.Enabled = false;
                tscbBorderColor.Enabled = false;
                tscbBorderWidth.Enabled = false;
            }
            else
            {
                tscbBorderStyle.Enabled = true;
                tscbBorderColor.Enabled = true;
                tscbBorderWidth.Enabled = true;
                tsbBold.Checked = (si.IsFontBold());
                tsbItalic.Checked = (si.FontStyle == Jalsario.RDL.FontStyleEnum.Italic);
                tsbUnderline.Checked = (si.TextDecoration == Jalsario.RDL.TextDecorationEnum.Underline);

                tscbFontName.Text = si.FontFamily;
                tsbRTL.Checked = (si.Direction == Jalsario.RDL.DirectionEnum.RTL);
                tsbLTR.Checked = (si.Direction == Jalsario.RDL.DirectionEnum.LTR);
                tsbFormatLeft.Checked = (si.TextAlign == Jalsario.RDL.TextAlignEnum.Right);
                tsbFormatCenter.Checked = (si.TextAlign == Jalsario.RDL.TextAlignEnum.Center);
                tsbFormatRight.Checked = (si.TextAlign == Jalsario.RDL.TextAlignEnum.Left );
                tsbFormatGeneral.Checked = (si.TextAlign == Jalsario.RDL.TextAlignEnum.General );
                tscbFormat.Text = si.Format;
                // Invariant culture keeps the decimal point a dot whatever the user's locale. The
                // "0.#" pattern drops a zero fraction: 12 shows "12" and 10.5 shows "10.5".
                string sz = string.Format(System.Globalization.NumberFormatInfo.InvariantInfo, "{0:0.#}", si.FontSize);

                tscbFontSize.Text = sz;

                // ToHtml gives a colour name for known colours and #RRGGBB otherwise. Going back,
                // Color.FromName keeps that text as the colour's Name, which is what the Do*Color
                // methods write.
                tscbForeColor.Text = ColorTranslator.ToHtml(si.Color);
                tscbBackColor.Text = ColorTranslator.ToHtml(si.BackgroundColor);

                // Only the top side's border colour, width and style are shown, even when the
                // sides differ.
                tscbBorderColor.Text = ColorTranslator.ToHtml(si.BColorTop);
                tscbBorderWidth.Text = si.BWidthTop.ToString();
                tscbBorderStyle.Text = si.BStyleTop.ToString();
            }
            bSyncingToolbar = false;
        }

        /// <summary>
        /// The format strip is enabled only when at least one item is selected and every selected
        /// node is a Textbox element. An empty selection, a null entry or any other element type
        /// disables it.
        /// </summary>
        private void SetFormatStatus()
        {
            bool b = dcDesigner.DrawCtl.SelectedCount > 0;
            foreach (XmlNode xNode in dcDesigner.DrawCtl.SelectedList)
            {
                if (xNode == null || xNode.Name != "Textbox") b = false;
            }
            // This covers every item on tsFormat, including the font, colour and format combos,
            // not only the buttons.
            foreach (ToolStripItem tsi in tsFormat.Items) tsi.Enabled = b;
        }

        /// <summary>
        /// The formula box is enabled only for exactly one selected Textbox. Its Value (read with
        /// "" as the fallback) is shown in Formula caption mode. In every other case the box is
        /// disabled and its old text stays.
        /// </summary>
        private void SetFormulaBoxStatus()
        {
            bool b = false;
            if (dcDesigner.DrawCtl.SelectedCount == 1)
            {
                XmlNode node = dcDesigner.DrawCtl.SelectedList[0];
                if (node != null && node.Name == "Textbox")
                {
                    string value = dcDesigner.DrawCtl.GetElementValue(node, "Value", "");
                    tstbFormula.Text = XGlobal.GetFriendlyName(value, EFieldCaptionMode.Formula);
                    b = true;
                }
            }

            tstbFormula.Enabled = b;
        }

        private void dcDesigner_HeightChanged(object source, HeightEventArgs e)
        {
        }

        /// <summary>
        /// From here the designer holds the newest definition, so switching to the editor or
        /// preview copies the designer's source out.
        /// </summary>
        private void dcDesigner_ReportChanged(object sender, System.EventArgs e)
        {
            PrevChangedView = ECurrentView.Design;
            Modified = true;
        }
        #endregion

        #region " TextBox Event Handlers "
        /// <summary>
        /// Assigning rtbEditor.Text from code can raise this as well. That is why the new, open and
        /// edit-entry paths set Modified = false after loading text.
        /// </summary>
        private void rtbEditor_TextChanged(object sender, System.EventArgs e)
        {
            PrevChangedView = ECurrentView.Edit;
            Modified = true;
        }
        #endregion

        #region " General Tool Strip Event Handlers "
        /// <summary>
        /// CreateNewReport returns early if DoClose is cancelled, and the design view is shown
        /// either way.
        /// </summary>
        private void tsbNew_Click(object sender, System.EventArgs e)
        {
            CreateNewReport();
            // PerformClick runs tsbDesign_Click. After a completed load Modified is false, so
            // PrevChangedView is None and no text is parsed again.
            tsbDesign.PerformClick();
        }

        private void tsbClose_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Same pattern as New: a cancelled open still ends in the design view.
        /// </summary>
        private void tsbOpen_Click(object sender, System.EventArgs e)
        {
            OpenReport();
            tsbDesign.PerformClick();
        }

        /// <summary>
        /// Rendering saves the report to disk first; see RenderReportViewer.
        /// </summary>
        private void tsbRefresh_Click(object sender, System.EventArgs e)
        {
            RenderReportViewer();
        }

        private void tsbSave_Click(object sender, System.EventArgs e)
        {
            DoFileSave();
        }

        private void tsbSaveAs_Click(object sender, System.EventArgs e)
        {
            DoFileSaveAs();
        }

        private void tsbCut_Click(object sender, System.EventArgs e)
        {
            DoCut();
        }

        private void tsbCopy_Click(object sender, System.EventArgs e)
        {
            DoCopy();
        }

        private void tsbPaste_Click(object sender, System.EventArgs e)
        {
            DoPaste();
        }

        private void tsbUndo_Click(object sender, System.EventArgs e)
        {
            DoUnDo();
        }

        private void tsbDelete_Click(object sender, System.EventArgs e)
        {
            DoDelete();
        }

        private void tsbOption_Click(object sender, System.EventArgs e)
        {
            DoOption();
        }
        #endregion

        #region " Layout Tool Strip Event Handlers "
        private void tsbAlignToGrid_Click(object sender, System.EventArgs e)
        {
            DoAlignToGrid();
        }

        private void tsbAlignLefts_Click(object sender, System.EventArgs e)
        {
            DoAlignLefts();
        }

        private void tsbAlignCenters_Click(object sender, System.EventArgs e)
        {
            DoAlignCenters();
        }

        private void tsbAlignRights_Click(object sender, System.EventArgs e)
        {
            DoAlignRights();
        }

        private void tsbAlignTops_Click(object sender, System.EventArgs e)
        {
            DoAlignTops();
        }

        private void tsbAlignMiddles_Click(object sender, System.EventArgs e)
        {
            DoAlignMiddles();
        }

        private void tsbAlignBottoms_Click(object sender, System.EventArgs e)
        {
            DoAlignBottoms();
        }

        private void tsbMakeSameWidth_Click(object sender, System.EventArgs e)
        {
            DoMakeSameWidth();
        }

        private void tsbSizeToGrid_Click(object sender, System.EventArgs e)
        {
            DoSizeToGrid();
        }

        private void tsbMakeSameHeight_Click(object sender, System.EventArgs e)
        {
            DoMakeSameHeight();
        }

        private void tsbMakeSameSize_Click(object sender, System.EventArgs e)
        {
            DoMakeSameSize();
        }

        private void tsbMakeHorizSpaceEqual_Click(object sender, System.EventArgs e)
        {
            DoMakeHorizSpaceEqual();
        }

        private void tsbIncreaseHorizSpace_Click(object sender, System.EventArgs e)
        {
            DoIncreaseHorizSpace();
        }

        private void tsbDecreaseHorizSpace_Click(object sender, System.EventArgs e)
        {
            DoDecreaseHorizSpace();
        }

        private void tsbRemoveHorizSpace_Click(object sender, System.EventArgs e)
        {
            DoRemoveHorizSpace();
        }

        private void tsbMakeVertSpaceEqual_Click(object sender, System.EventArgs e)
        {
            DoMakeVertSpaceEqual();
        }

        private void tsbIncreaseVertSpace_Click(object sender, System.EventArgs e)
        {
            DoIncreaseVertSpace();
        }

        private void tsbDecreaseVertSpace_Click(object sender, System.EventArgs e)
        {
            DoDecreaseVertSpace();
        }

        private void tsbRemoveVertSpace_Click(object sender, System.EventArgs e)
        {
            DoRemoveVertSpace();
        }

        private void tsbCenterHoriz_Click(object sender, System.EventArgs e)
        {
            DoCenterHoriz();
        }

        private void tsbCenterVert_Click(object sender, System.EventArgs e)
        {
            DoCenterVert();
        }

        private void tsbBringToFront_Click(object sender, System.EventArgs e)
        {
        }

        private void tsbSendToBack_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region " Formula Tool Strip Event Handlers "
        /// <summary>
        /// Runs when focus leaves the formula box, so typing alone changes nothing until the box is
        /// left.
        /// </summary>
        private void tstbFormula_Validated(object sender, System.EventArgs e)
        {
            DoFormulaValidate();
        }

        private void tstbFormula_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }

        private void tstbFormula_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        #endregion

        #region " Format Tool Strip Event Handlers "

        /// <summary>
        /// Direction buttons exclude each other. The other one is unchecked before the style is
        /// written, and this button's Checked was already toggled by CheckOnClick.
        /// </summary>
        private void tsbLTR_Click(object sender, System.EventArgs e)
        {
            tsbRTL.Checked = false;
            DoLTR();
        }

        private void tsbRTL_Click(object sender, System.EventArgs e)
        {
            tsbLTR.Checked = false;
            DoRTL();
        }

        /// <summary>
        /// The four alignment buttons act as one radio group. Each click unchecks the other three,
        /// then writes TextAlign.
        /// </summary>
        private void tsbFormatGeneral_Click(object sender, System.EventArgs e)
        {
            tsbFormatRight.Checked = false;
            tsbFormatCenter.Checked = false;
            tsbFormatLeft.Checked = false;
            DoFormatGeneral();
        }

        private void tsbFormatRight_Click(object sender, System.EventArgs e)
        {
            tsbFormatCenter.Checked = false;
            tsbFormatLeft.Checked = false;
            tsbFormatGeneral.Checked = false;
            DoFormatRight();
        }

        private void tsbFormatCenter_Click(object sender, System.EventArgs e)
        {
            tsbFormatRight.Checked = false;
            tsbFormatLeft.Checked = false;
            tsbFormatGeneral.Checked = false;
            DoFormatCenter();
        }

        private void tsbFormatLeft_Click(object sender, System.EventArgs e)
        {
            tsbFormatRight.Checked = false;
            tsbFormatCenter.Checked = false;
            tsbFormatGeneral.Checked = false;
            DoFormatLeft();
        }
        #endregion

        #region " Text Tool Strip Event Handlers "

        /// <summary>
        /// CheckOnClick toggles Checked before Click is raised, so the value passed is the new
        /// state the user just chose.
        /// </summary>
        private void tsbUnderline_Click(object sender, System.EventArgs e)
        {
            DoUnderline(tsbUnderline.Checked);
        }

        private void tsbItalic_Click(object sender, System.EventArgs e)
        {
            DoItalic(tsbItalic.Checked);
        }

        private void tsbBold_Click(object sender, System.EventArgs e)
        {
            DoBold(tsbBold.Checked);
        }

        /// <summary>
        /// The guard skips values that dcDesigner_SelectionChanged copies in from the selection.
        /// </summary>
        private void tscbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bSyncingToolbar) return;
            DoFormat();
        }

        private void tscbFontName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (bSyncingToolbar) return;
            DoChangeFontName(tscbFontName.Text);
        }

        private void tscbFontSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (bSyncingToolbar) return;
            DoChangeFontSize(tscbFontSize.Text);
        }

        /// <summary>
        /// Color.FromName turns the combo text into a Color whose Name is that same text, and that
        /// name becomes the style value.
        /// </summary>
        private void tscbForeColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bSyncingToolbar) return;
            DoChangeForeColor(Color.FromName(tscbForeColor.Text));
        }

        private void tscbBackColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (bSyncingToolbar) return;
            DoChangeBackColor(Color.FromName(tscbBackColor.Text));
        }

        #endregion

        #region " Border Tool Strip Event Handlers "
        private void tscbBorderSide_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Guarded like the text combos. The chosen style, colour or width is applied to the border
        /// as a whole rather than to one side.
        /// </summary>
        private void tscbBorderStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bSyncingToolbar) return;
            DoBorderStyle(tscbBorderStyle.Text);
        }

        private void tscbBorderColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bSyncingToolbar) return;
            DoBorderColor(Color.FromName(tscbBorderColor.Text));
        }

        private void tscbBorderWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bSyncingToolbar) return;
            DoBorderWidth(tscbBorderWidth.Text);
        }

        private void tsmiBorderTop_CheckStateChanged(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region " DoCommands "
        //----------------

        void DoCut()
        {
            // Anything other than Design goes to the text editor. Preview never gets here, because
            // its buttons are disabled.
            if (currentView == ECurrentView.Design) dcDesigner.Cut(); else rtbEditor.Cut();
        }

        void DoCopy()
        {
            if (currentView == ECurrentView.Design) dcDesigner.Copy(); else rtbEditor.Copy();
        }

        void DoPaste()
        {
            if (currentView == ECurrentView.Design) dcDesigner.Paste(); else rtbEditor.Paste();
        }

        /// <summary>
        /// Always acts on the designer; the Delete button is enabled only in Design.
        /// </summary>
        void DoDelete()
        {
            dcDesigner.Delete();
        }

        /// <summary>
        /// Editor undo history is cleared on each successful save, so text undo cannot step back
        /// past the saved content.
        /// </summary>
        void DoUnDo()
        {
            if (currentView == ECurrentView.Design) dcDesigner.Undo(); else rtbEditor.Undo();
        }

        //---

        void DoOption()
        {
        }

        //----------------

        void DoAlignToGrid()
        {
        }

        /// <summary>
        /// The layout commands are plain pass-throughs to DesignCtl, which decides how the current
        /// selection is arranged.
        /// </summary>
        void DoAlignLefts()
        {
            dcDesigner.AlignLefts();
        }

        void DoAlignCenters()
        {
            dcDesigner.AlignCenters();
        }

        void DoAlignRights()
        {

            dcDesigner.AlignRights();
        }

        void DoAlignTops()
        {
            dcDesigner.AlignTops();
        }

        void DoAlignMiddles()
        {
            dcDesigner.AlignMiddles();
        }

        void DoAlignBottoms()
        {
            dcDesigner.AlignBottoms();
        }

        void DoMakeSameWidth()
        {
            dcDesigner.SizeWidths();
        }

        void DoSizeToGrid()
        {
        }

        void DoMakeSameHeight()
        {
            dcDesigner.SizeHeights();
        }

        void DoMakeSameSize()
        {
            dcDesigner.SizeBoth();
        }

        void DoMakeHorizSpaceEqual()
        {
            dcDesigner.HorzSpacingMakeEqual();
        }

        void DoIncreaseHorizSpace()
        {
            dcDesigner.HorzSpacingIncrease();
        }

        void DoDecreaseHorizSpace()
        {
            dcDesigner.HorzSpacingDecrease();
        }

        void DoRemoveHorizSpace()
        {
            dcDesigner.HorzSpacingMakeZero();
        }

        void DoMakeVertSpaceEqual()
        {
            dcDesigner.VertSpacingMakeEqual();
        }

        void DoIncreaseVertSpace()
        {
            dcDesigner.VertSpacingIncrease();
        }

        void DoDecreaseVertSpace()
        {
            dcDesigner.VertSpacingDecrease();
        }

        void DoRemoveVertSpace()
        {
            dcDesigner.VertSpacingMakeZero();
        }

        void DoCenterHoriz()
        {
        }

        void DoCenterVert()
        {
        }

        //----------------

        void DoFormatLeft()
        {
            dcDesigner.ApplyStyleToSelected("TextAlign", "Right");
        }

        void DoFormatCenter()
        {
            dcDesigner.ApplyStyleToSelected("TextAlign", "Center");
        }

        void DoFormatRight()
        {
            dcDesigner.ApplyStyleToSelected("TextAlign", "Left");
        }

        void DoFormatGeneral()
        {
            dcDesigner.ApplyStyleToSelected("TextAlign", "General");
        }

        void DoRTL()
        {
            dcDesigner.ApplyStyleToSelected("Direction", "RTL");
        }

        void DoLTR()
        {
            dcDesigner.ApplyStyleToSelected("Direction", "LTR");
        }

        /// <summary>
        /// Writes whatever text the combo shows, whether a list entry or typed text, as the Format
        /// style of the selection.
        /// </summary>
        void DoFormat()
        {
            dcDesigner.ApplyStyleToSelected("Format", tscbFormat.Text);
        }

        /// <summary>
        /// Unchecked writes "Normal" rather than removing the property, so the state is stated
        /// explicitly.
        /// </summary>
        void DoBold(bool b)
        {
            dcDesigner.ApplyStyleToSelected("FontWeight", b ? "Bold" : "Normal");
        }

        void DoItalic(bool b)
        {
            dcDesigner.ApplyStyleToSelected("FontStyle", b ? "Italic" : "Normal");
        }

        void DoUnderline(bool b)
        {
            // Unchecked writes "None" as the TextDecoration.
            dcDesigner.ApplyStyleToSelected("TextDecoration", b ? "Underline" : "None");
        }

        /// <summary>
        /// The tooltip mirrors the combo text, so a long font name can be read when the narrow
        /// combo cuts it off.
        /// </summary>
        void DoChangeFontName(string fontName)
        {
            dcDesigner.ApplyStyleToSelected("FontFamily", fontName);
            tscbFontName.ToolTipText = tscbFontName.Text;
        }

        void DoChangeFontSize(string fontSize)
        {
            // The unit is appended here, so "12" from the combo is stored as "12pt".
            dcDesigner.ApplyStyleToSelected("FontSize", fontSize + "pt");
            tscbFontSize.ToolTipText = tscbFontSize.Text;
        }

        void DoChangeForeColor(Color c)
        {
            dcDesigner.ApplyStyleToSelected("Color", c.Name);
            tscbForeColor.ToolTipText = tscbForeColor.Text;
        }

        void DoChangeBackColor(Color c)
        {
            dcDesigner.ApplyStyleToSelected("BackgroundColor", c.Name);
            tscbBackColor.ToolTipText = tscbBackColor.Text;
        }

        //----------------

        void DoBorderSide(string side)
        {

        }

        /// <summary>
        /// The border setters use the three-argument ApplyStyleToSelected overload with "Default"
        /// as the middle argument, the same for style, colour and width.
        /// </summary>
        void DoBorderStyle(string style)
        {
            dcDesigner.ApplyStyleToSelected("BorderStyle", "Default", style);
        }

        void DoBorderColor(Color c)
        {
            dcDesigner.ApplyStyleToSelected("BorderColor", "Default", c.Name);
        }

        void DoBorderWidth(string width)
        {
            // Width "3" from the combo is stored as "3pt".
            dcDesigner.ApplyStyleToSelected("BorderWidth", "Default", width + "pt");
        }

        //----------------

        #endregion

        #region " Event Handlers "

        private void tsbFields_Click(object sender, System.EventArgs e)
        {
            // The host supplies the new field list, then DoPrepareFields works with it.
            DoRetrieveFields();
        }

        private void tsbFormula_Click(object sender, System.EventArgs e)
        {
            DoFormula();
        }

        /// <summary>
        /// Checked has already been toggled by CheckOnClick. Checked selects alias captions and
        /// unchecked selects full names, and the canvas is redrawn so the labels change at once.
        /// </summary>
        private void tsbViewSwitch_Click(object sender, System.EventArgs e)
        {
            ToolStripButton cmb = (ToolStripButton)sender;
            XGlobal.UserSelectedCaptionMode = (cmb.Checked)? EFieldCaptionMode.Alias : EFieldCaptionMode.FullName;
            this.dcDesigner.Refresh();
        }

        /// <summary>
        /// The viewer's own refresh button goes through the same save-and-bind path as tsbRefresh.
        /// The event is never cancelled.
        /// </summary>
        private void rvViewer_ReportRefresh(object sender, System.ComponentModel.CancelEventArgs e)
        {
            RenderReportViewer();
        }

        /// <summary>
        /// Supplies rows to each subreport the viewer meets. The first parameter value is read as
        /// the subreport's query id and the second as the selected id from the main report, so both
        /// must convert to Int32.
        /// </summary>
        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            int sysquery1 = sysQueryID;
            int sysquery2 = Convert.ToInt32(e.Parameters[0].Values[0]);

            int sqValue =  Convert.ToInt32(e.Parameters[1].Values[0]);

            SubReportPropCache cache;
            // Subreports are found next to the main file. For example, sourceFile C:\r\main.rdlc
            // with ReportPath "sub" gives C:\r\sub.rdlc.
            string path = System.IO.Path.GetDirectoryName(sourceFile) + @"\" +  e.ReportPath + ".rdlc";
            DateTime dt = System.IO.File.GetLastWriteTime(path);

            // First sight of a path: its fields are parsed and cached together with the file's
            // write time.
            if(!htSubReports.Contains(path))
            {
                cache = new SubReportPropCache();
                cache.Path = path;
                cache.LastWriteTime = dt;

                cache.Fields = GetSubReportFields(path);
                htSubReports.Add(path, cache);
            }

            cache = (SubReportPropCache)htSubReports[path];
            // A later call compares write times and parses the fields again when the file has been
            // saved since, so subreport edits are picked up without restarting.
            if (dt.CompareTo(cache.LastWriteTime) != 0 )
            {
                cache.Fields = GetSubReportFields(path);
                cache.LastWriteTime = dt;
            }

            // topN -1, as in the main preview. The rows are bound under "DsetN1", so the
            // subreport's dataset must use that name.
            DataTable dt2 = RequestSubReportData(sysquery1, sysquery2, sqValue, -1, cache.Fields);
            ReportDataSource rds2 = new ReportDataSource("DsetN1", dt2);
            e.DataSources.Add(rds2);
        }

        /// <summary>
        /// Gives the viewer a file to load, since LocalReport is pointed at a path. An unsaved
        /// report is written to the user's Personal folder under a generated name. Otherwise
        /// DoFileSave writes the current file. Then the main rows are requested and bound as
        /// "DsetN1", the dataset name CreateDataSet gives new reports.
        /// </summary>
        public void RenderReportViewer()
        {
            if (SourceFile == string.Empty || SourceFile == null)
            {
                DateTime now = DateTime.Now;
                PersianDate date = new PersianDate(now);
                // Name built from PersianDate month and day plus the clock time. For example
                // ParsMonth 2, ParsDay 5 at 14:03:09 gives "0205-140309".
                string fileName = string.Format("{0:00}{1:00}-{2:00}{3:00}{4:00}", date.ParsMonth, date.ParsDay, now.Hour, now.Minute, now.Second);
                string path = string.Format("{0}\\{1}.rdlc", Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName, ".rdlc");
                FileSave(path, SourceRDL);
                sourceFile = path;
            }
            else
                DoFileSave();

            DataTable dt2 = RequestData(sysQueryID, -1, XGlobal.Fields);
            ReportDataSource rds2 = new ReportDataSource("DsetN1", dt2);

            // Reset clears the previous report before the new path, handler and data source are
            // set. RefreshReport then renders.
            rvPreview.Reset();
            rvPreview.ShowProgress = false;
            rvPreview.LocalReport.ReportPath = SourceFile;
            rvPreview.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);
            rvPreview.LocalReport.DataSources.Clear();
            rvPreview.LocalReport.DataSources.Add(rds2);
            rvPreview.RefreshReport();


        }

        #endregion

        #region " Report UI & Control "          
        /// <summary>
        /// Null and empty both mean "not yet saved"; the save and render paths test for both.
        /// </summary>
        public string SourceFile
        {
            get { return sourceFile; }
            set { sourceFile = value; }
        }

        /// <summary>
        /// The getter reads the designer. The setter writes both views so they start out identical.
        /// </summary>
        public string SourceRDL
        {
            get { return dcDesigner.ReportSource; }
            set { dcDesigner.ReportSource = value; rtbEditor.Text = value; }
        }

        /// <summary>
        /// Clearing Modified also resets PrevChangedView to None, marking the two views as in step.
        /// The Save button follows the flag.
        /// </summary>
        public bool Modified
        {
            get { return bModified; }
            set
            {
                bModified = value;
                if (!bModified) PrevChangedView = ECurrentView.None;

                this.tsbSave.Enabled = bModified;
            }
        }

        /// <summary>
        /// Collapsing the tools panel hides every toolbar. Turning it on also switches to the
        /// preview through CurrentView, which shows the viewer without rendering. DoEvents lets the
        /// layout change paint at once.
        /// </summary>
        public bool QuickMode
        {
            get { return scToolCanvasStatus.Panel1Collapsed; }
            set
            {
                scToolCanvasStatus.Panel1Collapsed = value;
                if (value == true) CurrentView = ECurrentView.Preview;

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Hides all three views and shows only the chosen one; ECurrentView.None leaves all
        /// hidden. Unlike the view buttons, it copies no text between views and leaves the toolbar
        /// enablement and checks unchanged.
        /// </summary>
        internal ECurrentView CurrentView
        {
            get { return currentView; }
            set
            {
                currentView = value;
                dcDesigner.Visible = false;
                rtbEditor.Visible = false;
                rvPreview.Visible = false;

                switch (value)
                {
                    case ECurrentView.Design:
                        dcDesigner.Visible = true;
                        dcDesigner.BringToFront();
                        break;
                    case ECurrentView.Edit:
                        rtbEditor.Visible = true;
                        rtbEditor.BringToFront();
                        break;
                    case ECurrentView.Preview:
                        rvPreview.Visible = true;
                        rvPreview.BringToFront();
                        break;
                }

                Application.DoEvents();
            }
        }

        public int SysQueryID
        {
            get { return sysQueryID; }
            set { sysQueryID = value; }
        }


        /// <summary>
        /// Uses the query id already stored on the form.
        /// </summary>
        public void CreateNewReport()
        {
            CreateNewReport(sysQueryID);
        }

        /// <summary>
        /// Builds a fresh report. It returns if DoClose is cancelled, clears the file path and
        /// preview, loads the filled template into both views, then adds the dataset and
        /// parameters. Modified is cleared last because loading text and editing the XML raise
        /// change events.
        /// </summary>
        public void CreateNewReport(int sysQueryID)
        {
            if (!DoClose()) return;
            sourceFile = null;
            rvPreview.Clear();

            string sql = _EmptyReport;
            // The four arguments fill the connect-string placeholders in order: server, database,
            // user, password.
            string rdl = string.Format(sql, "(local)", "Jalsario", "sa", "");
            CreateFromFileOrRDL(null, rdl);
            
            // Stored before CreateReportParams, which writes this id as the SQID parameter's
            // default value.
            this.sysQueryID = sysQueryID;
            XGlobal.Fields.Clear();
            CreateDataSet("DsetN1");
            CreateReportParams();
            Modified = false;
            dcDesigner.Refresh();

        }

        /// <summary>
        /// DoClose may save or cancel first. A cancelled dialog leaves the current report
        /// untouched.
        /// </summary>
        public void OpenReport()
        {
            if (!DoClose()) return;

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = System.IO.Path.GetDirectoryName("C:");
            ofd.RestoreDirectory = true;
            ofd.DefaultExt = "rdlc";
            ofd.Filter = "Report files (*.rdlc)|*.rdlc|All files (*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.CheckFileExists = true;
            ofd.Multiselect = false;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                OpenReport(ofd.FileName);
            }
        }

        /// <summary>
        /// Performs no DoClose check itself; the parameterless overload does that. XGlobal.Fields
        /// is rebuilt from the file's Fields element, and Modified is cleared after the load
        /// events.
        /// </summary>
        public void OpenReport(string filename)
        {
            CreateFromFileOrRDL(filename, null);
            XGlobal.Fields.Clear();
            DoExploreFields();
            dcDesigner.Refresh();
            Modified = false;

        }

        /// <summary>
        /// This asks whether to save only when there are unsaved changes. Cancel returns false, and
        /// callers then abort the new or open action. No lets the action continue, and Yes only
        /// when the save succeeded.
        /// </summary>
        private bool DoClose()
        {
            if (Modified)
            {
                DialogResult dr = Routines.ShowMessageBoxFa("آیا مایلید گزارش فعلی را ذخیره کنید؟", "ذخیره", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    DoFileSave();
                    return !Modified;
                }
                else if (dr == DialogResult.No)
                    return true;
                else if (dr == DialogResult.Cancel)
                    return false;
                else return true;
            }
            else
                return true;
        }

        /// <summary>
        /// A non-null file takes precedence, and only a file load sets sourceFile. The editor gets
        /// the text before the designer, and both receive the same string.
        /// </summary>
        void CreateFromFileOrRDL(string file, string rdl)
        {
            if (file != null)
            {
                using (StreamReader sr = new StreamReader(file))
                {
                    string rst = sr.ReadToEnd();
                    sourceFile = file;
                    rtbEditor.Text = rst;
                    dcDesigner.ReportSource = rst;
                }
            }
            else
            {
                rtbEditor.Text = rdl;
                dcDesigner.ReportSource = rdl;
            }
        }
        /// <summary>
        /// Ensures a DataSets element, appends a DataSet with the given name and gives it a Query
        /// bound to the template's "DsrcN1" source. The timeout is 300 and the CommandText empty,
        /// since rows come from the host events rather than from this query. DoPrepareFields then
        /// runs on the current field list.
        /// </summary>
        void CreateDataSet(string _DsetName)
        {
            List<XmlNode> list = new List<XmlNode>();

            DesignXmlDraw rdlDraw = this.dcDesigner.DrawCtl;
            XmlNode nodeReport = rdlDraw.GetReportNode();
            XmlNode nodeDSets = rdlDraw.GetCreateNamedChildNode(nodeReport, "DataSets");
            XmlNode node1 = rdlDraw.CreateElement(nodeDSets, "DataSet", null);
            rdlDraw.SetElementAttribute(node1, "Name", _DsetName);

            rdlDraw.RemoveElement(node1, "Query");
            XmlNode nodeQuery = rdlDraw.CreateElement(node1, "Query", null);
            rdlDraw.SetElement(nodeQuery, "DataSourceName", "DsrcN1");
            rdlDraw.SetElement(nodeQuery, "Timeout", "300");
            rdlDraw.SetElement(nodeQuery, "CommandText", "");

            DoPrepareFields();
        }

        //----------------
        private void CreateReportParams()
        {
            // Adds two integer report parameters. SQID is required, cannot be blank and defaults
            // to sysQueryID. ID is nullable, may be blank and has no default. Neither is
            // multi-valued, and both have an empty prompt.
            DesignXmlDraw rdlDraw = this.dcDesigner.DrawCtl;

            XmlNode nodeReport = rdlDraw.GetReportNode();
            XmlNode node1 = rdlDraw.SetElement(nodeReport, "ReportParameters", null);
            XmlNode node2 = rdlDraw.CreateElement(node1, "ReportParameter", null);
            XmlNode node3 = rdlDraw.CreateElement(node1, "ReportParameter", null);
            rdlDraw.SetElementAttribute(node2, "Name", "SQID");
            rdlDraw.SetElement(node2, "DataType", "Integer");
            rdlDraw.SetElementAttribute(node3, "Name", "ID");
            rdlDraw.SetElement(node3, "DataType", "Integer");

            XmlNode nodeR1d = rdlDraw.GetCreateNamedChildNode(node2, "DefaultValue");
            XmlNode nodeR1dv = rdlDraw.GetCreateNamedChildNode(nodeR1d, "Values");
            rdlDraw.CreateElement(nodeR1dv, "Value", sysQueryID.ToString());
            rdlDraw.SetElement(node2, "Nullable", "false");
            rdlDraw.SetElement(node2, "AllowBlank", "false");
            rdlDraw.SetElement(node2, "MultiValue", "false");
            rdlDraw.SetElement(node2, "Prompt", string.Empty);

            rdlDraw.SetElement(node3, "Nullable", "true");
            rdlDraw.SetElement(node3, "AllowBlank", "true");
            rdlDraw.SetElement(node3, "MultiValue", "false");
            rdlDraw.SetElement(node3, "Prompt", string.Empty);

        }

        //----------------

        private void DoFileOpen()
        {
            // Loads the chosen file into both views only. Unlike OpenReport(string) it neither
            // rebuilds XGlobal.Fields nor resets Modified.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = System.IO.Path.GetDirectoryName("C:");
            ofd.RestoreDirectory = true;
            ofd.DefaultExt = "rdlc";
            ofd.Filter = "Report files (*.rdlc)|*.rdlc|All files (*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.CheckFileExists = true;
            ofd.Multiselect = false;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                CreateFromFileOrRDL(ofd.FileName, null);
            }

        }

        //----------------

        private void DoFileSave()
        {
            // Only a successful write clears Modified and the editor's undo history. A failed or
            // cancelled save leaves both as they were.
            if (FileSave())
            {
                Modified = false;
                rtbEditor.ClearUndo();
            }
        }

        /// <summary>
        /// Same as DoFileSave, except a new path is always asked for.
        /// </summary>
        private void DoFileSaveAs()
        {
            if (FileSaveAs())
            {
                Modified = false;
                rtbEditor.ClearUndo();
            }
        }

        //----------------

        private bool FileSave()
        {
            // A report never saved goes through the Save As dialog.
            if (sourceFile == "" || sourceFile == null)
                return FileSaveAs();
            else
                return FileSave(sourceFile, SourceRDL);
        }


        /// <summary>
        /// Returns false when the dialog is cancelled or the write fails. sourceFile changes only
        /// after a successful write, so a failure keeps the old path.
        /// </summary>
        private bool FileSaveAs()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "RDL files (*.rdlc)|*.rdlc|All files (*.*)|*.*";
            sfd.FilterIndex = 1;
            // With no current file, "*.rdlc" shows in the name box as a pattern to type over.
            sfd.FileName = sourceFile == null ? "*.rdlc" : sourceFile;
            if (sfd.ShowDialog(this) != DialogResult.OK)
                return false;
            else
            {
                if (FileSave(sfd.FileName, SourceRDL))
                {
                    sourceFile = sfd.FileName;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Writes the definition text, replacing any existing file. Any exception shows an error
        /// box and returns false instead of propagating. The finally block sets the window title
        /// from sourceFile and closes the writer if it was opened.
        /// </summary>
        private bool FileSave(string file, string rdl)
        {            
            StreamWriter sw = null;            
            bool b = true;            
          try
            {
                // StreamWriter writes UTF-8, which matches the encoding the template's XML
                // declaration names.
                sw = new System.IO.StreamWriter(file);
                sw.Write(rdl);
            }
            catch
            {
                b = false;
                Routines.ShowMessageBoxFa("اشکالی در حین ذخیره سازی اتفاق افتاد. لطفا مجددا سعی کنید.", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Text = "گزارش - " + sourceFile;
                if (sw != null) sw.Close();

            }

            return b;
        }

        //----------------

        private void DoFormulaValidate()
        {
            // Applies only with exactly one selected item. GetActualName turns the friendly text
            // back into the stored expression before it is set on the selection.
            if (!(dcDesigner.DrawCtl.SelectedCount == 1))
                return;

            string sss = XGlobal.GetActualName(tstbFormula.Text);
            dcDesigner.SetSelectedText(sss);
        }

        private void DoRetrieveFields()
        {
            // The host receives the current list and returns the replacement that becomes
            // XGlobal.Fields.
            XGlobal.Fields = RequestField(sysQueryID, XGlobal.Fields);
            DoPrepareFields();
        }

        /// <summary>
        /// Rebuilds the field list from the first DataSet's Fields element. Each Field must carry
        /// an integer SQID attribute and a Name attribute, and an optional DataField child becomes
        /// CustomAlias. Entries are appended, so callers clear XGlobal.Fields first.
        /// </summary>
        private void DoExploreFields()
        {
            DesignXmlDraw rdlDraw = this.dcDesigner.DrawCtl;
            XmlNode nodeReport = rdlDraw.GetReportNode();
            XmlNode nodeDSets = rdlDraw.GetNamedChildNode(nodeReport, "DataSets");
            XmlNode nodeDset = rdlDraw.GetNamedChildNode(nodeDSets, "DataSet");

            // The Fields element is located through FindNextInHierarchy.
            XmlNode nodeFields = DesignXmlDraw.FindNextInHierarchy(nodeDset, new string[] { "Fields" });
            foreach (XmlNode n in nodeFields.ChildNodes)
            {

                SysQueryFieldInfoEx si = new SysQueryFieldInfoEx();
                XmlAttribute a = n.Attributes["SQID"];
                int id = Convert.ToInt32(a.Value);

                si.ID = id;
                SysQueryFieldInfo si2 = SysConfig.GetSysQueryFieldInfo(id);
                si.FromSQFI(si2);

                a = n.Attributes["Name"];                                
                si.FID = a.Value;
                foreach (XmlNode n2 in n.ChildNodes)
                {
                    if (n2.Name == "DataField") si.CustomAlias = n2.InnerText;
                }
                XGlobal.Fields.Add(si);
            }
        }

        /// <summary>
        /// Parses a subreport file on its own, without touching the designer. Among the root's
        /// direct children the last DataSets element is kept, then its last DataSet, then that
        /// DataSet's first Fields element. The field mapping is the same as in DoExploreFields.
        /// </summary>
        List<SysQueryFieldInfoEx> GetSubReportFields(string subreportPath)
        {
            string rdl = new StreamReader(subreportPath).ReadToEnd();

            XmlDocument xd = new XmlDocument();
            xd.PreserveWhitespace = false;
            xd.LoadXml(rdl);

            XmlNode X0 = xd.DocumentElement;
            XmlNode nodeDSets = null;
            foreach (XmlNode n in X0.ChildNodes)
                if (n.NodeType == XmlNodeType.Element)
                    if (n.Name == "DataSets") nodeDSets = n;

            XmlNode nodeDset = null;
            foreach (XmlNode n in nodeDSets.ChildNodes)
                if (n.NodeType == XmlNodeType.Element)
                    if (n.Name == "DataSet") nodeDset = n;

            XmlNode nodeFields = null;
            foreach (XmlNode n in nodeDset.ChildNodes)
                if (n.NodeType == XmlNodeType.Element)
                    if (n.Name == "Fields")
                    {
                        nodeFields = n;
                        break;
                    }
            List<SysQueryFieldInfoEx> fields = new List<SysQueryFieldInfoEx>();

            // Each field is filled from SysConfig by its SQID attribute, then given the Name
            // attribute as FID and any DataField text as CustomAlias.
            foreach (XmlNode n in nodeFields.ChildNodes)
            {
                SysQueryFieldInfoEx si = new SysQueryFieldInfoEx();
                XmlAttribute a = n.Attributes["SQID"];
                int id = Convert.ToInt32(a.Value);

                si.ID = id;
                SysQueryFieldInfo si2 = SysConfig.GetSysQueryFieldInfo(id);
                si.FromSQFI(si2);

                a = n.Attributes["Name"];
                si.FID = a.Value;
                foreach (XmlNode n2 in n.ChildNodes)
                {
                    if (n2.Name == "DataField") si.CustomAlias = n2.InnerText;
                }
                fields.Add(si);
            }

            return fields;
        }

        /// <summary>
        /// Opens the expression dialog seeded with the formula box text. On OK the result replaces
        /// the box text and is applied to the selection at once, without waiting for focus to leave
        /// the box.
        /// </summary>
        private void DoFormula()
        {
            XExpression xe = new XExpression();
            xe.Expression = tstbFormula.Text;
            if (xe.ShowDialog() == DialogResult.OK)
            {
                tstbFormula.Text = xe.Expression;
                DoFormulaValidate();
            }
        }

        #endregion

    }
    //----------------
}
