/*
 * Builds the main form's right-to-left ribbon from database tables and wires its clicks to the
 * report tabs. addSystemGroup adds one tab and one empty panel per system group. Clicking a tab
 * (rTabItem_Click) fills that panel once, with one RibbonBar per permitted system; each bar holds
 * its form-type buttons and an other-operations drop-down. Clicking a bar (Bar_Click) makes that
 * system current, saves the choice and rebuilds the report tabs of tbcMain through
 * addReportTabItem. The flags ClickFirstGroup, ClickFirstSystem and ClickFirstReport, together
 * with the saved UserSession IDs, make each level auto-select at most one item while it is being
 * built, so startup opens a group, a system and a report without any click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using FormExecuter;
using FormExecuter.Classes;
using ProcessExecuter;
using System.Net.Sockets;
using System.Web.Services;
using Microsoft.VisualBasic;

namespace MainERP
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        //Here is the Click event handler
        private void rTabItem_Click(object sender, EventArgs e)
        {
            // xx is the running left offset for the next RibbonBar: addBarToPanel places each bar
            // at xx, and the loop then adds that bar's final width, so the bars sit side by side.
            int xx = 0;
            // Re-armed on each call so that, during this build, addBarToPanel auto-clicks the
            // single bar that matches the saved system, or the first bar when SystemID is -1.
            ClickFirstSystem = true;
            DevComponents.DotNetBar.RibbonTabItem tabItem = (DevComponents.DotNetBar.RibbonTabItem)sender;
            // The tab's Tag holds the group ID as text, as set by addSystemGroup.
            int newSystemGroupID = FormExecuter.Classes.Util.DBVal(tabItem.Tag.ToString());
            // A click on the group that is already current does nothing. The exception is the
            // startup pass from addSystemGroup: ClickFirstGroup is still true then, so the saved
            // group does get built.
            if ((FormExecuter.Classes.UserSession.SystemGroupID == newSystemGroupID) && !ClickFirstGroup) return;
            // Each panel is filled only once. Later clicks on a built tab just show it, so its
            // bars and menus are not rebuilt or duplicated.
            if (tabItem.Panel.Controls.Count > 0) return;
            rControl.Enabled = false;
            // The new group is stored in the session and SaveSetting is called before any system
            // is loaded.
            FormExecuter.Classes.UserSession.SystemGroupID = newSystemGroupID;
            SaveSetting();
            tabItem.Panel.Controls.Clear();

            DevComponents.DotNetBar.ItemContainer itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            ADORecordSet rsSystem = dte.rssqlCommand3;
            try
            {
                DevComponents.DotNetBar.ButtonItem lastBTI = null;
                ClickFirstSystem = true;
                string SQLSystems = "";
                // Non-admins get only the systems reachable through one of their roles in
                // tblRolePermissionOnSystem, while admins get every system of the group. In both
                // cases hidden systems are excluded, and rows are ordered by Sequence, with
                // missing values sorted last as 999. The @WC placeholder lets one query serve both
                // the existence check and the full list.
                if (!FormExecuter.Classes.UserSession.IsAdmin)
                {
                    SQLSystems = "Select ID, Name, Description, Disable From tblAtashSystem Where ID in (select SystemID from tblRolePermissionOnSystem Where RoleID in (Select RoleID from tblUserRole Where UserID=" + FormExecuter.Classes.UserSession.ID + " )) and (isnull(MakeHide,0)=0)" +
                        "    and ID in (Select ID from tblAtashSystem Where GroupID=" + tabItem.Tag.ToString() + ") @WC Order by IsNull(Sequence, 999)";
                }
                else
                    SQLSystems = "Select ID, Name, Description, Disable From tblAtashSystem Where (isnull(MakeHide,0)=0) and ID in (Select ID from tblAtashSystem Where GroupID=" + tabItem.Tag.ToString() + ") @WC Order by IsNull(Sequence, 999)";
                // First pass: @WC becomes a filter on the saved SystemID, so this query only tells
                // whether that system belongs to this group and is visible to this user.
                rsSystem.Open(FormExecuter.Classes.Util.Replace(SQLSystems, "@WC", " and ID=" + FormExecuter.Classes.UserSession.SystemID.ToString()));
                bool aa = false;
                if (rsSystem.RecordCount > 0)
                {
                    aa = true;
                }
                rsSystem.Close();
                // If the saved system is not in this group, SystemID -1 makes addBarToPanel
                // auto-select the first bar built instead. Example: the saved system is 7, but the
                // group lists systems 4 and 9 in that order, so bar 4 is selected.
                if (!aa) FormExecuter.Classes.UserSession.SystemID = -1;

                string mediaPath = "";
                // Second pass: @WC is removed, so every listed system gets its own bar.
                rsSystem.Open(FormExecuter.Classes.Util.Replace(SQLSystems, "@WC", ""));
                if (rsSystem.RecordCount > 0)
                {
                    while (!rsSystem.EOF())
                    {
                        int sysID = FormExecuter.Classes.Util.DBVal((rsSystem.Fields("ID")).ToString());
                        string sysDesc = (rsSystem.Fields("Description")).ToString();
                        string sysShortDesc = (rsSystem.Fields("Name")).ToString();
                        bool sysDisable = rsSystem.DBBool_Fields("Disable", false);

                        // lastBTI becomes the system's drop-down button and itemContainer2 the
                        // container for its menu. Both are created anew for each system, so bars
                        // do not share menus.
                        lastBTI = new DevComponents.DotNetBar.ButtonItem();
                        itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
                        DevComponents.DotNetBar.RibbonBar rBar = new DevComponents.DotNetBar.RibbonBar();
                        rBar.SuspendLayout();

                        // addBarToPanel may fire Bar_Click at this point, before any button is on
                        // the bar. That is why the check state of lastBTI is set below by
                        // comparing against tbcMain.Tag, which Bar_Click sets to the selected
                        // system.
                        addBarToPanel(sysDesc, sysID, sysDisable, tabItem.Panel, ref rBar, ref xx);
                        // The same media lookup runs with -1 here for the system button and with a
                        // form-type ID further down; an empty result leaves the button without an
                        // image.
                        mediaPath = getMediafromDB_OR_LoalDrive(sysID, -1);
                        if (mediaPath != "")
                        {
                            lastBTI.Image = System.Drawing.Image.FromFile(mediaPath);
                            lastBTI.ImageFixedSize = new System.Drawing.Size(16, 16);
                        }

                        lastBTI.AutoExpandOnClick = true;
                        // Tags use an "s" prefix for system buttons and "p" for form-type buttons,
                        // so the two kinds differ by Tag even when both are wired to
                        // rbuttonItem_Click.
                        lastBTI.Tag = "s" + sysID.ToString();
                        // Only when CallTypeID is 2 does the system button itself run
                        // rbuttonItem_Click; otherwise clicking it just opens its drop-down, since
                        // AutoExpandOnClick is set.
                        if (FormExecuter.Classes.UserSession.CallTypeID == 2)
                        {
                            lastBTI.Click += new EventHandler(rbuttonItem_Click);
                        }

                        SetupDropDownButton("سایر عملیات", "سایر عملیات", sysID, lastBTI, itemContainer2);

                        //عنوان پانل های ربن که مود کاربری دارد در زیر عرصه ربن باید دیده شود
                        lastBTI.Tooltip = rBar.Text;
                        // tbcMain.Tag holds the current system ID as text. Setting it to -1 before
                        // any system is chosen keeps the ToString comparison below from failing on
                        // null.
                        if (tbcMain.Tag == null) tbcMain.Tag = -1;
                        // The button of the current system is checked and remembered in
                        // xPrevClickedButton. The previously remembered button is unchecked first,
                        // so only one system button shows as checked.
                        if (tbcMain.Tag.ToString() == rBar.Tag.ToString())
                        {
                            if (xPrevClickedButton != null)
                                xPrevClickedButton.Checked = false;
                            lastBTI.Checked = true;
                            //rBar.Tag این همان سیستم فعلی است 
                            xPrevClickedButton = lastBTI;
                        }
                        //حالا زیر دکمه ها را پر می کنیم
                        ADORecordSet rssqlCommon = dte.rssqlCommon1;
                        // The form-type query returns up to 30 rows from each half of the UNION:
                        // types whose own SystemID is this system, and types linked to it through
                        // tblAtashFormTypeSystem, where ShowOnUIPanel and Sequence come from the
                        // link row. "Order by 5" sorts on the fifth column, the sequence, with
                        // missing values treated as 9999.
                        try
                        {
                            //Sequence یعنی ترتیب نمایش زیر دکمه ها و در کل گزارشاتی که در منوی سایر گزارشات قرار می گیرند
                            if (!FormExecuter.Classes.UserSession.IsAdmin)
                            {
                                ADORecordSet rsFTypes = rssqlCommon;
                                // A non-admin sees a form type when one of the user's roles has
                                // permission on that form, or when one of those roles has
                                // HasFullAccess on the whole system.
                                rsFTypes.Open("Select Top 30 ID, Name, ShowOnUIPanel, MakeDelimiter, ISNULL(Sequence, 9999) From tblAtashFormType Where (ID in (select FormTypeID from tblRolePermissionOnForm Where RoleID in (Select RoleID from tblUserRole Where UserID="
                                    + FormExecuter.Classes.UserSession.ID + " )) or exists (Select * from tblRolePermissionOnSystem Where SystemID = " + sysID.ToString() + " and IsNull(HasFullAccess, 0)=1 and RoleID in (Select RoleID from tblUserRole Where UserID = " + FormExecuter.Classes.UserSession.ID + "))) and  (isnull(MakeHide,0)=0)  And SystemID = " + sysID.ToString() + "   UNION Select Top 30 f.ID, f.Name, fs.ShowOnUIPanel, f.MakeDelimiter, ISNULL(fs.Sequence, 9999) From tblAtashFormType f inner join tblAtashFormTypeSystem fs on f.ID=fs.FormTypeID Where (f.ID in (select r.FormTypeID from tblRolePermissionOnForm r Where r.RoleID in (Select ur.RoleID from tblUserRole ur Where ur.UserID="
                                    + FormExecuter.Classes.UserSession.ID + " )) or exists (Select * from tblRolePermissionOnSystem r Where r.SystemID = " + sysID.ToString() + " and IsNull(r.HasFullAccess, 0)=1 and r.RoleID in (Select ur.RoleID from tblUserRole ur Where ur.UserID = " + FormExecuter.Classes.UserSession.ID + "))) and  (isnull(fs.MakeHide,0)=0)  And fs.SystemID = " + sysID.ToString() + " Order by 5 ");
                            }
                            else
                            {
                                ADORecordSet rsFTypes = rssqlCommon;
                                // Admins get every non-hidden form type of the system through the
                                // same two-part UNION, with no role filter.
                                rsFTypes.Open("Select Top 30 ID, Name, ShowOnUIPanel, MakeDelimiter, ISNULL(Sequence, 9999) From tblAtashFormType Where (isnull(MakeHide,0)=0)  And SystemID = " + sysID.ToString() + "   UNION Select Top 30 f.ID, f.Name, fs.ShowOnUIPanel, f.MakeDelimiter, ISNULL(fs.Sequence, 9999) From tblAtashFormType f inner join tblAtashFormTypeSystem fs on f.ID=fs.FormTypeID Where (isnull(fs.MakeHide,0)=0)  And fs.SystemID = " + sysID.ToString() + " Order by 5 ");
                            }

                            // Each form type becomes one ButtonItem. ShowOnUIPanel decides whether
                            // it sits directly on the bar or in the system's drop-down menu.
                            if (rssqlCommon.RecordCount > 0)
                            {
                                while (!rssqlCommon.EOF())
                                {
                                    int ftypeID = FormExecuter.Classes.Util.DBVal((rssqlCommon.Fields("ID")).ToString());
                                    string ftypeName = (rssqlCommon.Fields("Name")).ToString();
                                    bool ftypeMakePane = rssqlCommon.DBBool_Fields("ShowOnUIPanel", false);
                                    bool ftypeBeginGroup = rssqlCommon.DBBool_Fields("MakeDelimiter", false);

                                    DevComponents.DotNetBar.ButtonItem bti = new DevComponents.DotNetBar.ButtonItem();
                                    bti.Tag = "p" + ftypeID.ToString();
                                    bti.Text = ftypeName;
                                    bti.BeginGroup = ftypeBeginGroup;
                                    bti.AutoExpand = false;
                                    bti.AutoExpandOnClick = false;
                                    bti.ShowSubItems = false;

                                    mediaPath = getMediafromDB_OR_LoalDrive(sysID, ftypeID);
                                    if (mediaPath != "")
                                    {
                                        bti.Image = System.Drawing.Image.FromFile(mediaPath);
                                    }
                                    // Bar buttons are 32 by 32, with the image on top and wrapped
                                    // text, and each one widens the bar by 50 pixels. That width
                                    // is only provisional; it is replaced later by the measured
                                    // total.
                                    if (ftypeMakePane)
                                    {
                                        // Subscribe to Click event
                                        bti.Click += new EventHandler(rbuttonItem_Click);

                                        bti.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
                                        bti.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                                        bti.RibbonWordWrap = true;
                                        bti.ImageFixedSize = new System.Drawing.Size(16, 16);
                                        bti.Size = new System.Drawing.Size(32, 32);

                                        rBar.Items.Add(bti);
                                        rBar.Width = rBar.Width + 50;
                                    }
                                    else
                                    {
                                        // addButtomToDropDown sets the same text and tag again and
                                        // wires rbuttonItem_Click, so drop-down entries answer
                                        // clicks just like bar buttons.
                                        addButtomToDropDown(ftypeName, ftypeID, itemContainer2, bti);
                                        bti.ImageFixedSize = new System.Drawing.Size(16, 16);
                                    }

                                    rssqlCommon.MoveNext();
                                };
                            }
                            rssqlCommon.Close();
                        }
                        finally
                        {
                            // The form-type recordset is fetched again for each system and
                            // disposed at the end of that system's pass, even when the pass
                            // throws.
                            if (rssqlCommon != null) rssqlCommon.Dispose();
                        }
                        // The system cursor advances before the drop-down button is added; this
                        // order is harmless because the current row's fields were already read.
                        rsSystem.MoveNext();
                        // Adding lastBTI last puts the drop-down button after all the form-type
                        // buttons on the bar.
                        rBar.Items.Add(lastBTI);
                        rBar.Width = rBar.Width + 50;

                        int aii = 0;
                        int bii = 0;
                        // The bar's width is the sum of its item widths plus 10, or 200 when that
                        // sum is 0. Example: items of 32, 32 and 60 pixels give 124 + 10 = 134.
                        for (aii = 0; aii < rBar.Items.Count; aii++)
                        {
                            bii = bii + rBar.Items[aii].Size.Width;
                        }

                        if (bii > 0) rBar.Width = bii + 10;
                        else rBar.Width = 200;

                        rBar.ResumeLayout(false);
                        //اگر ربنبار را عرضش را تنظیم نکنیم که باعث می شود خودش بار بعدی را عقب دنبال کند
                        xx += rBar.Size.Width;
                    };
                }
                rsSystem.Close();
            }
            finally
            {
                if (rsSystem != null) rsSystem.Dispose();
                // The ribbon was disabled during the rebuild to block clicks on a half-built group;
                // it is enabled again here even when the rebuild fails.
                rControl.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the status-bar labels from UserSession and from the form's server and database
        /// names. The first date text is always replaced by the switch below, which prefixes the
        /// weekday name.
        /// </summary>
        private void fillStatusBar()
        {
            lblstatusUserAlias.Text = "نام:" + FormExecuter.Classes.UserSession.FullName;
            lblstatusAccountPeriod.Text = FormExecuter.Classes.UserSession.PeriodSpecName;
            lblstatusPosition.Text = FormExecuter.Classes.UserSession.PositionName;
            lblstatusServer.Text = "سرور:" + ServerName;
            lblstatusDatabase.Text = "بانک اطلاعاتی:" + DBName;
            lblstatusTime.Text = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString();
            lblstatusDate.Text = "تاریخ:" + comToday.FarsiDate.ToString();
            // The weekday comes from the absolute day distance to a fixed reference date, modulo
            // 7, with 0 mapped to the first name in the switch; every value from 0 to 6 has a
            // case.
            TimeSpan ts = new DateTime(2008, 3, 22) - DateTime.Today;
            switch (Math.Abs(ts.Days) % 7)
            {
                case 0:
                    lblstatusDate.Text = "شنبه, " + comToday.FarsiDate.ToString();
                    break;
                case 1:
                    lblstatusDate.Text = "یکشنبه, " + comToday.FarsiDate.ToString();
                    break;
                case 2:
                    lblstatusDate.Text = "دوشنبه, " + comToday.FarsiDate.ToString();
                    break;
                case 3:
                    lblstatusDate.Text = "سه شنبه, " + comToday.FarsiDate.ToString();
                    break;
                case 4:
                    lblstatusDate.Text = "چهارشنبه, " + comToday.FarsiDate.ToString();
                    break;
                case 5:
                    lblstatusDate.Text = "پنجشنبه, " + comToday.FarsiDate.ToString();
                    break;
                case 6:
                    lblstatusDate.Text = "جمعه, " + comToday.FarsiDate.ToString();
                    break;
            }
        }

        /// <summary>
        /// Adds one system group as a ribbon tab with its own panel. The panel starts empty and is
        /// filled by rTabItem_Click on the tab's first click.
        /// </summary>
        private void addSystemGroup(string gDescription, int gID, ref DevComponents.DotNetBar.RibbonPanel outPannel)
        {
            rControl.Controls.Add(outPannel);
            outPannel.SuspendLayout();

            outPannel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            outPannel.Dock = System.Windows.Forms.DockStyle.Fill;
            outPannel.Location = new System.Drawing.Point(0, 25);
            outPannel.Name = "rPanel" + gID.ToString();
            outPannel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            outPannel.Size = new System.Drawing.Size(568, 85);
            outPannel.RightToLeft = RightToLeft.Yes;
            outPannel.TabIndex = 1;
            // The panel Tag and the tab Tag both hold the group ID as text. getBarPannel casts
            // every control of rControl to RibbonPanel and parses its Tag as an integer, so only
            // such panels should be added there.
            outPannel.Tag = gID.ToString();

            DevComponents.DotNetBar.RibbonTabItem tabItem = new DevComponents.DotNetBar.RibbonTabItem();
            tabItem.Checked = false;
            tabItem.Name = "ribbonTabItem" + gID.ToString();
            tabItem.Tag = gID.ToString();
            tabItem.Panel = outPannel;
            tabItem.Text = gDescription;
            tabItem.Tooltip = gDescription;
            rControl.Items.Add(tabItem);

            // Subscribe to Click event
            tabItem.Click += new EventHandler(rTabItem_Click);
            // During startup, the saved group, or the first group when SystemGroupID is -1, is
            // checked and built at once. The flag is cleared only after rTabItem_Click returns, so
            // that call does not hit its early return for the current group; groups added later
            // are left unbuilt until clicked.
            if (ClickFirstGroup)
            {
                if (gID == FormExecuter.Classes.UserSession.SystemGroupID || FormExecuter.Classes.UserSession.SystemGroupID == -1)
                {
                    tabItem.Checked = true;
                    rTabItem_Click(tabItem, EventArgs.Empty);

                    ClickFirstGroup = false;
                    tabItem.Refresh();
                    tabItem.Panel.Refresh();
                }
            }
        }

        /// <summary>
        /// Adds one report tab with its panel to tbcMain. The tab's color comes from getNextColor,
        /// using the tab's zero-based index.
        /// </summary>
        private void addReportTabItem(string Description, int ID, DevComponents.DotNetBar.TabItem tabItem, DevComponents.DotNetBar.TabControlPanel tabControlPanel)
        {
            tbcMain.Tabs.Add(tabItem);
            tabItem.AttachedControl = tabControlPanel;
            tabItem.Name = "tabItem" + ID.ToString();
            tabItem.Tag = ID.ToString();

            tabItem.Text = Description;
            tabItem.BackColor = FormExecuter.Classes.Util.getNextColor(tbcMain.Tabs.Count - 1);
            // Subscribe to Click event
            tabItem.Click += new EventHandler(ReportTabItem_Click);

            // 
            // tabControlPanel1
            // 
            tabControlPanel.TabItem = tabItem;
            tbcMain.Controls.Add(tabControlPanel);
            tabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlPanel.Location = new System.Drawing.Point(0, 23);
            // The panel name uses the tab count after the tab was added, so the first panel is
            // named tabPanel1.
            tabControlPanel.Name = "tabPanel" + tbcMain.Tabs.Count.ToString();
            tabControlPanel.Padding = new System.Windows.Forms.Padding(1);
            tabControlPanel.Size = new System.Drawing.Size(567, 306);
            tabControlPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            tabControlPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            tabControlPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            tabControlPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanel.Style.GradientAngle = 90;
            tabControlPanel.TabIndex = 2;
            tabControlPanel.TabItem = tabItem;
            // While ClickFirstReport is set, the first tab whose ID equals the saved ReportID, or
            // any tab when ReportID is -1, is selected and its handler run. The flag is then
            // cleared, so later tabs stay unselected.
            if (ClickFirstReport)
            {
                if (ID == FormExecuter.Classes.UserSession.ReportID || FormExecuter.Classes.UserSession.ReportID == -1)
                {
                    tbcMain.SelectedTab = tabItem;
                    ReportTabItem_Click(tabItem, EventArgs.Empty);
                    ClickFirstReport = false;
                }
            }
        }

        /// <summary>
        /// Puts a gallery container on the given bar, with a minimum size of 48 by 48 and stretched
        /// across the bar.
        /// </summary>
        private void addGalleryControl(int ID, DevComponents.DotNetBar.RibbonBar inBar, ref DevComponents.DotNetBar.GalleryContainer outglcForms)
        {
            inBar.Items.Add(outglcForms);
            outglcForms.BackgroundStyle.Class = "RibbonGalleryContainer";
            outglcForms.MinimumSize = new System.Drawing.Size(48, 48);
            outglcForms.Name = "glcForms" + ID.ToString();
            outglcForms.StretchGallery = true;
        }

        /// <summary>
        /// Adds a button to a gallery with its ID as the plain Tag, without the "p" prefix that
        /// drop-down and bar buttons use; no click handler is wired here.
        /// </summary>
        private void addButtomToGallery(string buttonDesc, int buttonID, DevComponents.DotNetBar.GalleryContainer inglcForms, DevComponents.DotNetBar.ButtonItem bti)
        {
            bti.Text = buttonDesc;
            bti.Tag = buttonID.ToString();
            bti.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            inglcForms.SubItems.Add(bti);
        }

        /// <summary>
        /// Adds a form-type button to a drop-down container, with Tag "p" plus the ID, and wires
        /// rbuttonItem_Click.
        /// </summary>
        private void addButtomToDropDown(string buttonDesc, int buttonID, DevComponents.DotNetBar.ItemContainer toItemContainer, DevComponents.DotNetBar.ButtonItem bti)
        {
            bti.Text = buttonDesc;
            bti.Tag = "p" + buttonID.ToString();
            bti.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            toItemContainer.SubItems.Add(bti);
            // Subscribe to Click event
            bti.Click += new EventHandler(rbuttonItem_Click);
        }

        /// <summary>
        /// Turns bti into a drop-down button whose menu shows a header label with Description above
        /// itemContainer; addButtomToDropDown fills that container later. The button is aligned to
        /// the far end of the bar, and the names of the label, container and button all end with
        /// the system ID.
        /// </summary>
        private void SetupDropDownButton(string caption, string Description, int ID, DevComponents.DotNetBar.ButtonItem bti, DevComponents.DotNetBar.ItemContainer itemContainer)
        {
            // 
            // itemContainer1
            // 
            itemContainer.MinimumSize = new System.Drawing.Size(48, 48);
            itemContainer.MultiLine = true;
            itemContainer.Stretch = false;
            itemContainer.Name = "itemContainer1" + ID.ToString(); ;
            itemContainer.Stretch = true;
            itemContainer.ResizeItemsToFit = true;
            itemContainer.NeedRecalcSize = true;
            itemContainer.ItemSpacing = 0;

            // 
            // labelItem1
            // 
            DevComponents.DotNetBar.LabelItem labelItem1 = new DevComponents.DotNetBar.LabelItem();
            labelItem1.BackColor = System.Drawing.Color.FromArgb(217, 228, 236);
            labelItem1.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            labelItem1.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            labelItem1.ForeColor = System.Drawing.Color.FromArgb(0, 15, 99);
            labelItem1.Name = "labelItem1" + ID.ToString();
            labelItem1.SingleLineColor = System.Drawing.Color.DarkGray;
            labelItem1.Text = Description;

            bti.AutoExpandOnClick = true;
            bti.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            bti.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            bti.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            bti.Name = "btiReports" + ID.ToString();
            bti.Checked = false;
            bti.SubItems.Add(labelItem1);
            bti.SubItems.Add(itemContainer);
            bti.SubItemsExpandWidth = 16;
            bti.Text = caption;

            bti.RibbonWordWrap = true;
            bti.Tooltip = Description;

        }

        /// <summary>
        /// Adds one system's RibbonBar to the group panel at horizontal offset myLeft, with a
        /// starting size of 80 by 100; the caller widens it after filling it. myLeft is only read
        /// here, and rTabItem_Click advances it.
        /// </summary>
        private void addBarToPanel(string sysDescription, int sysID, bool sysDisable, DevComponents.DotNetBar.RibbonPanel inPanel, ref DevComponents.DotNetBar.RibbonBar outBar, ref int myLeft)
        {
            //embeded barservices to System group panel
            inPanel.SuspendLayout();
            inPanel.Controls.Add(outBar);
            inPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            // A system flagged as disabled still gets a bar, but that bar is disabled.
            outBar.Enabled = !sysDisable;
            outBar.Name = "rBar" + sysID.ToString();
            outBar.Tag = sysID.ToString();
            outBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            outBar.TabIndex = 0;
            outBar.Text = sysDescription;
            outBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            outBar.AutoOverflowEnabled = false;
            outBar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            outBar.Tag = sysID.ToString();
            outBar.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            outBar.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            outBar.Location = new System.Drawing.Point(myLeft, 0);
            outBar.Size = new System.Drawing.Size(80, 100);
            // Subscribe to Click event
            outBar.Click += new EventHandler(Bar_Click);
            // With ClickFirstSystem set, the bar of the saved system, or the first bar when
            // SystemID is -1, runs Bar_Click at once. The flag is cleared before that call, so no
            // later bar in the same build is auto-selected.
            if (ClickFirstSystem)
                if (sysID == FormExecuter.Classes.UserSession.SystemID || FormExecuter.Classes.UserSession.SystemID == -1)
                {
                    //بخاطر دکمه اول پیش فرض
                    ClickFirstSystem = false;
                    Bar_Click(outBar, EventArgs.Empty);
                    ClickFirstSystem = false;
                }
        }

        /// <summary>
        /// Finds the ribbon panel of the group that owns a bar's system. It reads GroupID for the
        /// bar's Tag from tblAtashSystem, then scans rControl for the panel whose Tag equals that
        /// GroupID. If several rows come back, the last one wins; if none come back, GroupID stays
        /// -1. Returns null when no panel matches.
        /// </summary>
        private DevComponents.DotNetBar.RibbonPanel getBarPannel(DevComponents.DotNetBar.RibbonBar rBar)
        {
            DevComponents.DotNetBar.RibbonPanel rPanel;
            int GroupID = -1;

            System.Data.SqlClient.SqlConnection cn = null;
            cn = new System.Data.SqlClient.SqlConnection(strAccessCon);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = cn;

            string strSQL;
            System.Data.DataSet ds = new System.Data.DataSet();
            strSQL = "Select GroupID from tblAtashSystem Where ID=@ID";
            cmd.CommandText = strSQL;
            cmd.Parameters.AddWithValue("@ID", rBar.Tag.ToString());
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
            cn.Open();
            da.Fill(ds, "tblAtashSystem");
            cn.Close();
            System.Data.DataRowCollection Rows = ds.Tables["tblAtashSystem"].Rows;
            foreach (DataRow row in Rows)
            {
                // GroupID must be a non-null integer here, because the unboxing cast throws on any
                // other value.
                GroupID = (int)(row["GroupID"]);
            }
            Rows.Clear();
            da.Dispose();
            for (int i = 0; i < rControl.Controls.Count; i++)
            {
                rPanel = (DevComponents.DotNetBar.RibbonPanel)(rControl.Controls[i]);
                if (int.Parse(rPanel.Tag.ToString()) == GroupID)
                    return rPanel;
            }
            return null;
        }
        /// <summary>
        /// Makes the clicked bar's system current and rebuilds the report tabs for it. It is also
        /// called directly by addBarToPanel while the ribbon is being built.
        /// </summary>
        private void Bar_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.RibbonBar rBar = (DevComponents.DotNetBar.RibbonBar)sender;
            int newSystemID = FormExecuter.Classes.Util.DBVal(rBar.Tag.ToString());
            // A Tag that yields 0 is ignored, and so is a click on the system already shown in
            // tbcMain, whose Tag holds the current system ID.
            if (newSystemID == 0) return;
            if (tbcMain.Tag != null)
                if (tbcMain.Tag.ToString() == newSystemID.ToString())
                {
                    return;
                }
            // The session SystemID is set and SaveSetting is called before the panel lookup, so
            // both happen even if that lookup returns early.
            setVisibleLeftPanel(newSystemID);
            FormExecuter.Classes.UserSession.SystemID = newSystemID;
            SaveSetting();
            // Re-armed so that addReportTabItem auto-selects one of the tabs built below.
            ClickFirstReport = true;

            DevComponents.DotNetBar.RibbonPanel rPanel;
            // Without a panel for the system's group, nothing more is done and the old report tabs
            // remain.
            if ((rPanel = getBarPannel(rBar)) == null) return;
            //OK, we have just selected bar button: Now We have to Refresh Reports Groups// and access
            if (rBar.Items.Count > 0)
            {
                // Only the first item whose runtime type is exactly ButtonItem gets checked. When
                // Bar_Click runs from addBarToPanel the bar is still empty, so this block is
                // skipped.
                if (xPrevClickedButton != null)
                    xPrevClickedButton.Checked = false;
                for (int i = 0; i < rBar.Items.Count; i++)
                {
                    if (rBar.Items[i].GetType().Name == "ButtonItem")
                    {
                        ((DevComponents.DotNetBar.ButtonItem)(rBar.Items[i])).Checked = true;
                        xPrevClickedButton = (DevComponents.DotNetBar.ButtonItem)(rBar.Items[i]);
                        break;
                    }
                }
            }
            DevComponents.DotNetBar.RibbonBar rBarSend = (DevComponents.DotNetBar.RibbonBar)rPanel.Controls[0];
            // The old report tabs are unloaded and removed before the Tag changes, so tbcMain.Tag
            // then names the system whose tabs are being built.
            UnLoadTabsReports();
            tbcMain.Tabs.Clear();
            tbcMain.Tag = newSystemID.ToString();
            string strSQL = "";

            // The report query keeps a @WC placeholder that is filled twice below: once to test
            // the saved report, and once to list the reports shown as tabs.
            strSQL = getUserReportSQL_by_SystemID(newSystemID, FormExecuter.Classes.UserSession.ID);

            ADORecordSet rs = dte.rssqlDynamic;
            try
            {
                // Example: for system 12, a saved report 40 that this query does not find ends as
                // ReportID -12, which matches the general tab added at the end.
                rs.Open(FormExecuter.Classes.Util.Replace(strSQL, "@WC", "and ID=" + FormExecuter.Classes.UserSession.ReportID.ToString()));
                bool rcount = false;
                if (rs.RecordCount > 0)
                {
                    rcount = true;
                }
                rs.Close();
                if (!rcount && FormExecuter.Classes.UserSession.ReportID > 0) FormExecuter.Classes.UserSession.ReportID = -1;
                // The saved report (parameter 2002) is kept when this system lists it; otherwise the
                // negative ReportID selects the general reports tab of this system, added last.
                if (!rcount) FormExecuter.Classes.UserSession.ReportID = -newSystemID;
            }
            finally
            {
                if (rs != null) rs.Dispose();
            }
            rs = dte.rssqlDynamic;
            try
            {
                // Each report with ShowOnUIPanel set becomes a tab, in the query's order.
                rs.Open(FormExecuter.Classes.Util.Replace(strSQL, "@WC", "and isnull(ShowOnUIPanel,0)=1"));
                if (rs.RecordCount > 0)
                {
                    while (!rs.EOF())
                    {
                        int rID = rs.DBVal_Fields("ID");
                        string rDesc = (rs.Fields("Title")).ToString();
                        DevComponents.DotNetBar.TabItem tabItem = new DevComponents.DotNetBar.TabItem();
                        DevComponents.DotNetBar.TabControlPanel tabControlPanel = new DevComponents.DotNetBar.TabControlPanel();
                        addReportTabItem(rDesc, rID, tabItem, tabControlPanel);
                        rs.MoveNext();
                    }
                }
                rs.Close();
            }
            finally
            {
                if (rs != null) rs.Dispose();
            }
            DevComponents.DotNetBar.TabItem tabItem2 = new DevComponents.DotNetBar.TabItem();
            DevComponents.DotNetBar.TabControlPanel tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            // The general reports tab is always added last, with an ID of minus the system ID, so
            // it is the one selected when no listed report matched.
            addReportTabItem("گزارش ها", -1 * newSystemID, tabItem2, tabControlPanel2);
        }
    }
}
