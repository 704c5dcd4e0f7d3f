/*
 * Adds to frmMain its start-up loading, the switch between the accounting and contract tab
 * layouts, and the ribbon handlers that open embedded components, late-bound components and
 * base-table forms. The ribbon shortcuts go through showAccountingTab, which builds the accounting
 * layout when needed and then selects a tab by its Tag. The filter controls and cmdRefresh all
 * lead to refreshTab. InitDatePickers fills tabInfo with one date range per tab, and
 * setDatePickers copies one tab's range onto the two pickers. Before ClearShow, components receive
 * the session's connection string and user, position and employee ids from UserSession. Their
 * relationship and print events are passed on to flowWork and PrintByDotNet.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using FormExecuter.Classes;

namespace FinancialMain
{
    /// <summary>
    /// The type of the field ps (frmMain.Designer.cs), which nothing reads; it has no members.
    /// </summary>
    class PolyShape
    {
    }

    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The date range kept per tab in tabInfo. "-1" stands for an open bound.
        /// </summary>
        public struct SysTabInfo
        {
            /// <summary>
            /// Both hold Farsi date text as read from tblAccountPeriod, and setDatePickers hands it
            /// unchanged to the pickers' FarsiDate.
            /// </summary>
            public string FromDate, ToDate;
        }

        /// <summary>
        /// The modules by the Tag numbers of their tabs: RecDoc and PayDoc under treasury (2), the
        /// others under accounting (3); refreshTab compares the Tag with these.
        /// </summary>
        enum SubSystemUserControls { RecDoc = 1, PayDoc = 2, Document = 2, SearchDoc = 3, SearchCodes = 4, Balance = 5, AccountCodeReport = 7, AccountSummerizeReport = 8, AccountSummerizeByCodeReport = 9, BenefitReport = 10 }

        /// <summary>
        /// Created on the first PrintByDotNet call and kept for every later print; Reset runs on it
        /// before each new job's settings.
        /// </summary>
        private TaldaTec.AtashPrintClass crp;

        #region Start

        /// <summary>
        /// Shows the entity buttons (buttonItem55) of the account classes in tblAccountClass, each by
        /// its name; frmMain_Load has hidden them all before.
        /// </summary>
        private void LoadAccountClass()
        {
            // rssqlCommand3 comes from the form's data environment; the using block disposes it
            // after Close.
            using (ADORecordSet rs = dte.rssqlCommand3)
            {
                rs.Open("Select Name from tblAccountClass");
                // For each account class row, all sub-items are scanned, so a name that matches
                // several buttons shows each of them. Names match only by exact, case-sensitive
                // text, and a button whose text is in no row stays hidden.
                while (!rs.EOF())
                {
                    foreach (BaseItem item in buttonItem55.SubItems)
                        if (item.Text == rs.Fields("Name").ToString())
                            item.Visible = true;
                    // Without MoveNext the loop would never reach EOF.
                    rs.MoveNext();
                }
                rs.Close();
            }
        }

        /// <summary>
        /// One date range per tab (tabsNum of them, read by the tab's Tag): the dates of the period
        /// InitAccounting chose, or an open range when it has none.
        /// </summary>
        private void InitDatePickers()
        {
            // Starts as an open range, and stays so when tblAccountPeriod has no row with this id.
            SysTabInfo sysInfo = new SysTabInfo();
            sysInfo.FromDate = "-1";
            sysInfo.ToDate = "-1";
            // The period id is passed as a parameter. The connection is given closed, so Fill
            // opens and closes it itself.
            SqlCommand cmd = new SqlCommand("Select FarsiBeginDate, FarsiEndDate from tblAccountPeriod where ID=@ID", new SqlConnection(strAccessCon));
            cmd.Parameters.AddWithValue("@ID", (int)PeriodSpecID);
            DataTable period = new DataTable();
            new SqlDataAdapter(cmd).Fill(period);
            if (period.Rows.Count > 0)
            {
                // Columns are read by position: 0 is FarsiBeginDate and 1 is FarsiEndDate, in the
                // order of the select.
                sysInfo.FromDate = period.Rows[0][0].ToString();
                sysInfo.ToDate = period.Rows[0][1].ToString();
            }
            // Cleared first, so a second call replaces the ranges instead of appending to them.
            // SysTabInfo is a struct, so each of the tabsNum entries is its own copy of the same
            // range.
            tabInfo.Clear();
            for (int i = 0; i < tabsNum; i++)
                tabInfo.Add(sysInfo);
            // Shows the first tab's range. With tabsNum 0 tabInfo would be empty, and index 0
            // would fail.
            setDatePickers(0);
        }

        /// <summary>
        /// Puts a tab's kept range on the date pickers; "-1" clears a picker.
        /// </summary>
        private void setDatePickers(int tabIndex)
        {
            // tabIndex must be a valid index into tabInfo. Each bound is handled on its own, so a
            // range open at one end clears just one picker: {a date, "-1"} sets the From picker
            // and clears the To picker.
            if (((SysTabInfo)tabInfo[tabIndex]).FromDate == "-1")
                gdcFromDate.SetNull();
            else
                gdcFromDate.FarsiDate = ((SysTabInfo)tabInfo[tabIndex]).FromDate;

            if (((SysTabInfo)tabInfo[tabIndex]).ToDate == "-1")
                gdcToDate.SetNull();
            else
                gdcToDate.FarsiDate = ((SysTabInfo)tabInfo[tabIndex]).ToDate;
        }

        /// <summary>
        /// The timer keeps the time on the status bar current.
        /// </summary>
        private void RefrehPeriodTimer_Tick(object sender, EventArgs e)
        {
            // Items[5] is the sixth status bar item; the hour and minute are joined with a colon,
            // each as its plain number.
            Statusbar1.Items[5].Text = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString();
        }

        #endregion

        #region Systems and tabs

        /// <summary>
        /// The accounting layout (curSystemID 3): one tab per Tag 1 to 23 that
        /// tabControl1_SelectedTabChanged knows; a Tag with no caption loads nothing and stays hidden.
        /// The report list (Tag 23) opens first.
        /// </summary>
        private void ribbonBarAccounting_Click(object sender, EventArgs e)
        {
            // When accounting is already shown, the tabs and selection are left as they are, so
            // showAccountingTab then only selects a tab.
            if (curSystemID == 3)
                return;
            curSystemID = 3;
            // Index i holds the caption of Tag i + 1. There are 23 entries, with null at Tags 6,
            // 11 to 15 and 17 to 22.
            string[] captions = { "دفتر روزنامه", "اسناد حسابداری", "جستجوی اسناد", "گردش حساب", "تراز پویا", null, "گزارش تفصیلی", "تراز کلی", "تراز جزئی", "گزارش سود و زیان",
                null, null, null, null, null, "دفتر کل و معین", null, null, null, null, null, null, "گزارش ها" };
            // Drops the previous layout's tabs before the new ones are added in Tag order.
            tabControl1.Tabs.Clear();
            for (int i = 0; i < captions.Length; i++)
            {
                TabItem t = new TabItem();
                t.Name = "tab_" + i.ToString();
                tabControl1.Tabs.Add(t);
                // Tab i gets Tag i + 1, so Tabs[tag - 1] finds a tab by its Tag.
                t.Tag = i + 1;
                t.Text = captions[i];
                // A null caption keeps its tab in the collection, only hidden, so the index-to-Tag
                // relation still holds.
                t.Visible = (captions[i] != null);
            }
            // Index 22 is Tag 23, the report list.
            tabControl1.SelectedTab = tabControl1.Tabs[22];
            // curSystemID is 3 here, so the bank account, document type and box status filters are
            // all hidden; they show only when curSystemID is 2.
            lblBankAccount.Visible = (curSystemID == 2);
            comBankAccount.Visible = (curSystemID == 2);
            lblDocumentType.Visible = (curSystemID == 2);
            sltDocumentType.Visible = (curSystemID == 2);
            lblBoxStatus.Visible = (curSystemID == 2);
            comBoxStatus.Visible = (curSystemID == 2);
        }

        /// <summary>
        /// The contract layout (curSystemID 27): its three reports and the report list, which opens first.
        /// </summary>
        private void ribbonBarContract_Click(object sender, EventArgs e)
        {
            // Same guard as the accounting layout: a second click keeps the current tabs and
            // selection.
            if (curSystemID == 27)
                return;
            curSystemID = 27;
            // Tags 1 to 4; the fourth, at index 3, is the report list that is selected below.
            string[] captions = { "قراردادها", "واحدها", "هزینه ها", "گزارش ها" };
            tabControl1.Tabs.Clear();
            for (int i = 0; i < captions.Length; i++)
            {
                TabItem t = new TabItem();
                t.Name = "tab_" + i.ToString();
                tabControl1.Tabs.Add(t);
                t.Tag = i + 1;
                t.Text = captions[i];
            }
            tabControl1.SelectedTab = tabControl1.Tabs[3];
            // With curSystemID 27 these filters are hidden as well.
            lblBankAccount.Visible = (curSystemID == 2);
            comBankAccount.Visible = (curSystemID == 2);
            lblDocumentType.Visible = (curSystemID == 2);
            sltDocumentType.Visible = (curSystemID == 2);
            lblBoxStatus.Visible = (curSystemID == 2);
            comBoxStatus.Visible = (curSystemID == 2);
        }

        /// <summary>
        /// Opens the accounting layout on the tab with this Tag.
        /// </summary>
        private void showAccountingTab(int tag)
        {
            // Builds the accounting layout when another one is shown; otherwise the call returns
            // at once. Then tag - 1 gives the index, so tag 16 selects Tabs[15]. tag must be 1 to
            // 23.
            ribbonBarAccounting_Click(this, EventArgs.Empty);
            tabControl1.SelectedTab = tabControl1.Tabs[tag - 1];
        }

        /// <summary>
        /// Every Tag these shortcuts pass (1, 2, 4, 5, 7 to 10, 16 and 23) has a caption, so the
        /// tab they select is a visible one.
        /// </summary>
        private void buttonItem89_Click(object sender, EventArgs e) { showAccountingTab(2); }
        private void buttonItem86_Click_1(object sender, EventArgs e) { showAccountingTab(4); }
        private void buttonItem87_Click_1(object sender, EventArgs e) { showAccountingTab(1); }
        private void buttonItem85_Click_1(object sender, EventArgs e) { showAccountingTab(16); }
        private void buttonItem120_Click_1(object sender, EventArgs e) { showAccountingTab(23); }
        private void buttonItem129_Click(object sender, EventArgs e) { showAccountingTab(5); }
        private void buttonItem123_Click(object sender, EventArgs e) { showAccountingTab(7); }
        private void buttonItem124_Click_1(object sender, EventArgs e) { showAccountingTab(8); }
        private void buttonItem27_Click(object sender, EventArgs e) { showAccountingTab(9); }
        private void buttonItem126_Click(object sender, EventArgs e) { showAccountingTab(10); }
        // Final confirmation and merging of documents are done on the document list.
        private void buttonItem96_Click_1(object sender, EventArgs e) { showAccountingTab(2); }
        private void buttonItem97_Click_1(object sender, EventArgs e) { showAccountingTab(2); }

        /// <summary>
        /// The refresh button, both date pickers and the document type filter all reload the
        /// current tab through refreshTab.
        /// </summary>
        private void cmdRefresh_Click(object sender, EventArgs e) { refreshTab(); }
        private void gdcFromDate_Changed(object sender, EventArgs e) { refreshTab(); }
        private void gdcToDate_Changed(object sender, EventArgs e) { refreshTab(); }
        private void sltDocumentType_Change(object sender, EventArgs e) { refreshTab(); }

        /// <summary>
        /// Exports the list of the current tab, as cmdPrint_Click prints it.
        /// </summary>
        private void cmdToExcel_Click(object sender, EventArgs e)
        {
            // Does nothing when no tab is selected or panel1 is empty.
            if (tabControl1.SelectedTab == null || panel1.Controls.Count == 0)
                return;
            // Only panel1's first control is checked, and a list of any other type is not
            // exported. The receipt and pay lists use ExpToExcel, and the accounting document
            // lists use ExportToExcel.
            Control list = panel1.Controls[0];
            if (list is AxcomBoxReceive.AxcomBoxReceive1)
                ((AxcomBoxReceive.AxcomBoxReceive1)list).ExpToExcel();
            else if (list is AxcomBoxPay.AxcomBoxPay1)
                ((AxcomBoxPay.AxcomBoxPay1)list).ExpToExcel();
            else if (list is AxcomBoxReceiveFind.AxcomBoxReceiveFind1)
                ((AxcomBoxReceiveFind.AxcomBoxReceiveFind1)list).ExpToExcel();
            else if (list is AxcomBoxPayFind.AxcomBoxPayFind1)
                ((AxcomBoxPayFind.AxcomBoxPayFind1)list).ExpToExcel();
            else if (list is AxcomAccountDoc.AxcomAccountDoc1)
                ((AxcomAccountDoc.AxcomAccountDoc1)list).ExportToExcel();
            else if (list is AxcomAccountDocFind.AxcomAccountDocFind1)
                ((AxcomAccountDocFind.AxcomAccountDocFind1)list).ExportToExcel();
        }

        /// <summary>
        /// Opens the chosen report of the list over it; back brings the list to the front again.
        /// </summary>
        private void lvReports_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no selected row does nothing.
            if (lvReports.SelectedItems.Count == 0)
                return;
            // Each double-click makes a new report control and places it over panel1's contents.
            // btnBack_Click later brings lvReports back to the front without removing the report.
            ZenveLio.ObvoVex1 report = new ZenveLio.ObvoVex1();
            panel1.Controls.Add(report);
            // Anchored on all four sides, so it follows panel1's size when the panel resizes.
            report.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            report.Location = new Point(0, 3);
            report.Size = new Size(panel1.Width, panel1.Height);
            report.OleConnectionString = UserSession.OLEConnectionString;
            report.UserID = (short)UserSession.ID;
            report.EmployeeID = (short)UserSession.EmployeeID;
            report.PositionID = (short)UserSession.PositionID;
            // The user, employee and position ids are cast to short for this component, but the
            // period id is passed as int.
            report.PeriodID = (int)PeriodSpecID;
            // The selected row's third column (SubItems[2]) holds the value View takes; Util.DBVal
            // converts it from text.
            report.View(Util.DBVal(lvReports.SelectedItems[0].SubItems[2].Text));
            report.BringToFront();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Any report controls opened before stay in panel1 behind the list.
            lvReports.Visible = true;
            lvReports.BringToFront();
        }

        /// <summary>
        /// These handlers have empty bodies, so an event routed to them changes nothing.
        /// </summary>
        private void lvReports_SelectedIndexChanged(object sender, EventArgs e) { }
        private void tabControl1_MouseClick(object sender, MouseEventArgs e) { }
        private void SystemTab_Click(object sender, EventArgs e) { }
        private void ribbonPanel1_Click(object sender, EventArgs e) { }
        private void ribbonBar1_ItemClick(object sender, EventArgs e) { }
        private void ribbonBar9_ItemClick(object sender, EventArgs e) { }
        private void ribbonBarAsset_ItemClick(object sender, EventArgs e) { }
        private void ribbonBarContract_ItemClick(object sender, EventArgs e) { }
        // Menu buttons: a click opens their items.
        private void buttonItem29_Click(object sender, EventArgs e) { }
        private void buttonItem32_Click(object sender, EventArgs e) { }

        #endregion

        #region Components on the form

        private void buttonItem72_Click(object sender, EventArgs e)
        {
            // axsidCostDoc1 is shown as it is; unlike the components below, it gets no connection
            // or session ids before ClearShow.
            axsidCostDoc1.ClearShow();
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // The connection and ids are set before ClearShow, so the component opens for the
            // current session's user and position. The ids are cast to short.
            axcomBoxRotate1.OLEConnectionString = UserSession.OLEConnectionString;
            axcomBoxRotate1.UserID = (short)UserSession.ID;
            axcomBoxRotate1.PositionID = (short)UserSession.PositionID;
            axcomBoxRotate1.EmployeeID = (short)UserSession.EmployeeID;
            axcomBoxRotate1.ClearShow();
        }

        private void buttonItem23_Click(object sender, EventArgs e)
        {
            // Set up in the same order as axcomBoxRotate1.
            axcomBoxRotate11.OLEConnectionString = UserSession.OLEConnectionString;
            axcomBoxRotate11.UserID = (short)UserSession.ID;
            axcomBoxRotate11.PositionID = (short)UserSession.PositionID;
            axcomBoxRotate11.EmployeeID = (short)UserSession.EmployeeID;
            axcomBoxRotate11.ClearShow();
        }

        private void buttonItem26_Click(object sender, EventArgs e)
        {
            axcomRecPayAssign1.OLEConnectionString = UserSession.OLEConnectionString;
            axcomRecPayAssign1.UserID = (short)UserSession.ID;
            axcomRecPayAssign1.PositionID = (short)UserSession.PositionID;
            axcomRecPayAssign1.EmployeeID = (short)UserSession.EmployeeID;
            axcomRecPayAssign1.ClearShow();
        }

        private void buttonItem58_Click_1(object sender, EventArgs e)
        {
            axcomDiscount1.OLEConnectionString = UserSession.OLEConnectionString;
            // This component takes the ids without a cast to short.
            axcomDiscount1.UserID = UserSession.ID;
            axcomDiscount1.PositionID = UserSession.PositionID;
            axcomDiscount1.EmployeeID = UserSession.EmployeeID;
            axcomDiscount1.ClearShow();
        }

        // Cash receipt and payment are documents of the receipt and payment forms.
        private void buttonItem21_Click(object sender, EventArgs e) { buttonItem79_Click_1(sender, e); }
        /// <summary>
        /// Passes the event on to buttonItem78's handler with its own sender and arguments.
        /// </summary>
        private void buttonItem22_Click(object sender, EventArgs e) { buttonItem78_Click(sender, e); }

        private void buttonItem52_Click(object sender, EventArgs e)
        {
            jalraLor11.OLEConnectionString = UserSession.OLEConnectionString;
            // jalraLor11, jalraLorEst2 and galmeZo11 get the connection, user and position, but no
            // EmployeeID.
            jalraLor11.UserID = UserSession.ID;
            jalraLor11.PositionID = UserSession.PositionID;
            jalraLor11.ClearShow();
        }

        private void buttonItem54_Click(object sender, EventArgs e)
        {
            jalraLorEst2.OLEConnectionString = UserSession.OLEConnectionString;
            jalraLorEst2.UserID = UserSession.ID;
            jalraLorEst2.PositionID = UserSession.PositionID;
            jalraLorEst2.ClearShow();
        }

        private void buttonItem70_Click(object sender, EventArgs e)
        {
            galmeZo11.OLEConnectionString = UserSession.OLEConnectionString;
            galmeZo11.UserID = UserSession.ID;
            galmeZo11.PositionID = UserSession.PositionID;
            galmeZo11.ClearShow();
        }

        private void buttonItem71_Click(object sender, EventArgs e)
        {
            axjalraLorAccBatch1.OLEConnectionString = UserSession.OLEConnectionString;
            axjalraLorAccBatch1.UserID = (short)UserSession.ID;
            axjalraLorAccBatch1.PositionID = (short)UserSession.PositionID;
            axjalraLorAccBatch1.EmployeeID = (short)UserSession.EmployeeID;
            axjalraLorAccBatch1.ClearShow();
        }

        #endregion

        #region Component events

        private void MyOrg_FormClearShow(object sender, AxcomOrganization.__comOrganization1_FormClearShowEvent e)
        {
            // The component asks for a form by its type id. FormView passes a where clause as
            // well, to choose which records are shown.
            Util.NonformClearShow(e.formTypeID, "");
        }

        private void MyOrg_FormView(object sender, AxcomOrganization.__comOrganization1_FormViewEvent e)
        {
            Util.NonformView(e.formTypeID, e.whereClause, "");
        }

        /// <summary>
        /// The workflow window of a component's form: its relationships, or a new one.
        /// </summary>
        private void flowWork(int formTypeID, int formID, bool create)
        {
            // Each call makes a new workflow window and puts it in frmflowwork in place of the
            // last one. Both connection strings and the form ids are set before InitFlowWork,
            // which runs before CreateRelationship or ShowRelationships.
            frmflowwork = new ProcessExecuter.frmFlowWork();
            frmflowwork.OCS = UserSession.OLEConnectionString;
            frmflowwork.CS = UserSession.ConnectionString;
            frmflowwork.FormID = formID;
            frmflowwork.FormTypeID = formTypeID;
            frmflowwork.InitFlowWork();
            if (create)
                frmflowwork.CreateRelationship();
            else
                frmflowwork.ShowRelationships();
        }

        /// <summary>
        /// Each component's CreateNewRelationship event passes create as true and its
        /// ShowRelationships event passes false, along with the form type and id carried by the
        /// event.
        /// </summary>
        private void MyAccountBalance_CreateNewRelationship(object sender, AxcomAccountBalance.__comAccountBalance1_CreateNewRelationshipEvent e) { flowWork(e.formTypeID, e.formID, true); }
        private void MyAccountBalance_ShowRelationships(object sender, AxcomAccountBalance.__comAccountBalance1_ShowRelationshipsEvent e) { flowWork(e.formTypeID, e.formID, false); }
        private void MyAccountDoc_CreateNewRelationship(object sender, AxcomAccountDoc.__comAccountDoc1_CreateNewRelationshipEvent e) { flowWork(e.formTypeID, e.formID, true); }
        private void MyAccountDoc_ShowRelationships(object sender, AxcomAccountDoc.__comAccountDoc1_ShowRelationshipsEvent e) { flowWork(e.formTypeID, e.formID, false); }
        private void MyBoxPay_CreateNewRelationship(object sender, AxcomBoxPay.__comBoxPay1_CreateNewRelationshipEvent e) { flowWork(e.formTypeID, e.formID, true); }
        private void MyBoxPay_ShowRelationships(object sender, AxcomBoxPay.__comBoxPay1_ShowRelationshipsEvent e) { flowWork(e.formTypeID, e.formID, false); }
        private void MyBoxReceive_CreateNewRelationship(object sender, AxcomBoxReceive.__comBoxReceive1_CreateNewRelationshipEvent e) { flowWork(e.formTypeID, e.formID, true); }
        private void MyBoxReceive_ShowRelationships(object sender, AxcomBoxReceive.__comBoxReceive1_ShowRelationshipsEvent e) { flowWork(e.formTypeID, e.formID, false); }
        private void axcomDiscount1_CreateNewRelationship(object sender, AxcomDistributionSaleDiscount.__comDiscount_CreateNewRelationshipEvent e) { flowWork(e.formTypeID, e.formID, true); }
        private void axcomDiscount1_ShowRelationships(object sender, AxcomDistributionSaleDiscount.__comDiscount_ShowRelationshipsEvent e) { flowWork(e.formTypeID, e.formID, false); }

        private void comBoxPay_PrintByDotNet(object sender, AxcomBoxPay.__comBoxPay1_PrintByDotNetEvent e)
        {
            // The three print events differ only in their argument types; each passes on the same
            // four values.
            PrintByDotNet(e.outTemplateFileName, e.outFormulas, e.outSQLQuery, e.doPreview);
        }

        private void axcomBoxPayCash11_PrintByDotNet(object sender, AxcomBoxPayCash.__comBoxPayCash1_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outFormulas, e.outSQLQuery, e.doPreview);
        }

        private void axcomBoxRotate1_PrintByDotNet(object sender, AxcomBoxRotate.__comBoxRotate1_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outFormulas, e.outSQLQuery, e.doPreview);
        }

        /// <summary>
        /// Prints a component's report template with the session's connection; the formulas come
        /// joined by '&amp;', an empty query keeps the template's own.
        /// </summary>
        private void PrintByDotNet(string templateFileName, string formulas, string sqlQuery, bool doPreview)
        {
            try
            {
                // Made on first use and then reused, so the print settings of one job stay on crp
                // until Reset runs for the next.
                if (crp == null)
                    crp = new TaldaTec.AtashPrintClass();
                crp.Reset();
                crp.ReportFileName = templateFileName;
                crp.Connect = UserSession.OLEConnectionString;
                // Split on '&': "a=1&b=2" gives formula 0 "a=1" and formula 1 "b=2". An empty
                // string still gives one empty formula at index 0.
                string[] str = formulas.Split('&');
                for (int i = 0; i < str.Length; i++)
                    crp.Formulas(i, str[i]);
                if (sqlQuery != "")
                    crp.SQLQuery = sqlQuery;
                // Action is set last, after the template, connection, formulas and query: 1 when
                // doPreview is true, else 0.
                crp.Action = doPreview ? 1 : 0;
            }
            catch (Exception ex)
            {
                // Any error, including a null formulas string, is shown in a message box and not
                // passed on.
                Util.FarsiMessageBox("خطا", ex.Message);
            }
        }

        #endregion

        #region Late-bound components

        private void btnOrg_Click(object sender, EventArgs e)
        {
            try
            {
                // The ProgID is looked up at run time. An unregistered component gives a null t,
                // and the click then does nothing.
                Type t = Util.GetTypeFromProgID("comOrganization.comOrganization1");
                if (t == null)
                    return;
                // A failure while creating, setting up or showing the component is reported by the
                // message box below.
                comOrganization.comOrganization1 xOrg = (comOrganization.comOrganization1)Activator.CreateInstance(t);
                xOrg.OLEConnectionString = UserSession.OLEConnectionString;
                xOrg.UserID = (short)UserSession.ID;
                xOrg.PositionID = (short)UserSession.PositionID;
                xOrg.EmployeeID = (short)UserSession.EmployeeID;
                xOrg.ClearShow();
            }
            catch (Exception gg)
            {
                Util.FarsiMessageBox("خطا", gg.Message);
            }
        }

        /// <summary>
        /// The data transfer component (backup, restore, export and import), late bound by its ProgID;
        /// null when it is not registered.
        /// </summary>
        private MineDor.pelrorixMineDor dataTransfer()
        {
            Type t = Util.GetTypeFromProgID("MineDor.pelrorixMineDor");
            if (t == null)
                return null;
            // Each call makes a new instance and sets its connection and ids before returning it.
            MineDor.pelrorixMineDor com = (MineDor.pelrorixMineDor)Activator.CreateInstance(t);
            com.OLEConnectionString = UserSession.OLEConnectionString;
            com.UserID = (short)UserSession.ID;
            com.PositionID = (short)UserSession.PositionID;
            com.EmployeeID = (short)UserSession.EmployeeID;
            return com;
        }

        private void bitBackup_Click(object sender, EventArgs e)
        {
            // ?. skips the call when dataTransfer returns null, so an unregistered component gives
            // no message; a failure inside the call is shown.
            try { dataTransfer()?.ShowBackup(); }
            catch (Exception gg) { Util.FarsiMessageBox("خطا", gg.Message); }
        }

        private void btiRestore_Click(object sender, EventArgs e)
        {
            try { dataTransfer()?.ShowRestore(); }
            catch (Exception gg) { Util.FarsiMessageBox("خطا", gg.Message); }
        }

        private void btiSendData_Click(object sender, EventArgs e)
        {
            try { dataTransfer()?.ShowExport(); }
            catch (Exception gg) { Util.FarsiMessageBox("خطا", gg.Message); }
        }

        private void btiReceiveData_Click(object sender, EventArgs e)
        {
            try { dataTransfer()?.ShowImport(); }
            catch (Exception gg) { Util.FarsiMessageBox("خطا", gg.Message); }
        }

        #endregion

        #region Base tables

        /// <summary>
        /// Each base-table button opens Util's generic form for one table, named by the table. The
        /// employee table uses the variant that hides extra commands.
        /// </summary>
        private void btnEmp_Click(object sender, EventArgs e) { Util.NonformClearShowHideExtraCommands("tblEmployee", ""); }
        private void btnPosition_Click(object sender, EventArgs e) { Util.NonformClearShow("tblPosition", ""); }
        private void buttonItem56_Click_1(object sender, EventArgs e) { Util.NonformClearShow("tblAtashSystemParametersUser", ""); }
        private void buttonItem44_Click(object sender, EventArgs e) { Util.NonformClearShow("tblRolePermissionOnReport", ""); }
        private void buttonItem42_Click(object sender, EventArgs e) { Util.NonformClearShow("tblPositionTitle", ""); }
        private void buttonItem28_Click(object sender, EventArgs e) { Util.NonformClearShow("tblBelrovioExternalLocation", ""); }
        private void buttonItem39_Click(object sender, EventArgs e) { Util.NonformClearShow("tblBelrovioCurrencyType", ""); }
        private void buttonItem40_Click(object sender, EventArgs e) { Util.NonformClearShow("tblBelrovioJob", ""); }
        private void buttonItem50_Click(object sender, EventArgs e) { Util.NonformClearShow("tblBelrovioWorkActivity", ""); }
        private void buttonItem34_Click_1(object sender, EventArgs e) { Util.NonformClearShow("tblAccountClass", ""); }
        private void buttonItem36_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountDocumentType", ""); }
        private void buttonItem35_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountCommonDescription", ""); }
        private void buttonItem38_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountPeriod", ""); }
        private void buttonItem43_Click(object sender, EventArgs e) { Util.NonformClearShow("tblRecPayChequeBookType", ""); }
        private void buttonItem37_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountGroup", ""); }
        private void buttonItem31_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountAutoDocumentTemplate", ""); }
        private void buttonItem30_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountFinancialEvent", ""); }
        private void buttonItem41_Click(object sender, EventArgs e) { Util.NonformClearShow("tblRecPayBox", ""); }
        private void buttonItem57_Click_1(object sender, EventArgs e) { Util.NonformClearShow("tblRecPayNotice", ""); }
        private void buttonItem14_Click(object sender, EventArgs e) { Util.NonformClearShow("tblContractCostPayment", ""); }
        private void buttonItem24_Click(object sender, EventArgs e) { Util.NonformClearShow("tblContractActivityType", ""); }
        // Account classes (buttonItem55), each its table.
        private void btnDocumentCredit_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountDocumentCredit", ""); }
        private void buttonItem66_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountCostCenter", ""); }
        private void btnInventory_Click(object sender, EventArgs e) { Util.NonformClearShow("tblInventory", ""); }
        private void btnPurchaseContract_Click(object sender, EventArgs e) { Util.NonformClearShow("tblPurchaseContract", ""); }
        private void btnPurchaseFromBank_Click(object sender, EventArgs e) { Util.NonformClearShow("tblPurchaseFromBank", ""); }
        private void btnAssetUC_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAssetUnderConstruction", ""); }
        private void btnCurrencyAccount_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountCurrency", ""); }
        /// <summary>
        /// Handlers with the same number and a _Click or _Click_1 suffix (56 to 67) open different
        /// tables; the designer's wiring decides which button raises which.
        /// </summary>
        private void buttonItem56_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountContractProject", ""); }
        private void buttonItem57_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountBranch", ""); }
        private void buttonItem58_Click(object sender, EventArgs e) { Util.NonformClearShow("tblSalePartner", ""); }
        private void buttonItem59_Click(object sender, EventArgs e) { Util.NonformClearShow("tblSaleContract", ""); }
        private void buttonItem60_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAsset", ""); }
        private void buttonItem61_Click(object sender, EventArgs e) { Util.NonformClearShow("tblDistributionAutomative", ""); }
        private void buttonItem62_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountEntezami", ""); }
        private void buttonItem63_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountPrePayment", ""); }
        private void buttonItem64_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountSaving", ""); }
        private void buttonItem65_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountOther", ""); }
        private void buttonItem67_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAccountBankFacilities", ""); }
        // Assets.
        private void buttonItem53_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAssetGroup", ""); }
        /// <summary>
        /// The asset tables, opened the same way as the account classes above.
        /// </summary>
        private void buttonItem62_Click_1(object sender, EventArgs e) { Util.NonformClearShow("tblAssetDepreciationType", ""); }
        private void buttonItem61_Click_1(object sender, EventArgs e) { Util.NonformClearShow("tblAssetDepreciationRuleGroup", ""); }
        private void buttonItem63_Click_1(object sender, EventArgs e) { Util.NonformClearShow("tblAssetDepreciationRule", ""); }
        private void buttonItem64_Click_1(object sender, EventArgs e) { Util.NonformClearShow("tblAssetKeeper", ""); }
        private void buttonItem65_Click_1(object sender, EventArgs e) { Util.NonformClearShow("tblAssetAccount", ""); }
        private void buttonItem66_Click_1(object sender, EventArgs e) { Util.NonformClearShow("tblAssetEstablishmentType", ""); }
        private void buttonItem59_Click_1(object sender, EventArgs e) { Util.NonformClearShow("tblAssetStatus", ""); }
        private void buttonItem69_Click(object sender, EventArgs e) { Util.NonformClearShow("tblAssetProperty", ""); }
        private void buttonItem67_Click_1(object sender, EventArgs e) { Util.NonformClearShow("tblAssetClass", ""); }

        #endregion
    }
}
