/*
 * Builds and manages the report area of the main form. Each tab of tbcMain carries a report ID in
 * its Tag: zero or below stands for a system whose report list is shown, and above zero for a
 * single report. ReportTabItem_Click clears every tab's controls through UnLoadReports, then calls
 * showAnyReport. That method either builds a fresh ListViewEx filled by generateOtherReports from
 * the query of getUserReportSQL_by_SystemID, or hosts one report control. The shown ID is kept in
 * UserSession.ReportID and saved, so clicking the same tab again skips the rebuild.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using FormExecuter.Classes;
using FormExecuter;
using Microsoft.VisualBasic.CompilerServices;
using System.Security.Principal;


namespace MainERP
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {

	    #region "نمايش ليست گزارشات همراه با حالت پنل A,B,C"    

        private string getUserReportSQL_by_SystemID(int inSysID, int inUserID)
        {
            string outS = "";
            if (!UserSession.IsAdmin)
            {
                // Non-admin users see a report only if one of their roles has full access to its
                // system, may open a form type that uses it as search report, or was granted the
                // report directly. Reports with no Sequence sort as 999, after the numbered ones.
                outS = "Select ID, Title from tblObvoVex Where SystemID=" + inSysID +
                       " and (isnull(MakeHide,0)=0) " +
                       " and (SystemID in (select x.SystemID from tblRolePermissionOnSystem x " +
                       "Where IsNull(x.HasFullAccess, 0)=1 and x.RoleID " +
                       "in (Select ur.RoleID from tblUserRole ur Where ur.UserID=" + inUserID + " ))" +
                       "  Or ID in (Select f.SearchReportID from tblAtashFormType f Where f.ID " +
                       "in (select x.FormTypeID from tblRolePermissionOnForm x " +
                       "Where x.RoleID " +
                       "in (Select ur.RoleID " +
                       "from tblUserRole ur " +
                       "Where ur.UserID=" + inUserID + " )))" +
                       "  Or ID in (select r.ReportID from tblRolePermissionOnReport r Where r.RoleID " +
                       "in (Select ur.RoleID " +
                       "from tblUserRole ur " +
                       "Where ur.UserID=" + inUserID + " )) " + " ) "
                       + " @WC " +
                        " order by IsNull(Sequence, 999)";
            }
            else
            {
                // Admins skip every role check, and here a null Sequence is not replaced, so in
                // SQL Server those rows sort first.
                outS = "Select ID, Title from tblObvoVex Where SystemID=" + inSysID +
                       " and (isnull(MakeHide,0)=0) @WC order by Sequence";
            }

            return outS;
        }

        /// <summary>
        /// Fills lvReports with one row per listed report of the system and shows it. The list is
        /// placed with -sysID, matching the negative tab IDs used for system lists.
        /// </summary>
        private void generateOtherReports(string inReportSQL, int sysID, DevComponents.DotNetBar.TabItem RepTabItem)
        {
            PlaceReportOnScreen(lvReports, -sysID, RepTabItem);
            using (ADORecordSet rs = dte.rssqlCommand4)
            {
                // Only reports not flagged ShowOnUIPanel are listed here.
                rs.Open(Util.Replace(inReportSQL, "@WC", "and isnull(ShowOnUIPanel,0)=0"));
                if (rs.RecordCount > 0)
                {
                    while (!rs.EOF())
                    {
                        // Each row holds the indented title, a 1-based row number and the report
                        // ID. With three rows already added, the next row gets row number 4 and
                        // image index 4.
                        ListViewItem lvi = new ListViewItem(new[]{"    " + rs.Fields("Title"),
                            (this.lvReports.Items.Count + 1).ToString(),
                            rs.Fields("ID").ToString()},
                            (this.lvReports.Items.Count + 1));
                        lvi.ToolTipText = rs.DBVal_Fields("ID").ToString();
                        this.lvReports.Items.Add(lvi);
                        rs.MoveNext();
                    }

                }
                rs.Close();

                lvReports.BringToFront();
                this.btnBack.Visible = true;

                // Runs after the list is filled, with the positive system ID.
                setVisibleLeftPanel(sysID);
            }
        }
	
	#endregion

        /// <summary>
        /// Removes and disposes every control on one tab's panel. A negative index repeats this for
        /// every tab from 0 to Count-1.
        /// </summary>
        private void UnLoadReports(int inTabeItemIndex)
        {
            if (inTabeItemIndex < 0)
            {
                for (int i = 0; i < tbcMain.Tabs.Count; i++)
                    UnLoadReports(i);
            }
            else
            {
                Control c;
                // Always takes Controls[0], so the loop only ends if each pass takes that control
                // out of the collection.
                while (tbcMain.Tabs[inTabeItemIndex].AttachedControl.Controls.Count > 0)
                {
                    c = tbcMain.Tabs[inTabeItemIndex].AttachedControl.Controls[0];

                    // Columns are stripped before the list view is disposed. The check compares
                    // the type name, so only a class named exactly ListViewEx matches.
                    if (c.GetType().Name == "ListViewEx")
                    {
                        ListViewEx lvEx = (ListViewEx)c;
                        while (lvEx.Columns.Count > 0)
                        {
                            lvEx.Columns.RemoveAt(0);
                        }
                    }
                    try
                    {
                        c.Dispose();
                    }
                    catch
                    {
                        // If Dispose throws, the control is detached by hand so the loop moves on
                        // instead of retrying it forever.
                        tbcMain.Tabs[inTabeItemIndex].AttachedControl.Controls.RemoveAt(0);
                    }
                }
                // Forces a full collection and waits for pending finalizers once the panel is
                // empty.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Empties tbcMain by working on tab 0 until no tabs remain: its controls are unloaded,
        /// then its panel and the tab item are disposed.
        /// </summary>
        private void UnLoadTabsReports()
        {

            for (; 0 < tbcMain.Tabs.Count; )
            {

                this.UnLoadReports(0);

                // The count is rechecked before each disposal because an earlier step may already
                // have emptied the collection.
                if (0 < tbcMain.Tabs.Count)
                    tbcMain.Tabs[0].AttachedControl.Dispose();
                if (0 < tbcMain.Tabs.Count)
                    this.tbcMain.Tabs[0].Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        private void ReportTabItem_Click(object sender, System.EventArgs e)
        {
            DevComponents.DotNetBar.TabItem thisTabItem = (DevComponents.DotNetBar.TabItem)sender;

            int rID = Util.DBVal(thisTabItem.Tag.ToString());

            DevComponents.DotNetBar.TabControlPanel thisTabpage = (DevComponents.DotNetBar.TabControlPanel)thisTabItem.AttachedControl;
            // Clicking the tab already shown only raises the system list when the ID is negative,
            // unless ClickFirstReport forces a rebuild.
            if ((UserSession.ReportID == rID) && (!ClickFirstReport))
            {
                if (rID < 0) lvReports.BringToFront();
            }
            else
            {
                // The back button is shown only for system report lists.
                this.btnBack.Visible = (rID < 0);

                // All tabs are cleared, not just this one, and the new ID is stored and saved only
                // after the report is built.
                this.UnLoadReports(-1);
                showAnyReport(rID, thisTabItem, true);
                UserSession.ReportID = rID;
                this.SaveSetting();
            }
        }

        /// <summary>
        /// Shows rID on the tab's panel. Zero or below builds the report list of system -rID, and
        /// above zero hosts the report itself. inJustRefresh is only passed on for reports that are
        /// not system-built.
        /// </summary>
        private void showAnyReport(int rID, DevComponents.DotNetBar.TabItem RepTabItem,
            bool inJustRefresh)
        {
            DevComponents.DotNetBar.TabControlPanel thisTabpage =
                (DevComponents.DotNetBar.TabControlPanel)RepTabItem.AttachedControl;

            this.Cursor = Cursors.WaitCursor;

            if (rID <= 0)
            {

                int sysID = -rID;
                string s = getUserReportSQL_by_SystemID(sysID, UserSession.ID);

                // A new list view is created on each call because UnLoadReports disposes the
                // previous one. Its three columns hold title, row number and report ID.
                this.lvReports = new ListViewEx();
                this.columnHeader1 = new ColumnHeader();
                this.columnHeader2 = new ColumnHeader();
                this.columnHeader3 = new ColumnHeader();
              
                columnHeader1.Text = "عنوان";
                columnHeader1.TextAlign = HorizontalAlignment.Right;
                columnHeader1.Width = 600;
                columnHeader2.Text = "ردیف";
                columnHeader2.TextAlign = HorizontalAlignment.Right;
                columnHeader2.Width = 42;
                
                columnHeader3.Text = "شماره";
                columnHeader3.TextAlign = HorizontalAlignment.Right;
                columnHeader3.Width = 42;
                lvReports.Border.Class = "ListViewBorder";
                this.lvReports.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2 ,columnHeader3});
                lvReports.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                lvReports.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                lvReports.UseCompatibleStateImageBehavior = false;
                lvReports.View = System.Windows.Forms.View.Details;
                lvReports.FullRowSelect = true;
                lvReports.HoverSelection = false;
                lvReports.MultiSelect = false;
                lvReports.Visible = false;
                // Handlers are attached to this new instance each time it is built.
                lvReports.DoubleClick += new EventHandler(lvReports_DoubleClick);
                lvReports.ColumnClick += new ColumnClickEventHandler(lvReports_ColumnClick);
                this.generateOtherReports(s, sysID, RepTabItem);
            }
            else
            {
                bool isSystemBuilt = true;
                using (ADORecordSet rs = dte.rssqlResult)
                {
                    // An ID with no row in tblObvoVex ends the method here, with the cursor reset
                    // and nothing shown.
                    rs.Open("Select IsSystemBuilt From tblObvoVex Where ID = " + rID);
                    if (rs.RecordCount > 0)
                    {
                        isSystemBuilt = rs.DBBool_Fields("IsSystemBuilt", true);
                        rs.Close();
                    }
                    else
                    {
                        rs.Close();
                        this.Cursor = Cursors.Default;
                        return;
                      
                    }
                }
                if (!this.Visible)
                {
                    this.Visible = true;
                }
                if (isSystemBuilt)
                {

                    // System-built reports are hosted in an ObvoVex1 control that gets the
                    // connection string and the session's user, employee, position and period IDs.
                    ZenveLio.ObvoVex1 rep = new ZenveLio.ObvoVex1();
                    PlaceReportOnScreen(rep, rID, RepTabItem);

                    rep.OleConnectionString = UserSession.OLEConnectionString;
                    // The IDs are narrowed to short. In an unchecked context, a value above 32767
                    // wraps to a negative number.
                    rep.UserID = (short)UserSession.ID;
                    rep.EmployeeID = (short)UserSession.EmployeeID;
                    rep.PositionID = (short)UserSession.PositionID;
                    rep.PeriodID = (short)UserSession.PeriodSpecID;
                    string hh = "";
                    try
                    {
                        // Both ref arguments share hh. Any exception from View is swallowed,
                        // leaving the control placed but with its Tag unset.
                        rep.View(rID, ref hh, ref hh);
                        rep.Tag = rID.ToString();
                    }
                    catch { }
                }
                else
                {
                        // Other reports are built by generateRefreshNonSystemReportControl, and
                        // the returned control is not used here.
                        Control rControl = generateRefreshNonSystemReportControl(RepTabItem, rID, inJustRefresh, false, false);

                }
            }
            this.Cursor = Cursors.Default;
        }

    }
}
