/*
 * Main-form handlers for the accounting and treasury ribbons. InitAccounting fills a gallery with
 * one check item per accounting period granted to the current user, and chk_Click keeps a single
 * period selected, stores it in PeriodSpecID, resets the per-tab date ranges in tabInfo and
 * reloads the open tab. The treasury ribbon rebuilds tabControl1 with numbered tab tags, and
 * cmdPrint_Click uses curSystemID together with the selected tab's tag to decide which hosted
 * control in panel1 prints. The remaining buttons create COM or ActiveX components by ProgID, hand
 * them the session's connection string and user identifiers, and show them; others find a table's
 * master form through tblAtashTableFormRelationship and open it with Util.NonformClearShow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Resources;
using FormExecuter.Classes;
using DevComponents.DotNetBar;

namespace FinancialMain
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        #region -----------------------------رخدادها-آغاز --

        private void tabControl1_Click(object sender, EventArgs e)
        {
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
        }
        private void ribbonTabItem1_Click(object sender, EventArgs e)
        {
        }
        private void chk_Click(object sender, EventArgs e)
        {
            // Every gallery item is wired to this handler by InitAccounting, so the sender is
            // always a CheckBoxItem.
            DevComponents.DotNetBar.CheckBoxItem itm = (DevComponents.DotNetBar.CheckBoxItem)sender;
            // An item found unchecked here is re-checked and the handler stops, so clicking the
            // current period cannot leave the gallery with no period chosen.
            if(!itm.Checked)
            {
                itm.Checked = true;
                return;
            }
            // Status bar slot 1 shows the chosen period's name, the same slot InitAccounting fills
            // for the active period.
            Statusbar1.Items[1].Text = itm.Text;
            for (int i = 0; i < galleryContainer1.SubItems.Count; i++)
            {
                // Items are matched by Name ("chk_" plus the period ID), so every item except the
                // clicked one is cleared and exactly one period stays selected.
                if (galleryContainer1.SubItems[i].Name != itm.Name)
                    ((DevComponents.DotNetBar.CheckBoxItem)galleryContainer1.SubItems[i]).Checked = false;
            }
            // The Tag holds the period ID as text; the reload below runs only when the selection
            // really changes, so re-clicking the current period costs no query.
            if (PeriodSpecID != (short)Util.DBVal(itm.Tag.ToString()))
            {
                PeriodSpecID = (short)Util.DBVal(itm.Tag.ToString());
                //-------------------------------------------------------
                if (IsNewAccounting == "1")
                {
                    SqlConnection myCon = null;
                    myCon = new SqlConnection(strAccessCon);
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = myCon;
                    String strSql;
                    // A period ID with no row leaves both dates as empty strings. If several rows
                    // match, the loop below keeps the last row's dates.
                    strSql = "Select FarsiBeginDate,FarsiEndDate from tblAccountPeriod where ID=" + PeriodSpecID;
                    cmd.CommandText = strSql;
                    System.Data.SqlClient.SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    String strFromDate = "";
                    String strToDate = "";
                    myCon.Open();
                    da.Fill(ds, "tblAccountPeriod");
                    myCon.Close();
                    DataRowCollection ColDoc;
                    ColDoc = ds.Tables["tblAccountPeriod"].Rows;
                    foreach (DataRow rs in ColDoc)
                    {
                        strFromDate = (String)rs[0];
                        strToDate = (String)rs[1];
                    }

                    // One date range is built from the period and copied into all tabsNum entries
                    // of tabInfo, so every tab starts filtered to the full period after a switch.
                    SysTabInfo stf = default(SysTabInfo);
                    stf.FromDate = strFromDate;
                    stf.ToDate = strToDate;
                    tabInfo.Clear();
                    for (int i = 0; i < tabsNum; i++)
                    {
                        tabInfo.Add(stf);
                    }

                    
                }
                // The tab-changed handler is called directly, with the current tab as both old and
                // new tab, so the open tab reloads for the new period without the user changing
                // tabs.
                tabControl1.SelectedTab = tabControl1.SelectedTab;
                TabStripTabChangedEventArgs e1 = new DevComponents.DotNetBar.TabStripTabChangedEventArgs(tabControl1.SelectedTab, tabControl1.SelectedTab, DevComponents.DotNetBar.eEventSource.Keyboard);
                tabControl1_SelectedTabChanged(tabControl1, e1);
                //------------------------------------------------------------
            }
        }
        private void ribbonBarAccounting_ItemClick(object sender, EventArgs e)
        {
        }

        #endregion

        #region -----------------------------متد ها-آغاز --

        /// <summary>
        /// Rebuilds the period gallery from scratch, so calling it again does not duplicate items.
        /// </summary>
        private void InitAccounting()
        {
            galleryContainer1.SubItems.Clear();

            ADORecordSet rs = dte.rssqlCommand3;
            try
            {
                // Only periods linked to the current user through tblUserAccountPeriod are listed,
                // newest BeginDate first.
                rs.Open("Select * From tblAccountPeriod Where ID in (" +
                    "Select x.AccountPeriodID from tblUserAccountPeriod x Where x.UserID=" + UserSession.ID.ToString() + ") Order By BeginDate desc");
                if (rs.RecordCount > 0)
                {
                    while (!rs.EOF())
                    {
                        DevComponents.DotNetBar.CheckBoxItem checkboxitem1 = new DevComponents.DotNetBar.CheckBoxItem();
                        galleryContainer1.SubItems.Add(checkboxitem1);
                        // Name and Tag both carry the period ID; chk_Click compares Names to clear
                        // the other items and parses the Tag to set PeriodSpecID.
                        checkboxitem1.Name = "chk_" + rs.Fields("ID");
                        checkboxitem1.Tag = rs.Fields("ID").ToString();
                        checkboxitem1.Text = rs.Fields("Name").ToString();
                        // Items stay visible but can be clicked only when the permission check
                        // returns a positive value for this user.
                        checkboxitem1.Enabled = (dte.spAtashHasPermission(UserSession.ID, 102196502) > 0);
                        checkboxitem1.Click += new EventHandler(this.chk_Click);
                        ////---------------------------------------------
                        if (rs.Fields("IsActive").ToString() == "1")
                        {
                            // A period flagged IsActive becomes the starting PeriodSpecID. If more
                            // than one row is active, the last one read, which has the oldest
                            // BeginDate, sets PeriodSpecID and the status bar, and each of those
                            // items is shown checked.
                            PeriodSpecID = (short)Util.DBVal(rs.Fields("ID").ToString());
                            checkboxitem1.Checked = true;
                            Statusbar1.Items[1].Text = rs.Fields("Name").ToString();
                        }
                        else
                            checkboxitem1.Checked = false;
                        rs.MoveNext();
                    }
                }
                rs.Close();
            }
            finally
            {
                // Disposal happens in finally, so the recordset is released even when the query or
                // a field read throws.
                if(rs != null)
                    ((IDisposable)rs).Dispose();
            }
        }

        #endregion

        private void buttonItem103_Click_1(object sender, EventArgs e)
        {
 
        }

        private void bticomAccountShablon_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem134_Click(object sender, EventArgs e)
        {
        }

        private void buttonItem135_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the accounting-document search component. If the ProgID does not resolve to a
        /// type, the click does nothing and no message is shown.
        /// </summary>
        private void buttonItem90_Click(object sender, EventArgs e)
        {
            try
            {
                System.Type ComType = Util.GetTypeFromProgID("comAccountDocFind.comAccountDocFind1");
                if (ComType == null)
                    return;

                object _Object = System.Activator.CreateInstance(ComType);
                // The session's connection string and identifiers are set before ClearShow,
                // because the component loads its data when it is shown.
                comAccountDocFind.comAccountDocFind1 ocxForm = (comAccountDocFind.comAccountDocFind1)_Object;
                ocxForm.OLEConnectionString = UserSession.OLEConnectionString;
                ocxForm.UserID = (short)UserSession.ID;
                ocxForm.PositionID = (short)UserSession.PositionID;
                ocxForm.EmployeeID = (short)UserSession.EmployeeID;
                ocxForm.ClearShow();
            }
            catch (System.Exception gg)
            {
                // Any failure while creating or showing the component is reported in a message box
                // instead of reaching the form.
                Util.FarsiMessageBox("خطا", gg.Message);
            }
        }

        /// <summary>
        /// Opens the account-detail search component in the same way. Unlike the other launchers,
        /// it narrows EmployeeID to int rather than short.
        /// </summary>
        private void buttonItem95_Click(object sender, EventArgs e)
        {
            try
            {
                System.Type ComType = Util.GetTypeFromProgID("comAccountDetailFind.comAccDetailFind");
                if (ComType == null)
                    return;

                object _Object = System.Activator.CreateInstance(ComType);
                comAccountDetailFind.comAccDetailFind ocxForm = (comAccountDetailFind.comAccDetailFind)_Object;
                ocxForm.OLEConnectionString = UserSession.OLEConnectionString;
                ocxForm.UserID = (short)UserSession.ID;
                ocxForm.PositionID = (short)UserSession.PositionID;
                ocxForm.EmployeeID = (int)UserSession.EmployeeID;
                ocxForm.ClearShow();
            }
            catch (System.Exception gg)
            {
                Util.FarsiMessageBox("خطا", gg.Message);
            }
        }

        /// <summary>
        /// Opens the account-chart component by ProgID, with the same silent return when the type
        /// cannot be resolved.
        /// </summary>
        private void buttonItem99_Click(object sender, EventArgs e)
        {
            try
            {
                System.Type ComType = Util.GetTypeFromProgID("comAccountChart.comAccountChart1");
                if (ComType == null)
                    return;

                object _Object = System.Activator.CreateInstance(ComType);
                comAccountChart.comAccountChart1 ocxForm = (comAccountChart.comAccountChart1)_Object;
                ocxForm.OLEConnectionString = UserSession.OLEConnectionString;
                ocxForm.UserID = (short)UserSession.ID;
                ocxForm.PositionID = (short)UserSession.PositionID;
                ocxForm.EmployeeID = (short)UserSession.EmployeeID;
                ocxForm.ClearShow();
            }
            catch (System.Exception gg)
            {
                Util.FarsiMessageBox("خطا", gg.Message);
            }
        }

        /// <summary>
        /// Opens the generic form registered for tblAccountContractProject, with no parameters.
        /// </summary>
        private void buttonItem98_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblAccountContractProject", "");
        }

        private void frmMain_Activated(object sender, EventArgs e)
        {
            // The firstTime flag means the accounting ribbon is opened only on the form's first
            // activation, not each time the window regains focus.
            if (firstTime == true)
            {
                firstTime = false;
                ribbonBarAccounting_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the contract-rotation component. It also receives PeriodSpecID, so it works within
        /// the period selected in the gallery.
        /// </summary>
        private void buttonItem13_Click_1(object sender, EventArgs e)
        {
            try
            {
                    System.Type ComType = Util.GetTypeFromProgID("comAccountContractRotate.comAccCntRt");
                    if (ComType == null)
                        return;
                    object _Object = System.Activator.CreateInstance(ComType);
                    comAccountContractRotate.comAccCntRt ocxForm = (comAccountContractRotate.comAccCntRt)_Object;
                    ocxForm.OLEConnectionString = UserSession.OLEConnectionString;
                    ocxForm.UserID = (short)UserSession.ID;
                    ocxForm.PositionID = (short)UserSession.PositionID;
                    ocxForm.EmployeeID = (short)UserSession.EmployeeID;
                    ocxForm.AccPeriodSpecID = PeriodSpecID;
                    ocxForm.ClearShow();
            }
            catch (System.Exception gg)
            {
                Util.FarsiMessageBox("خطا", gg.Message);
            }

        }

        private void ribbonBarTreasury_Click_1(object sender, EventArgs e)
        {
            // Returns early when the treasury view is already showing, so its tabs are not rebuilt
            // and the current selection is kept.
            if (curSystemID == 2)
                return;
            //----------------------
            curSystemID = 2;
            tabControl1.Tabs.Clear();
            // Seven tabs are created with Tags 1 to 7 (index plus one); cmdPrint_Click switches on
            // these Tag values, so changing their order changes what Print does.
            for(int i=0; i<=6; i++)
            {
                TabItem t = new TabItem();
                t.Name = "tab_" + i.ToString();
                if (i == 6)
                    t.Tag = i + 1;
                tabControl1.Tabs.Add(t);
                t.Tag = i + 1;
            }
            //----------------
            tabControl1.Tabs[0].Text = "اسناد دریافتنی";
            tabControl1.Tabs[1].Text = "اسناد پرداختنی";
            tabControl1.Tabs[2].Text = "صندوق موقت";
            // The two cash-box tabs (Tags 3 and 4) are created but hidden, so Tag numbering stays
            // fixed while they are not offered.
            tabControl1.Tabs[2].Visible = false;
            tabControl1.Tabs[3].Text = "صندوق قطعی";
            tabControl1.Tabs[3].Visible = false;
            tabControl1.Tabs[4].Text = "جستجوی اسناد دریافتنی";
            tabControl1.Tabs[5].Text = "جستجوی اسناد پرداختنی";
            tabControl1.Tabs[6].Text = "گزارش ها";
            // The reports tab (Tag 7) is selected first; cmdPrint_Click has no case for Tag 7, so
            // Print does nothing there.
            tabControl1.SelectedTab = tabControl1.Tabs[6];
            // curSystemID was set to 2 above, so these treasury-only filters are always shown
            // here.
            lblBankAccount.Visible = (curSystemID == 2);
            comBankAccount.Visible = (curSystemID == 2);
            lblDocumentType.Visible = (curSystemID == 2);
            sltDocumentType.Visible = (curSystemID == 2);
            lblBoxStatus.Visible = (curSystemID == 2);
            comBoxStatus.Visible = (curSystemID == 2);
        }

        private void buttonItem79_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Clearing the panel discards any component hosted by an earlier click before a
                // new one is added.
                pnlTempObjs.Controls.Clear();
                AxcomBoxReceive.AxcomBoxReceive1 comBoxReceive1 = new AxcomBoxReceive.AxcomBoxReceive1();
                // The ActiveX wrapper is added to a container before its properties are set,
                // because the wrapped control is created only once it is sited. It stays hidden,
                // so only the window its ClearShow opens is seen.
                pnlTempObjs.Controls.Add(comBoxReceive1);
                comBoxReceive1.Visible = false;
                // Relationship events raised by the component are routed to this form's handlers
                // for as long as it stays in the panel.
                comBoxReceive1.CreateNewRelationship += new AxcomBoxReceive.__comBoxReceive1_CreateNewRelationshipEventHandler(MyBoxReceive_CreateNewRelationship);
                comBoxReceive1.ShowRelationships += new AxcomBoxReceive.__comBoxReceive1_ShowRelationshipsEventHandler(MyBoxReceive_ShowRelationships);
                comBoxReceive1.OLEConnectionString = UserSession.OLEConnectionString;
                comBoxReceive1.UserID = (short)UserSession.ID;
                comBoxReceive1.PositionID = (short)UserSession.PositionID;
                comBoxReceive1.EmployeeID = (short)UserSession.EmployeeID;
                comBoxReceive1.ClearShow();
            }
            catch (System.Exception gg)
            {
                Util.FarsiMessageBox("خطا", gg.Message);
            }
        }

        /// <summary>
        /// Same hosting pattern for the payment component, which also raises PrintByDotNet so the
        /// form can handle its printing. Its position property is spelled positionID.
        /// </summary>
        private void buttonItem78_Click(object sender, EventArgs e)
        {
            try
            {
                pnlTempObjs.Controls.Clear();
                AxcomBoxPay.AxcomBoxPay1 comBoxPay1 = new AxcomBoxPay.AxcomBoxPay1();
                pnlTempObjs.Controls.Add(comBoxPay1);
                comBoxPay1.Visible = false;
                comBoxPay1.CreateNewRelationship += new AxcomBoxPay.__comBoxPay1_CreateNewRelationshipEventHandler(MyBoxPay_CreateNewRelationship);
                comBoxPay1.ShowRelationships += new AxcomBoxPay.__comBoxPay1_ShowRelationshipsEventHandler(MyBoxPay_ShowRelationships);
                comBoxPay1.PrintByDotNet += new AxcomBoxPay.__comBoxPay1_PrintByDotNetEventHandler(comBoxPay_PrintByDotNet);
                comBoxPay1.OLEConnectionString = UserSession.OLEConnectionString;
                comBoxPay1.UserID = (short)UserSession.ID;
                comBoxPay1.positionID = (short)UserSession.PositionID;
                comBoxPay1.EmployeeID = (short)UserSession.EmployeeID;
                comBoxPay1.ClearShow();
            }
            catch (System.Exception gg)
            {
                Util.FarsiMessageBox("خطا", gg.Message);
            }
        }


        /// <summary>
        /// Opens the generic form registered for tblRecPayBankAccount, with no parameters.
        /// </summary>
        private void buttonItem15_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblRecPayBankAccount", "");
        }

        /// <summary>
        /// Opens the bank cheque-book component by ProgID with the session identifiers.
        /// </summary>
        private void buttonItem16_Click(object sender, EventArgs e)
        {
            try
            {
                System.Type ComType = Util.GetTypeFromProgID("comBoxBankChequeBook.comBoxBankChqBook");
                if (ComType == null)
                    return;

                object _Object = System.Activator.CreateInstance(ComType);
                comBoxBankChequeBook.comBoxBankChqBook ocxForm = (comBoxBankChequeBook.comBoxBankChqBook)_Object;
                ocxForm.OLEConnectionString = UserSession.OLEConnectionString;
                ocxForm.UserID = (short)UserSession.ID;
                ocxForm.PositionID = (short)UserSession.PositionID;
                ocxForm.EmployeeID = (short)UserSession.EmployeeID;
                ocxForm.ClearShow();
            }
            catch (System.Exception gg)
            {
                Util.FarsiMessageBox("خطا", gg.Message);
            }
        }

        #region -------------------------------------------------Control Events

        /// <summary>
        /// Changing the box-status or bank-account filter reloads the current tab through
        /// refreshTab.
        /// </summary>
        private void comBoxStatus_Change(object sender, EventArgs e)
        {
            refreshTab();
        }

        private void comBankAccount_Change(object sender, EventArgs e)
        {
            refreshTab();
        }

        /// <summary>
        /// Inserts chStr between each group of three characters, counting from the right. For
        /// "1234567" and ",": the loop runs for i = 1 and 2, taking "567" (start 5) and "234"
        /// (start 2) to build ",234,567". It ends with i = 3, so Left keeps 3 - (9 - 7) = 1
        /// character, giving "1,234,567".
        /// </summary>
        private String StringSeparatore(String SelectStr, String chStr)
        {
            String FormatedStr = "";
            int i;
            // For an empty or one-to-three character string, (Len - 1) / 3 is 0, so the loop never
            // runs and Left keeps the whole string.
            for (i = 1; i <= (Util.Len(SelectStr) - 1) / 3; i++)
                FormatedStr = chStr + Util.Mid(SelectStr, Util.Len(SelectStr) - 3 * i + 1, 3) + FormatedStr;
            FormatedStr = Util.Left(SelectStr, 3 - (3 * i - Util.Len(SelectStr))) + FormatedStr;
            return FormatedStr;
        }

        /// <summary>
        /// Reverses StringSeparatore. Each pass drops the one character at the first match, so a
        /// one-character separator is fully stripped, for example "1,234,567" becomes "1234567" and
        /// parses to 1234567.
        /// </summary>
        private double UnStringSeparatore(String SelectStr, String chStr)
        {
            while (Util.InStr(SelectStr, chStr) > 0)
                SelectStr = Util.Left(SelectStr, Util.InStr(SelectStr, chStr) - 1) + 
                    Util.Right(SelectStr, Util.Len(SelectStr) - Util.InStr(SelectStr, chStr));
            // The number goes through Util.Val and then text before Double.Parse, so text that Val
            // cannot read becomes whatever number Val returns for it, not an exception from this
            // line.
            return Double.Parse(Util.Val(SelectStr).ToString());
        }

        #endregion

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Print depends on the active system and the selected tab's Tag, and it acts on the
            // control hosted first in panel1; the cast throws if that control is of a different
            // type.
            switch (curSystemID)
            {
                case 2:
                    if (tabControl1.SelectedTab == null)
                        return;
                    switch (Util.DBVal(tabControl1.SelectedTab.Tag.ToString()))
                    {
                        case 1:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomBoxReceive.AxcomBoxReceive1 axcomBoxReceive1 = (AxcomBoxReceive.AxcomBoxReceive1)panel1.Controls[0];
                                axcomBoxReceive1.SearchPrintView();
                            }
                            break;
                        case 2:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomBoxPay.AxcomBoxPay1 axcomBoxPay1 = (AxcomBoxPay.AxcomBoxPay1)panel1.Controls[0];
                                // The handler is removed before it is added, so repeated prints
                                // keep exactly one PrintByDotNet subscription. Removing a handler
                                // that is not attached has no effect.
                                axcomBoxPay1.PrintByDotNet -= new AxcomBoxPay.__comBoxPay1_PrintByDotNetEventHandler(comBoxPay_PrintByDotNet);
                                axcomBoxPay1.PrintByDotNet += new AxcomBoxPay.__comBoxPay1_PrintByDotNetEventHandler(comBoxPay_PrintByDotNet);
                                axcomBoxPay1.SearchPrintView();
                            }
                            break;
                        case 5:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomBoxReceiveFind.AxcomBoxReceiveFind1 axcomBoxReceiveFind1 = (AxcomBoxReceiveFind.AxcomBoxReceiveFind1)panel1.Controls[0];
                                axcomBoxReceiveFind1.SearchPrintView();
                            }
                            break;
                        case 6:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomBoxPayFind.AxcomBoxPayFind1 axcomBoxPayFind1 = (AxcomBoxPayFind.AxcomBoxPayFind1)panel1.Controls[0];
                                axcomBoxPayFind1.SearchPrintView();
                            }
                            break;
                    }
                    break;
                // In system 3, tab Tags 2 and 3 host the document and document-search controls,
                // which batch-print. Other Tags do nothing.
                case 3:
                    if (tabControl1.SelectedTab == null)
                        return;
                    switch (Util.DBVal(tabControl1.SelectedTab.Tag.ToString()))
                    {
                        case 2:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomAccountDoc.AxcomAccountDoc1 axcomAccountDoc1 = (AxcomAccountDoc.AxcomAccountDoc1)panel1.Controls[0];
                                axcomAccountDoc1.BatchPrint();
                            }
                            break;
                        case 3:
                            if (panel1.Controls.Count > 0)
                            {
                                AxcomAccountDocFind.AxcomAccountDocFind1 axcomAccountDocFind1 = (AxcomAccountDocFind.AxcomAccountDocFind1)panel1.Controls[0];
                                axcomAccountDocFind1.BatchPrint();
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Finds the master form registered for tblContractType and opens it. If no row matches,
        /// FormTypeID stays -1 and is passed on unchanged; if several match, the last row read is
        /// used.
        /// </summary>
        private void buttonItem17_Click(object sender, EventArgs e)
        {
            SqlConnection myCon = null;
            myCon = new SqlConnection(strAccessCon);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = myCon;
            String strSql;
            DataSet ds = new DataSet();
            strSql = "select FormTypeID as FormTypeID from tblAtashTableFormRelationship where TableName='tblContractType' and IsMaster =1";
            cmd.CommandText = strSql;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            myCon.Open();
            da.Fill(ds, "FormTypeID");
            myCon.Close();
            int FormTypeID = -1;
            String strParams = "";
            DataRowCollection ColForm = ds.Tables["FormTypeID"].Rows;
            foreach (DataRow rs in ColForm)
            {
                // The unboxing cast needs the column to come back as a 32-bit int; any other
                // numeric type throws here.
                FormTypeID = (int)rs[0];
            }
            Util.NonformClearShow(FormTypeID, strParams);
        }
        /// <summary>
        /// Same lookup and open as the handler above, for tblContractUnitType.
        /// </summary>
        private void buttonItem19_Click(object sender, EventArgs e)
        {
            SqlConnection myCon = null;
            myCon = new SqlConnection(strAccessCon);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = myCon;
            String strSql;
            DataSet ds = new DataSet();
            strSql = "select FormTypeID as FormTypeID from tblAtashTableFormRelationship where TableName='tblContractUnitType' and IsMaster =1";
            cmd.CommandText = strSql;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            myCon.Open();
            da.Fill(ds, "FormTypeID");
            myCon.Close();
            int FormTypeID = -1;
            String strParams = "";
            DataRowCollection ColForm = ds.Tables["FormTypeID"].Rows;
            foreach (DataRow rs in ColForm)
            {
                FormTypeID = (int)rs[0];
            }
            Util.NonformClearShow(FormTypeID, strParams);
        }

        /// <summary>
        /// Same lookup and open, for tblContractUnitCostType; -1 is passed on when no master form
        /// is registered.
        /// </summary>
        private void buttonItem20_Click(object sender, EventArgs e)
        {
            SqlConnection myCon = null;
            myCon = new SqlConnection(strAccessCon);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = myCon;
            String strSql;
            DataSet ds = new DataSet();
            strSql = "select FormTypeID as FormTypeID from tblAtashTableFormRelationship where TableName='tblContractUnitCostType' and IsMaster =1";
            cmd.CommandText = strSql;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            myCon.Open();
            da.Fill(ds, "FormTypeID");
            myCon.Close();
            int FormTypeID = -1;
            String strParams = "";
            DataRowCollection ColForm = ds.Tables["FormTypeID"].Rows;
            foreach (DataRow rs in ColForm)
            {
                FormTypeID = (int)rs[0];
            }
            Util.NonformClearShow(FormTypeID, strParams);
        }

        /// <summary>
        /// Same lookup and open, for tblContract.
        /// </summary>
        private void buttonItem9_Click(object sender, EventArgs e)
        {
            SqlConnection myCon = null;
            myCon = new SqlConnection(strAccessCon);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = myCon;
            String strSql;
            DataSet ds = new DataSet();
            strSql = "select FormTypeID as FormTypeID from tblAtashTableFormRelationship where TableName='tblContract' and IsMaster =1";
            cmd.CommandText = strSql;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            myCon.Open();
            da.Fill(ds, "FormTypeID");
            myCon.Close();
            int FormTypeID = -1;
            String strParams = "";
            DataRowCollection ColForm = ds.Tables["FormTypeID"].Rows;
            foreach (DataRow rs in ColForm)
            {
                FormTypeID = (int)rs[0];
            }
            Util.NonformClearShow(FormTypeID, strParams);
        }

        /// <summary>
        /// Same lookup and open, for tblContractUnit.
        /// </summary>
        private void buttonItem8_Click_1(object sender, EventArgs e)
        {
            SqlConnection myCon = null;
            myCon = new SqlConnection(strAccessCon);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = myCon;
            String strSql;
            DataSet ds = new DataSet();
            strSql = "select FormTypeID as FormTypeID from tblAtashTableFormRelationship where TableName='tblContractUnit' and IsMaster =1";
            cmd.CommandText = strSql;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            myCon.Open();
            da.Fill(ds, "FormTypeID");
            myCon.Close();
            int FormTypeID = -1;
            String strParams = "";
            DataRowCollection ColForm = ds.Tables["FormTypeID"].Rows;
            foreach (DataRow rs in ColForm)
            {
                FormTypeID = (int)rs[0];
            }
            Util.NonformClearShow(FormTypeID, strParams);
        }

        /// <summary>
        /// Same lookup and open, for tblContractTotalCosts.
        /// </summary>
        private void buttonItem11_Click(object sender, EventArgs e)
        {
            SqlConnection myCon = null;
            myCon = new SqlConnection(strAccessCon);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = myCon;
            String strSql;
            DataSet ds = new DataSet();
            strSql = "select FormTypeID as FormTypeID from tblAtashTableFormRelationship where TableName='tblContractTotalCosts' and IsMaster =1";
            cmd.CommandText = strSql;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            myCon.Open();
            da.Fill(ds, "FormTypeID");
            myCon.Close();
            int FormTypeID = -1;
            String strParams = "";
            DataRowCollection ColForm = ds.Tables["FormTypeID"].Rows;
            foreach (DataRow rs in ColForm)
            {
                FormTypeID = (int)rs[0];
            }
            Util.NonformClearShow(FormTypeID, strParams);
        }

        /// <summary>
        /// Same lookup and open, for tblContractUnitCosts; as in the others, the last matching row
        /// sets FormTypeID.
        /// </summary>
        private void buttonItem12_Click(object sender, EventArgs e)
        {
            SqlConnection myCon = null;
            myCon = new SqlConnection(strAccessCon);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = myCon;
            String strSql;
            DataSet ds = new DataSet();
            strSql = "select FormTypeID as FormTypeID from tblAtashTableFormRelationship where TableName='tblContractUnitCosts' and IsMaster =1";
            cmd.CommandText = strSql;
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            myCon.Open();
            da.Fill(ds, "FormTypeID");
            myCon.Close();
            int FormTypeID = -1;
            String strParams = "";
            DataRowCollection ColForm = ds.Tables["FormTypeID"].Rows;
            foreach (DataRow rs in ColForm)
            {
                FormTypeID = (int)rs[0];
            }
            Util.NonformClearShow(FormTypeID, strParams);
        }
    }
}
