/*
 * Hosts the main form's command handlers: placing report controls in tabs, launching tools,
 * running workflow actions, keyboard navigation and account-period selection. PlaceReportOnScreen
 * names and tags each report control and subscribes its events. Those events pass their form type
 * and values to Util.NonformView and Util.NonformClearShow. Each workflow button calls
 * InitiateWorkFlow first, which copies FormID and FormTypeID from the selected tab's first control
 * into frmflowwork. Filter and period changes call refreshTab, and getAccountPeriod raises
 * disable_date_change_event while it rewrites the date pickers so their Changed handlers skip that
 * refresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using FormExecuter;
using AxAtashControls;
using AxObvoVex;
using System.ComponentModel;
using System.Data.SqlClient;
using FormExecuter.Classes;
using Microsoft.VisualBasic;

namespace MainERP
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Puts a report control into the tab's panel and gives it Name "comReport" plus rID and
        /// Tag rID as text; for rID 7 that is "comReport7" and "7". comReport_KeyDownEvent matches
        /// tabs by that Name, and comReport_ViewCelChange reads the Tag back through Util.DBVal.
        /// </summary>
        private void PlaceReportOnScreen(Control xReport, int rID, TabItem RepTabItem)
        {
            // This cast is outside the try block, so an AttachedControl that is not a
            // TabControlPanel throws to the caller.
            TabControlPanel panel = (TabControlPanel)RepTabItem.AttachedControl;
            panel.Controls.Add(xReport);
            xReport.Name = "comReport" + rID.ToString();
            xReport.Focus();
            xReport.Tag = rID.ToString();
            xReport.Enabled = true;
            xReport.Location = new System.Drawing.Point(0, 0);
            // Size is copied once from the panel; the four-sided Anchor on the next line keeps it
            // filling the panel when the panel resizes later.
            xReport.Size = new System.Drawing.Size(((Control)panel).Size.Width, ((Control)panel).Size.Height);
            xReport.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            xReport.TabIndex = 0;
            xReport.Visible = true;
            xReport.BringToFront();
            ZenveLio.ObvoVex1 axReport;
            // Only AxObvoVex1 controls get the report event handlers. Any other control fails
            // the cast and is left on screen without them.
            try
            {
                axReport = (ZenveLio.ObvoVex1)xReport;
                // Handlers are only added here, never removed, so each call for the same control
                // adds one more subscription per event.
                axReport.InvokeView += new AxObvoVex.__ObvoVex1_InvokeViewEventHandler(comReport_InvokeView);
                axReport.InvokeClearShow += new AxObvoVex.__ObvoVex1_InvokeClearShowEventHandler(comReport_InvokeClearShow);
                axReport.ViewCelChange += new System.EventHandler(comReport_ViewCelChange);
                axReport.KeyDownEvent += new AxObvoVex.__ObvoVex1_KeyDownEventHandler(comReport_KeyDownEvent);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates a print object and calls only Reset on it; any exception is shown through
        /// Util.FarsiMessageBox with the exception's message.
        /// </summary>
        void comReport_PrintByDotNet(object sender)
        {
            try
            {
                TaldaTec.AtashPrintClass objPrint = new TaldaTec.AtashPrintClass();
                objPrint.Reset();
            }
            catch (Exception Ex)
            {
                Util.FarsiMessageBox("خطا", Ex.Message);
            }
        }

        /// <summary>
        /// Passes the event's formTypeID and invokedValueStr on to Util.NonformClearShow unchanged.
        /// </summary>
        private void comReport_InvokeClearShow(object sender, AxObvoVex.__ObvoVex1_InvokeClearShowEvent e)
        {
            ZenveLio.ObvoVex1 axReport = (ZenveLio.ObvoVex1)sender;
            int FormTypeID = e.formTypeID;
            string invokedValueStr = e.invokedValueStr;
            Util.NonformClearShow(FormTypeID, invokedValueStr);
        }
        /// <summary>
        /// Passes formTypeID, uniqueWC and invokedValueStr on to Util.NonformView unchanged.
        /// </summary>
        private void comReport_InvokeView(object sender, AxObvoVex.__ObvoVex1_InvokeViewEvent e)
        {
            ZenveLio.ObvoVex1 axReport = (ZenveLio.ObvoVex1)sender;
            int FormTypeID = e.formTypeID;
            string uniqueWC = e.uniqueWC;
            string invokedValueStr = e.invokedValueStr;
            Util.NonformView(FormTypeID, uniqueWC, invokedValueStr);
        }
        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btmClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// btmProcess_Click ignores its arguments, so a fresh object and EventArgs.Empty give the
        /// same result as clicking the process button.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            object o = new object();
            btmProcess_Click(o, EventArgs.Empty);
        }
        private void buttonItem3_Click(System.Object sender, System.EventArgs e)
        {
            // Opens the canvas form without blocking, after Clear, with FixedModelTypeID 1 and
            // ParentModelID 0. btmProcessBuilder_Click uses the same model type but shows the form
            // modally and skips Clear and ParentModelID.
            CanvasDemo.Form1 Form1 = new CanvasDemo.Form1();
            Form1.strAccessConn = strAccessCon;
            Form1.Clear();
            Form1.OleConnectionString = UserSession.OLEConnectionString;
            Form1.FixedModelTypeID = 1;
            Form1.ParentModelID = 0;
            Form1.Show();
        }
        private void expBarBtiProcessStart_Click(object sender, EventArgs e)
        {
            // Passes the session's connection and identity values and today's date, in both
            // Persian and Gregorian form, to the process runner, then waits for it to close. Same
            // steps as btmProcess_Click.
            frmRunProcess frmRun = new frmRunProcess();
            frmRun.strAccessConn = strAccessCon;
            frmRun.OLEConnectionString = UserSession.OLEConnectionString;
            frmRun.EmployeeID = UserSession.EmployeeID;
            frmRun.PositionID = UserSession.PositionID;
            frmRun.UserID = UserSession.ID;
            frmRun.today_ParsDate = comToday.FarsiDate;
            frmRun.today_ChrisDate = comToday.EnglishDate.ToString();
            // These two Replace calls turn any "ق.ظ" in the Gregorian date text into "AM" and any
            // "ب.ظ" into "PM". Text without either marker passes through unchanged.
            frmRun.today_ChrisDate = frmRun.today_ChrisDate.Replace("ق.ظ", "AM");
            frmRun.today_ChrisDate = frmRun.today_ChrisDate.Replace("ب.ظ", "PM");
            frmRun.ShowDialog();
        }
        /// <summary>
        /// Assumes the first control of the selected tab panel is an AxObvoVex1. Otherwise the
        /// cast throws, and the button handlers that call this catch it and show its message. This
        /// must run before any frmflowwork call, because it loads the selected record's FormID and
        /// FormTypeID.
        /// </summary>
        private void InitiateWorkFlow()
        {
            ZenveLio.ObvoVex1 xReport = (ZenveLio.ObvoVex1)((Control)tbcMain.SelectedPanel).Controls[0];
            FormID = xReport.FormID;
            FormTypeID = xReport.FormTypeID;
            frmflowwork.CS = UserSession.ConnectionString;
            frmflowwork.OCS = UserSession.OLEConnectionString;
            frmflowwork.FormID = xReport.FormID;
            frmflowwork.FormTypeID = xReport.FormTypeID;
            // InitFlowWork runs only after the connection strings and both form IDs have been
            // assigned above.
            frmflowwork.InitFlowWork();
        }
        private void expBarBtiMedium_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads FormID and FormTypeID the same way InitiateWorkFlow does, but leaves
                // frmflowwork alone. A selected tab whose first control is not an ObvoVex1 throws
                // into the catch below.
                ZenveLio.ObvoVex1 xReport = (ZenveLio.ObvoVex1)((Control)tbcMain.SelectedPanel).Controls[0];
                FormID = xReport.FormID;
                FormTypeID = xReport.FormTypeID;
                // Both connection properties get the same session OLE string. Delete, edit and new
                // permissions are set to true whatever the user's rights are, and Run is called
                // only after every property is set.
                AtashControlsLx.AtashMediumClass AttachmentManager = new AtashControlsLx.AtashMediumClassClass();
                AttachmentManager.OLEConnectionString = UserSession.OLEConnectionString;
                AttachmentManager.MediumOLEConnectionString = UserSession.OLEConnectionString;
                AttachmentManager.FormTypeID = FormTypeID;
                AttachmentManager.FormID = FormID;
                AttachmentManager.UserID = UserSession.ID;
                AttachmentManager.DeletePermission = true;
                AttachmentManager.EditPermission = true;
                AttachmentManager.NewPermission = true;
                AttachmentManager.Run();
            }
            catch (Exception Ex)
            {
                Util.FarsiMessageBox("خطا", Ex.Message);
            }
        }
        private void expBarBtiWorkflow_Click(object sender, EventArgs e)
        {
            try
            {
                InitiateWorkFlow();
                // Reads the form IDs back from frmflowwork right after InitiateWorkFlow stored
                // them. DateAndTime.Now.Date passes today's date with the time part cleared.
                frmflowwork.FlowWork(frmflowwork.FormID, frmflowwork.FormTypeID, DateAndTime.Now.Date, "");
            }
            catch (Exception Ex)
            {
                Util.FarsiMessageBox("خطا", Ex.Message);
            }
        }
        private void expBarBtiResponse_Click(object sender, EventArgs e)
        {
            try
            {
                InitiateWorkFlow();
                // Quick reply depends on the form IDs that InitiateWorkFlow just loaded.
                frmflowwork.QuickReply();
            }
            catch (Exception Ex)
            {
                Util.FarsiMessageBox("خطا", Ex.Message);
            }
        }
        private void expBarBtiWorkflowHistory_Click(object sender, EventArgs e)
        {
            try
            {
                InitiateWorkFlow();
                ZenveLio.ObvoVex1 xReport = (ZenveLio.ObvoVex1)((Control)tbcMain.SelectedPanel).Controls[0];
                // History is shown for the record that InitiateWorkFlow loaded into frmflowwork.
                frmflowwork.ShowHistory();
            }
            catch (Exception Ex)
            {
                Util.FarsiMessageBox("خطا", Ex.Message);
            }
        }
        private void expBarGroupItemDeclaration_DoubleClick(object sender, System.EventArgs e)
        {
            // The recordset is disposed when this block ends.
            using (ADORecordSet rs = dte.rssqlCommand3)
            {
                // The pattern has no wildcards, so it matches the table name tblAtashDeclaration
                // as the database collation compares it.
                rs.Open("select * from tblAtashTableFormRelationship where tablename like 'tblAtashDeclaration'");
                if (rs.RecordCount > 0)
                {
                    // Only the current, first row is read when several relationships exist. With
                    // no row, nothing is shown.
                    int FormTypeID = Util.DBVal(rs.Fields("formtypeid").ToString());
                    Util.NonformClearShow(FormTypeID, "");
                }
                rs.Close();
            }
        }
        private void expBarBtiDeclaration_Click(object sender, System.EventArgs e)
        {
            var t = (ButtonItem)sender;
            // The button's Tag is a property string; Util.Property pulls the FormTypeID and ID
            // entries out of it. A Tag ID of 42 opens the view filtered by "ID=42".
            int FormTypeID = Util.DBVal(Util.Property(t.Tag.ToString(), "FormTypeID"));
            int RowID = Util.DBVal(Util.Property(t.Tag.ToString(), "ID"));
            Util.NonformView(FormTypeID, "ID=" + RowID.ToString(), "");
        }

        /// <summary>
        /// Handles keys sent from a report control and mirrors frmMain_KeyDown. With bit 2 of shift
        /// set, key 9 (Tab) cycles tabs, while 37 and 39 (Left and Right) step the ribbon bars
        /// through goBack. Each branch returns, so only one action runs.
        /// </summary>
        private void comReport_KeyDownEvent(System.Object sender, __ObvoVex1_KeyDownEvent e)
        {

            if ((int)(e.shift & 2) > 0 && e.keyCode == 9)
            {
                // First selects the tab whose first control has the sender's Name, so the cycle
                // starts from the report that raised the key rather than the tab previously
                // selected. If no name matches, the selection stays as it was.
                for (int i = 0; i <= tbcMain.Tabs.Count - 1; i++)
                {
                    if (((Control)(ZenveLio.ObvoVex1)sender).Name == tbcMain.Tabs[i].AttachedControl.Controls[0].Name)
                    {
                        tbcMain.SelectedTabIndex = i;
                        break;
                    }
                }
                // Bit 1 of shift steps backwards. Adding Tabs.Count before the modulo keeps the
                // index from going negative: with 4 tabs, back from 0 gives (0-1+4)%4 = 3, and
                // forward from 3 gives (3+1+4)%4 = 0.
                tbcMain.SelectedTabIndex = (tbcMain.SelectedTabIndex + ((e.shift & 1) == 1 ? -1 : 1) + tbcMain.Tabs.Count) % tbcMain.Tabs.Count;
                var SelectedTab = tbcMain.Tabs[tbcMain.SelectedTabIndex];
                // Calls the tab-click handler directly with the newly selected TabItem as sender,
                // so the same code runs as for a mouse click.
                ReportTabItem_Click(SelectedTab, System.EventArgs.Empty);
                return;
            }

            if ((int)(e.shift & 2) > 0 && e.keyCode == 37)
            {
                goBack(true); //CtrlLeft
                return;
            }

            if ((int)(e.shift & 2) > 0 && e.keyCode == 39)
            {
                goBack(false); //CtrlRight
                return;
            }

        }

        private void frmMain_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Tab)
            {
                // Same wraparound as in comReport_KeyDownEvent, starting from the tab currently
                // selected.
                tbcMain.SelectedTabIndex = (tbcMain.SelectedTabIndex + (e.Shift ? -1 : 1) + tbcMain.Tabs.Count) % tbcMain.Tabs.Count;
                var SelectedTab = tbcMain.Tabs[tbcMain.SelectedTabIndex];
                ReportTabItem_Click(SelectedTab, System.EventArgs.Empty);
                return;
            }
            if (e.Control && e.KeyCode == Keys.Left)
            {
                goBack(true);
                return;

            }
            if (e.Control && e.KeyCode == Keys.Right)
            {
                goBack(false);
                return;
            }
        }

        /// <summary>
        /// Finds the first RibbonBar in the selected ribbon tab whose first ButtonItem is checked,
        /// then calls Bar_Click on the neighbouring bar, wrapping at the ends. If no bar is
        /// checked, nothing happens. Every control in the panel is cast to RibbonBar, so any other
        /// control type throws.
        /// </summary>
        private void goBack(bool isBack)
        {
            for (int i = 0; i <= ((Control)rControl.SelectedRibbonTabItem.Panel).Controls.Count - 1; i++)
            {
                DevComponents.DotNetBar.RibbonBar CurrentRibbonBar = (DevComponents.DotNetBar.RibbonBar)((Control)rControl.SelectedRibbonTabItem.Panel).Controls[i];
                // This skip runs before the ButtonItem cast on the next line; bars whose first
                // item's name fails the Util.Left/Util.LCase comparison against "itemContainer" go
                // on to that cast.
                if (Util.Left(Util.LCase(CurrentRibbonBar.Items[0].Name), 13) == Util.LCase("itemContainer")) continue;
                ButtonItem CurrentButtonItem = (DevComponents.DotNetBar.ButtonItem)CurrentRibbonBar.Items[0];
                if (CurrentButtonItem.Checked == false) continue;
                i = (i + (isBack ? -1 : 1) + ((Control)rControl.SelectedRibbonTabItem.Panel).Controls.Count) % ((Control)rControl.SelectedRibbonTabItem.Panel).Controls.Count;
                // Index 0 is never the target. Going back to 0 jumps to the last control, and
                // going forward to 0 moves to 1. With 5 controls, back from 1 gives (1-1+5)%5 = 0,
                // which becomes 4; forward from 4 gives 0, which becomes 1.
                if (i == 0) i = isBack ? ((Control)rControl.SelectedRibbonTabItem.Panel).Controls.Count - 1 : i + 1;
                CurrentRibbonBar = (DevComponents.DotNetBar.RibbonBar)((Control)rControl.SelectedRibbonTabItem.Panel).Controls[i];
                Bar_Click(CurrentRibbonBar, System.EventArgs.Empty);
                return;
            }
            return;
        }

        private void comReport_ViewCelChange(System.Object sender, System.EventArgs e)
        {
            ZenveLio.ObvoVex1 axReport = (ZenveLio.ObvoVex1)sender;
            // Works only while the control's ShowDiagram is set.
            if (axReport.ShowDiagram)
            {
                // The Tag holds the rID that PlaceReportOnScreen stored. It only gates the call;
                // the viewer is driven by the control's current FormID and FormTypeID.
                int mID = Util.DBVal(((Control)axReport).Tag.ToString());
                if (mID != -1)
                {
                    try
                    {
                        axcomMdiViewer1.OLEConnectionString = UserSession.OLEConnectionString;
                        axcomMdiViewer1.ViewMedium(axReport.FormID, axReport.FormTypeID, 1);
                    }
                    catch { }
                }
            }
        }
        private void expBarBtiEndWorkflow_Click(object sender, EventArgs e)
        {
            try
            {
                InitiateWorkFlow();
                // Same arguments as the FlowWork call in expBarBtiWorkflow_Click, but it calls
                // TerminateWork instead.
                frmflowwork.TerminateWork(frmflowwork.FormID, frmflowwork.FormTypeID, DateAndTime.Now.Date, "");
            }
            catch (Exception Ex)
            {
                Util.FarsiMessageBox("خطا", Ex.Message);
            }
        }
        /// <summary>
        /// Returns a caption's text: the LangID 5 row from tblAtashLangCaption first, then
        /// EngCaption from tblAtashCaption, and "" when neither table has the ID. Because CaptionID
        /// is a long, its text in the SQL holds only digits and an optional minus sign.
        /// </summary>
        public string getCaptionInLang(long CaptionID)
        {
            string retVal = "";
            using (ADORecordSet rs = dte.rssqlCommon2)
            {
                if (rs.State != ADORecordSetStates.Open)
                    rs.Close();
                rs.Source = "SELECT * from tblAtashLangCaption Where CaptionID = " + CaptionID.ToString() + " AND LangID=5";
                rs.Open();
                if (rs.RecordCount > 0)
                {
                    // Only the first matching row's Caption is returned.
                    retVal = rs.Fields("Caption").ToString();
                    rs.Close();
                }
                else
                {
                    rs.Close();
                    rs.Source = "SELECT * from tblAtashCaption Where ID = " + CaptionID.ToString();
                    rs.Open();
                    if (rs.RecordCount > 0)
                        retVal = rs.Fields("EngCaption").ToString();
                    rs.Close();
                }
            }
            return retVal;
        }
        /// <summary>
        /// Same steps as expBarBtiProcessStart_Click, and toolStripMenuItem1_Click also runs this
        /// handler.
        /// </summary>
        private void btmProcess_Click(object sender, EventArgs e)
        {
            frmRunProcess frmRun = new frmRunProcess();
            frmRun.strAccessConn = strAccessCon;
            frmRun.OLEConnectionString = UserSession.OLEConnectionString;
            frmRun.EmployeeID = UserSession.EmployeeID;
            frmRun.PositionID = UserSession.PositionID;
            frmRun.UserID = UserSession.ID;
            frmRun.today_ParsDate = comToday.FarsiDate;
            frmRun.today_ChrisDate = comToday.EnglishDate.ToString();
            frmRun.today_ChrisDate = frmRun.today_ChrisDate.Replace("ق.ظ", "AM");
            frmRun.today_ChrisDate = frmRun.today_ChrisDate.Replace("ب.ظ", "PM");
            frmRun.ShowDialog();
        }

        private void btmFormGenerator_Click(object sender, EventArgs e)
        {
            // Util.CreateComObject reports through its return value whether the object was created
            // from the ProgID; on false the handler does nothing.
            if (Util.CreateComObject(out object atashFormGen, "BrariBex.AtashFormGen"))
            {
                BrariBex.AtashFormGen formGener = (BrariBex.AtashFormGen)atashFormGen;
                formGener.OleConnectionString = UserSession.OLEConnectionString;
                // The (short) casts run unchecked by default, so an ID above 32767 wraps; 40000
                // becomes -25536.
                formGener.UserID = (short)UserSession.ID;
                formGener.EmployeeID = (short)UserSession.EmployeeID;
                formGener.PositionID = (short)UserSession.PositionID;

                formGener.ClearShow();
            }
        }

        private void btmReportGenerator_Click(object sender, EventArgs e)
        {
            if (Util.CreateComObject(out object atashFormGen, "ObvoVexGenerator.ObvoVexGenCls"))
            {
                ObvoVexGenerator.ObvoVexGenCls reportGener = (ObvoVexGenerator.ObvoVexGenCls)atashFormGen;
                reportGener.OleConnectionString = UserSession.OLEConnectionString;
                reportGener.UserID = (short)UserSession.ID;
                reportGener.EmployeeID = (short)UserSession.EmployeeID;
                reportGener.PositionID = (short)UserSession.PositionID;
                // systemID is set to -1 before ClearShow, which the form generator above does not
                // set.
                reportGener.systemID = -1;

                reportGener.ClearShow();
            }

        }
        private void btmProcessBuilder_Click(object sender, EventArgs e)
        {
            CanvasDemo.Form1 Form1 = new CanvasDemo.Form1();
            Form1.OleConnectionString = UserSession.OLEConnectionString;
            Form1.strAccessConn = strAccessCon;
            Form1.FixedModelTypeID = 1;
            // Identical to btmERDBuilder_Click except for FixedModelTypeID 1 instead of 2; both
            // show the form modally.
            Form1.ShowDialog();
        }
        private void btmERDBuilder_Click(object sender, EventArgs e)
        {
            CanvasDemo.Form1 Form1 = new CanvasDemo.Form1();
            Form1.OleConnectionString = UserSession.OLEConnectionString;
            Form1.strAccessConn = strAccessCon;
            Form1.FixedModelTypeID = 2;
            Form1.ShowDialog();
        }
        private void btmExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btmRole_Click(object sender, EventArgs e)
        {
            Object o;
            // Returns early when the role component cannot be created.
            if (!Util.CreateComObject(out o, "comRole.comRol1")) return;
            comRole.comRol1 xRole = (comRole.comRol1)o;
            xRole.OLEConnectionString = UserSession.OLEConnectionString;
            xRole.UserID = (short)UserSession.ID;
            xRole.PositionID = (short)UserSession.PositionID;
            xRole.EmployeeID = (short)UserSession.EmployeeID;
            // A fixed comma-separated system list is always passed, whoever the user is.
            xRole.System_ID_List = "5,12,31,6,10,11,1";
            xRole.ClearShow();

        }
        private void office2007StartButton_Click(object sender, System.EventArgs e)
        {

        }
        private void btnOrg_Click(object sender, EventArgs e)
        {
            Object o;
            // Returns early when the organization component cannot be created; otherwise the same
            // session identity is passed before ClearShow.
            if (!Util.CreateComObject(out o, "comOrganization.comOrganization1")) return;
            comOrganization.comOrganization1 xOrg = (comOrganization.comOrganization1)o;
            xOrg.OLEConnectionString = UserSession.OLEConnectionString;
            xOrg.UserID = (short)UserSession.ID;
            xOrg.PositionID = (short)UserSession.PositionID;
            xOrg.EmployeeID = (short)UserSession.EmployeeID;
            xOrg.ClearShow();

        }
        //========================================
        // Retrieve the FormTypeID of the Tables which Address is IsMaster property with TableName specified
        //============================
        private int getFormTypeID_by_TableName(string inTableName)
        {
            int FormTypeID = -1;
            using (ADORecordSet rs = dte.rssqlCommand4)
            {
                // A null name becomes empty and single quotes are doubled before being placed in
                // the literal, so tbl'X becomes 'tbl''X'. Top 1 with Order by FormTypeID picks the
                // smallest FormTypeID among master rows, and -1 means no row.
                rs.Source = "Select Top 1 FormTypeID from tblAtashTableFormRelationship Where IsMaster=1 and TableName='" + (inTableName ?? "").Replace("'", "''") + "' Order by FormTypeID";
                rs.Open();
                if (rs.RecordCount > 0)
                    FormTypeID = Util.DBVal(rs.Fields("FormTypeID").ToString());
                else
                    FormTypeID = -1;
                rs.Close();
            }
            return FormTypeID;
        }

        private void sltDocumentType_Change(object sender, System.EventArgs e)
        {
            refreshTab();
        }
        private void gdcFromDate_Changed(object sender, System.EventArgs e)
        {
            // getAccountPeriod sets this flag while it rewrites both pickers, so these handlers
            // skip refreshTab during that reset.
            if (disable_date_change_event == false)
                refreshTab();
        }
        private void gdcToDate_Changed(object sender, System.EventArgs e)
        {
            if (disable_date_change_event == false)
                refreshTab();
        }
        private void sltBoxStatus_Change(object sender, System.EventArgs e)
        {
            refreshTab();
        }
        private void sltBankAccount_Change(object sender, System.EventArgs e)
        {
            refreshTab();
        }
        private void setDatePickers(int tabIndex)
        {
        }
        private void pelrorixSelector_Change(object sender, System.EventArgs e)
        {
        }
        private void lvReports_DoubleClick(object sender, EventArgs e)
        {
            if (lvReports.SelectedItems.Count > 0)
            {
                // The third column of the first selected row holds the report's FormTypeID, and
                // the report opens in the last tab of tbcMain.
                int SelectedFormTypeID = Util.DBVal(lvReports.SelectedItems[0].SubItems[2].Text);
                var RepTabItem = tbcMain.Tabs[tbcMain.Tabs.Count - 1];
                showAnyReport(SelectedFormTypeID, RepTabItem, false);
            }
        }
        private void lvReports_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Switches to descending only when the list is ascending. Any other state, including
            // no sorting, switches to ascending with a comparer for the clicked column.
            if (lvReports.Sorting == System.Windows.Forms.SortOrder.Ascending)
            {
                lvReports.Sorting = System.Windows.Forms.SortOrder.Descending;
                lvReports.ListViewItemSorter = new myListViewItemComparerDesc(e.Column);
            }
            else
            {
                lvReports.Sorting = System.Windows.Forms.SortOrder.Ascending;
                lvReports.ListViewItemSorter = new myListViewItemComparerAsc(e.Column);
            }
        }
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Brings the report list back above the report controls; any exception is
                // discarded.
                lvReports.Visible = true;
                lvReports.BringToFront();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Creates a new galleryContainer1 in the bar, with one check box per account period linked
        /// to the session user, newest BeginDate first. Each box has Name "chk_" plus the period
        /// ID, Tag set to that ID, and chk_Click as its click handler.
        /// </summary>
        private void addAccountPeriodBar(DevComponents.DotNetBar.RibbonBar inBar)
        {
            this.galleryContainer1 = new DevComponents.DotNetBar.GalleryContainer();
            inBar.Items.Add(this.galleryContainer1);
            // galleryContainer1
            this.galleryContainer1.AccessibleRole = System.Windows.Forms.AccessibleRole.Separator;
            this.galleryContainer1.MinimumSize = new System.Drawing.Size(58, 58);
            this.galleryContainer1.Name = "galleryContainer1";
            this.galleryContainer1.Size = new System.Drawing.Size(200, 58);
            this.galleryContainer1.SubItems.Clear();

            using (ADORecordSet rs = dte.rssqlHelpQuery)
            {
                rs.Open("Select ID, Name,IsActive From tblAccountPeriod Where ID in (Select x.AccountPeriodID from tblUserAccountPeriod x Where x.UserID=" + UserSession.ID.ToString() + ") Order By BeginDate desc");
                if (rs.RecordCount > 0)
                {
                    while (!rs.EOF())
                    {
                        DevComponents.DotNetBar.CheckBoxItem xCheckBox = new DevComponents.DotNetBar.CheckBoxItem();
                        xCheckBox.SuspendLayout = true;
                        galleryContainer1.SubItems.Add(xCheckBox);
                        xCheckBox.Name = "chk_" + rs.Fields("ID").ToString();
                        xCheckBox.Tag = rs.Fields("ID").ToString();
                        xCheckBox.Text = rs.Fields("Name").ToString();
                        // A box is enabled only when spAtashHasPermission returns more than 0 for
                        // the session user and this fixed permission number.
                        xCheckBox.Enabled = dte.spAtashHasPermission(UserSession.ID, 102196502) > 0;
                        xCheckBox.Click += new EventHandler(chk_Click);
                        // The width comes from the text measured in the bar's font, and the height
                        // is fixed at 58. Convert.ToInt16 throws OverflowException on a width
                        // above 32767.
                        xCheckBox.Size = new Size(
                            Convert.ToInt16(System.Windows.Forms.TextRenderer.MeasureText(xCheckBox.Text, inBar.Font).Width)
                            , 58);
                        // The active period becomes UserSession.PeriodSpecID and is shown in the
                        // status label. If several rows are active, the last one read, the oldest
                        // by BeginDate, wins.
                        if (rs.Fields("IsActive").ToString() == "1")
                        {
                            UserSession.PeriodSpecID = (short)Util.DBVal(rs.Fields("ID").ToString());
                            xCheckBox.Checked = true;
                            lblstatusAccountPeriod.Text = rs.Fields("Name").ToString();
                        }
                        else
                            xCheckBox.Checked = false;
                        xCheckBox.SuspendLayout = false;
                        rs.MoveNext();
                    }
                }
                rs.Close();

            }
            galleryContainer1.BackgroundStyle.BackColor = System.Drawing.Color.Red;
            inBar.SuspendLayout();
            galleryContainer1.SuspendLayout = true;
            // The bar widens by the container's width so the check boxes fit beside its existing
            // items.
            inBar.Width = inBar.Width + galleryContainer1.Size.Width;

        }
        /// <summary>
        /// Makes the clicked account-period box the only checked one. A box that reports unchecked
        /// is re-checked and nothing else happens.
        /// </summary>
        private void chk_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.CheckBoxItem xCheckBox = (DevComponents.DotNetBar.CheckBoxItem)sender;
            if (xCheckBox.Checked == false)
            {
                xCheckBox.Checked = true;
            }
            else
            {
                lblstatusAccountPeriod.Text = xCheckBox.Text;
                for (int i = 0; i < galleryContainer1.SubItems.Count; i++)
                {
                    // Every other box in the gallery, matched by Name, is unchecked, so only one
                    // period shows as selected.
                    if (((DevComponents.DotNetBar.CheckBoxItem)galleryContainer1.SubItems[i]).Name != xCheckBox.Name)
                        ((DevComponents.DotNetBar.CheckBoxItem)galleryContainer1.SubItems[i]).Checked = false;
                }
                // Dates are reloaded only when the clicked period differs from the session's;
                // clicking the current period again changes only the label and check marks.
                if (UserSession.PeriodSpecID != (short)Util.DBVal((((DevComponents.DotNetBar.CheckBoxItem)xCheckBox).Tag).ToString()))
                {
                    UserSession.PeriodSpecID = (short)Util.DBVal((((DevComponents.DotNetBar.CheckBoxItem)xCheckBox).Tag).ToString());

                    getAccountPeriod();
                    tabControl1.SelectedTab = tabControl1.SelectedTab;
                }
            }
        }
        private void sltAccountPeriod_Change(object sender, System.EventArgs e)
        {
            lblstatusAccountPeriod.Text = sltAccountPeriod.Description;
            // Reloads the period dates only when the selector's ID differs from the session's, but
            // refreshTab runs in every case.
            if (UserSession.PeriodSpecID != (short)sltAccountPeriod.ID)
            {
                UserSession.PeriodSpecID = (short)sltAccountPeriod.ID;
                getAccountPeriod();
            }
            refreshTab();
        }
        /// <summary>
        /// Clears both date pickers, then loads the period's Farsi begin and end dates into them.
        /// If UserSession.PeriodSpecID matches no row, both pickers stay null.
        /// </summary>
        private void getAccountPeriod()
        {
            // Set before the pickers change so their Changed handlers do not call refreshTab, and
            // cleared again once both dates are in place.
            disable_date_change_event = true;
            SysTabInfo xSaleOrderTabInfo = default(SysTabInfo);
            using (ADORecordSet rs = dte.rssqlCommon1)
            {
                xSaleOrderTabInfo.FromDate = "-1";
                xSaleOrderTabInfo.ToDate = "-1";
                gdcFromDate.SetNull();
                gdcToDate.SetNull();
                rs.Open("Select FarsiBeginDate,FarsiEndDate from tblAccountPeriod where ID=" + UserSession.PeriodSpecID.ToString());
                if (rs.RecordCount > 0)
                {
                    xSaleOrderTabInfo.FromDate = rs.Fields("FarsiBeginDate").ToString();
                    xSaleOrderTabInfo.ToDate = rs.Fields("FarsiEndDate").ToString();
                    gdcFromDate.FarsiDate = rs.Fields("FarsiBeginDate").ToString();
                    gdcToDate.FarsiDate = rs.Fields("FarsiEndDate").ToString();
                }
                rs.Close();
            }
            disable_date_change_event = false;
        }
        private void optSaleOrderAll_Click(object sender, EventArgs e)
        {
            // Each sale-order option calls refreshTab.
            refreshTab();
        }
        private void optSaleOrderToCredit_Click(object sender, EventArgs e)
        {
            refreshTab();
        }
        private void optSaleOrderOverCredit_Click(object sender, EventArgs e)
        {
            refreshTab();
        }
    }
}
