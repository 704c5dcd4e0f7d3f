/*
 * Builds a right-to-left parameter entry panel for a report at run time and turns the user's
 * entries into a finished SQL string. View stores the SQL template and calls CreateControls, which
 * reads the report's column count and parameter rows. For each parameter whose @ID token appears
 * in the template, CreateControl adds an input control and a caption label, plus, for lists, a
 * second list and four move buttons, and lays them out on a grid through FindNextRowNCol and
 * PlaceButtons. Each input control is named with a type prefix and its index in its own ArrayList,
 * and tagged with its ParameterID; AskParameterValue and cmdOK_Click use that name and tag to read
 * each value. cmdOK_Click substitutes the values into a copy of the template and raises Search,
 * cmdNew_Click resets the controls and raises Clear, and cmdSaveParameterConfig_Click runs
 * cmdOK_Click silently to store the collected values under a name.
 */
#pragma warning disable 1591

namespace ZenveLio
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using FormExecuter.Classes;

public partial class AtashParameters : UserControl
    {
        /// <summary>
        /// Height in pixels of one grid row: a control in row r is placed at r * 25 + 5, and
        /// PlaceButtons sizes the frame as Rows * 25 + 10, so three rows give an 85-pixel frame.
        /// </summary>
        public const int ROWHEITH = 25;
        /// <summary>
        /// Width in pixels of one grid column. CreateControls widens it to c_with + 20 when the
        /// caption area would leave less than 20 pixels, and sets the control's width to Cols *
        /// COLWIDTH + 10.
        /// </summary>
        public int COLWIDTH = 280;
        /// <summary>
        /// When true, View sets the cancel button's caption, CreateControl gives it a tab index
        /// after OK and New, and PlaceButtons moves it to the top-left corner.
        /// </summary>
        public bool CancelVisible = false;
        /// <summary>
        /// Each of these lists holds the dynamic controls of one kind in creation order. A
        /// control's position in its list is the number after the underscore in its name (txt_0,
        /// txt_1 and so on), which getIndexFromName recovers so the _Ctrl accessors can find it
        /// again. The source-list, chosen-list and four button lists for list parameters grow
        /// together, so one index addresses all six.
        /// </summary>
        ArrayList lbl = new ArrayList();
        ArrayList txt = new ArrayList();
        ArrayList slt = new ArrayList();
        ArrayList cmb = new ArrayList();
        ArrayList chk = new ArrayList();
        ArrayList lst = new ArrayList();
        ArrayList lstSel = new ArrayList();
        ArrayList cmdSel = new ArrayList();
        ArrayList cmdSelAll = new ArrayList();
        ArrayList cmdUnSel = new ArrayList();
        ArrayList cmdUnSelAll = new ArrayList();
        ArrayList dat = new ArrayList();
        ArrayList app = new ArrayList();
        ArrayList tim = new ArrayList();
        ArrayList dur = new ArrayList();
        ArrayList acr = new ArrayList();
        ArrayList ntp = new ArrayList();
        /// <summary>
        /// Caption labels, one per created parameter, placed to the right of their control; each
        /// carries the same ParameterID tag as its input control.
        /// </summary>
        ArrayList lblDesc = new ArrayList();
        /// <summary>
        /// The SQL template passed to View. cmdOK_Click substitutes into this field as a working
        /// copy and then restores the saved template, so the @ tokens stay in place for the next
        /// search.
        /// </summary>
        private String srcSQL = "";
        /// <summary>
        /// Record of the last search: slot 0's ID holds the number of filled entries and slots from
        /// 1 on hold ParameterID and value pairs; AtashParameters_Load allocates 100 slots.
        /// </summary>
        private ParameterValue[] ParameterArray;
        /// <summary>
        /// Search receives the template with every parameter substituted; cmdOK_Click raises it
        /// unless NotRaiseEvent is set.
        /// </summary>
        public delegate void Search_Delegate(string roughSQL);
        public event Search_Delegate Search;
        /// <summary>
        /// Raised by cmdNew_Click after all controls are reset, unless NotRaiseEvent is set.
        /// </summary>
        public delegate void Clear_Delegate();
        public event Clear_Delegate Clear;
        public delegate void Cancel_Delegate();
        public event Cancel_Delegate Cancel;
        public string ListOfVisualParameters;
        /// <summary>
        /// Filled by cmdOK_Click through Util.SetProperty with one "@" + ParameterID key per
        /// parameter and its substituted value; cmdSaveParameterConfig_Click stores this string as
        /// a named filter.
        /// </summary>
        public string ListOfParameters;
        /// <summary>
        /// UserChoice and result are set true at the end of a completed cmdOK_Click; View resets
        /// result to false before building the controls.
        /// </summary>
        public bool UserChoice;
        public bool result;
        /// <summary>
        /// When greater than zero, CreateControl replaces every '#' in a picker panel's WhereClause
        /// with this number, so "ParentID = #" with 12 becomes "ParentID = 12".
        /// </summary>
        public int GivenValue;
        /// <summary>
        /// Width of the control at the last layout or resize; AtashParameters_Resize shifts the
        /// controls by the difference between the new width and this value and then stores the new
        /// width.
        /// </summary>
        private int o_Width;
        private int local_Width;
        /// <summary>
        /// Width of the caption area at the start of each column, computed by CreateControls from
        /// the widest parameter name; every control starts c_with + 10 pixels into its column.
        /// </summary>
        private int c_with;
        /// <summary>
        /// Number of grid rows in use, recomputed after each created control and read by
        /// PlaceButtons for the frame height.
        /// </summary>
        private int Rows;
        /// <summary>
        /// Number of grid columns, read from the report row in CreateControls; it stays 1 when that
        /// row is missing.
        /// </summary>
        private int Cols;
        /// <summary>
        /// Grid cursor: the row and column where CreateControl places the next parameter;
        /// FindNextRowNCol moves it forward.
        /// </summary>
        private int this_Row;
        private int this_Col;
        /// <summary>
        /// AskParameterValue sets this to true and RequiredDescription to the readable text of the
        /// control it read; cmdOK_Click then stores that text, not the SQL value, in
        /// ParameterArray.
        /// </summary>
        private bool IsDescriptionRequired;
        private string RequiredDescription;
        /// <summary>
        /// Set while cmdSaveParameterConfig_Click runs cmdOK_Click, so the values are collected
        /// without raising Search; cmdNew_Click checks it before raising Clear.
        /// </summary>
        private bool NotRaiseEvent;
        private System.Windows.Forms.Label lblCaption; 
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdOK; 
        private System.Windows.Forms.Button cmdSaveParameterConfig; 
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdLoadParameterConfig;
        private System.Windows.Forms.Panel frame;
        /// <summary>
        /// One ParameterArray entry; in slot 0, ID serves as the count of entries.
        /// </summary>
        private struct ParameterValue
        {
            public int ID;
            public string Value;
        }
    
        public bool CallByReport;
        /// <summary>
        /// Report whose parameter rows are read from tblObvoVexParameter; set by CreateControls and
        /// read again by cmdOK_Click, cmdNew_Click, dat_Changed and cmdSaveParameterConfig_Click.
        /// </summary>
        int ReportID;
        public int PeriodID;
        ///<summary>
        /// Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components = null;
        public AtashParameters()
        {
            InitializeComponent();
        }
        public void SetReportCaption(string ReportCaption)
        {
            this.lblCaption.Text = ReportCaption;
        }
        public void FillInitially()
        {
        }
        /// <summary>
        /// Shows the control, stores roughSQL as the template and builds one input per parameter
        /// the template uses. It returns true only when the template has an '@' after its first
        /// character and every token was matched to a defined parameter. A blank template returns
        /// false without building anything, and unmatched tokens show a message and return false.
        /// </summary>
        public bool View(int inReportID, string roughSQL)
        {
            bool functionReturnValue = false;
            System.Windows.Forms.Control LastCreatedControl = null;
            bool NeedFiltering = false;
            this.cmdOK.Text = "تاييد";
            this.cmdNew.Text = "جديد";
            if (this.CancelVisible) this.cmdCancel.Text = "انصراف";
            // Util.InStr is 1-based, so "> 1" accepts an '@' anywhere except as the very first
            // character of the SQL.
            NeedFiltering = Util.InStr(1, roughSQL, "@") > 1;
            this.ListOfVisualParameters = "";
            this.ListOfParameters = "";
            this.srcSQL = roughSQL;
            // result starts false so a caller sees true only after cmdOK_Click completes.
            result = false;
            functionReturnValue = false;
            this.Visible = true;
            if (Util.Trim(this.srcSQL) != "")
            {
                // CreateControls returns false when any '@' is left in its working copy after all
                // defined parameters are matched, so the message appears and LoadParameterConfigs
                // is skipped.
                if (!CreateControls(inReportID)) Util.FarsiMessageBox("اشکال", "اشکال پارامتر تعريف نشده");
                else
                {
                    LoadParameterConfigs();
                    functionReturnValue = NeedFiltering;
                }
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Builds the input control for the parameter row rs currently points at, with its caption
        /// label, at the grid cursor, then moves the cursor on. The control type comes from
        /// ControlTypeID; each branch adds the control to frame and to its own list, names it
        /// prefix_index and sets two flags: NeedAdjustHeight lets a multi-row span set the height,
        /// and DoNotAdjustWidth, despite its name, lets the column span set the width when true.
        /// The position is computed left to right and then mirrored into right-to-left coordinates.
        /// </summary>
        private bool CreateControl(ref ADORecordSet rs, ref System.Windows.Forms.Control xCtrl)
        {
            int LastBelonsIndex, nindex, next_Row, next_Col;
            bool NeedAdjustHeight, DoNotAdjustWidth, IncreaseTabIndex;
            nindex = -1;
            LastBelonsIndex = -1;
            next_Row = 0;
            next_Col = 0;
            bool DoLoop = false;
            int LoopIndex = 0;
            DoLoop = true;
            xCtrl = null;
            NeedAdjustHeight = true;
            DoNotAdjustWidth = true;
            IncreaseTabIndex = true;
            // A parameter whose Name starts with either of these prefixes moves to a new row
            // unless a column would remain after it. With Cols 3 and ColSpan 1, a cursor at column
            // 2 gives 3 - 1 - 3 = -1 and wraps, while column 1 gives 0 and stays; at column 0 it
            // never wraps here.
            if (Util.InStr(1, rs.Fields("Name").ToString(), "از ") == 1 || Util.InStr(1, rs.Fields("Name").ToString(), "from ") == 1)
            {
                if (this_Col != 0)
                {
                    if (this.Cols - 1 - (this_Col + rs.DBVal_Fields("ColSpan")) < 0)
                    {
                        this_Col = 0;
                        this_Row = this_Row + 1;
                    }
                }
            }
            // DoLoop carries the row's Visible flag; the control and, except for checkboxes, its
            // caption label take it as their visibility.
            DoLoop = rs.DBBool_Fields("Visible");
            switch (Util.DBVal(rs.Fields("ControlTypeID").ToString()))
            {
                case 1001:

                    DevComponents.DotNetBar.LabelX labelx;
                    labelx = new DevComponents.DotNetBar.LabelX();
                    // Each branch adds its control to frame before the caption label is added
                    // after the switch; AskParameterValue takes the first frame child tagged with
                    // the ParameterID, so this order makes it find the input control and not the
                    // label.
                    this.frame.Controls.Add(labelx);
                    lbl.Add(labelx);
                    xCtrl = labelx;
                    nindex = lbl.Count - 1;
                    ((System.Windows.Forms.Control)labelx).Name = "lbl_" + nindex;
                    labelx.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    labelx.AutoSize = true;
                    labelx.BackColor = System.Drawing.Color.Transparent;
                    labelx.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
                    NeedAdjustHeight = true;
                    DoNotAdjustWidth = true;
                    break;
                case 1002:
                    DevComponents.DotNetBar.Controls.TextBoxX textbox;
                    textbox = new DevComponents.DotNetBar.Controls.TextBoxX();
                    this.frame.Controls.Add(textbox);
                    xCtrl = textbox;
                    textbox.Border.Class = "TextBoxBorder";
                    txt.Add(textbox);
                    nindex = txt.Count - 1;
                    ((System.Windows.Forms.Control)textbox).Name = "txt_" + nindex;
                    ((System.Windows.Forms.Control)textbox).Location = new System.Drawing.Point(0, 0);
                    NeedAdjustHeight = true;
                    DoNotAdjustWidth = true;
                    break;
                case 1003:
                    System.Windows.Forms.ComboBox combobox;
                    combobox = new System.Windows.Forms.ComboBox();
                    this.frame.Controls.Add(combobox);
                    cmb.Add(combobox);
                    xCtrl = combobox;
                    nindex = cmb.Count - 1;
                    combobox.Name = "cmb_" + nindex;
                    combobox.DisplayMember = "Caption";

                    // Fills the combo from the table or view named in MajorView through FillCombo,
                    // with Name as caption and ID as value; NeedAdjustHeight false keeps the
                    // combo's own height.
                    this.FillCombo(combobox, rs.Fields("MajorView").ToString());
                    NeedAdjustHeight = false;
                    DoNotAdjustWidth = true;
                    break;
                case 1006:
                    DevComponents.DotNetBar.Controls.CheckBoxX checkbox;
                    checkbox = new DevComponents.DotNetBar.Controls.CheckBoxX();
                    this.frame.Controls.Add(checkbox); //     create dynamically checkbox
                    chk.Add(checkbox);
                    xCtrl = checkbox;
                    nindex = chk.Count - 1;
                    ((System.Windows.Forms.Control)checkbox).Name = "chk_" + nindex;
                    ((System.Windows.Forms.Control)checkbox).BackColor = System.Drawing.Color.Transparent;
                    // Checkboxes start checked, and cmdNew_Click restores that; the empty text is
                    // replaced by the Description after the switch, because a checkbox shows its
                    // caption itself and its separate label is hidden.
                    checkbox.Checked = true;
                    ((System.Windows.Forms.Control)checkbox).AutoSize = true;
                    ((System.Windows.Forms.Control)checkbox).Text = "";

                    NeedAdjustHeight = true;
                    // DoNotAdjustWidth false leaves the AutoSize width in place.
                    DoNotAdjustWidth = false;
                    break;
                case 1007:
                    System.Windows.Forms.ListBox listbox1;
                    System.Windows.Forms.ListBox listbox2;
                    DevComponents.DotNetBar.ButtonX CmdSel;
                    DevComponents.DotNetBar.ButtonX CmdSelAll;
                    DevComponents.DotNetBar.ButtonX CmdUnSel;
                    DevComponents.DotNetBar.ButtonX CmdUnSelAll;
                    // A list parameter is a pair of list boxes: listbox1 holds the choices,
                    // listbox2 the chosen items, and four buttons move items between them. All six
                    // are appended to their lists together, so the index nindex taken from lst is
                    // the same in each list.
                    listbox1 = new System.Windows.Forms.ListBox();
                    this.frame.Controls.Add(listbox1);
                    lst.Add(listbox1);
                    listbox1.Items.Clear();
                    listbox1.DisplayMember = "Caption";
                    listbox2 = new System.Windows.Forms.ListBox();
                    this.frame.Controls.Add(listbox2);
                    lstSel.Add(listbox2);
                    listbox2.DisplayMember = "Caption";
                    CmdSel = new DevComponents.DotNetBar.ButtonX();
                    this.frame.Controls.Add(CmdSel);
                    cmdSel.Add(CmdSel);
                    CmdSelAll = new DevComponents.DotNetBar.ButtonX();
                    this.frame.Controls.Add(CmdSelAll);
                    cmdSelAll.Add(CmdSelAll);
                    CmdUnSel = new DevComponents.DotNetBar.ButtonX();
                    this.frame.Controls.Add(CmdUnSel);
                    cmdUnSel.Add(CmdUnSel);
                    CmdUnSelAll = new DevComponents.DotNetBar.ButtonX();
                    this.frame.Controls.Add(CmdUnSelAll);
                    cmdUnSelAll.Add(CmdUnSelAll);
                    nindex = lst.Count - 1;
                    listbox1.Name = "lst_" + nindex;
                    listbox2.Name = "lstSel_" + nindex;
                    CmdSel.Name = "cmdSel_" + nindex;
                    CmdSelAll.Name = "cmdSelAll_" + nindex;
                    CmdUnSel.Name = "cmdUnSel_" + nindex;
                    CmdUnSelAll.Name = "cmdUnSelAll_" + nindex;
                    // listIndex is a new variable for this branch, so each lambda keeps the index
                    // of its own list rather than one that changes later.
                    int listIndex = nindex;
                    CmdSel.Text = "انتخاب";
                    CmdSelAll.Text = "انتخاب همه";
                    CmdUnSel.Text = "حذف";
                    CmdUnSelAll.Text = "حذف همه";
                    CmdSel.Click += (sender, e) => cmdSel_Click(listIndex);
                    CmdSelAll.Click += (sender, e) => cmdSelAll_Click(listIndex);
                    CmdUnSel.Click += (sender, e) => cmdUnSel_Click(listIndex);
                    CmdUnSelAll.Click += (sender, e) => cmdUnSelAll_Click(listIndex);
                    listbox1.DoubleClick += (sender, e) => lst_DblClick(listIndex);
                    xCtrl = listbox1;
                    try
                    {
                        listbox1.Items.Clear();
                        // Choices are loaded here only for lists with no dependency on another
                        // parameter, a non-empty MajorView, and a syscolumns query that returns
                        // exactly two rows, so both the MinorView column and an ID column exist on
                        // that object. The list then gets ID as value and MinorView as caption,
                        // ordered by OrderByClause when that is not null.
                        if (rs.IsNullFields("DepOnParameterIDForm") && rs.IsNullFields("DepOnParameterIDObject"))
                        {
                            if (rs.Fields("MajorView").ToString() != "")
                            {
                                using (var rssqlDynamic = UserSession.DtEn.rssqlDynamic)
                                {
                                    rssqlDynamic.Open("Select * from syscolumns where name in ('" + rs.Fields("MinorView").ToString() + "', 'ID') AND id = object_id('" + rs.Fields("MajorView").ToString() + "')");
                                    if (rssqlDynamic.RecordCount == 2)
                                    {
                                        rssqlDynamic.Close();
                                        FillListBox(listbox1, 
                                            rs.Fields("MinorView").ToString(),
                                            "Select ID, " + rs.Fields("MinorView").ToString() + " from " + rs.Fields("MajorView").ToString() + (rs.IsNullFields("OrderByClause") ? "" : " Order By " + rs.Fields("OrderByClause").ToString()));
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        // A failure leaves the list empty; the dynamic recordset is closed if
                        // still open.
                        if (UserSession.DtEn.rssqlDynamic.State != ADORecordSetStates.adStateClosed)
                            UserSession.DtEn.rssqlDynamic.Close();
                    }
                    NeedAdjustHeight = true;
                    DoNotAdjustWidth = true;
                    break;
                case 1:
                    AxAtashControls.AxAtashDate DatePicker;
                    DatePicker = new AxAtashControls.AxAtashDate();
                    xCtrl = DatePicker as System.Windows.Forms.Control;
                    this.frame.Controls.Add(xCtrl);
                    dat.Add(DatePicker);
                    nindex = dat.Count - 1;
                    ((System.Windows.Forms.Control)dat[nindex]).Name = "dat_" + nindex;
                    ((System.Windows.Forms.Control)dat[nindex]).Enabled = true;
                    ((System.Windows.Forms.Control)dat[nindex]).Location = new System.Drawing.Point(37, 78);
                    ((System.Windows.Forms.Control)dat[nindex]).Size = new System.Drawing.Size(97, 22);
                    ((System.Windows.Forms.Control)dat[nindex]).TabIndex = 0;
                    ((AxAtashControls.AxAtashDate)dat[nindex]).SetNull();
                    NeedAdjustHeight = false;
                    DoNotAdjustWidth = true;
                    break;
                // Type 4 builds the same selector as type 2 but asks FindNextRowNCol for one extra
                // grid column, while its width still comes from ColSpan alone.
                case 2:
                case 4:
                    AxAtashControls.AxAtashSelector selector;
                    selector = new AxAtashControls.AxAtashSelector();
                    xCtrl = selector;
                    this.frame.Controls.Add(xCtrl);
                    slt.Add(selector);
                    nindex = slt.Count - 1;
                    xCtrl.Visible = true;
                    ((System.Windows.Forms.Control)slt[nindex]).Name = "slt_" + nindex;
                    selector.userID = UserSession.ID;
                    selector.PositionID = UserSession.PositionID;
                    selector.EmployeeID = UserSession.EmployeeID;
                    selector.OLEConnectionString = UserSession.OLEConnectionString;
                    selector.Caption = rs.Fields("Name").ToString();
                    selector.ViewMinor = rs.Fields("MinorView").ToString();
                    selector.ViewMajor = rs.Fields("MajorView").ToString();
                    selector.OnlySelLeafInTree = false;
                    selector.userID = UserSession.ID;
                    selector.PositionID = UserSession.PositionID;
                    selector.EmployeeID = UserSession.EmployeeID;
                    selector.SetNull();
                    AxAtashControls.AxAtashSelector slt_Temp;
                    slt_Temp = (AxAtashControls.AxAtashSelector)slt[nindex];
                    CheckExtendedWorking(ref slt_Temp);
                    NeedAdjustHeight = false;
                    DoNotAdjustWidth = true;
                    break;
                case 9: //    time and DateB Selection
                    AxAtashControls.AxAtashPickerPanel panel;
                    panel = new AxAtashControls.AxAtashPickerPanel();
                    xCtrl = panel;
                    this.frame.Controls.Add(xCtrl);
                    app.Add(panel);
                    nindex = app.Count - 1;
                    ((System.Windows.Forms.Control)app[nindex]).Name = "app_" + nindex;
                    ((AxAtashControls.AxAtashPickerPanel)app[nindex]).OLEConnectionString = UserSession.OLEConnectionString;
                    ((AxAtashControls.AxAtashPickerPanel)app[nindex]).ViewMinor = rs.Fields("MinorView").ToString();
                    ((AxAtashControls.AxAtashPickerPanel)app[nindex]).ViewMajor = rs.Fields("MajorView").ToString();
                    ((AxAtashControls.AxAtashPickerPanel)app[nindex]).EmployeeID = UserSession.EmployeeID;
                    ((AxAtashControls.AxAtashPickerPanel)app[nindex]).Caption = rs.Fields("Name").ToString();
                    ((AxAtashControls.AxAtashPickerPanel)app[nindex]).PositionID = UserSession.PositionID;
                    ((AxAtashControls.AxAtashPickerPanel)app[nindex]).SetNull();
                    AxAtashControls.AxAtashPickerPanel Time_DateB_Temp;
                    Time_DateB_Temp = (AxAtashControls.AxAtashPickerPanel)app[nindex];
                    CheckExtendedWorkingPanel(ref Time_DateB_Temp);
                    // The tree filter is set only when GivenValue is positive and WhereClause is
                    // non-blank; each '#' in it becomes GivenValue.
                    if (GivenValue > 0)
                    {
                        if (!rs.IsNullFields("WhereClause"))
                        {
                            if (Util.Trim(rs.Fields("WhereClause").ToString()) != "")
                                ((AxAtashControls.AxAtashPickerPanel)this.app[nindex]).WhereClauseOfTree = Util.Replace(rs.Fields("WhereClause").ToString(), "#", this.GivenValue.ToString());
                        }
                    }
                    ((System.Windows.Forms.Control)this.app[nindex]).Refresh();
                    NeedAdjustHeight = true;
                    DoNotAdjustWidth = true;
                    break;
                case 3:
                    AxAtashControls.AxAtashTime timepicker;
                    timepicker = new AxAtashControls.AxAtashTime();
                    xCtrl = timepicker;
                    this.frame.Controls.Add(xCtrl);
                    tim.Add(timepicker);
                    nindex = tim.Count - 1;
                    ((System.Windows.Forms.Control)tim[nindex]).Name = "tim_" + nindex;
                    ((AxAtashControls.AxAtashTime)tim[nindex]).Clear();
                    ((AxAtashControls.AxAtashTime)tim[nindex]).Minute = Convert.ToInt16(DateTime.Now.Minute);
                    NeedAdjustHeight = false;
                    DoNotAdjustWidth = false;
                    break;
                case 10:
                    AxAtashControls.AxAtashDuration duration1;
                    duration1 = new AxAtashControls.AxAtashDuration();
                    xCtrl = duration1;
                    this.frame.Controls.Add(xCtrl);
                    dur.Add(duration1);
                    nindex = dur.Count - 1;
                    ((System.Windows.Forms.Control)dur[nindex]).Name = "dur_" + nindex;
                    ((AxAtashControls.AxAtashDuration)dur[nindex]).SetNull();
                    NeedAdjustHeight = false;
                    DoNotAdjustWidth = false;
                    break;
                case 11:
                    AxAtashControls.AxAtashCurrency currency;
                    currency = new AxAtashControls.AxAtashCurrency();
                    xCtrl = currency;
                    this.frame.Controls.Add(xCtrl);
                    acr.Add(currency);
                    nindex = acr.Count - 1;
                    ((System.Windows.Forms.Control)acr[nindex]).Name = "cur_" + nindex;
                    ((System.Windows.Forms.Control)acr[nindex]).Text = "";
                    NeedAdjustHeight = true;
                    DoNotAdjustWidth = true;
                    break;
                case 13: //    Entity Tree picker
                    AxAtashControls.AxAtashEntityPicker pik;
                    pik = new AxAtashControls.AxAtashEntityPicker();
                    this.frame.Controls.Add(pik);
                    ntp.Add(pik);
                    xCtrl = pik;
                    nindex = ntp.Count - 1;
                    ((System.Windows.Forms.Control)pik).Name = "ntp_" + nindex;
                    nindex = ntp.Count;
                    pik.OLEConnectionString = UserSession.OLEConnectionString;
                    if (Util.Trim(rs.Fields("MinorView").ToString()) != "")
                        pik.FormTypeViewMinor = rs.Fields("MinorView").ToString();
                    if (Util.Trim(rs.Fields("MajorView").ToString()) != "")
                        pik.FormTypeViewMajor = rs.Fields("MajorView").ToString();
                    ((System.Windows.Forms.Control)pik).Height = 23;
                    pik.SetNull();

                    NeedAdjustHeight = true;
                    DoNotAdjustWidth = true;
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 12:
                    break;
                case 1004:
                    break;
                case 1005:
                    break;
            }
            // Finds this control's cell, with a type 4 selector asking for ColSpan + 1 columns.
            // FindNextRowNCol may move this_Row and this_Col to the next row when the span does
            // not fit, and returns where the following control will start in next_Row and
            // next_Col.
            FindNextRowNCol(rs.DBVal_Fields("ColSpan") + Util.IIf(rs.DBVal_Fields("ControlTypeID") == 4, 1, 0), rs.DBVal_Fields("RowSpan"), ref this_Row, ref this_Col, ref next_Row, ref next_Col);
            // label show parameter name
            DevComponents.DotNetBar.LabelX label;
            label = new DevComponents.DotNetBar.LabelX();
            this.frame.Controls.Add(label);
            lblDesc.Add(label);
            // LastBelonsIndex is the caption label's position in lblDesc, used to address it
            // through the rest of the method.
            LastBelonsIndex = lblDesc.Count - 1;
            ((System.Windows.Forms.Control)lblDesc[LastBelonsIndex]).Name = "lblDesc_" + LastBelonsIndex;
            ((System.Windows.Forms.Control)lblDesc[LastBelonsIndex]).RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label.AutoSize = true;
            ((System.Windows.Forms.Control)lblDesc[LastBelonsIndex]).BackColor = System.Drawing.Color.Transparent;
            label.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            ((System.Windows.Forms.Control)this.lblDesc[LastBelonsIndex]).Text = rs.Fields("Description").ToString();
            ((System.Windows.Forms.Control)this.lblDesc[LastBelonsIndex]).Visible = true;

            ((System.Windows.Forms.Control)lblDesc[LastBelonsIndex]).Left = this_Col * COLWIDTH + c_with - ((System.Windows.Forms.Control)lblDesc[LastBelonsIndex]).Width + 5;
            ((System.Windows.Forms.Control)lblDesc[LastBelonsIndex]).Top = this_Row * ROWHEITH + 5;
            ((System.Windows.Forms.Control)lblDesc[LastBelonsIndex]).Tag = rs.Fields("ParameterID").ToString();

            // Checkboxes show their description as their own text, so their caption label stays
            // hidden even when the parameter is visible.
            if (Util.Left(xCtrl.Name, 3) != "chk")
                ((System.Windows.Forms.Control)this.lblDesc[LastBelonsIndex]).Visible = DoLoop;
            else
            {
                ((System.Windows.Forms.Control)this.lblDesc[LastBelonsIndex]).Visible = false;
                xCtrl.Text = rs.Fields("Description").ToString();
            }
            xCtrl.Visible = DoLoop;
            // The ParameterID tag is how AskParameterValue and cmdNew_Click link a control back to
            // its parameter row.
            xCtrl.Tag = rs.Fields("ParameterID").ToString();
            // Combos keep their default RightToLeft setting; all other controls are set
            // right-to-left.
            if (Util.Left(xCtrl.Name, 3) != "cmb")
                xCtrl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            xCtrl.TabIndex = (int)LoopIndex;
            xCtrl.TabStop = true;
            // Top is row * 25 + 5, or + 10 for a checkbox (type 1006); at row 2 that is 55 or 60.
            xCtrl.Top = this_Row * ROWHEITH + 5 * (1 + Util.IIf(rs.DBVal_Fields("ControlTypeID") != 1006, 0, 1));  // checkbox sits one step lower, under the label
            // Width of a span: with COLWIDTH 280, c_with 84 and ColSpan 2 it is 560 - 84 - 10 =
            // 466.
            if (DoNotAdjustWidth) xCtrl.Width = (COLWIDTH * rs.DBVal_Fields("ColSpan")) - c_with - 10;
            xCtrl.Left = this_Col * COLWIDTH + c_with + 10;
            // For RowSpan above 1 the height becomes 25 * RowSpan - 5, so RowSpan 4 gives 95; a
            // single row keeps the control's own height.
            if (NeedAdjustHeight) xCtrl.Height = Util.IIf(rs.DBVal_Fields("RowSpan") == 1, xCtrl.Height, ROWHEITH * rs.DBVal_Fields("RowSpan") - 5);
            // Mirrors into right-to-left coordinates. With frame width 840, c_with 84, column 0
            // and ColSpan 1, the width is 186 and the left-to-right Left is 94, so Left becomes
            // 840 - 186 - 94 = 560 and the control spans 560 to 746; the label, mirrored the same
            // way on the next line, starts at 751, five pixels to its right.
            xCtrl.Left = frame.Width - xCtrl.Width - xCtrl.Left;
            this.lblDesc_Ctrl(LastBelonsIndex).Left = frame.Width - this.lblDesc_Ctrl(LastBelonsIndex).Width - this.lblDesc_Ctrl(LastBelonsIndex).Left;
            // The chosen list copies the source list's top and size and sits to its left; the
            // buttons sit 33 pixels left of the source list, leaving 34 pixels before the chosen
            // list. The four buttons stack downward with an 8-pixel gap when RowSpan exceeds 4 and
            // 2 pixels otherwise.
            if (Util.Left(xCtrl.Name, 3) == "lst")
            {
                lstSel_Ctrl(nindex).Top = lst_Ctrl(nindex).Top;
                lstSel_Ctrl(nindex).Width = lst_Ctrl(nindex).Width;
                lstSel_Ctrl(nindex).Height = lst_Ctrl(nindex).Height;
                lstSel_Ctrl(nindex).Left = lst_Ctrl(nindex).Left - lst_Ctrl(nindex).Width - ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Width - 67;
                ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Top = lst_Ctrl(nindex).Top;
                ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Left = lst_Ctrl(nindex).Left - ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Width - 33;
                ((System.Windows.Forms.Control)this.cmdSelAll_Ctrl(nindex)).Left = lst_Ctrl(nindex).Left - ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Width - 33;
                ((System.Windows.Forms.Control)this.cmdUnSel_Ctrl(nindex)).Left = lst_Ctrl(nindex).Left - ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Width - 33;
                ((System.Windows.Forms.Control)this.cmdUnSelAll_Ctrl(nindex)).Left = lst_Ctrl(nindex).Left - ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Width - 33;
                ((System.Windows.Forms.Control)this.cmdSelAll_Ctrl(nindex)).Top = ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Top + ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Height + 2 * Util.IIf((rs.DBVal_Fields("RowSpan") > 4), 4, 1);
                ((System.Windows.Forms.Control)this.cmdUnSel_Ctrl(nindex)).Top = ((System.Windows.Forms.Control)this.cmdSelAll_Ctrl(nindex)).Top + ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Height + 2 * Util.IIf((rs.DBVal_Fields("RowSpan") > 4), 4, 1);
                ((System.Windows.Forms.Control)this.cmdUnSelAll_Ctrl(nindex)).Top = ((System.Windows.Forms.Control)this.cmdUnSel_Ctrl(nindex)).Top + ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Height + 2 * Util.IIf((rs.DBVal_Fields("RowSpan") > 4), 4, 1);
                lstSel_Ctrl(nindex).Visible = true;
                ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Visible = true;
                ((System.Windows.Forms.Control)this.cmdSelAll_Ctrl(nindex)).Visible = true;
                ((System.Windows.Forms.Control)this.cmdUnSel_Ctrl(nindex)).Visible = true;
                ((System.Windows.Forms.Control)this.cmdUnSelAll_Ctrl(nindex)).Visible = true;
                // The companion controls carry the same ParameterID tag; they were added to frame
                // after listbox1, so they never come before it in tag lookups.
                lstSel_Ctrl(nindex).Tag = rs.Fields("ParameterID").ToString(); ;
                ((System.Windows.Forms.Control)this.cmdSel_Ctrl(nindex)).Tag = rs.Fields("ParameterID").ToString(); ;
                ((System.Windows.Forms.Control)this.cmdSelAll_Ctrl(nindex)).Tag = rs.Fields("ParameterID").ToString(); ;
                ((System.Windows.Forms.Control)this.cmdUnSel_Ctrl(nindex)).Tag = rs.Fields("ParameterID").ToString(); ;
                ((System.Windows.Forms.Control)this.cmdUnSelAll_Ctrl(nindex)).Tag = rs.Fields("ParameterID").ToString(); ;
            }
            if (Rows == 0)
                Rows = next_Row + 1;
            else Rows = next_Row + 1;
            // To counteract  NeedAdjustHeight = False
            if (next_Col == 0 && next_Row > 0 && Rows > 1) Rows = Rows - 1;
            // PlaceButtons runs after each control, so the frame and control height follow the
            // rows added so far.
            PlaceButtons();

            this_Col = next_Col;
            this_Row = next_Row;
            LoopIndex = LoopIndex + 1;
            // The fixed buttons take tab indexes after the dynamic control's.
            cmdOK.TabIndex = LoopIndex;
            cmdNew.TabIndex = LoopIndex + 1;
            if (this.CancelVisible)
                cmdCancel.TabIndex = LoopIndex + 2;
            if (cmdSaveParameterConfig.Visible)
                cmdSaveParameterConfig.TabIndex = LoopIndex + 2;
            if (cmdLoadParameterConfig.Visible) cmdLoadParameterConfig.TabIndex = LoopIndex + 2;
            return true;
        }
        /// <summary>
        /// Computes the grid cell for a control of the given span and where the next control
        /// starts. If fewer than ColSpan columns remain, this_Row and this_Col, passed by
        /// reference, move to column 0 of the next row. A control with RowSpan above 1 claims the
        /// rest of its rows, so the next one starts at column 0 of row this_Row + RowSpan;
        /// otherwise the next column is this_Col + ColSpan, wrapping when it reaches Cols. Example:
        /// Cols 3, cursor at column 2 and ColSpan 2 wraps to the next row and leaves the next
        /// control at column 2 of that row.
        /// </summary>
        private void FindNextRowNCol(int ColSpan, int RowSpan, ref int this_Row, ref int this_Col, ref int next_Row, ref int next_Col)
        {
            if (this.Cols - this_Col < ColSpan)
            {
                this_Row = this_Row + 1;
                this_Col = 0;
                if (RowSpan > 1)
                {
                    next_Row = this_Row + RowSpan;
                    next_Col = 0;
                }
                else
                {
                    next_Row = this_Row;
                    next_Col = this_Col + ColSpan;
                    // The wrap also requires Cols >= ColSpan; a span wider than the grid leaves
                    // next_Col past Cols on the same row, and the next call's space check then
                    // moves down a row.
                    if (next_Col >= this.Cols & this.Cols >= ColSpan)
                    {
                        next_Row = next_Row + 1;
                        next_Col = 0;
                    }
                }
            }
            else
            {
                // These branches repeat the ones above; the two cases differ only in the move to
                // the next row.
                if (RowSpan > 1)
                {
                    next_Row = this_Row + RowSpan;
                    next_Col = 0;
                }
                else
                {
                    next_Row = this_Row;
                    next_Col = this_Col + ColSpan;
                    if (next_Col >= this.Cols & this.Cols >= ColSpan)
                    {
                        next_Row = next_Row + 1;
                        next_Col = 0;
                    }
                }
            }
        }
        /// <summary>
        /// Lays out the fixed parts around the grid: frame sits below a five-pixel margin and the
        /// button row and takes Rows * 25 + 10 pixels, and the control's height wraps it with five
        /// more. With 26-pixel buttons frame.Top is 36, and for three rows the frame is 85 high and
        /// the control 126. New is right-aligned in the frame, and OK, save and load follow
        /// leftward, each touching the next.
        /// </summary>
        private void PlaceButtons()
        {
            frame.Top = 5 + this.cmdOK.Height + 5;
            frame.Left = 5;
            frame.Height = Rows * ROWHEITH + 10;

            if (CancelVisible)
            {
                cmdCancel.Left = 5;
                cmdCancel.Top = 5;
            }
            else
            {
                cmdCancel.Left = 5;
            }
            cmdNew.Left = this.frame.Width - cmdNew.Width - frame.Left;
            cmdNew.Top = 5;
            cmdOK.Left = cmdNew.Left - cmdOK.Width;
            cmdOK.Top = cmdNew.Top;
            cmdSaveParameterConfig.Top = cmdNew.Top;
            cmdSaveParameterConfig.Left = cmdOK.Left - cmdSaveParameterConfig.Width;
            cmdLoadParameterConfig.Top = cmdNew.Top;
            cmdLoadParameterConfig.Left = cmdSaveParameterConfig.Left - cmdLoadParameterConfig.Width;
            this.Height = this.frame.Top + this.frame.Height + 5;
        }
        /// <summary>
        /// Builds the grid for inReportID and reports whether the template was fully matched. It
        /// reads Cols, sizes the caption area and the control, then walks the parameter rows and
        /// creates a control only for parameters whose token appears in srcSQL followed by ')', ','
        /// or a space. Each matched token is replaced in a working copy, RoughSQL, and the result
        /// is true only when no '@' is left there; the first control created gets the focus.
        /// </summary>
        private bool CreateControls(int inReportID)
        {
            System.Windows.Forms.Control ctl = null;
            string SqlValue;
            System.Windows.Forms.Control firstCreatedControl = null;
            string RoughSQL;
            bool JustReturn = false;
            this_Col = 0;
            this_Row = 0;
            this.Cols = 1;
            this.ReportID = inReportID;
            using (var rssqlCommon1 = UserSession.DtEn.rssqlCommon1)
            {
                if (rssqlCommon1.State != ADORecordSetStates.adStateClosed)
                    rssqlCommon1.Close();
                rssqlCommon1.Source = "Select * from tblObvoVex Where ID =" + this.ReportID;
                rssqlCommon1.Open();
                if (rssqlCommon1.RecordCount > 0)
                {
                    // Cols comes from the report row through Util.Val; without that row it stays
                    // 1.
                    this.Cols = Util.Val(rssqlCommon1.Fields("Cols").ToString());
                }
                rssqlCommon1.Close();
            }
            // normal calc cw
            using (var rssqlDynamic = UserSession.DtEn.rssqlDynamic)
            {
                // The caption area is the widest parameter Name as measured by TextWidth: the
                // first name counts as width + 5, the others as width * 1.05 + 5, rounded. Without
                // any parameter rows it is 30% of COLWIDTH, 84 pixels at the default 280.
                rssqlDynamic.Open("Select Name, Description from tblObvoVexParameter Where ReportID =" + this.ReportID);
                if (rssqlDynamic.RecordCount > 0)
                {
                    SqlValue = rssqlDynamic.Fields("Name").ToString();
                    c_with = this.TextWidth(SqlValue) + 5;
                    rssqlDynamic.MoveNext();
                    while (!rssqlDynamic.EOF())
                    {
                        SqlValue = rssqlDynamic.Fields("Name").ToString();
                        if (c_with < (this.TextWidth(SqlValue) * 1.05 + 5))
                            c_with = Convert.ToInt32(this.TextWidth(SqlValue) * 1.05 + 5);
                        rssqlDynamic.MoveNext();
                    }
                }
                else c_with = Convert.ToInt32(0.3 * COLWIDTH);
                // A caption area that leaves less than 20 pixels for controls widens the column: a
                // 275-pixel caption area makes COLWIDTH 295.
                if (COLWIDTH - c_with < 20)
                {
                    COLWIDTH = c_with + 20;
                }
                rssqlDynamic.Close();
            }
            try
            {
                // With Cols 3 and COLWIDTH 280 the control is 850 wide and the frame 840.
                this.Width = (this.Cols * COLWIDTH) + 10;
                frame.Width = this.Width - 10;
            }
            catch
            {
            }
            // Baseline for AtashParameters_Resize, which moves controls by the width change from
            // here.
            this.o_Width = this.Width;
            RoughSQL = this.srcSQL;

            ctl = null;
            using (var rssqlCommon1 = UserSession.DtEn.rssqlCommon1)
            {
                // Sequence, then ParameterID, decides the order in which controls take grid cells.
                rssqlCommon1.Open("Select * from tblObvoVexParameter Where ReportID =" + this.ReportID + "  ORDER BY Sequence, ParameterID");
                if (rssqlCommon1.RecordCount > 0)
                {
                    while (!rssqlCommon1.EOF())
                    {
                        // check exist parameter in roughSQL
                        // search 1. @ParameterID<space>       2. @ParameterID) 3. @ParameterID ,
                        if (Util.InStr(1, srcSQL, "@" + rssqlCommon1.Fields("ParameterID").ToString() + ")") > 0 || Util.InStr(1, srcSQL, "@" + rssqlCommon1.Fields("ParameterID").ToString() + ",") > 0 || Util.InStr(1, srcSQL, "@" + rssqlCommon1.Fields("ParameterID").ToString() + " ") > 0)
                        {
                            JustReturn = true;
                            // Passes the shared recordset field itself, positioned on the current
                            // parameter row, so CreateControl reads this row's fields.
                            CreateControl(ref UserSession.DtEn.rssqlCommon1, ref ctl);
                            if (firstCreatedControl == null)
                                firstCreatedControl = ctl;
                            // Matched tokens, with or without their following character, become
                            // the marker text "AtSignReplaced" in RoughSQL only; srcSQL keeps its
                            // tokens for cmdOK_Click.
                            RoughSQL = Util.Replace(RoughSQL, "@" + rssqlCommon1.Fields("ParameterID").ToString() + ",", "AtSignReplaced");
                            RoughSQL = Util.Replace(RoughSQL, "@" + rssqlCommon1.Fields("ParameterID").ToString() + ")", "AtSignReplaced");
                            RoughSQL = Util.Replace(RoughSQL, "@" + rssqlCommon1.Fields("ParameterID").ToString() + " ", "AtSignReplaced");
                            RoughSQL = Util.Replace(RoughSQL, "@" + rssqlCommon1.Fields("ParameterID").ToString(), "AtSignReplaced");
                        }
                        rssqlCommon1.MoveNext();
                    }
                }
                rssqlCommon1.Close();
            }
            // Any '@' left means a token had no matching parameter row or was not followed by one
            // of the three characters: with only parameter 5 defined, "a = @5 and b = @7" keeps
            // "@7" and returns false.
            JustReturn = Util.InStr(1, RoughSQL, "@") <= 0;
            if (firstCreatedControl != null)
                firstCreatedControl.Focus();
            return JustReturn;
        }
        /// <summary>
        /// Enter runs the OK action; Delete clears the combo and the list box with the same index.
        /// </summary>
        private void cmb_KeyDown(int Index, int KeyCode, int Shift)
        {
            if (KeyCode == (int)System.Windows.Forms.Keys.Return)
            {
                cmdOK_Click(null, EventArgs.Empty);
            }
            else if (KeyCode == (int)System.Windows.Forms.Keys.Delete)
            {
                cmb_Ctrl(Index).SelectedIndex = -1;
                lst_Ctrl(Index).SelectedIndex = -1;
            }
        }
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            Cancel.Invoke();
        }
        private void cmdLoadParameterConfig_Click()
        {
        }
        /// <summary>
        /// Puts each dynamic control back to its empty starting state and raises Clear unless
        /// NotRaiseEvent is set. A list that depends on another parameter is simply emptied, other
        /// lists are reloaded from MajorView with the same two-column check CreateControl uses, and
        /// every chosen list is emptied.
        /// </summary>
        private void cmdNew_Click(object sender, System.EventArgs e)
        {
            int i;
            for (i = 0; i <= txt.Count - 1; i++)
                ((System.Windows.Forms.Control)txt_Ctrl(i)).Text = "";
            for (i = 0; i <= dat.Count - 1; i++)
                dat_Ctrl(i).SetNull();
            for (i = 0; i <= slt.Count - 1; i++)
                slt_Ctrl(i).SetNull();
            for (i = 0; i <= cmb.Count - 1; i++)
                cmb_Ctrl(i).SelectedIndex = -1;
            for (i = 0; i <= lst.Count - 1; i++)
            {
                var rssqlValue = UserSession.DtEn.rssqlValue;
                // Looks up this list's parameter row by the ParameterID in its Tag, keeping only
                // rows with a dependency; a non-zero count means the list depends on another
                // parameter.
                rssqlValue.Open("Select * from tblObvoVexParameter Where ReportID=" 
                         + ReportID.ToString() + " AND ParameterID =" 
                         + Util.Val(lst_Ctrl(i).Tag.ToString()).ToString() 
                         + " AND (DepOnParameterIDForm is not null or DepOnParameterIDObject is not null)");
                if (UserSession.DtEn.rssqlValue.RecordCount != 0)
                {
                    lst_Ctrl(i).Items.Clear();
                    lst_Ctrl(i).SelectedIndex = -1;
                    UserSession.DtEn.rssqlValue.Close();
                }
                else
                {

                    UserSession.DtEn.rssqlValue.Close();
                    lst_Ctrl(i).Items.Clear();
                    // The dependency check found nothing, so the row is read again without that
                    // condition to get MajorView, MinorView and OrderByClause.
                    UserSession.DtEn.rssqlValue.Open("Select * from tblObvoVexParameter Where ParameterID = " + Util.Val(lst_Ctrl(i).Tag.ToString()) + " AND ReportID = " + ReportID);
                    if (!(UserSession.DtEn.rssqlValue.RecordCount == 0))
                    {
                        if (UserSession.DtEn.rssqlValue.Fields("MajorView").ToString() != "")
                        {
                            using (var rssqlDynamic = UserSession.DtEn.rssqlDynamic)
                            {
                                if (rssqlDynamic.State != ADORecordSetStates.adStateClosed) rssqlDynamic.Close();
                                // Loads only when exactly two syscolumns rows match, so both the
                                // MinorView column and ID exist on the MajorView object; each row
                                // becomes an item with ID as value and the MinorView column as
                                // caption.
                                rssqlDynamic.Open("Select * from syscolumns where name in ('" 
                                    + UserSession.DtEn.rssqlValue.Fields("MinorView").ToString() + "', 'ID') AND id = object_id('" 
                                    + UserSession.DtEn.rssqlValue.Fields("MajorView").ToString() 
                                    + "')");
                                if (rssqlDynamic.RecordCount == 2)
                                {
                                rssqlDynamic.Close();
                                rssqlDynamic.Open("Select ID, " 
                                    + UserSession.DtEn.rssqlValue.Fields("MinorView").ToString() 
                                    + " from " + UserSession.DtEn.rssqlValue.Fields("MajorView").ToString() 
                                    + Util.IIf(UserSession.DtEn.rssqlValue.IsNullFields("OrderByClause"), "", 
                                        " Order By " + UserSession.DtEn.rssqlValue.Fields("OrderByClause").ToString()));
                                if (rssqlDynamic.RecordCount > 0)
                                {
                                    while (!rssqlDynamic.EOF())
                                    {
                                        Util.ComboBoxItem CountryItem = new Util.ComboBoxItem();
                                        CountryItem.Value = (int)rssqlDynamic.DBVal_Fields("ID");
                                        CountryItem.Caption = rssqlDynamic.Fields(UserSession.DtEn.rssqlValue.Fields("MinorView").ToString()).ToString();
                                        lst_Ctrl(i).Items.Add(CountryItem);
                                        rssqlDynamic.MoveNext();
                                    }
                                }
                                }
                                rssqlDynamic.Close();
                            }
                        }
                    }
                }
                // The value recordset is closed on both paths before the chosen list is emptied.
                UserSession.DtEn.rssqlValue.Close();
                lstSel_Ctrl(i).Items.Clear();
                lstSel_Ctrl(i).ClearSelected();
            }

            for (i = 0; i <= tim.Count - 1; i++)
                tim_Ctrl(i).SetNull();
            for (i = 0; i <= dur.Count - 1; i++)
                dur_Ctrl(i).SetNull();
            for (i = 0; i <= acr.Count - 1; i++)
                acr_Ctrl(i).Value = "";
            // Checkboxes go back to checked, their state after creation.
            for (i = 0; i <= chk.Count - 1; i++)
                chk_Ctrl(i).Checked = true;
            for (i = 0; i <= ntp.Count - 1; i++)
                ntp_Ctrl(i).SetNull();
            if (!NotRaiseEvent) Clear.Invoke();
        }
        /// <summary>
        /// Reads the value of the parameter at rs's current row from its control and returns it as
        /// SQL text. It finds the first frame child whose Tag parses to the row's ParameterID,
        /// reads a raw value and a readable description by ControlTypeID and the index in the
        /// control's name, then formats by the row's Type: numeric types return the raw value, date
        /// types quote it, text types quote the description with single quotes doubled, and other
        /// types give ''. outControl is the matched control, or null when none carries the tag.
        /// </summary>
        private string AskParameterValue(ref ADORecordSet rs, ref System.Windows.Forms.Control outControl, ref string ChildQuery)
        {
            string functionReturnValue = "";
            System.Windows.Forms.Control LocCtrl;
            int i,
                 TypeID;
            string sname;
            string sValue;
            string sDescription;
            string sType;
            string OutQ = "";
            int ParameterID;

            ChildQuery = "";
            functionReturnValue = "";
            sDescription = "";
            sValue = "";
            outControl = null;
            TypeID = rs.DBVal_Fields("ControlTypeID");
            sname = rs.Fields("Name").ToString();
            ParameterID = rs.DBVal_Fields("ParameterID");
            sType = rs.Fields("Type").ToString();
            for (i = 0; i <= this.frame.Controls.Count - 1; i++)
            {
                LocCtrl = this.frame.Controls[i];
                int SeqIndex = this.getIndexFromName(LocCtrl.Name);
                // A null Tag would make ToString throw, so untagged controls get an empty tag
                // before Util.DBVal compares it with ParameterID.
                if (LocCtrl.Tag == null) LocCtrl.Tag = "";
                if (Util.DBVal(LocCtrl.Tag.ToString()) == ParameterID)
                {
                    switch (TypeID)
                    {
                        case 1001:
                            sDescription = ((System.Windows.Forms.Control)lbl_Ctrl(SeqIndex)).Text;
                            break;
                        case 1002:
                            // The value goes through Util.Val, while the description keeps the
                            // typed text, which is what text-typed parameters use.
                            sValue = Util.Val(((System.Windows.Forms.Control)txt_Ctrl(SeqIndex)).Text).ToString();
                            sDescription = ((System.Windows.Forms.Control)txt_Ctrl(SeqIndex)).Text;
                            break;
                        case 1003:
                            // An empty combo yields "-1" as its value and an empty description.
                            if (cmb_Ctrl(SeqIndex).SelectedIndex != -1)
                                sValue = ((Util.ComboBoxItem)cmb_Ctrl(SeqIndex).SelectedItem).Value.ToString();
                            else sValue = "-1";
                            if (cmb_Ctrl(SeqIndex).SelectedIndex != -1)
                                sDescription = ((Util.ComboBoxItem)cmb_Ctrl(SeqIndex).SelectedItem).Caption;
                            else sDescription = "";
                            break;
                        case 1006:
                            // chk
                            sValue = Util.IIf(chk_Ctrl(SeqIndex).Checked, "1", "0");
                            sDescription = Util.IIf(chk_Ctrl(SeqIndex).Checked, "1", "0");
                            break;
                        case 1007:
                            // lst
                            sValue = "";
                            sDescription = "";
                            // The chosen IDs are joined with ", ", the leading separator is
                            // dropped and the result is wrapped in parentheses, so values 1, 4 and
                            // 9 give (1, 4, 9) and an empty chosen list gives (-1). The whole is
                            // then quoted, giving '(1, 4, 9)'.
                            if (lstSel_Ctrl(SeqIndex).Items.Count > 0)
                            {

                                bool allSelected = true;
                                for (int j = 0; j <= lstSel_Ctrl(SeqIndex).Items.Count - 1; j++)
                                {
                                    sValue = sValue + ", " + ((Util.ComboBoxItem)lstSel_Ctrl(SeqIndex).Items[j]).Value.ToString();
                                }
                                sValue = Util.Mid(sValue, Util.Len(", ") + 1);
                                if (Util.Left(sValue, 1) != "(" || Util.Right(sValue, 1) != ")")
                                    sValue = "(" + sValue + ")";
                                sDescription = Util.Mid(sDescription, Util.Len(", ") + 1);
                                if (Util.Left(sDescription, 1) == "\'")
                                    sDescription = Util.Mid(sDescription, 2);
                                if (Util.Right(sDescription, 1) == "\'")
                                    sDescription = Util.Left(sDescription, Util.Len(sDescription) - 1);
                            }
                            else
                            {
                                sValue = "(-1)";
                                sDescription = "-1";
                            }

                            sValue = "'" + sValue.Trim() + "'";// for EXEC() method must return SQL command string
                            break;
                        case 1:
                            AxAtashControls.AxAtashDate dat_temp;
                            dat_temp = dat_Ctrl(SeqIndex);
                            // A null date gives an empty value and description; otherwise the
                            // value is EnglishDate in short date form and the description the
                            // Farsi date.
                            if (!dat_temp.IsNull())
                            {
                                sValue = dat_Ctrl(SeqIndex).EnglishDate.ToShortDateString();
                                sDescription = dat_Ctrl(SeqIndex).FarsiDate.ToString();
                            }
                            else
                            {
                                sValue = "";
                                sDescription = "";
                            }
                            break;
                        case 2:
                            int oo;
                            oo = slt_Ctrl(SeqIndex).ID;
                            sValue = oo.ToString();
                            sDescription = slt_Ctrl(SeqIndex).Description;
                            break;
                        case 9:
                            int o1;
                            o1 = app_Ctrl(SeqIndex).ID;
                            sValue = o1.ToString();
                            sDescription = app_Ctrl(SeqIndex).Description;
                            break;
                        case 3:
                            sValue = tim_Ctrl(SeqIndex).GetTimeValue().ToString();
                            sDescription = tim_Ctrl(SeqIndex).GetTimeFormatted();
                            break;
                        case 10: // duration
                            sValue = dur_Ctrl(SeqIndex).GetDurationValue().ToString();
                            sDescription = dur_Ctrl(SeqIndex).GetDuration().ToString();
                            break;
                        case 11: // currency amount
                            sValue = acr_Ctrl(SeqIndex).Value.ToString();
                            sDescription = sValue;
                            break;
                        case 13: // tree picker
                            // The value is a list of key=value pairs with ':' between them, for
                            // example FormTypeID=3:FormID=17, and serves as both value and
                            // description.
                            sValue = "FormTypeID" + "=" + ntp_Ctrl(SeqIndex).FormTypeID + "&" + "FormID" + "=" + ntp_Ctrl(SeqIndex).FormID;
                            sValue = Util.Replace(sValue, "&", ":");
                            sDescription = sValue;
                            break;
                        case 4:
                            // Type 4 reads the selector exactly like type 2.
                            goto case 2;
                        case 5:
                            break;
                        case 6:
                            break;
                        case 7:
                            break;
                        case 8:
                            break;
                        case 12:
                            break;
                        case 1004:
                            break;
                        case 1005:
                            break;
                    }
                    // The first matching control ends the search; its trimmed value is what
                    // numeric and date types return.
                    outControl = LocCtrl;
                    functionReturnValue = Util.Trim(sValue);
                    break;
                }
            }
            // A nvarchar parameter whose text box holds O'Neil returns 'O''Neil'; a date parameter
            // returns its short date string inside single quotes.
            switch (Util.LCase(sType))
            {
                case "int":
                case "bigint":
                case "decimal":
                case "bit":
                case "tinyint":
                case "money":
                case "float":
                case "numeric":
                case "smallint":
                    sValue = functionReturnValue;
                    break;
                case "date":
                case "datetime":
                case "smalldatetime":
                    sValue = "'" + functionReturnValue + "'";
                    break;
                case "varchar":
                case "char":
                case "string":
                case "text":
                case "nvarchar":
                case "nchar":
                case "ntext":
                    sValue = "'" + Util.Replace(sDescription, "'", "''") + "'";
                    ChildQuery = OutQ;
                    break;
                default:
                    sValue = "''";
                    ChildQuery = "";
                    break;
            }
            // Set on every call, including when no control matched, so cmdOK_Click stores the
            // description in ParameterArray.
            IsDescriptionRequired = true;
            RequiredDescription = sDescription;
            LocCtrl = null;
            return sValue;
        }
        /// <summary>
        /// Enter (key code 13) runs the OK action unless the active control's name equals one of
        /// the four listed names.
        /// </summary>
        private void Form_KeyDown(int KeyCode, int Shift)
        {
            if (this.ActiveControl.Name != "dat" && this.ActiveControl.Name != "cmb" && this.ActiveControl.Name != "slt" && this.ActiveControl.Name != "ntp")
            {
                if (KeyCode == 13)
                    cmdOK_Click(null, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Same rule as Form_KeyDown for a key press with character code 13.
        /// </summary>
        private void form_KeyPress(int KeyAscii)
        {
            if (this.ActiveControl.Name != "dat" && this.ActiveControl.Name != "cmb" && this.ActiveControl.Name != "slt" && this.ActiveControl.Name != "ntp")
            {
                if (KeyAscii == 13)
                    cmdOK_Click(null, EventArgs.Empty);
            }
        }
        private void LoadParameterConfigs()
        {
        }
        /// <summary>
        /// Saves the current entries as a named filter for this report. After the name dialog
        /// confirms, cmdOK_Click runs with NotRaiseEvent set so it rebuilds ListOfParameters
        /// without raising Search; a saved filter with the same report and name is deleted and a
        /// new row inserted, with single quotes doubled in the name and the list.
        /// LoadParameterConfigs runs afterwards only when the dialog asked for a refresh.
        /// </summary>
        private void cmdSaveParameterConfig_Click()
        {
            string NameReportConfig;
            bool IsRefresh;
            var fg = new FormGetText();
            bool result;
            NameReportConfig = "";
            IsRefresh = false;
            result = fg.getText(ref NameReportConfig, ReportID, ref IsRefresh);
            if (result == false)
                return;
            using (var rssqlHelpQuery = UserSession.DtEn.rssqlHelpQuery)
            {
                // ListOfParameters is emptied first so cmdOK_Click builds it from an empty string
                // for this save.
                this.ListOfParameters = "";
                NotRaiseEvent = true;
                // NotRaiseEvent must be reset after the call, or later searches and resets would
                // not raise their events.
                this.cmdOK_Click(null, EventArgs.Empty);
                NotRaiseEvent = false;
                string Sql;
                Sql = "Delete tblObvoVexParameterConfig Where "
                        + "ReportID=" + ReportID + " AND "
                        + "Name like '" + Util.Replace(Util.Trim(NameReportConfig), "'", "''") + "'";
                rssqlHelpQuery.Open(Sql);
                Sql = "Insert into tblObvoVexParameterConfig "
                        + "(ReportID, Name, ListOfParameters) "
                        + "Values ("
                        + ReportID + ", "
                        + "'" + Util.Replace(Util.Trim(NameReportConfig), "'", "''") + "', "
                        + "'" + Util.Replace(this.ListOfParameters, "'", "''") + "')";
                // use ListOfParameters instead parameters because parameters most changed
                rssqlHelpQuery.Open(Sql);
            }
            if (IsRefresh)
                LoadParameterConfigs();
        }
        /// <summary>
        /// Copies each highlighted choice into the chosen list unless an item with the same Value
        /// is already there, then clears its highlight. Copies are new ComboBoxItem objects with
        /// the same Value and Caption.
        /// </summary>
        private void cmdSel_Click(int Index)
        {
            int i;
            bool Found;

            for (i = 0; i <= lst_Ctrl(Index).Items.Count - 1; i++)
            {
                if (lst_Ctrl(Index).GetSelected(i))
                {
                    Found = false;
                    for (int j = 0; j <= lstSel_Ctrl(Index).Items.Count - 1; j++)
                    {
                        if (((Util.ComboBoxItem)lstSel_Ctrl(Index).Items[j]).Value == ((Util.ComboBoxItem)lst_Ctrl(Index).Items[i]).Value)
                        {
                            Found = true;
                            break;
                        }
                    }
                    if (!Found)
                    {

                        Util.ComboBoxItem CountryItem = new Util.ComboBoxItem();
                        CountryItem.Value = ((Util.ComboBoxItem)lst_Ctrl(Index).Items[i]).Value;
                        CountryItem.Caption = ((Util.ComboBoxItem)lst_Ctrl(Index).Items[i]).Caption;
                        lstSel_Ctrl(Index).Items.Add(CountryItem);
                    }
                    lst_Ctrl(Index).SetSelected(i, false);
                }
            }
        }
        private void cmdSelAll_Click(int Index)
        {
            int i;
            // The chosen list is emptied before every choice is copied, so selecting all twice
            // does not duplicate items.
            lstSel_Ctrl(Index).Items.Clear();
            for (i = 0; i <= lst_Ctrl(Index).Items.Count - 1; i++)
            {
                Util.ComboBoxItem CountryItem = new Util.ComboBoxItem();
                CountryItem.Value = ((Util.ComboBoxItem)lst_Ctrl(Index).Items[i]).Value;
                CountryItem.Caption = ((Util.ComboBoxItem)lst_Ctrl(Index).Items[i]).Caption;
                lstSel_Ctrl(Index).Items.Add(CountryItem);
            }
        }
        private void cmdUnSel_Click(int Index)
        {
            int i;
            i = 0;
            // The index only advances when nothing is removed, because RemoveAt shifts later items
            // down: with items 0 and 1 highlighted, removing 0 moves the old item 1 to index 0,
            // which is then checked again.
            while (i < lstSel_Ctrl(Index).Items.Count)
            {
                if (lstSel_Ctrl(Index).GetSelected(i)) lstSel_Ctrl(Index).Items.RemoveAt(i);
                else i++;
            }
        }
        private void cmdUnSelAll_Click(int Index)
        {
            lstSel_Ctrl(Index).Items.Clear();
        }
        /// <summary>
        /// For a fixed set of report IDs, a change to dat_1 or dat_2 fills txt_1 and txt_2 with the
        /// lowest and highest Code of tblAccountDocument rows that have a Code, have IsPreDoc null
        /// or 0, and fall between the two dates. A null result field gives an empty text box, and
        /// any exception ends the handler.
        /// </summary>
        private void dat_Changed(int Index)
        {
            if (this.ReportID == 2834 || this.ReportID == 2846 || this.ReportID == 2848 || this.ReportID == 2849 || this.ReportID == 2850 || this.ReportID == 2851 || this.ReportID == 2852 || this.ReportID == 2853 || this.ReportID == 2856 || this.ReportID == 2857 || this.ReportID == 2858 || this.ReportID == 2859)
            {
                if (Index == 1 || Index == 2)
                {
                    try
                    {
                        var rssqlCommon1 = UserSession.DtEn.rssqlCommon1;
                        rssqlCommon1.Open("Select Min(Code) as MinCode,Max(Code) as MaxCode from tblAccountDocument Where"
                        + " Code is not null && isnull(IsPreDoc,0)=0 && DocumentDate >='" + dat_Ctrl(1).EnglishDate + "' && DocumentDate <='" + dat_Ctrl(2).EnglishDate + "'");
                        if (UserSession.DtEn.rssqlCommon1.RecordCount != 0)
                        {
                            txt_Ctrl(1).Text = Util.IIf(UserSession.DtEn.rssqlCommon1.IsNullFields("MinCode"), "", UserSession.DtEn.rssqlCommon1.Fields("MinCode").ToString());
                            txt_Ctrl(2).Text = Util.IIf(UserSession.DtEn.rssqlCommon1.IsNullFields("MaxCode"), "", UserSession.DtEn.rssqlCommon1.Fields("MaxCode").ToString());
                        }
                        UserSession.DtEn.rssqlCommon1.Close();
                    }
                    catch
                    {
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Enter (key code 13) on the frame runs the OK action; the date, currency, duration and
        /// time handlers below do the same.
        /// </summary>
        private void frame_KeyPress(int KeyAscii)
        {
            if (KeyAscii == 13)
                this.cmdOK_Click(null, EventArgs.Empty);
        }
        private void dat_KeyDown(int Index, int KeyCode, int Shift)
        {
            if (KeyCode == 13) // Return key
                cmdOK_Click(null, EventArgs.Empty);
        }
        private void acr_KeyDown(int Index, int KeyCode, int Shift)
        {
            if (KeyCode == 13) // Return key
                cmdOK_Click(null, EventArgs.Empty);
        }
        private void dur_KeyDown(int Index, int KeyCode, int Shift)
        {
            if (KeyCode == 13) // Return key
                cmdOK_Click(null, EventArgs.Empty);
        }
        private void tilocal_KeyDown(int Index, int KeyCode, int Shift)
        {
            if (KeyCode == 13) // Return key
                cmdOK_Click(null, EventArgs.Empty);
        }
        /// <summary>
        /// Adds the item at SelectedIndex to the chosen list the same way cmdSel_Click does,
        /// skipping a duplicate Value, and clears its highlight.
        /// </summary>
        private void lst_DblClick(int Index)
        {
            int i;
            if (lst_Ctrl(Index).SelectedIndex >= 0)
            {
                if (lst_Ctrl(Index).GetSelected(lst_Ctrl(Index).SelectedIndex))
                {
                    bool Found = false;
                    for (i = 0; i <= lstSel_Ctrl(Index).Items.Count - 1; i++)
                    {
                        if (((Util.ComboBoxItem)lstSel_Ctrl(Index).Items[i]).Value == ((Util.ComboBoxItem)lst_Ctrl(Index).Items[lst_Ctrl(Index).SelectedIndex]).Value)
                        {
                            Found = true;
                            break;
                        }
                    }
                    if (!Found)
                    {
                        Util.ComboBoxItem CountryItem = new Util.ComboBoxItem();
                        CountryItem.Value = ((Util.ComboBoxItem)lst_Ctrl(Index).Items[lst_Ctrl(Index).SelectedIndex]).Value;
                        CountryItem.Caption = ((Util.ComboBoxItem)lst_Ctrl(Index).Items[lst_Ctrl(Index).SelectedIndex]).Caption;
                        lstSel_Ctrl(Index).Items.Add(CountryItem);
                    }
                    lst_Ctrl(Index).SetSelected(lst_Ctrl(Index).SelectedIndex, false);
                }
            }
        }
        private void lst_KeyDown(int Index, int KeyCode, int Shift)
        {
        }
        private void mnuConfig_Click(int Index)
        {
            ;
        }
        private void slt_Change(int Index)
        { ;}
        /// <summary>
        /// Selects the whole text on focus and keeps its trimmed value in LasttxtText.
        /// </summary>
        private void txt_GotFocus(int Index)
        {
            ((System.Windows.Forms.TextBoxBase)txt_Ctrl(Index)).SelectAll();
            LasttxtText = Util.Trim(((System.Windows.Forms.Control)txt_Ctrl(Index)).Text);
        }
        private void CheckSupportAlternative(System.Windows.Forms.Control xCtrl)
        {
        }
        private void txt_KeyDown(int Index, int KeyCode, int Shift)
        {
            if (KeyCode == 13) cmdOK_Click(null, EventArgs.Empty);
        }
        private void txt_LostFocus(int Index)
        {;}
        private void UserControl_Initialize()
        {
            CancelVisible = false;
        }
        /// <summary>
        /// Trimmed text a text box had when it last got focus.
        /// </summary>
        private string LasttxtText = "";
        /// <summary>
        /// Fills xCombo from LookupTable with one ComboBoxItem per row, Name as caption and ID
        /// through Util.DBVal as value. Items are cleared first, so a blank table name leaves an
        /// empty combo and returns false; an exception closes the recordset and returns false, and
        /// a successful load, even of zero rows, returns true.
        /// </summary>
        private bool FillCombo(System.Windows.Forms.ComboBox xCombo, string LookupTable)
        {
            using(var rssqlCommon2 = UserSession.DtEn.rssqlCommon2 )
            {
                try 
                {
			
                    xCombo.Items.Clear();
                    xCombo.DisplayMember = "Caption";    
                    if (Util.Trim(LookupTable) == "") return false;
                    rssqlCommon2.Source = "Select ID, Name from " + LookupTable;
                    rssqlCommon2.Open();
            
                    if (rssqlCommon2.RecordCount > 0)
                    {
                        while (!rssqlCommon2.EOF())
                        {
                            Util.ComboBoxItem CountryItem = new Util.ComboBoxItem();
                            CountryItem.Caption = rssqlCommon2.Fields("Name").ToString();
                            CountryItem.Value = Util.DBVal(rssqlCommon2.Fields("ID").ToString());
                            xCombo.Items.Add(CountryItem);
                            xCombo.Refresh();
                            rssqlCommon2.MoveNext();
                        }
                    }
                    rssqlCommon2.Close();
                    return true ;
                } 
                catch 
                {
                    if (!(rssqlCommon2.State == FormExecuter.Classes.ADORecordSetStates.adStateClosed))
                        rssqlCommon2.Close();
                    return false;
                }          
        
            }

        }

        /// <summary>
        /// Loads a list box the same way FillCombo loads a combo, except the query is given whole
        /// and the caption comes from the column named by name, with ID as the value column.
        /// </summary>
        private bool FillListBox(System.Windows.Forms.ListBox xListBox, string name, string SQLQuery)
        {
            using(var rssqlCommon2 = UserSession.DtEn.rssqlCommon2)
            {
                try 
                {
			
                    xListBox.Items.Clear();
                    xListBox.DisplayMember = "Caption";    
                    if (Util.Trim(SQLQuery) == "") return false;
                    rssqlCommon2.Source = SQLQuery;
                    rssqlCommon2.Open();
            
                    if (rssqlCommon2.RecordCount > 0)
                    {
                        while (!rssqlCommon2.EOF())
                        {
                            Util.ComboBoxItem CountryItem = new Util.ComboBoxItem();
                            CountryItem.Caption = rssqlCommon2.Fields(name).ToString();
                            CountryItem.Value = Util.DBVal(rssqlCommon2.Fields("ID").ToString());
                            xListBox.Items.Add(CountryItem);
                            xListBox.Refresh();
                            rssqlCommon2.MoveNext();
                        }
                    }
                    rssqlCommon2.Close();
                    return true ;
                } 
                catch 
                {
                    if (!(rssqlCommon2.State == FormExecuter.Classes.ADORecordSetStates.adStateClosed))
                        rssqlCommon2.Close();
                    return false;
                }          
        
            }

        }
        /// <summary>
        /// Opens and closes a query for the Alt column of the selector's ViewMajor; an error only
        /// closes the recordset, so a view without that column does not stop control creation.
        /// </summary>
        private void CheckExtendedWorking(ref AxAtashControls.AxAtashSelector inCtrl )
        {
            using(var rssqlCommon2 = UserSession.DtEn.rssqlCommon2)
            {
                try
                {
                    rssqlCommon2.Open("Select Alt from " + inCtrl.ViewMajor);
                    rssqlCommon2.Close();
                }
                catch
                {
                    if (!(rssqlCommon2.State == FormExecuter.Classes.ADORecordSetStates.adStateClosed))
                        rssqlCommon2.Close();
                }

            }
        }
        /// <summary>
        /// Same probe as CheckExtendedWorking for picker panels.
        /// </summary>
        private void CheckExtendedWorkingPanel(ref AxAtashControls.AxAtashPickerPanel inCtrl)
        {
            using(var rssqlCommon2 = UserSession.DtEn.rssqlCommon2)
            {
                try 
                {
                    rssqlCommon2.Open("Select Alt from " + inCtrl.ViewMajor);
                    rssqlCommon2.Close();
                }
                catch
                {
                    if (!(rssqlCommon2.State == FormExecuter.Classes.ADORecordSetStates.adStateClosed))
                        rssqlCommon2.Close();
                }
            }
        }
        /// <summary>
        /// Each _Ctrl accessor casts the entry at index in its list to the control type stored
        /// there; the index is a name suffix, and one outside the list makes the ArrayList indexer
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lbl_Ctrl(int index)
        {
            return (DevComponents.DotNetBar.LabelX)lbl[index];
        }
        private DevComponents.DotNetBar.Controls.TextBoxX txt_Ctrl(int index)
        {
            return (DevComponents.DotNetBar.Controls.TextBoxX)txt[index];
        }
        private AxAtashControls.AxAtashSelector slt_Ctrl(int index)
        {
            return (AxAtashControls.AxAtashSelector)slt[index];
        }
        private System.Windows.Forms.ComboBox cmb_Ctrl(int index)
        {
            return (System.Windows.Forms.ComboBox)cmb[index];
        }
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_Ctrl(int index)
        {
            return (DevComponents.DotNetBar.Controls.CheckBoxX) chk[index];
        }
        private System.Windows.Forms.ListBox lst_Ctrl(int index)
        {
            return (System.Windows.Forms.ListBox)lst[index];
        }
        private System.Windows.Forms.ListBox lstSel_Ctrl(int index)
        {
            return (System.Windows.Forms.ListBox)lstSel[index];
        }
        private DevComponents.DotNetBar.ButtonX cmdSel_Ctrl(int index)
        {
            return (DevComponents.DotNetBar.ButtonX)cmdSel[index];
        }
        private DevComponents.DotNetBar.ButtonX cmdSelAll_Ctrl(int index)
        {
            return (DevComponents.DotNetBar.ButtonX)cmdSelAll[index];
        }
        private DevComponents.DotNetBar.ButtonX cmdUnSel_Ctrl(int index)
        {
            return (DevComponents.DotNetBar.ButtonX)cmdUnSel[index];
        }
        private DevComponents.DotNetBar.ButtonX cmdUnSelAll_Ctrl(int index)
        {
            return (DevComponents.DotNetBar.ButtonX)cmdUnSelAll[index];
        }
        private AxAtashControls.AxAtashDate dat_Ctrl(int index)
        {
            return (AxAtashControls.AxAtashDate)dat[index];
        }
        private AxAtashControls.AxAtashPickerPanel app_Ctrl(int index)
        {
            return (AxAtashControls.AxAtashPickerPanel)app[index];
        }
        private AxAtashControls.AxAtashTime tim_Ctrl(int index)
        {
            return (AxAtashControls.AxAtashTime)tim[index];
        }
        private AxAtashControls.AxAtashDuration dur_Ctrl(int index)
        {
            return (AxAtashControls.AxAtashDuration)dur[index];
        }
        private AxAtashControls.AxAtashCurrency acr_Ctrl(int index)
        {
            return (AxAtashControls.AxAtashCurrency)acr[index];
        }
        private AxAtashControls.AxAtashEntityPicker ntp_Ctrl(int index)
        {
            return (AxAtashControls.AxAtashEntityPicker)ntp[index];
        }
        private DevComponents.DotNetBar.LabelX lblDesc_Ctrl(int index )
        {
            return (DevComponents.DotNetBar.LabelX)lblDesc[index];
        }

        /// <summary>
        /// Slot 0's ID counts the entries; cmdOK_Click resets it to 0 and stores the first
        /// parameter in slot 1.
        /// </summary>
        private void AtashParameters_Load(object sender, EventArgs e)
        {
            ParameterArray = new ParameterValue[100];
            ParameterArray[0].ID = 0;
        }
        /// <summary>
        /// Returns the number after the first underscore in a control name: "lstSel_3" gives 3 and
        /// "cmdUnSelAll_0" gives 0. A name without an underscore, or whose suffix makes Util.DBVal
        /// throw, gives -1.
        /// </summary>
        private int getIndexFromName(string ControlName)
        {
            if (Util.InStr(ControlName, "_") > 0)
            {
                try
                {
                    return Util.DBVal(Util.Mid(ControlName, Util.InStr(ControlName, "_") + 1));
                }
                catch
                {
                    return -1;
                }
            }
            else
                return -1;
        }
        /// <summary>
        /// Measures the string in the control's Font with a new Graphics object and truncates the
        /// width to whole pixels; CreateControls uses it for the caption area.
        /// </summary>
        public int TextWidth(string inStr)
        {
            return (int)this.CreateGraphics().MeasureString(inStr, this.Font).Width;
        }
        private void cmdNew_Click()
        {
        }
        /// <summary>
        /// Builds the search SQL: each parameter value is substituted into the template, recorded
        /// in ParameterArray and ListOfParameters, and Search receives the result. A parameter
        /// whose control is empty is substituted with " OR ''=''" appended, which makes its
        /// condition true, while a filled one gets " AND ''=''"; checkboxes get neither. The
        /// template is restored afterwards, and a required date left empty stops the search with a
        /// message.
        /// </summary>
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            int i,
            PID;
            string tmpSrcSQL,
           NewS;
            System.Windows.Forms.Control ctl = null;
            string curSQL;
            string OrParameterFactorString = "";
            string ChildQuery = "";
            tmpSrcSQL = srcSQL;
            ParameterArray[0].ID = 0;
            using (var rssqlDynamic = UserSession.DtEn.rssqlDynamic)
            {
                if (rssqlDynamic.State != ADORecordSetStates.adStateClosed) rssqlDynamic.Close();
                // Parameters run in descending ParameterID order so an ID is replaced before any
                // shorter ID that is its prefix: otherwise the catch-all replacement of "@1" would
                // also rewrite "@12" as the value of 1 followed by "2".
                rssqlDynamic.Source = "Select * from tblObvoVexParameter Where ReportID = " + ReportID + " Order by ParameterID Desc";
                rssqlDynamic.Open();
                if (rssqlDynamic.RecordCount > 0)
                {
                    while (!rssqlDynamic.EOF())
                    {
                        PID = rssqlDynamic.DBVal_Fields("ParameterID");
                        // Passes the shared recordset field, positioned on the current parameter
                        // row, so AskParameterValue reads this row's fields.
                        NewS = AskParameterValue(ref UserSession.DtEn.rssqlDynamic, ref ctl, ref ChildQuery);
                        int Seqindex = ctl != null ? getIndexFromName(ctl.Name) : -1;
                        // Appends an entry: the count in slot 0 grows by one and the new slot gets
                        // PID and the value.
                        ParameterArray[0].ID = ParameterArray[0].ID + 1;
                        ParameterArray[ParameterArray[0].ID].ID = PID;
                        if (this.IsDescriptionRequired == true) ParameterArray[ParameterArray[0].ID].Value = RequiredDescription; else ParameterArray[ParameterArray[0].ID].Value = NewS;
                        if (ctl != null)
                        {
                            // Filled parameters keep this factor; the cases below switch to " OR
                            // ''=''" when the control is empty.
                            OrParameterFactorString = " AND ''=''";
                            switch (Util.LCase(Util.Left(ctl.Name, 3)))
                            {
                                case "txt":
                                    // An empty text box gets the OR factor; the stored value is
                                    // cleared for every text parameter, filled or not.
                                    if (((System.Windows.Forms.Control)txt_Ctrl(Seqindex)).Text == "") OrParameterFactorString = " OR ''=''";
                                    ParameterArray[ParameterArray[0].ID].Value = "";
                                    break;
                                case "chk": //checkbox
                                    OrParameterFactorString = "";
                                    break;
                                case "dat":
                                    // An empty date is an error for the listed report IDs and for
                                    // 2859 through the else branch, and ends the handler after
                                    // restoring srcSQL; for every other report it gets the OR
                                    // factor and its stored value is cleared.
                                    if (dat_Ctrl(Seqindex).IsNull() == true)
                                    {
                                        bool cond;
                                        if (this.ReportID == 2834 || this.ReportID == 2846 || this.ReportID == 2848 || this.ReportID == 2849 || this.ReportID == 2850 || this.ReportID == 2851 || this.ReportID == 2852 || this.ReportID == 2853 || this.ReportID == 2856 || this.ReportID == 2857 || this.ReportID == 2858)
                                            cond = false;
                                        else
                                            cond = !(this.ReportID == 2859);
                                        if (cond == false)
                                        {
                                            Util.FarsiMessageBox("خطا", "تاريخ بايد داراي مقدار باشد");
                                            srcSQL = tmpSrcSQL;
                                            return;
                                        }
                                        OrParameterFactorString = " OR ''=''";
                                        ParameterArray[ParameterArray[0].ID].Value = "";
                                    }
                                    break;
                                case "ntp":
                                    // For entity pickers and combos the stored value is cleared
                                    // whether or not something was picked; lists, selectors,
                                    // panels, times, durations and currency clear it only when
                                    // empty.
                                    if (ntp_Ctrl(Seqindex).IsNull == true) OrParameterFactorString = " OR ''=''";
                                    ParameterArray[ParameterArray[0].ID].Value = "";
                                    break;
                                case "cmb":
                                    if (cmb_Ctrl(Seqindex).SelectedIndex == -1)
                                        OrParameterFactorString = " OR ''=''";
                                    ParameterArray[ParameterArray[0].ID].Value = "";
                                    break;
                                case "lst":
                                    if (lstSel_Ctrl(Seqindex).Items.Count == 0)
                                    {
                                        OrParameterFactorString = " OR ''=''";
                                        ParameterArray[ParameterArray[0].ID].Value = "";
                                    }
                                    break;
                                case "slt":
                                    if (slt_Ctrl(Seqindex).IsNull == true)
                                    {
                                        OrParameterFactorString = " OR ''=''";
                                        ParameterArray[ParameterArray[0].ID].Value = "";
                                    }
                                    else if (ChildQuery != "")
                                    {
                                        NewS = " SELECT " + NewS + " UNION " + ChildQuery;
                                        srcSQL = Util.Replace(srcSQL, " = @@" + PID, " IN (" + NewS + ")" + OrParameterFactorString);
                                        srcSQL = Util.Replace(srcSQL, " = @" + PID, " IN (" + NewS + ")" + OrParameterFactorString);
                                        srcSQL = Util.Replace(srcSQL, " =  @@" + PID, " IN (" + NewS + ")" + OrParameterFactorString);
                                        srcSQL = Util.Replace(srcSQL, " =  @" + PID, " IN (" + NewS + ")" + OrParameterFactorString);
                                    }
                                    break;
                                case "app":
                                    if (app_Ctrl(Seqindex).IsNull == true)
                                    {
                                        OrParameterFactorString = " OR ''=''";
                                        ParameterArray[ParameterArray[0].ID].Value = "";
                                    }
                                    else if (ChildQuery != "")
                                    {
                                        NewS = " SELECT " + NewS + " UNION " + ChildQuery;
                                        srcSQL = Util.Replace(srcSQL, " = @@" + PID, " IN (" + NewS + ")" + OrParameterFactorString);
                                        srcSQL = Util.Replace(srcSQL, " = @" + PID, " IN (" + NewS + ")" + OrParameterFactorString);
                                        srcSQL = Util.Replace(srcSQL, " =  @@" + PID, " IN (" + NewS + ")" + OrParameterFactorString);
                                        srcSQL = Util.Replace(srcSQL, " =  @" + PID, " IN (" + NewS + ")" + OrParameterFactorString);
                                    }
                                    break;
                                case "tim":
                                    if (tim_Ctrl(Seqindex).IsNull())
                                    {
                                        OrParameterFactorString = " OR ''=''";
                                        ParameterArray[ParameterArray[0].ID].Value = "";
                                    }
                                    break;
                                case "dur":
                                    if (dur_Ctrl(Seqindex).IsNull())
                                    {
                                        OrParameterFactorString = " OR ''=''";
                                        ParameterArray[ParameterArray[0].ID].Value = "";
                                    }
                                    break;
                                case "cur":
                                    if (Util.Trim(acr_Ctrl(Seqindex).Text) == "")
                                    {
                                        OrParameterFactorString = " OR ''=''";
                                        ParameterArray[ParameterArray[0].ID].Value = "";
                                    }
                                    break;
                                default:
                                    break;
                            }

                            // Replacements run from the most specific pattern to the catch-all.
                            // For parameter 5 with value 7 and the AND factor: "(@5)" becomes "7",
                            // "@5," becomes "7,", "@@5" becomes " (7) AND ''=''", " like @5"
                            // becomes a like ('%7%') pattern with quotes removed from the value, "
                            // in  @5" with two spaces becomes " in  7" plus the factor, and any
                            // remaining "@5" becomes " (7) AND ''=''".
                            srcSQL = Util.Replace(srcSQL, "(@" + PID.ToString() + ")", NewS);
                            srcSQL = Util.Replace(srcSQL, "@" + PID.ToString() + ",", NewS + ",");
                            srcSQL = Util.Replace(srcSQL, ", @" + PID.ToString() + ")", ", " + NewS + ")");
                            srcSQL = Util.Replace(srcSQL, "@" + PID.ToString() + " * ", NewS + " * ");
                            // "@@" + PID must be replaced before the bare "@" + PID pattern, which
                            // would otherwise leave a stray "@" in front of the value.
                            srcSQL = Util.Replace(srcSQL, "@@" + PID.ToString(), " (" + NewS + ")" + OrParameterFactorString);
                            srcSQL = Util.Replace(srcSQL, " like @" + PID.ToString(), " like ('%" + Util.Replace(NewS, "'", "") + "%')" + OrParameterFactorString);
                            srcSQL = Util.Replace(srcSQL, " in  @" + PID.ToString(), " in  " + NewS + OrParameterFactorString);
                            srcSQL = Util.Replace(srcSQL, "@" + PID.ToString(), " (" + NewS + ")" + OrParameterFactorString);

                        }
                        // For templates starting with "exec ", each occurrence of the factor text
                        // is removed again, so the values reach the procedure call without the AND
                        // or OR tail.
                        if (Util.LCase(Util.Left(this.srcSQL, 5)) == "exec ")  // exec for advance report
                        {
                            srcSQL = Util.Replace(this.srcSQL, OrParameterFactorString, "");
                        }
                        // ListOfParameters gets the formatted value under the key "@" + PID, also
                        // for parameters without a control.
                        Util.SetProperty(ref ListOfParameters, "@" + PID.ToString(), NewS);
                        rssqlDynamic.MoveNext();
                    }
                }
                rssqlDynamic.Close();
            }

            // The substituted text goes to Search while srcSQL gets the template back, so a later
            // search starts from the tokens again.
            curSQL = srcSQL;
            srcSQL = tmpSrcSQL;
            UserChoice = true;
            result = true;
            if (!this.NotRaiseEvent) Search.Invoke(curSQL);
        }
        /// <summary>
        /// Keeps the right-to-left layout anchored to the right edge: the caption is centered, each
        /// frame child whose name has an index suffix moves right by the width change, the frame
        /// widens by the same amount and the button row is realigned. Growing from 850 to 900
        /// pixels moves each control 50 pixels right; o_Width then takes the new width, so the next
        /// resize uses a fresh difference.
        /// </summary>
        private void AtashParameters_Resize(object sender, EventArgs e)
        {
            this.lblCaption.Left = (this.Width - lblCaption.Width) / 2;
            System.Windows.Forms.Control ctl = null;
            int i;
            bool JustReturn = false;
            for (i = 0; i <= this.frame.Controls.Count - 1; i++)
            {
                try
                {
                    ctl = this.frame.Controls[i];
                    int SeqIndex = this.getIndexFromName(ctl.Name);
                    Err.Clear();
                    if (SeqIndex >= 0)
                    {
                        if (Err.Number == 0)
                        {
                            ctl.Left = ctl.Left + (this.Width - o_Width);
                        }
                    }
                    else continue;
                }
                catch
                {
                }
            }
            frame.Width = frame.Width + (this.Width - o_Width);
            // Here New sits flush with the frame's right edge, without the frame.Left margin
            // PlaceButtons subtracts.
            cmdNew.Left = this.frame.Width - this.cmdNew.Width;
            cmdOK.Left = cmdNew.Left - this.cmdOK.Width;

            cmdSaveParameterConfig.Left = this.cmdOK.Left - this.cmdSaveParameterConfig.Width;
            cmdLoadParameterConfig.Left = this.cmdSaveParameterConfig.Left - this.cmdLoadParameterConfig.Width;
            this.o_Width = this.Width;
            ctl = null;
        }
        private void cmdCancel_Click()
        {
        }
        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCaption = new System.Windows.Forms.Label();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdSaveParameterConfig = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdLoadParameterConfig = new System.Windows.Forms.Button();
            this.frame = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCaption.Location = new System.Drawing.Point(3, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(130, 16);
            this.lblCaption.TabIndex = 12;
            this.lblCaption.Text = "توضیحات و برچسبها";
            this.lblCaption.Visible = false;
            // 
            // cmdNew
            // 
            this.cmdNew.Location = new System.Drawing.Point(461, 51);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(69, 26);
            this.cmdNew.TabIndex = 13;
            this.cmdNew.Text = "جدید";
            this.cmdNew.UseVisualStyleBackColor = true;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Location = new System.Drawing.Point(386, 51);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(69, 26);
            this.cmdOK.TabIndex = 14;
            this.cmdOK.Text = "جستجو";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdSaveParameterConfig
            // 
            this.cmdSaveParameterConfig.Location = new System.Drawing.Point(311, 51);
            this.cmdSaveParameterConfig.Name = "cmdSaveParameterConfig";
            this.cmdSaveParameterConfig.Size = new System.Drawing.Size(69, 26);
            this.cmdSaveParameterConfig.TabIndex = 15;
            this.cmdSaveParameterConfig.Text = "ذخیره فیلتر";
            this.cmdSaveParameterConfig.UseVisualStyleBackColor = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(17, 51);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(69, 26);
            this.cmdCancel.TabIndex = 16;
            this.cmdCancel.Text = "انصراف";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdLoadParameterConfig
            // 
            this.cmdLoadParameterConfig.Location = new System.Drawing.Point(224, 51);
            this.cmdLoadParameterConfig.Name = "cmdLoadParameterConfig";
            this.cmdLoadParameterConfig.Size = new System.Drawing.Size(81, 26);
            this.cmdLoadParameterConfig.TabIndex = 17;
            this.cmdLoadParameterConfig.Text = "بارگزاری فیلتر";
            this.cmdLoadParameterConfig.UseVisualStyleBackColor = true;
            // 
            // frame
            // 
            this.frame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.frame.Location = new System.Drawing.Point(10, 90);
            this.frame.Name = "frame";
            this.frame.Size = new System.Drawing.Size(530, 250);
            this.frame.TabIndex = 18;
            // 
            // AtashParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.Controls.Add(this.frame);
            this.Controls.Add(this.cmdLoadParameterConfig);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdSaveParameterConfig);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.lblCaption);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "AtashParameters";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(541, 341);
            this.Load += new System.EventHandler(this.AtashParameters_Load);
            this.Resize += new System.EventHandler(this.AtashParameters_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
#pragma warning restore 1591
