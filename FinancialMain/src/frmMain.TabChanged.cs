/*
 * Fills the main form's panel1 with a different module each time the user picks another tab. The
 * module depends on both the current system number and the tab's numeric Tag. Every selection
 * first resets the toolbar to a default state and empties the panel. One branch then creates a
 * module control, or re-adds the shared lvReports list, sizes it to the panel, and gives it the
 * session's connection string and user, employee and position numbers. Most branches also pass the
 * accounting period. The branch then turns on the toolbar pieces the module needs and calls the
 * module's loading method. The date pickers and the branch, status, bank-account and document-type
 * selectors on the form are read into filter text for some modules before they load. The report
 * lists come from tblObvoVex rows for the current system. Any exception raised along the way is
 * caught and shown in a message box.
 */
namespace FinancialMain
{
    using DevComponents.AdvTree;
    using DevComponents.DotNetBar;
    using FormExecuter.Classes;
    using FormExecuter.Forms;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmMain : Office2007Form
    {
        /// <summary>
        /// Runs whenever the tab strip's selection changes. It rebuilds the content area from
        /// scratch for the newly selected tab. e.NewTab decides what is shown. e.OldTab is only
        /// compared against it to decide whether some existing content may be kept. The method
        /// returns nothing, and the form's controls are its only output.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Selections with no new tab or with an untagged tab return at once, without touching
            // the toolbar or the panel. Every later step reads NewTab.Tag, so nothing after this
            // test can see a null Tag.
            if ((e != null) && ((e.NewTab != null) && (e.NewTab.Tag != null)))
            {
                // All work sits inside one try block. A failure partway leaves the toolbar in
                // whatever state the steps before it produced, and the panel holds only what was
                // added so far.
                try
                {
                    // These toolbar items start hidden on every switch: the branch and
                    // document-status filters, print, Excel export and the back button. Each
                    // branch below turns on only what it needs, so a tab never inherits buttons
                    // from the tab shown before it.
                    this.lblBranch.Visible = false;
                    this.sltBranch.Visible = false;
                    this.lblDocStatus.Visible = false;
                    this.sltDocStatus.Visible = false;
                    this.cmdPrint.Visible = false;
                    this.cmdToExcel.Visible = false;
                    this.btnBack.Visible = false;
                    // Refresh and the filter group panel start visible. The branches that show a
                    // report list or a fixed report hide Refresh again.
                    this.cmdRefresh.Visible = true;
                    this.groupPanel1.Visible = true;
                    // Empties the content area so only the new tab's control is shown.
                    // ControlCollection.Clear detaches the controls without disposing them, which
                    // is why the shared lvReports list can be added again by a later tab.
                    this.panel1.Controls.Clear();
                    // The date pickers are set up from the same numeric tab value before any
                    // branch runs. Branches then only change whether the pickers are visible, not
                    // how they are configured.
                    this.setDatePickers(Util.DBVal(e.NewTab.Tag.ToString()));
                    // A tab number only has meaning within a system: the same Tag value opens
                    // different modules under systems 3, 2 and 0x1b. These system numbers match
                    // the SystemID values in the tblObvoVex queries below (3, 2 and 27; 0x1b
                    // is 27). Any other system leaves the panel empty with the default toolbar.
                    switch (this.curSystemID)
                    {
                        // Under system 3 the tab values are 1 through 23, written partly in hex:
                        // 0x10 to 0x16 are 16 to 22, and 0x17 is 23.
                        case 3:
                            // The Tag is converted to a number again for every switch. A Tag that
                            // does not convert to one of the listed values matches no case and
                            // leaves the panel empty.
                            switch (Util.DBVal(e.NewTab.Tag.ToString()))
                            {
                                // Tab 5 shows the account-balance module and is the only system 3
                                // tab with a reuse path.
                                case 5:
                                {
                                    // The existing control is reused only when the old tab exists,
                                    // both tabs carry the same Tag text, and the panel still holds
                                    // a control at this point. If any part of the test is false, a
                                    // new balance control is built instead.
                                    if ((e.OldTab != null) && ((e.NewTab.Tag.ToString() == e.OldTab.Tag.ToString()) && (this.panel1.Controls.Count != 0)))
                                    {
                                        // The reuse path assumes the panel's first control is a
                                        // balance control. If it is some other control, the cast
                                        // throws and the catch below shows the message.
                                        AxcomAccountBalance.AxcomAccountBalance1 balance = (AxcomAccountBalance.AxcomAccountBalance1) this.panel1.Controls[0];
                                        // The period is pushed again before View, so the reused
                                        // control shows the form's current period rather than the
                                        // one it was created with.
                                        balance.AccPeriodSpecID = this.PeriodSpecID;
                                        balance.View();
                                    }
                                    else
                                    {
                                        // The new balance control hooks its relationship events
                                        // and hides the date pickers. The reuse path does neither,
                                        // so it relies on the control and picker state already in
                                        // place.
                                        AxcomAccountBalance.AxcomAccountBalance1 control = new AxcomAccountBalance.AxcomAccountBalance1();
                                        // The control is placed in the panel before any of its
                                        // properties are set or events hooked. Every branch in
                                        // this handler keeps that same order: add first, then
                                        // configure.
                                        this.panel1.Controls.Add(control);
                                        // Routes the control's request for a new relationship to
                                        // this form's handler. The handler runs whenever the
                                        // control raises that event.
                                        control.CreateNewRelationship += new AxcomAccountBalance.__comAccountBalance1_CreateNewRelationshipEventHandler(this.MyAccountBalance_CreateNewRelationship);
                                        // Routes the control's request to show relationships to
                                        // this form's handler.
                                        control.ShowRelationships += new AxcomAccountBalance.__comAccountBalance1_ShowRelationshipsEventHandler(this.MyAccountBalance_ShowRelationships);
                                        // Anchoring on all four sides keeps the control's distance
                                        // to every panel edge fixed, so it grows and shrinks with
                                        // the panel after this first sizing.
                                        control.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                        // Each module sits 3 pixels down from the panel's top and
                                        // takes the panel's full width and height as its starting
                                        // size. Every branch repeats this layout.
                                        control.Location = new Point(0, 3);
                                        control.Size = new Size(this.panel1.Width, this.panel1.Height);
                                        // The module gets the session's OLE connection string. The
                                        // lvReports branches instead open their own SqlConnection
                                        // from strAccessCon.
                                        control.OLEConnectionString = UserSession.OLEConnectionString;
                                        // The user, employee and position numbers are cast to
                                        // short for the control's properties. In C#'s default
                                        // unchecked context, a value above 32767 wraps, for
                                        // example 40000 becomes -25536.
                                        control.UserID = (short) UserSession.ID;
                                        control.EmployeeID = (short) UserSession.EmployeeID;
                                        control.PositionID = (short) UserSession.PositionID;
                                        // The accounting period is copied from the form field
                                        // PeriodSpecID at creation time. A later change to that
                                        // field reaches this control only if the tab is selected
                                        // again.
                                        control.AccPeriodSpecID = this.PeriodSpecID;
                                        // The balance module hides both date pickers and their
                                        // labels, so no date range is offered for it.
                                        this.lblFromDate.Visible = false;
                                        this.lblToDate.Visible = false;
                                        this.gdcFromDate.Visible = false;
                                        this.gdcToDate.Visible = false;
                                        // View is called only after every property above is set,
                                        // so it runs with the session, period and layout already
                                        // in place.
                                        control.View();
                                    }
                                    break;
                                }
                                // Tab 2 lists accounting documents. It is the only system 3 tab
                                // that shows the branch and document-status selectors, and it is
                                // built new on every selection with no reuse check.
                                case 2:
                                {
                                    // These selectors were hidden by the reset at the top. Showing
                                    // them here makes their current values the filters read a few
                                    // steps below.
                                    this.lblBranch.Visible = true;
                                    this.sltBranch.Visible = true;
                                    this.lblDocStatus.Visible = true;
                                    this.sltDocStatus.Visible = true;
                                    // The document list's relationship events are wired the same
                                    // way as the balance control's, to this form's document
                                    // handlers.
                                    AxcomAccountDoc.AxcomAccountDoc1 transfer = new AxcomAccountDoc.AxcomAccountDoc1();
                                    this.panel1.Controls.Add(transfer);
                                    transfer.CreateNewRelationship += new AxcomAccountDoc.__comAccountDoc1_CreateNewRelationshipEventHandler(this.MyAccountDoc_CreateNewRelationship);
                                    transfer.ShowRelationships += new AxcomAccountDoc.__comAccountDoc1_ShowRelationshipsEventHandler(this.MyAccountDoc_ShowRelationships);
                                    transfer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    transfer.Location = new Point(0, 3);
                                    transfer.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    transfer.OLEConnectionString = UserSession.OLEConnectionString;
                                    transfer.UserID = (short) UserSession.ID;
                                    transfer.EmployeeID = (short) UserSession.EmployeeID;
                                    transfer.PositionID = (short) UserSession.PositionID;
                                    // The period is set before the date and filter properties, and
                                    // all of them are set before ViewTrans runs.
                                    transfer.AccPeriodSpecID = this.PeriodSpecID;
                                    // This tab keeps the date pickers visible, together with print
                                    // and Excel export, because its list is filtered by the chosen
                                    // date range.
                                    this.lblFromDate.Visible = true;
                                    this.lblToDate.Visible = true;
                                    this.gdcFromDate.Visible = true;
                                    this.gdcToDate.Visible = true;
                                    this.cmdPrint.Visible = true;
                                    this.cmdToExcel.Visible = true;
                                    // A picker with no date gives the control an empty FromDate.
                                    // Otherwise the picker's FarsiDate value is passed as a
                                    // string.
                                    if (this.gdcFromDate.IsNull())
                                    {
                                        transfer.FromDate = "";
                                    }
                                    else
                                    {
                                        transfer.FromDate = this.gdcFromDate.FarsiDate.ToString();
                                    }
                                    // The upper bound follows the same rule as the lower one, so
                                    // either end of the range can be left open on its own.
                                    if (this.gdcToDate.IsNull())
                                    {
                                        transfer.ToDate = "";
                                    }
                                    else
                                    {
                                        transfer.ToDate = this.gdcToDate.FarsiDate.ToString();
                                    }
                                    // OtherWhereClause is rebuilt from empty on every selection.
                                    // Filters chosen for an earlier list never carry over.
                                    transfer.OtherWhereClause = "";
                                    // With a branch selected, only documents having at least one
                                    // detail row in tblAccountDocumentDetail with that BranchID
                                    // are kept. The branch ID is written into the SQL text as a
                                    // number.
                                    if (!this.sltBranch.IsNull)
                                    {
                                        // Each fragment begins with " and", so several filters
                                        // chain as conjunctions. For example, branch 4 with status
                                        // 3 gives " and ID in (... x.BranchID = 4) and
                                        // (IsFinalized=1 or FinalizerID is not null) ".
                                        transfer.OtherWhereClause = transfer.OtherWhereClause + " and ID in (Select x.DocumentID from tblAccountDocumentDetail x Where x.BranchID = " + this.sltBranch.ID.ToString() + ")";
                                    }
                                    // The status selector maps its IDs 0 to 3 to fixed conditions.
                                    // Any other ID adds nothing, so all statuses are shown.
                                    if (!this.sltDocStatus.IsNull)
                                    {
                                        switch (this.sltDocStatus.ID)
                                        {
                                            // Status 0 keeps only documents whose IsPreDoc flag is
                                            // 1.
                                            case 0:
                                                transfer.OtherWhereClause = transfer.OtherWhereClause + " and IsPreDoc=1 ";
                                                break;

                                            // Status 1 keeps documents that are not pre-documents,
                                            // not finalized, and have neither a finalizer nor a
                                            // confirmer. isnull treats a missing flag as 0.
                                            case 1:
                                                transfer.OtherWhereClause = transfer.OtherWhereClause + " and (isnull(IsPreDoc,0)=0 and isnull(IsFinalized,0)=0 and FinalizerID is null and ConfirmerID is null) ";
                                                break;

                                            // Status 2 keeps documents that have a confirmer but
                                            // are neither flagged finalized nor given a finalizer.
                                            case 2:
                                                transfer.OtherWhereClause = transfer.OtherWhereClause + " and (isnull(IsFinalized,0)=0 and FinalizerID is null and ConfirmerID is not null) ";
                                                break;

                                            // Status 3 keeps documents that either carry
                                            // IsFinalized=1 or already have a finalizer, so either
                                            // marker alone is enough.
                                            case 3:
                                                transfer.OtherWhereClause = transfer.OtherWhereClause + " and (IsFinalized=1 or FinalizerID is not null) ";
                                                break;
                                        }
                                    }
                                    // ViewTrans runs last, after the dates and OtherWhereClause
                                    // are in place, so the first load already applies every
                                    // filter.
                                    transfer.ViewTrans();
                                    break;
                                }
                                // Tab 3 shows the document search module. Print and Excel are
                                // enabled, the date pickers are hidden, and ClearShow loads it.
                                case 3:
                                {
                                    AxcomAccountDocFind.AxcomAccountDocFind1 find = new AxcomAccountDocFind.AxcomAccountDocFind1();
                                    this.panel1.Controls.Add(find);
                                    find.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    find.Location = new Point(0, 3);
                                    find.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    find.OLEConnectionString = UserSession.OLEConnectionString;
                                    find.UserID = (short) UserSession.ID;
                                    find.EmployeeID = (short) UserSession.EmployeeID;
                                    find.PositionID = (short) UserSession.PositionID;
                                    find.AccPeriodSpecID = this.PeriodSpecID;
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    // Unlike the detail search on tab 4, document search offers
                                    // both print and Excel export.
                                    this.cmdPrint.Visible = true;
                                    this.cmdToExcel.Visible = true;
                                    // ClearShow is the loading call for both search modules. It is
                                    // made only after the control is fully configured.
                                    find.ClearShow();
                                    break;
                                }
                                // Tab 4 shows the document-detail search module. Only Excel export
                                // is turned on, and print stays hidden from the reset.
                                case 4:
                                {
                                    AxcomAccountDetailFind.AxcomAccDetailFind find2 = new AxcomAccountDetailFind.AxcomAccDetailFind();
                                    this.panel1.Controls.Add(find2);
                                    find2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    find2.Location = new Point(0, 3);
                                    find2.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    find2.OLEConnectionString = UserSession.OLEConnectionString;
                                    find2.UserID = (short) UserSession.ID;
                                    find2.EmployeeID = (short) UserSession.EmployeeID;
                                    find2.PositionID = (short) UserSession.PositionID;
                                    find2.AccPeriodSpecID = this.PeriodSpecID;
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    // Print is deliberately left off here. Only the Excel button
                                    // is shown for this module.
                                    this.cmdToExcel.Visible = true;
                                    find2.ClearShow();
                                    break;
                                }
                                case 7:
                                {
                                    // Tabs 7 to 10 share one pattern: build a report module, give
                                    // it the session and period, hide the date pickers, and call
                                    // ViewFinalDocs. They differ only in which module class they
                                    // create.
                                    AxcomAccountDetailReport.AxcomAccDetailRpt rpt = new AxcomAccountDetailReport.AxcomAccDetailRpt();
                                    this.panel1.Controls.Add(rpt);
                                    rpt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    rpt.Location = new Point(0, 3);
                                    rpt.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    rpt.OLEConnectionString = UserSession.OLEConnectionString;
                                    rpt.UserID = (short) UserSession.ID;
                                    rpt.EmployeeID = (short) UserSession.EmployeeID;
                                    rpt.PositionID = (short) UserSession.PositionID;
                                    rpt.AccPeriodSpecID = this.PeriodSpecID;
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    // ViewFinalDocs is the loading call for all four report
                                    // modules, made after the period has been assigned.
                                    rpt.ViewFinalDocs();
                                    break;
                                }
                                case 8:
                                {
                                    // Tab 8 builds the total-balance report module with the same
                                    // setup as tab 7.
                                    AxcomAccountTotalBalanceRpt.AxcomAccBlcRpt rpt2 = new AxcomAccountTotalBalanceRpt.AxcomAccBlcRpt();
                                    this.panel1.Controls.Add(rpt2);
                                    rpt2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    rpt2.Location = new Point(0, 3);
                                    rpt2.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    rpt2.OLEConnectionString = UserSession.OLEConnectionString;
                                    rpt2.UserID = (short) UserSession.ID;
                                    rpt2.EmployeeID = (short) UserSession.EmployeeID;
                                    rpt2.PositionID = (short) UserSession.PositionID;
                                    rpt2.AccPeriodSpecID = this.PeriodSpecID;
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    rpt2.ViewFinalDocs();
                                    break;
                                }
                                case 9:
                                {
                                    // Tab 9 builds the balance-detail report module with the same
                                    // setup.
                                    AxcomAccountBlcDetailRpt.AxcomAccBlcDetRpt rpt3 = new AxcomAccountBlcDetailRpt.AxcomAccBlcDetRpt();
                                    this.panel1.Controls.Add(rpt3);
                                    rpt3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    rpt3.Location = new Point(0, 3);
                                    rpt3.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    rpt3.OLEConnectionString = UserSession.OLEConnectionString;
                                    rpt3.UserID = (short) UserSession.ID;
                                    rpt3.EmployeeID = (short) UserSession.EmployeeID;
                                    rpt3.PositionID = (short) UserSession.PositionID;
                                    rpt3.AccPeriodSpecID = this.PeriodSpecID;
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    rpt3.ViewFinalDocs();
                                    break;
                                }
                                case 10:
                                {
                                    // Tab 10 builds the benefit report module with the same setup.
                                    AxcomAccountBenefitRpt.AxcomAccBenefitRpt rpt4 = new AxcomAccountBenefitRpt.AxcomAccBenefitRpt();
                                    this.panel1.Controls.Add(rpt4);
                                    rpt4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    rpt4.Location = new Point(0, 3);
                                    rpt4.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    rpt4.OLEConnectionString = UserSession.OLEConnectionString;
                                    rpt4.UserID = (short) UserSession.ID;
                                    rpt4.EmployeeID = (short) UserSession.EmployeeID;
                                    rpt4.PositionID = (short) UserSession.PositionID;
                                    rpt4.AccPeriodSpecID = this.PeriodSpecID;
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    rpt4.ViewFinalDocs();
                                    break;
                                }
                                // Tabs 11 and 12 add nothing, so the panel stays empty and only
                                // the default toolbar from the reset is shown.
                                case 11:
                                case 12:
                                    break;

                                // Tabs 14 and 15 likewise leave the panel empty with the default
                                // toolbar.
                                case 14:
                                case 15:
                                    break;

                                // Tab 23 (0x17) shows the report list for system 3 by filling the
                                // form's own lvReports list view rather than creating a module.
                                case 0x17:
                                {
                                    // lvReports may have been hidden and is detached by the panel
                                    // clear at the top. It is made visible and re-parented into
                                    // panel1 on every visit.
                                    this.lvReports.Visible = true;
                                    this.panel1.Controls.Add(this.lvReports);
                                    this.lvReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    this.lvReports.Location = new Point(0, 3);
                                    this.lvReports.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    // The report list is read through strAccessCon with SqlClient,
                                    // not through the session's OLE connection string that the
                                    // modules receive.
                                    SqlConnection con = new SqlConnection(this.strAccessCon);
                                    SqlCommand cmd = new SqlCommand {
                                        Connection = con
                                    };
                                    DataSet dataset = new DataSet();
                                    string[] textArray1 = new string[1];
                                    // Takes the rows for system 3 whose MakeHide is 0 or null, in
                                    // their stored Sequence order. Hidden rows are left out of the
                                    // list entirely.
                                    textArray1[0] = "Select * from tblObvoVex Where SystemID=3 and isnull(MakeHide,0) = 0 Order By Sequence";
                                    // Concatenating a one-element array yields that single string,
                                    // so the command text is exactly the query above.
                                    cmd.CommandText = string.Concat(textArray1);
                                    // The adapter runs the command given here. Opening the
                                    // connection explicitly before Fill means it is closed by the
                                    // Close call below rather than by the adapter.
                                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                                    // The connection stays open only for the single Fill call that
                                    // follows.
                                    con.Open();
                                    // "vwObvoVexUI" is only the name of the DataTable inside
                                    // the DataSet. It must match the name read back below, not any
                                    // database object.
                                    adapter.Fill(dataset, "vwObvoVexUI");
                                    con.Close();
                                    // The rows are read back by the same table name used in Fill.
                                    DataRowCollection rows = dataset.Tables["vwObvoVexUI"].Rows;
                                    // Old entries are cleared first, so revisiting the tab does
                                    // not append a second copy of the list.
                                    this.lvReports.Items.Clear();
                                    // One list item is created per row, in the query's Sequence
                                    // order.
                                    foreach (DataRow row in rows)
                                    {
                                        // Each item holds the title, a running number, and the row
                                        // ID as its three columns. The running number is
                                        // Items.Count + 1, read before the item is added, so the
                                        // first row shows "1" and the third shows "3".
                                        string[] items = new string[] { row["Title"].ToString(), (this.lvReports.Items.Count + 1).ToString(), row["ID"].ToString() };
                                        // The image index is also Items.Count + 1, evaluated
                                        // before Add. This makes it equal to the running number: 1
                                        // for the first item, 2 for the second.
                                        this.lvReports.Items.Add(new ListViewItem(items, (this.lvReports.Items.Count + 1)));
                                    }
                                    // The list items already hold their own strings, so clearing
                                    // the DataTable's rows afterwards does not affect what the
                                    // list shows.
                                    rows.Clear();
                                    adapter.Dispose();
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    // BringToFront puts the list above anything else in panel1.
                                    this.lvReports.BringToFront();
                                    // For the report list, Refresh is hidden and Back is shown in
                                    // its place.
                                    this.cmdRefresh.Visible = false;
                                    this.btnBack.Visible = true;
                                    break;
                                }
                                // Tab 1 shows a ZenveLio.ObvoVex1 report. Of the system 3 tabs
                                // using this control, it is the only one that also hides the date
                                // pickers and Refresh.
                                case 1:
                                {
                                    ZenveLio.ObvoVex1 report = new ZenveLio.ObvoVex1();
                                    this.panel1.Controls.Add(report);
                                    report.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    report.Location = new Point(0, 3);
                                    report.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    // This control's property is spelled OleConnectionString,
                                    // unlike the modules' OLEConnectionString. It still receives
                                    // the same session value.
                                    report.OleConnectionString = UserSession.OLEConnectionString;
                                    report.UserID = (short) UserSession.ID;
                                    report.EmployeeID = (short) UserSession.EmployeeID;
                                    report.PositionID = (short) UserSession.PositionID;
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    // Refresh is hidden for this report. The tabs 16 to 22 below
                                    // keep it visible.
                                    this.cmdRefresh.Visible = false;
                                    report.Visible = true;
                                    report.BringToFront();
                                    // PeriodSpecID is cast to int for this control. The cast also
                                    // happens before View, so the report loads with the current
                                    // period.
                                    report.PeriodID = (int) this.PeriodSpecID;
                                    // The report is loaded by passing View a fixed number. Each
                                    // ObvoVex1 tab passes a different one.
                                    report.View(2834);
                                    break;
                                }
                                // Tab 16 (0x10) builds the same report control as tab 1 but
                                // changes no toolbar state. The date pickers and Refresh keep
                                // whatever the reset and setDatePickers left.
                                case 0x10:
                                {
                                    ZenveLio.ObvoVex1 report2 = new ZenveLio.ObvoVex1();
                                    this.panel1.Controls.Add(report2);
                                    report2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    report2.Location = new Point(0, 3);
                                    report2.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    report2.OleConnectionString = UserSession.OLEConnectionString;
                                    report2.UserID = (short) UserSession.ID;
                                    report2.EmployeeID = (short) UserSession.EmployeeID;
                                    report2.PositionID = (short) UserSession.PositionID;
                                    report2.Visible = true;
                                    report2.BringToFront();
                                    report2.PeriodID = (int) this.PeriodSpecID;
                                    // Only the number passed to View sets tab 16 apart from the
                                    // tabs 17 to 22 that follow.
                                    report2.View(2846);
                                    break;
                                }
                                // Tab 17 (0x11) repeats tab 16's setup with its own View number.
                                case 0x11:
                                {
                                    ZenveLio.ObvoVex1 report3 = new ZenveLio.ObvoVex1();
                                    this.panel1.Controls.Add(report3);
                                    report3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    report3.Location = new Point(0, 3);
                                    report3.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    report3.OleConnectionString = UserSession.OLEConnectionString;
                                    report3.UserID = (short) UserSession.ID;
                                    report3.EmployeeID = (short) UserSession.EmployeeID;
                                    report3.PositionID = (short) UserSession.PositionID;
                                    report3.Visible = true;
                                    report3.BringToFront();
                                    report3.PeriodID = (int) this.PeriodSpecID;
                                    report3.View(2848);
                                    break;
                                }
                                // Tab 18 (0x12) repeats the same setup with its own View number.
                                case 0x12:
                                {
                                    ZenveLio.ObvoVex1 report4 = new ZenveLio.ObvoVex1();
                                    this.panel1.Controls.Add(report4);
                                    report4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    report4.Location = new Point(0, 3);
                                    report4.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    report4.OleConnectionString = UserSession.OLEConnectionString;
                                    report4.UserID = (short) UserSession.ID;
                                    report4.EmployeeID = (short) UserSession.EmployeeID;
                                    report4.PositionID = (short) UserSession.PositionID;
                                    report4.Visible = true;
                                    report4.BringToFront();
                                    report4.PeriodID = (int) this.PeriodSpecID;
                                    report4.View(2849);
                                    break;
                                }
                                // Tab 19 (0x13) repeats the same setup with its own View number.
                                case 0x13:
                                {
                                    ZenveLio.ObvoVex1 report5 = new ZenveLio.ObvoVex1();
                                    this.panel1.Controls.Add(report5);
                                    report5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    report5.Location = new Point(0, 3);
                                    report5.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    report5.OleConnectionString = UserSession.OLEConnectionString;
                                    report5.UserID = (short) UserSession.ID;
                                    report5.EmployeeID = (short) UserSession.EmployeeID;
                                    report5.PositionID = (short) UserSession.PositionID;
                                    report5.Visible = true;
                                    report5.BringToFront();
                                    report5.PeriodID = (int) this.PeriodSpecID;
                                    report5.View(2850);
                                    break;
                                }
                                // Tab 20, written in decimal here, repeats the same setup with its
                                // own View number.
                                case 20:
                                {
                                    ZenveLio.ObvoVex1 report6 = new ZenveLio.ObvoVex1();
                                    this.panel1.Controls.Add(report6);
                                    report6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    report6.Location = new Point(0, 3);
                                    report6.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    report6.OleConnectionString = UserSession.OLEConnectionString;
                                    report6.UserID = (short) UserSession.ID;
                                    report6.EmployeeID = (short) UserSession.EmployeeID;
                                    report6.PositionID = (short) UserSession.PositionID;
                                    report6.Visible = true;
                                    report6.BringToFront();
                                    report6.PeriodID = (int) this.PeriodSpecID;
                                    report6.View(2851);
                                    break;
                                }
                                // Tab 21 (0x15) repeats the same setup with its own View number.
                                case 0x15:
                                {
                                    ZenveLio.ObvoVex1 report7 = new ZenveLio.ObvoVex1();
                                    this.panel1.Controls.Add(report7);
                                    report7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    report7.Location = new Point(0, 3);
                                    report7.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    report7.OleConnectionString = UserSession.OLEConnectionString;
                                    report7.UserID = (short) UserSession.ID;
                                    report7.EmployeeID = (short) UserSession.EmployeeID;
                                    report7.PositionID = (short) UserSession.PositionID;
                                    report7.Visible = true;
                                    report7.BringToFront();
                                    report7.PeriodID = (int) this.PeriodSpecID;
                                    report7.View(2852);
                                    break;
                                }
                                // Tab 22 (0x16) is the last ObvoVex1 tab in system 3 and follows
                                // the same setup.
                                case 0x16:
                                {
                                    ZenveLio.ObvoVex1 report8 = new ZenveLio.ObvoVex1();
                                    this.panel1.Controls.Add(report8);
                                    report8.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    report8.Location = new Point(0, 3);
                                    report8.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    report8.OleConnectionString = UserSession.OLEConnectionString;
                                    report8.UserID = (short) UserSession.ID;
                                    report8.EmployeeID = (short) UserSession.EmployeeID;
                                    report8.PositionID = (short) UserSession.PositionID;
                                    report8.Visible = true;
                                    report8.BringToFront();
                                    report8.PeriodID = (int) this.PeriodSpecID;
                                    report8.View(2853);
                                    break;
                                }
                            }
                            break;

                        // System 2's tabs reuse values 1 to 7 for other modules. Tabs 1 and 2 show
                        // lists filtered by transaction date, status, bank account and document
                        // type.
                        case 2:
                            switch (Util.DBVal(e.NewTab.Tag.ToString()))
                            {
                                // Tab 1 shows the receive list. The selector views are pointed at
                                // receive-status data before the reuse test, so they are set even
                                // when no new control is built.
                                case 1:
                                    // The status selector reads its values from the receive-status
                                    // views. Tab 2 switches the same selector to payment-status
                                    // views.
                                    this.comBoxStatus.ViewMinor = "vwRecPayReceiveStatusTypeMinor";
                                    this.comBoxStatus.ViewMajor = "vwRecPayReceiveStatusType";
                                    this.comBankAccount.ViewMinor = "vwRecPayBankAccountMinor";
                                    this.comBankAccount.ViewMajor = "vwRecPayBankAccountMajor";
                                    this.sltDocumentType.ViewMinor = "vwRecPayDocumentTypeMinor";
                                    this.sltDocumentType.ViewMajor = "vwRecPayDocumentTypeMajor";
                                    // A new receive control is built unless the old tab has the
                                    // same Tag text and the panel still holds a control. When it
                                    // is kept, no filter is rebuilt and nothing is reloaded.
                                    if (!((e.OldTab != null) && ((e.NewTab.Tag.ToString() == e.OldTab.Tag.ToString()) && (this.panel1.Controls.Count != 0))))
                                    {
                                        AxcomBoxReceive.AxcomBoxReceive1 receive = new AxcomBoxReceive.AxcomBoxReceive1();
                                        this.panel1.Controls.Add(receive);
                                        // Relationship events go to this form's box-receive
                                        // handlers, the same way the other modules' events are
                                        // wired.
                                        receive.CreateNewRelationship += new AxcomBoxReceive.__comBoxReceive1_CreateNewRelationshipEventHandler(this.MyBoxReceive_CreateNewRelationship);
                                        receive.ShowRelationships += new AxcomBoxReceive.__comBoxReceive1_ShowRelationshipsEventHandler(this.MyBoxReceive_ShowRelationships);
                                        receive.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                        receive.Location = new Point(0, 3);
                                        receive.Size = new Size(this.panel1.Width, this.panel1.Height);
                                        receive.OLEConnectionString = UserSession.OLEConnectionString;
                                        receive.UserID = (short) UserSession.ID;
                                        receive.EmployeeID = (short) UserSession.EmployeeID;
                                        receive.PositionID = (short) UserSession.PositionID;
                                        this.cmdPrint.Visible = true;
                                        this.cmdToExcel.Visible = true;
                                        this.lblFromDate.Visible = true;
                                        this.lblToDate.Visible = true;
                                        this.gdcFromDate.Visible = true;
                                        this.gdcToDate.Visible = true;
                                        // The filter starts as " Where". Each chosen condition
                                        // appends its text followed by " And", and the trailing "
                                        // And" is cut off at the end.
                                        receive.SQLString = " Where";
                                        // Dates are compared as text against FarsiTransactionDate,
                                        // each enclosed in single quotes. A null picker adds no
                                        // bound.
                                        if (!this.gdcFromDate.IsNull())
                                        {
                                            receive.SQLString = receive.SQLString + " FarsiTransactionDate >='" + this.gdcFromDate.FarsiDate.ToString() + "'";
                                            receive.SQLString = receive.SQLString + " And";
                                        }
                                        if (!this.gdcToDate.IsNull())
                                        {
                                            receive.SQLString = receive.SQLString + " FarsiTransactionDate <='" + this.gdcToDate.FarsiDate.ToString() + "'";
                                            receive.SQLString = receive.SQLString + " And";
                                        }
                                        // Only IDs above zero count as chosen. A selector at 0 or
                                        // below adds no condition.
                                        if (this.comBoxStatus.ID > 0)
                                        {
                                            receive.SQLString = receive.SQLString + " LastStatusID = " + this.comBoxStatus.ID.ToString();
                                            receive.SQLString = receive.SQLString + " And";
                                        }
                                        if (this.comBankAccount.ID > 0)
                                        {
                                            receive.SQLString = receive.SQLString + " BankAccountID = " + this.comBankAccount.ID.ToString();
                                            receive.SQLString = receive.SQLString + " And";
                                        }
                                        if (this.sltDocumentType.ID > 0)
                                        {
                                            receive.SQLString = receive.SQLString + " DocumentTypeID = " + this.sltDocumentType.ID.ToString();
                                            receive.SQLString = receive.SQLString + " And";
                                        }
                                        // If nothing was appended, the string is still exactly "
                                        // Where" and becomes empty, so the control gets no clause
                                        // at all.
                                        if (receive.SQLString == " Where")
                                        {
                                            receive.SQLString = "";
                                        }
                                        else
                                        {
                                            // Every appended condition ends with the four
                                            // characters " And", so removing four characters from
                                            // the end leaves a complete clause. For example, "
                                            // Where LastStatusID = 5 And" becomes " Where
                                            // LastStatusID = 5".
                                            receive.SQLString = Util.Left(receive.SQLString, Util.Len(receive.SQLString) - 4);
                                        }
                                        // ViewTempDocs loads the list only after SQLString is
                                        // final.
                                        receive.ViewTempDocs();
                                    }
                                    break;

                                // Tab 2 shows the payment list with the same filter construction
                                // as tab 1. Only the status selector views, the control class and
                                // one extra event differ.
                                case 2:
                                    this.comBoxStatus.ViewMinor = "vwRecPayPaymentStatusTypeMinor";
                                    this.comBoxStatus.ViewMajor = "vwRecPayPaymentStatusType";
                                    this.comBankAccount.ViewMinor = "vwRecPayBankAccountMinor";
                                    this.comBankAccount.ViewMajor = "vwRecPayBankAccountMajor";
                                    this.sltDocumentType.ViewMinor = "vwRecPayDocumentTypeMinor";
                                    this.sltDocumentType.ViewMajor = "vwRecPayDocumentTypeMajor";
                                    if (!((e.OldTab != null) && ((e.NewTab.Tag.ToString() == e.OldTab.Tag.ToString()) && (this.panel1.Controls.Count != 0))))
                                    {
                                        AxcomBoxPay.AxcomBoxPay1 pay = new AxcomBoxPay.AxcomBoxPay1();
                                        this.panel1.Controls.Add(pay);
                                        // Besides the relationship events, the payment control
                                        // also raises PrintByDotNet, which is routed to
                                        // comBoxPay_PrintByDotNet on this form.
                                        pay.CreateNewRelationship += new AxcomBoxPay.__comBoxPay1_CreateNewRelationshipEventHandler(this.MyBoxPay_CreateNewRelationship);
                                        pay.ShowRelationships += new AxcomBoxPay.__comBoxPay1_ShowRelationshipsEventHandler(this.MyBoxPay_ShowRelationships);
                                        pay.PrintByDotNet += new AxcomBoxPay.__comBoxPay1_PrintByDotNetEventHandler(this.comBoxPay_PrintByDotNet);
                                        pay.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                        pay.Location = new Point(0, 3);
                                        pay.Size = new Size(this.panel1.Width, this.panel1.Height);
                                        pay.OLEConnectionString = UserSession.OLEConnectionString;
                                        pay.UserID = (short) UserSession.ID;
                                        pay.EmployeeID = (short) UserSession.EmployeeID;
                                        // The payment control's position property is named
                                        // positionID in lower case. It still receives the
                                        // session's position number.
                                        pay.positionID = (short) UserSession.PositionID;
                                        this.cmdPrint.Visible = true;
                                        this.cmdToExcel.Visible = true;
                                        this.lblFromDate.Visible = true;
                                        this.lblToDate.Visible = true;
                                        this.gdcFromDate.Visible = true;
                                        this.gdcToDate.Visible = true;
                                        // The payment filter is built in the same order as the
                                        // receive filter: dates, status, bank account, then
                                        // document type.
                                        pay.SQLString = " Where";
                                        if (!this.gdcFromDate.IsNull())
                                        {
                                            pay.SQLString = pay.SQLString + " FarsiTransactionDate >='" + this.gdcFromDate.FarsiDate.ToString() + "'";
                                            pay.SQLString = pay.SQLString + " And";
                                        }
                                        if (!this.gdcToDate.IsNull())
                                        {
                                            pay.SQLString = pay.SQLString + " FarsiTransactionDate <='" + this.gdcToDate.FarsiDate.ToString() + "'";
                                            pay.SQLString = pay.SQLString + " And";
                                        }
                                        if (this.comBoxStatus.ID > 0)
                                        {
                                            pay.SQLString = pay.SQLString + " LastStatusID = " + this.comBoxStatus.ID.ToString();
                                            pay.SQLString = pay.SQLString + " And";
                                        }
                                        if (this.comBankAccount.ID > 0)
                                        {
                                            pay.SQLString = pay.SQLString + " BankAccountID = " + this.comBankAccount.ID.ToString();
                                            pay.SQLString = pay.SQLString + " And";
                                        }
                                        if (this.sltDocumentType.ID > 0)
                                        {
                                            pay.SQLString = pay.SQLString + " DocumentTypeID = " + this.sltDocumentType.ID.ToString();
                                            pay.SQLString = pay.SQLString + " And";
                                        }
                                        if (pay.SQLString == " Where")
                                        {
                                            pay.SQLString = "";
                                        }
                                        else
                                        {
                                            // The same four-character trim removes the last " And"
                                            // from the payment filter.
                                            pay.SQLString = Util.Left(pay.SQLString, Util.Len(pay.SQLString) - 4);
                                        }
                                        // The payment list loads through the same ViewTempDocs
                                        // call as the receive list.
                                        pay.ViewTempDocs();
                                    }
                                    break;

                                // System 2 tabs 3 and 4 leave the panel empty with the default
                                // toolbar.
                                case 3:
                                case 4:
                                    break;

                                // Tab 5 shows the receive search module.
                                case 5:
                                {
                                    // This test does not compare Tags the way tabs 1 and 2 do. Any
                                    // earlier tab plus a non-empty panel is enough to skip
                                    // building the search control.
                                    if ((e.OldTab != null) && (this.panel1.Controls.Count != 0))
                                    {
                                        break;
                                    }
                                    AxcomBoxReceiveFind.AxcomBoxReceiveFind1 find3 = new AxcomBoxReceiveFind.AxcomBoxReceiveFind1();
                                    this.panel1.Controls.Add(find3);
                                    find3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    find3.Location = new Point(0, 3);
                                    find3.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    find3.OLEConnectionString = UserSession.OLEConnectionString;
                                    find3.UserID = (short) UserSession.ID;
                                    // The toolbar changes here sit between the property
                                    // assignments. The employee and position numbers are still set
                                    // before ClearShow loads the module.
                                    this.lblFromDate.Visible = false;
                                    this.cmdPrint.Visible = true;
                                    this.cmdToExcel.Visible = true;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    find3.EmployeeID = (short) UserSession.EmployeeID;
                                    find3.PositionID = (short) UserSession.PositionID;
                                    find3.ClearShow();
                                    break;
                                }
                                // Tab 6 shows the payment search module with the same skip test
                                // and setup as tab 5.
                                case 6:
                                {
                                    if ((e.OldTab != null) && (this.panel1.Controls.Count != 0))
                                    {
                                        break;
                                    }
                                    AxcomBoxPayFind.AxcomBoxPayFind1 find4 = new AxcomBoxPayFind.AxcomBoxPayFind1();
                                    this.panel1.Controls.Add(find4);
                                    find4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    find4.Location = new Point(0, 3);
                                    find4.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    find4.OLEConnectionString = UserSession.OLEConnectionString;
                                    find4.UserID = (short) UserSession.ID;
                                    this.cmdPrint.Visible = true;
                                    this.cmdToExcel.Visible = true;
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    find4.EmployeeID = (short) UserSession.EmployeeID;
                                    find4.PositionID = (short) UserSession.PositionID;
                                    find4.ClearShow();
                                    break;
                                }
                                // Tab 7 shows system 2's report list, built the same way as system
                                // 3's tab 23 list.
                                case 7:
                                {
                                    this.lvReports.Visible = true;
                                    this.panel1.Controls.Add(this.lvReports);
                                    this.lvReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    this.lvReports.Location = new Point(0, 3);
                                    this.lvReports.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    SqlConnection connection2 = new SqlConnection(this.strAccessCon);
                                    SqlCommand command2 = new SqlCommand {
                                        Connection = connection2
                                    };
                                    DataSet set2 = new DataSet();
                                    string[] textArray2 = new string[1];
                                    // Only the SystemID value differs from the system 3 list
                                    // query. MakeHide filtering and Sequence ordering are the
                                    // same.
                                    textArray2[0] = "Select * from tblObvoVex Where SystemID=2 and isnull(MakeHide,0) = 0 Order By Sequence";
                                    command2.CommandText = string.Concat(textArray2);
                                    SqlDataAdapter adapter2 = new SqlDataAdapter(command2);
                                    connection2.Open();
                                    adapter2.Fill(set2, "vwObvoVexUI");
                                    connection2.Close();
                                    DataRowCollection collection2 = set2.Tables["vwObvoVexUI"].Rows;
                                    this.lvReports.Items.Clear();
                                    foreach (DataRow row2 in collection2)
                                    {
                                        string[] strArray2 = new string[] { row2["Title"].ToString(), (this.lvReports.Items.Count + 1).ToString(), row2["ID"].ToString() };
                                        this.lvReports.Items.Add(new ListViewItem(strArray2, (this.lvReports.Items.Count + 1)));
                                    }
                                    collection2.Clear();
                                    adapter2.Dispose();
                                    this.lvReports.BringToFront();
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    this.cmdRefresh.Visible = false;
                                    // As with system 3's list, Refresh gives way to the Back
                                    // button.
                                    this.btnBack.Visible = true;
                                    break;
                                }
                            }
                            break;

                        // System 27 (0x1b) has three fixed ObvoVex1 reports and a report list.
                        // None of its branches sets PeriodID.
                        case 0x1b:
                            switch (Util.DBVal(e.NewTab.Tag.ToString()))
                            {
                                // Tab 1 loads its report with View and then brings it to the
                                // front.
                                case 1:
                                {
                                    ZenveLio.ObvoVex1 report9 = new ZenveLio.ObvoVex1();
                                    this.panel1.Controls.Add(report9);
                                    report9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    report9.Location = new Point(0, 3);
                                    report9.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    report9.OleConnectionString = UserSession.OLEConnectionString;
                                    report9.UserID = (short) UserSession.ID;
                                    report9.EmployeeID = (short) UserSession.EmployeeID;
                                    report9.PositionID = (short) UserSession.PositionID;
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    // In this system View is called without a PeriodID, so the
                                    // report gets only the session values set above.
                                    report9.View(2739);
                                    report9.BringToFront();
                                    this.cmdRefresh.Visible = false;
                                    break;
                                }
                                // Tab 2 calls View before the toolbar changes, unlike tab 1, and
                                // brings the report to the front afterwards.
                                case 2:
                                {
                                    ZenveLio.ObvoVex1 report10 = new ZenveLio.ObvoVex1();
                                    this.panel1.Controls.Add(report10);
                                    report10.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    report10.Location = new Point(0, 3);
                                    report10.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    report10.OleConnectionString = UserSession.OLEConnectionString;
                                    report10.UserID = (short) UserSession.ID;
                                    report10.EmployeeID = (short) UserSession.EmployeeID;
                                    report10.PositionID = (short) UserSession.PositionID;
                                    report10.View(2736);
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    this.cmdRefresh.Visible = false;
                                    report10.BringToFront();
                                    break;
                                }
                                // Tab 3 sets up the report like tabs 1 and 2 but never calls
                                // BringToFront on it.
                                case 3:
                                {
                                    ZenveLio.ObvoVex1 report11 = new ZenveLio.ObvoVex1();
                                    this.panel1.Controls.Add(report11);
                                    report11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    report11.Location = new Point(0, 3);
                                    report11.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    report11.OleConnectionString = UserSession.OLEConnectionString;
                                    report11.UserID = (short) UserSession.ID;
                                    report11.EmployeeID = (short) UserSession.EmployeeID;
                                    report11.PositionID = (short) UserSession.PositionID;
                                    this.cmdRefresh.Visible = false;
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    report11.View(2738);
                                    break;
                                }
                                // Tab 4 fills lvReports with the system 27 report rows.
                                case 4:
                                {
                                    this.lvReports.Visible = true;
                                    this.panel1.Controls.Add(this.lvReports);
                                    this.lvReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                                    this.lvReports.Location = new Point(0, 3);
                                    this.lvReports.Size = new Size(this.panel1.Width, this.panel1.Height);
                                    SqlConnection connection3 = new SqlConnection(this.strAccessCon);
                                    SqlCommand command3 = new SqlCommand {
                                        Connection = connection3
                                    };
                                    DataSet set3 = new DataSet();
                                    string[] textArray3 = new string[1];
                                    // The rows are selected with SystemID=27, the decimal form of
                                    // the case value 0x1b.
                                    textArray3[0] = "Select * from tblObvoVex Where SystemID=27 and isnull(MakeHide,0) = 0 Order By Sequence";
                                    command3.CommandText = string.Concat(textArray3);
                                    SqlDataAdapter adapter3 = new SqlDataAdapter(command3);
                                    connection3.Open();
                                    adapter3.Fill(set3, "vwObvoVexUI");
                                    connection3.Close();
                                    DataRowCollection collection3 = set3.Tables["vwObvoVexUI"].Rows;
                                    this.lvReports.Items.Clear();
                                    foreach (DataRow row3 in collection3)
                                    {
                                        string[] strArray3 = new string[] { row3["Title"].ToString(), (this.lvReports.Items.Count + 1).ToString(), row3["ID"].ToString() };
                                        this.lvReports.Items.Add(new ListViewItem(strArray3, (this.lvReports.Items.Count + 1)));
                                    }
                                    collection3.Clear();
                                    adapter3.Dispose();
                                    this.lvReports.BringToFront();
                                    this.lblFromDate.Visible = false;
                                    this.lblToDate.Visible = false;
                                    this.gdcFromDate.Visible = false;
                                    this.gdcToDate.Visible = false;
                                    // This list hides Refresh but, unlike the system 2 and 3
                                    // lists, does not show the Back button.
                                    this.cmdRefresh.Visible = false;
                                    break;
                                }
                            }
                            break;
                    }
                }
                catch (Exception exception)
                {
                    // Every exception from the branches above ends here, including connection,
                    // query and cast failures. Only its message is shown, and the handler then
                    // returns normally.
                    Util.FarsiMessageBox("خطا", exception.Message);
                }
            }
        }
    }
}
