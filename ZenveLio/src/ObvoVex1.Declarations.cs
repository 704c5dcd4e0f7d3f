// The declarations part of ObvoVex1 that the repo lacks: its child controls (InitializeComponent), its state, the
// properties, View and events of the report control (_ObvoVex1) that the programs use, with the event arguments of
// AxObvoVex, and the few helpers the other parts call.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using AxAtashControls;
using AxcomAccountingPicker;
using AxMSHierarchicalFlexGridLib;
using AxObvoVex;
using FormExecuter.Classes;
using Microsoft.VisualBasic;
using MSHierarchicalFlexGridLib;

namespace ZenveLio
{
    public partial class ObvoVex1 : UserControl, ISupportInitialize
    {
        /// <summary>
        /// The main result grid; flxTranspose is a second grid created hidden beside it.
        /// </summary>
        private AxMSHFlexGrid flxMain;
        private AxMSHFlexGrid flxTranspose;
        private Panel frameMain;
        private Label lblCaption;
        /// <summary>
        /// The nested ProgressBarSingle takes float values and clamps them to its range.
        /// </summary>
        private ProgressBarSingle Progress;
        private AtashParameters AtashParameters1;
        private FormAskUser aFormAskUser;
        /// <summary>
        /// Hidden editors that sit in frameMain with the grids, one for each kind of value: text,
        /// currency, date, time, duration, selector and account.
        /// </summary>
        private TextBox txtFloatText;
        private AxAtashCurrency txtFloatValue;
        private AxAtashDate datFloatDate;
        private AxAtashTime datFloatTime;
        private AxAtashDuration datFloatDur;
        private AxAtashSelector sltFloatSelector;
        private AxAccountPicker sltFloatAccount;
        /// <summary>
        /// datToday is hidden and is placed on the control itself, not in frameMain.
        /// </summary>
        private AxAtashDate datToday;

        // The report and its query
        private int this_ID = -1, this_RecordCount, d_formTypeID = -1, CurID;
        /// <summary>
        /// View sets localEQuery to the report's SQLQuery followed by its Reserved text, and copies
        /// it into this_Query.
        /// </summary>
        private string this_Query = "", localEQuery = "", EnglishQuery = "", TempQuery = "", StoredProcedure = "", sqlResult_Source = "";
        /// <summary>
        /// View sets isUseStoredProcedure whenever the report's SQLSP is non-empty.
        /// </summary>
        private bool isUseStoredProcedure, CalledViaMenu, CFDNet;
        /// <summary>
        /// OLEConnectionString_ is never null, because the OleConnectionString setter turns null
        /// into an empty string; an empty value makes DtEn use the session's environment.
        /// </summary>
        private string OLEConnectionString_ = "", TableName = "", CurWhereClause = "", local_UniqueWC = "", ClipBoardText = "";
        private string previnParameterString = "", thisReceivedParameterString = "", invokerValueString = "";
        private string ListOfParameters = "", ListOfVisualParameters = "";
        private int ParentID = -1, local_ParentID = -1;
        private bool CancelVisible;
        private Util.FormStatus formMode = Util.FormStatus.None;
        private bool Semaphore_AssignFields;

        // Layout of the result
        private bool isTransposedResult, ShouldTranspose, showTree = true, InitialSort = true, ShowFlatternParameters = true;
        private int ReportFontSize, ReportRowHeight, DistinctColumn = -1;
        private int IDCol = -1, IDCol2 = -1, ParentCol = -1, ParentCol2 = -1;
        /// <summary>Length of a date text (1403/01/05), to which the editors cut dates.</summary>
        private int RowDesc = 10;
        private MainModule.flxColumnType[] flexColumnsArray = MainModule.NewColumns(256);
        private MainModule.flxColumnType[] flexTMPColumnsArray = MainModule.NewColumns(256);
        /// <summary>
        /// These start with one element. FillSelectCols reallocates SelectCols to the grid's column
        /// count and fills it from index 1, so slot 0 stays unused.
        /// </summary>
        private int[] FundationColumns = new int[1];
        private int FundationColumns_Count;
        private SelectColType[] SelectCols = new SelectColType[1];
        private int SelectCols_Num;

        /// <summary>
        /// These callbacks turn internal notifications into the public events. The constructor
        /// assigns each one, so none is null after construction.
        /// </summary>
        private InvokeView_Delegate viewCallback;
        private InvokeClearShow_Delegate clearShowCallback;
        private Cancel_Delegate cancelCallback;
        private KeyDown_Delegate keyDownCallback;
        private ViewCelChange_Delegate viewCellChangeCallback;

        /// <summary>
        /// Cache for DtEn: the environment and the connection string it was built from.
        /// </summary>
        private DataEnvironment dtEn;
        private string dtEnConnection;

        public event __ObvoVex1_InvokeViewEventHandler InvokeView;
        public event __ObvoVex1_InvokeClearShowEventHandler InvokeClearShow;
        public event EventHandler ViewCelChange;
        public event __ObvoVex1_KeyDownEventHandler KeyDownEvent;
        public event EventHandler Cancel;

        /// <summary>
        /// InitializeComponent runs before the callbacks are bound. Each callback raises its event
        /// only when a handler is attached; for key-downs, Shift with Ctrl held gives a mask of 1|2
        /// = 3.
        /// </summary>
        public ObvoVex1()
        {
            InitializeComponent();
            viewCallback = (sender, formTypeID, uniqueWC, invokedValueStr) => InvokeView?.Invoke(sender, new __ObvoVex1_InvokeViewEvent(formTypeID, uniqueWC, invokedValueStr));
            clearShowCallback = (sender, formTypeID, invokedValueStr) => InvokeClearShow?.Invoke(sender, new __ObvoVex1_InvokeClearShowEvent(formTypeID, invokedValueStr));
            cancelCallback = sender => Cancel?.Invoke(sender, EventArgs.Empty);
            viewCellChangeCallback = sender => ViewCelChange?.Invoke(sender, EventArgs.Empty);
            // The shift mask as VB gives it: 1 Shift, 2 Ctrl, 4 Alt.
            keyDownCallback = (sender, keyCode, shift) => KeyDownEvent?.Invoke(sender, new __ObvoVex1_KeyDownEvent((short)keyCode,
                (short)((shift ? 1 : 0) | ((ModifierKeys & Keys.Control) != 0 ? 2 : 0) | ((ModifierKeys & Keys.Alt) != 0 ? 4 : 0))));
        }

        /// <summary>The ActiveX property bag of the original control; kept because the designers set it.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// BeginInit and EndInit do nothing, so designer code that calls ISupportInitialize runs
        /// without effect.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public string OleConnectionString
        {
            get { return OLEConnectionString_; }
            set { OLEConnectionString_ = value ?? ""; }
        }

        /// <summary>
        /// UserID, EmployeeID and PositionID are shorts, so a value above 32767 cannot be set.
        /// </summary>
        public short UserID { get; set; }
        public short EmployeeID { get; set; }
        public short PositionID { get; set; }
        public int PeriodID { get; set; }
        public int FormID { get; set; }
        public int FormTypeID { get; set; }
        public bool ShowDiagram { get; set; }
        public string Title { get; set; } = "";

        /// <summary>The key clause of the row last selected.</summary>
        public string UniqueWC
        {
            get { return local_UniqueWC; }
        }

        /// <summary>The data environment on the control's connection, else the session's.</summary>
        private DataEnvironment DtEn
        {
            get
            {
                // An empty connection string defers to UserSession.DtEn and leaves the cache
                // untouched.
                if (OLEConnectionString_ == "")
                    return UserSession.DtEn;
                // The environment is rebuilt only when nothing is cached or the string has
                // changed; setting the same string twice reuses one DataEnvironment.
                if (dtEn == null || dtEnConnection != OLEConnectionString_)
                {
                    dtEn = new DataEnvironment(Util.SqlConnectionStringOf(OLEConnectionString_));
                    dtEnConnection = OLEConnectionString_;
                }
                return dtEn;
            }
        }

        /// <summary>
        /// A second name for DtEn, so code written against DataEnvironment gets the same cached
        /// instance.
        /// </summary>
        private DataEnvironment DataEnvironment
        {
            get { return DtEn; }
        }

        /// <summary>
        /// Gives VB's Information.Err() object to code that uses VB-style error state.
        /// </summary>
        private static ErrObject Err
        {
            get { return Information.Err(); }
        }

        /// <summary>
        /// Shows the report with no parameters and no caller values; the ref arguments are locals,
        /// so anything View writes back is dropped.
        /// </summary>
        public bool View(int ID)
        {
            string inParameterString = "", inCallerStringValue = "";
            return View(ID, ref inParameterString, ref inCallerStringValue);
        }

        /// <summary>
        /// Shows report ID (tblObvoVex). When its query has parameters and none are given, they are asked in the
        /// panel above the grid and the report runs on its OK; else it runs at once with the given parameters.
        /// </summary>
        public bool View(int ID, ref string inParameterString, ref string inCallerStringValue)
        {
            // An unknown report ID returns false before any state changes.
            DataTable report = Query("Select Title, SQLQuery, Reserved, SQLSP From tblObvoVex Where ID=@ID", "@ID", ID);
            if (report.Rows.Count == 0)
                return false;
            this_ID = ID;
            Title = report.Rows[0]["Title"].ToString();
            lblCaption.Text = Title;
            // Reserved is appended right after SQLQuery with no separator; a DBNull in either
            // column adds an empty string.
            localEQuery = report.Rows[0]["SQLQuery"].ToString() + report.Rows[0]["Reserved"];
            this_Query = localEQuery;
            StoredProcedure = report.Rows[0]["SQLSP"].ToString();
            isUseStoredProcedure = StoredProcedure != "";
            // The form type of the rows, when the report is the search report of one; else each row names its own.
            DataTable formType = Query("Select ID From tblAtashFormType Where SearchReportID=@ID", "@ID", ID);
            // The value is -1 when no form type uses this report for search; with several,
            // whichever row the query returns first wins.
            d_formTypeID = formType.Rows.Count > 0 ? Util.DBVal(formType.Rows[0][0]) : -1;
            thisReceivedParameterString = inParameterString;
            // Tag is reset on each run and marked only when the parameter panel was shown. That
            // needs flattened parameters on, no incoming parameter string, an '@' in the query,
            // and ShowParmetersInGrid returning true.
            AtashParameters1.Tag = "";
            if (ShowFlatternParameters && inParameterString == "" && Util.InStr(localEQuery, "@") > 0 && ShowParmetersInGrid())
                AtashParameters1.Tag = "ParametersShowed=TRUE;";
            // Calls the Resize handler directly to lay the control out again, then runs the query
            // through Refresh, whose result View returns.
            ObvoVex1_Resize(this, EventArgs.Empty);
            return Refresh(true, inParameterString, inCallerStringValue);
        }

        /// <summary>
        /// Runs one-parameter SQL on DtEn's connection and returns the filled table, leaving the
        /// connection open for later calls.
        /// </summary>
        private DataTable Query(string sql, string name, object value)
        {
            SqlConnection connection = DtEn.curConnection;
            // Any state other than Open, such as Closed or Broken, is closed and reopened; Close
            // on a broken connection resets it so that Open can proceed.
            if (connection.State != ConnectionState.Open)
            {
                connection.Close();
                connection.Open();
            }
            using (var command = new SqlCommand(sql, connection))
            using (var adapter = new SqlDataAdapter(command))
            {
                // AddWithValue infers the SQL type from the value, so an int ID is sent as int and
                // a string as nvarchar.
                command.Parameters.AddWithValue(name, value);
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>
        /// The columns of the result as the row editor sees them: the grid's headers, and for a column of the
        /// table the rows are saved to (the master table of the report's form type) its type and keys from tblAtashColumn.
        /// </summary>
        private void FillSelectCols(int reportID, string source)
        {
            // Grid column 0 is skipped, so a grid with 5 columns gives SelectCols_Num 4 and an
            // array of 5 with slot 0 unused.
            SelectCols_Num = flxMain.Cols - 1;
            SelectCols = new SelectColType[flxMain.Cols];
            DataTable master = Query("Select TableName From tblAtashTableFormRelationship Where IsMaster=1 and FormTypeID=@FormTypeID", "@FormTypeID", d_formTypeID);
            // TableName is empty when the query finds no master table for d_formTypeID, for
            // example when it is -1.
            TableName = master.Rows.Count > 0 ? master.Rows[0][0].ToString() : "";
            DataTable columns = Query("Select * From tblAtashColumn Where TableName=@TableName", "@TableName", TableName);
            for (int i = 1; i <= SelectCols_Num; i++)
            {
                SelectCols[i].ColumnName = flxMain.get_TextMatrix(0, i);
                SelectCols[i].ColumnDescription = SelectCols[i].ColumnName;
                SelectCols[i].TabIndex = i;
                // A column of zero width counts as hidden.
                SelectCols[i].IsVisible = flxMain.get_ColWidth(i) != 0;
                SelectCols[i].DefaultValue = "";
                SelectCols[i].Type = "";
                // Header names match tblAtashColumn names ignoring case; if several rows match,
                // the values of the last one remain.
                foreach (DataRow column in columns.Rows)
                {
                    if (!string.Equals(column["Name"].ToString(), SelectCols[i].ColumnName, StringComparison.OrdinalIgnoreCase))
                        continue;
                    SelectCols[i].Type = column["Type"].ToString();
                    SelectCols[i].IsPrimaryKey = Util.Cbool(column["IsPrimaryKey"]);
                    SelectCols[i].IsIdentity = Util.Cbool(column["IsIdentity"]);
                    SelectCols[i].IsNullable = Util.Cbool(column["IsNullable"]);
                    SelectCols[i].DefaultValue = column["DefaultValue"].ToString();
                    SelectCols[i].TableName = TableName;
                    // Only a matched column gets a table, is enabled and is marked as main-table;
                    // unmatched ones keep empty Type and DefaultValue and the array's defaults for
                    // the rest.
                    SelectCols[i].IsMainTable = SelectCols[i].IsEnabled = true;
                    SelectCols[i].compType = ComponentType.TextBox;
                }
            }
        }

        /// <summary>The caller's values (packed Name=value;) go into the columns of those names and stay there.</summary>
        private void FillSelectColsValues(string inParameterString, string inCallerStringValue)
        {
            // The caller string is kept whole. A column whose name carries a non-empty value in it
            // (for example Code=12; for a column named Code) gets that value in its control and is
            // marked IsPermanentValue.
            invokerValueString = inCallerStringValue;
            for (int i = 1; i <= SelectCols_Num; i++)
            {
                string value = Util.Property(inCallerStringValue, SelectCols[i].ColumnName);
                if (value == "")
                    continue;
                CopyToControls(SelectCols[i].ColumnName, value, "");
                SelectCols[i].IsPermanentValue = true;
            }
        }

        /// <summary>Takes the values of grid row inRow into the columns; false when it is not a data row.</summary>
        private bool FillRowData(int inRow)
        {
            // Row 0 is the header and data rows run from 1 to Rows-1; with Rows 4, rows 1-3 load,
            // while 0 or 4 return false.
            if (inRow < 1 || inRow > flxMain.Rows - 1)
                return false;
            // Stops at whichever ends first, SelectCols_Num or the grid's columns, in case the
            // grid has changed since FillSelectCols.
            for (int i = 1; i <= SelectCols_Num && i < flxMain.Cols; i++)
                CopyToControls(SelectCols[i].ColumnName, flxMain.get_TextMatrix(inRow, i), "");
            return true;
        }

        /// <summary>The grid's keys go the way of the control's own: to the host, then F5, Ctrl+P and F3.</summary>
        private void flxMain_KeyDownEvent(object sender, DMSHFlexGridEvents_KeyDownEvent e)
        {
            // Rebuilds WinForms modifiers from the VB shift mask; shift 3, for example, gives
            // Shift|Control.
            Keys modifiers = ((e.shift & 1) != 0 ? Keys.Shift : Keys.None) | ((e.shift & 2) != 0 ? Keys.Control : Keys.None) | ((e.shift & 4) != 0 ? Keys.Alt : Keys.None);
            // Hands the key to the control's own KeyDown handler, so grid keys and control keys
            // take one path.
            ObvoVex1_KeyDown(sender, new KeyEventArgs((Keys)e.keyCode | modifiers));
        }

        /// <summary>
        /// Converts through the WinForms control that owns hWnd and always reports success; a
        /// handle with no managed control makes FromHandle return null and the call throw.
        /// </summary>
        private static bool ClientToScreen(IntPtr hWnd, ref Point lpPoint)
        {
            lpPoint = Control.FromHandle(hWnd).PointToScreen(lpPoint);
            return true;
        }

        /// <summary>
        /// Ignores frequency and duration, plays the system beep sound and always returns true.
        /// </summary>
        private static bool Beep(int frequency, int duration)
        {
            System.Media.SystemSounds.Beep.Play();
            return true;
        }

        /// <summary>The progress bar of a report run; its Value is a Single, as in the VB control.</summary>
        private sealed class ProgressBarSingle : ProgressBar
        {
            /// <summary>
            /// Hides the int Value with a float one. The setter clamps to Minimum..Maximum and then
            /// truncates, so 150.7 with Maximum 100 gives 100, and 42.9 gives 42.
            /// </summary>
            public new float Value
            {
                get { return base.Value; }
                set { base.Value = (int)Math.Max(Minimum, Math.Min(Maximum, value)); }
            }
        }

        /// <summary>
        /// Creates every child control and wires its events to their handlers. The grids, progress
        /// bar and floating editors go into frameMain, while the caption, parameter panel and
        /// datToday sit directly on the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCaption = new Label();
            this.AtashParameters1 = new AtashParameters();
            this.frameMain = new Panel();
            this.flxMain = new AxMSHFlexGrid();
            this.flxTranspose = new AxMSHFlexGrid();
            this.Progress = new ProgressBarSingle();
            this.txtFloatText = new TextBox();
            this.txtFloatValue = new AxAtashCurrency();
            this.datFloatDate = new AxAtashDate();
            this.datFloatTime = new AxAtashTime();
            this.datFloatDur = new AxAtashDuration();
            this.sltFloatSelector = new AxAtashSelector();
            this.sltFloatAccount = new AxAccountPicker();
            this.datToday = new AxAtashDate();
            this.frameMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.lblCaption.Name = "lblCaption";
            // 
            // AtashParameters1
            // 
            this.AtashParameters1.Name = "AtashParameters1";
            this.AtashParameters1.Visible = false;
            this.AtashParameters1.Search += new AtashParameters.Search_Delegate(this.atashParameters1_Search);
            this.AtashParameters1.Clear += new AtashParameters.Clear_Delegate(this.atashParameters1_Clear);
            this.AtashParameters1.Cancel += new AtashParameters.Cancel_Delegate(this.atashParameters1_Cancel);
            // 
            // flxMain, flxTranspose
            // 
            this.flxMain.Name = "flxMain";
            this.flxMain.DblClick += new EventHandler(this.flxMain_DblClick);
            this.flxMain.SelChange += new EventHandler(this.flxMain_SelChange);
            this.flxMain.Scroll += new EventHandler(this.flxMain_Scroll);
            this.flxMain.Enter += new EventHandler(this.flxMain_Enter);
            this.flxMain.KeyDownEvent += new DMSHFlexGridEvents_KeyDownEventHandler(this.flxMain_KeyDownEvent);
            this.flxTranspose.Name = "flxTranspose";
            this.flxTranspose.Visible = false;
            this.flxTranspose.Enter += new EventHandler(this.flxTranspose_Enter);
            // 
            // Progress
            // 
            this.Progress.Name = "Progress";
            this.Progress.Height = 12;
            this.Progress.Visible = false;
            // 
            // floating editors
            // 
            this.txtFloatText.Name = "txtFloatText";
            this.txtFloatText.Visible = false;
            this.txtFloatText.Enter += new EventHandler(this.txtFloatText_Enter);
            this.txtFloatText.KeyDown += new KeyEventHandler(this.txtFloatText_KeyDown);
            this.txtFloatText.KeyPress += new KeyPressEventHandler(this.txtFloatText_KeyPress);
            this.txtFloatValue.Name = "txtFloatValue";
            this.txtFloatValue.Visible = false;
            this.txtFloatValue.Enter += new EventHandler(this.txtFloatValue_Enter);
            this.txtFloatValue.KeyDownEvent += new __AtashCurrency_KeyDownEventHandler(this.txtFloatValue_KeyDownEvent);
            this.txtFloatValue.KeyPressEvent += new __AtashCurrency_KeyPressEventHandler(this.txtFloatValue_KeyPressEvent);
            this.datFloatDate.Name = "datFloatDate";
            this.datFloatDate.Visible = false;
            this.datFloatDate.KeyDownEvent += new __AtashDate_KeyDownEventHandler(this.datFloatDate_KeyDownEvent);
            this.datFloatDate.KeyPressEvent += new __AtashDate_KeyPressEventHandler(this.datFloatDate_KeyPressEvent);
            this.datFloatTime.Name = "datFloatTime";
            this.datFloatTime.Visible = false;
            this.datFloatTime.KeyDownEvent += new __AtashTime_KeyDownEventHandler(this.datFloatTime_KeyDownEvent);
            this.datFloatTime.KeyPressEvent += new __AtashTime_KeyPressEventHandler(this.datFloatTime_KeyPressEvent);
            this.datFloatDur.Name = "datFloatDur";
            this.datFloatDur.Visible = false;
            this.datFloatDur.KeyDownEvent += new __AtashDuration_KeyDownEventHandler(this.datFloatDur_KeyDownEvent);
            this.datFloatDur.KeyPressEvent += new __AtashDuration_KeyPressEventHandler(this.datFloatDur_KeyPressEvent);
            this.sltFloatSelector.Name = "sltFloatSelector";
            this.sltFloatSelector.Visible = false;
            this.sltFloatSelector.KeyDownEvent += new __AtashSelector_KeyDownEventHandler(this.sltFloatSelector_KeyDownEvent);
            this.sltFloatSelector.KeyPressEvent += new __AtashSelector_KeyPressEventHandler(this.sltFloatSelector_KeyPressEvent);
            this.sltFloatAccount.Name = "sltFloatAccount";
            this.sltFloatAccount.Visible = false;
            this.sltFloatAccount.KeyDownEvent += new __comAccountPicker_KeyDownEventHandler(this.sltFloatAccount_KeyDownEvent);
            this.sltFloatAccount.KeyPressEvent += new __comAccountPicker_KeyPressEventHandler(this.sltFloatAccount_KeyPressEvent);
            this.datToday.Name = "datToday";
            this.datToday.Visible = false;
            // 
            // frameMain
            // 
            this.frameMain.Controls.Add(this.Progress);
            this.frameMain.Controls.Add(this.txtFloatText);
            this.frameMain.Controls.Add(this.txtFloatValue);
            this.frameMain.Controls.Add(this.datFloatDate);
            this.frameMain.Controls.Add(this.datFloatTime);
            this.frameMain.Controls.Add(this.datFloatDur);
            this.frameMain.Controls.Add(this.sltFloatSelector);
            this.frameMain.Controls.Add(this.sltFloatAccount);
            this.frameMain.Controls.Add(this.flxMain);
            this.frameMain.Controls.Add(this.flxTranspose);
            this.frameMain.Name = "frameMain";
            // 
            // ObvoVex1
            // 
            this.Controls.Add(this.frameMain);
            this.Controls.Add(this.AtashParameters1);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.datToday);
            this.Font = new Font("Tahoma", 8.25F);
            this.Name = "ObvoVex1";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(600, 400);
            this.Enter += new EventHandler(this.ObvoVex1_Enter);
            this.KeyDown += new KeyEventHandler(this.ObvoVex1_KeyDown);
            this.Resize += new EventHandler(this.ObvoVex1_Resize);
            this.frameMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
