/*
 * Builds the main window at startup and dispatches its ribbon menu actions. frmMain_Load copies
 * session credentials into fields and creates dte. It then calls LoadComponents, which reads the
 * company name, the admin role, saved user settings, the permitted system groups and the latest
 * declarations, and configures the selector controls. rbuttonItem_Click reads a one-letter prefix
 * and a numeric ID from a button Tag, then opens a form definition through a COM object, a report
 * search dialog or a system record. Per-user integer settings are stored through ReadUserParameter
 * and SaveUserParameter, keyed on the session user ID. Every recordset here comes from dte, so dte
 * must exist before any of these methods runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FormExecuter.Forms;
using FormExecuter.Classes;
using System.Collections.Generic;

namespace MainERP
{
	public partial class frmMain : DevComponents.DotNetBar.Office2007Form
	{
		//***************************************************************
		//**************************General Functions********************
		//***************************************************************

        [STAThread]
        static void Main()
        {
            // The message loop runs on the splash form. The STAThread attribute matters because
            // the menu actions create COM objects and ActiveX controls on this thread.
            Application.Run(new frmSplash());
        }

		/// <summary>
		/// Handles ribbon buttons whose Tag is one letter followed by a number. For example, Tag
		/// "p1409" gives prefix "p" and FormID 1409. Prefix p opens a form definition from
		/// tblAtashFormType, r opens a report search dialog, and s opens a system record. Any other
		/// prefix falls through the switch and does nothing.
		/// </summary>
		private void rbuttonItem_Click(Object sender, EventArgs e)
		{
            DevComponents.DotNetBar.ButtonItem btn = (DevComponents.DotNetBar.ButtonItem) sender;
            // Substring(1, Length - 1) drops the prefix letter. int.Parse throws if the rest is
            // empty or is not an integer, and that exception leaves this handler.
            int FormID = int.Parse(btn.Tag.ToString().Substring(1, btn.Tag.ToString().Length - 1));
            // Stays empty; its only use is the NonformClearShow call for system-built forms.
            string WhereClause = "";
            
            switch (btn.Tag.ToString().Substring(0, 1))
            {
                case "p":
                    using (ADORecordSet rssqlCommand3 = dte.rssqlCommand3)
                    {
				        // isnull supplies ClearShow when MethodName is NULL. The empty-string
				        // check after the read covers the case that isnull does not.
				        rssqlCommand3.Source = "Select *, isnull(MethodName,'ClearShow') as MethodName From tblAtashFormType Where ID = " + FormID.ToString();
                        rssqlCommand3.Open();
                        
                        if (rssqlCommand3.RecordCount > 0)
                        {
                            // The file name becomes the identifier passed to CreateComObject once
                            // any .dll suffix is removed.
                            string strFileDLL = rssqlCommand3.Fields("FileName").ToString();
                            string strMethodName = rssqlCommand3.Fields("MethodName").ToString();
                            strMethodName = (strMethodName == "") ? "ClearShow" : strMethodName;

                            // Removes a trailing ".dll" regardless of case, so "Lib.Class.DLL"
                            // becomes "Lib.Class".
                            if (Util.LCase(Util.Right(strFileDLL, 4)) == ".dll") strFileDLL = Util.Left(strFileDLL, Util.Len(strFileDLL) - 4);

                            // The branch order matters. System-built forms come first, then the
                            // two hard-coded form IDs, and only then is a COM object created. If
                            // CreateComObject returns false, nothing opens and the button stays
                            // checked.
                            if (Util.DBVal(rssqlCommand3.Fields("IsSystemBuilt").ToString()) == 1)
                            {
                                Util.NonformClearShow(FormID, WhereClause);
                                btn.Checked = false;
                            }
                            else if (FormID == 1409) //‘—Ê⁄ œ—ÌðÊ— Ã»·Ì
                            {
                                HRCloseCurrentMonth(1409);
                                btn.Checked = false;                                
                            }
                            else if (FormID == 1410) //»«“ê‘  ‰ÊÌ ÕﬁÊﬁ Ê œ—ÌðÊ— Ã»·Ì 
                            {
                                HRBackToPrevMonth(1410);
                                btn.Checked = false;
                            }
                            else if (Util.CreateComObject(out Object obj, strFileDLL))
                            {                                
                                // Known class names get typed casts and typed properties. Any
                                // other name falls to the default branch, which sets properties by
                                // reflection and calls the configured method by name.
                                switch (Util.LCase(strFileDLL))
                                {
                                    //****************** Èò ŒÕÊœ  
                                    case "braribex.atashformgenclass":
                                        BrariBex.AtashFormGenClass objForm = (BrariBex.AtashFormGenClass)obj;
                                        objForm.OleConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
                                        // The short casts wrap session values outside
                                        // -32768..32767 in the default unchecked context. The same
                                        // applies to every (short) cast in this handler.
                                        objForm.UserID = (short)FormExecuter.Classes.UserSession.ID;
                                        objForm.EmployeeID = (short)FormExecuter.Classes.UserSession.EmployeeID;
                                        objForm.PositionID = (short)FormExecuter.Classes.UserSession.PositionID;
                                        objForm.ClearShow();
                                        break;

                                    //****************** ObvoVex Generator  
                                    case "obvovexgenerator.obvovexgencls":
                                        ObvoVexGenerator.ObvoVexGenClsClass objRep = (ObvoVexGenerator.ObvoVexGenClsClass)obj;
                                        objRep.OleConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
                                        objRep.UserID = (short)FormExecuter.Classes.UserSession.ID;
                                        objRep.EmployeeID = (short)FormExecuter.Classes.UserSession.EmployeeID;
                                        objRep.PositionID = (short)FormExecuter.Classes.UserSession.PositionID;
                                        objRep.ClearShow();
                                        break;

                                    //****************** ê“«—‘
                                    case "obvovex.obvovex1":
                                        ObvoVex.ObvoVex1 objRep1 = (ObvoVex.ObvoVex1)obj;
                                        objRep1.OleConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
                                        objRep1.UserID = (short)FormExecuter.Classes.UserSession.ID;
                                        objRep1.EmployeeID = (short)FormExecuter.Classes.UserSession.EmployeeID;
                                        objRep1.PositionID = (short)FormExecuter.Classes.UserSession.PositionID;
                                        break;

                                    //*******************ÊŸ«∆Ê’ œ—ê—  „Ê—œ Î«’ 
                                    case "comscheduler.comscheduler1":
                                        break;

                                    //******************¡ō«—
                                    case "comorganization.comorganization1":
                                        // The ActiveX wrapper is added to the form's Controls so
                                        // it is sited before its properties are set. It is kept
                                        // invisible and is removed again as soon as ClearShow
                                        // returns.
                                        AxcomOrganization.AxcomOrganization1 pelrorixOrg = new AxcomOrganization.AxcomOrganization1();
                                        ((Control)this).Controls.Add((Control)pelrorixOrg);
                                        pelrorixOrg.Visible = false;

                                        pelrorixOrg.OLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
                                        pelrorixOrg.UserID = (short)FormExecuter.Classes.UserSession.ID;
                                        pelrorixOrg.EmployeeID = (short)FormExecuter.Classes.UserSession.EmployeeID;
                                        pelrorixOrg.PositionID = (short)FormExecuter.Classes.UserSession.PositionID;
    
                                        // These handlers are attached before ClearShow so the
                                        // control can raise FormView and FormClearShow back into
                                        // this form while it runs.
                                        pelrorixOrg.FormView += new AxcomOrganization.__comOrganization1_FormViewEventHandler(this.pelrorixOrg_FormView);
                                        pelrorixOrg.FormClearShow += new AxcomOrganization.__comOrganization1_FormClearShowEventHandler(this.pelrorixOrg_FormClearShow);
                                        pelrorixOrg.ClearShow();

                                        ((Control)this).Controls.Remove((Control)pelrorixOrg);
                                        pelrorixOrg = null;
                                        break;

                                    //******************∑— «”»ÊŒÿ
                                    case "comsaleinvoice.comsaleinvoice1":
                                        // Follows the same add, hide, configure, run, remove
                                        // sequence as the organization control.
                                        AxcomSaleInvoice.AxcomSaleInvoice1 comInvoice = new AxcomSaleInvoice.AxcomSaleInvoice1();
                                        ((Control)this).Controls.Add((Control)comInvoice);
                                        comInvoice.Visible = false;

                                        comInvoice.OLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
                                        comInvoice.UserID = (short)FormExecuter.Classes.UserSession.ID;
                                        comInvoice.EmployeeID = (short)FormExecuter.Classes.UserSession.EmployeeID;
                                        comInvoice.PositionID = (short)FormExecuter.Classes.UserSession.PositionID;

                                        // Printing and SMS requests raised by the invoice control
                                        // during ClearShow are routed to com_PrintByDotNet and
                                        // com_SendSMS.
                                        comInvoice.PrintByDotNet += new AxcomSaleInvoice.__comSaleInvoice1_PrintByDotNetEventHandler(this.com_PrintByDotNet);
                                        comInvoice.SendSMS += new AxcomSaleInvoice.__comSaleInvoice1_SendSMSEventHandler(this.com_SendSMS);
                                        comInvoice.ClearShow();

                                        ((Control)this).Controls.Remove((Control)comInvoice);
                                        comInvoice = null;
                                        break;

                                    default:
                                        // Keeps the part of the name to the right of the position
                                        // that InStr reports for '#'.
                                        strFileDLL = Util.Right(strFileDLL, Util.Len(strFileDLL) - Util.InStr(strFileDLL, "#"));
                                        // Each value goes through SetObjectProperty, which ignores
                                        // failures. A class that lacks one property still receives
                                        // the others, and every value is passed as a string.
                                        SetObjectProperty(obj, "OLEConnectionString", FormExecuter.Classes.UserSession.OLEConnectionString);
                                        SetObjectProperty(obj, "UserID", FormExecuter.Classes.UserSession.ID.ToString());
                                        SetObjectProperty(obj, "EmployeeID", FormExecuter.Classes.UserSession.EmployeeID.ToString());
                                        SetObjectProperty(obj, "PositionID", FormExecuter.Classes.UserSession.PositionID.ToString());
                                        SetObjectProperty(obj, "AccPeriodSpecID", FormExecuter.Classes.UserSession.PeriodSpecID.ToString());

                                        // ReturnType, ForcedReceiptID and IsConversion are read
                                        // from the PropertyString column as numbers through DBVal
                                        // and then converted back to text. System_ID_List and
                                        // isPersistent pass through as raw text.
                                        SetObjectProperty(obj, "ReturnType", Util.DBVal(Util.Property(rssqlCommand3.Fields("PropertyString").ToString(), "ReturnType")).ToString());
                                        SetObjectProperty(obj, "ForcedReceiptID", Util.DBVal(Util.Property(rssqlCommand3.Fields("PropertyString").ToString(), "ForcedReceiptID")).ToString());
                                        SetObjectProperty(obj, "System_ID_List", Util.Property(rssqlCommand3.Fields("PropertyString").ToString(), "System_ID_List"));
                                        SetObjectProperty(obj, "IsConversion", Util.DBVal(Util.Property(rssqlCommand3.Fields("PropertyString").ToString(), "IsConversion")).ToString());
                                        SetObjectProperty(obj, "isPersistent", Util.Property(rssqlCommand3.Fields("PropertyString").ToString(), "isPersistent"));
                                        
                                        // Runs the method named in the record, or ClearShow when
                                        // none is set.
                                        SetObjectMethod(obj, strMethodName);
                                        break;
                                }
                                
                                btn.Checked = false;
                            }

                        }
                        // The recordset is closed explicitly before the using block disposes it.
                        rssqlCommand3.Close();
                    }
                    break;

                //****************** ê“«—‘—Â« !œ—ÌðÊ— Ê●Ì” 
                case "r":
                    try {
                        // The search dialog is modal, so FormTypeID and IDWhereClause are read
                        // only after the user closes it.
                        frmSearch SrcFrm = new frmSearch();
                        SrcFrm.OLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
                        SrcFrm.ReportID = FormID;
                        ((Form)SrcFrm).ShowDialog();

                        // Only a FormTypeID other than -1 opens a view, filtered by the dialog's
                        // IDWhereClause.
                        if (SrcFrm.FormTypeID != -1) { Util.NonformView(SrcFrm.FormTypeID, SrcFrm.IDWhereClause, "", true); }
                    }
                    catch { }
                    break;
                //****************** ê“«—‘À» Â« 
                case "s":
                    try {
                        // CallTypeID selects how a system opens. A value of 2 views its
                        // tblAtashSystem row, and 3 runs the medium object with new, edit and
                        // delete allowed. Any other value does nothing.
                        if (FormExecuter.Classes.UserSession.CallTypeID == 2)
                        {
                            Util.NonformView("tblAtashSystem", "ID=" + FormID.ToString(), "");
                        }
                        else if (FormExecuter.Classes.UserSession.CallTypeID == 3)
                        {
                            AtashControlsLx.AtashMediumClass _Medium = new AtashControlsLx.AtashMediumClassClass();
                            _Medium.OLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
                            _Medium.MediumOLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
                            // The medium object needs the form type bound to tblAtashSystem and
                            // the system's own ID, which is the number taken from the Tag.
                            _Medium.FormTypeID = getFormTypeID_by_TableName("tblAtashSystem");
                            _Medium.FormID = FormID;

                            _Medium.UserID = FormExecuter.Classes.UserSession.ID;
                            _Medium.DeletePermission = true;
                            _Medium.EditPermission = true;
                            _Medium.NewPermission = true;

                            _Medium.Run();
                        }
                    }
                    catch { }
                    break;
            }
		}
        /// <summary>
        /// Sets a property late-bound by name, passing the value as the single element of the
        /// argument array. Any exception is discarded, for example a missing property or a rejected
        /// value, so the caller carries on.
        /// </summary>
        private void SetObjectProperty(object inObj, string inPropertyName, string inPropertyValue)
        {
            try
            {
                object[] Parameters = new Object[1];
                Parameters[0] = inPropertyValue;
                inObj.GetType().InvokeMember(inPropertyName, System.Reflection.BindingFlags.SetProperty, null, inObj, Parameters);
            }
            catch { }
        }

        /// <summary>
        /// Calls a parameterless method by name through reflection, with the wait cursor shown
        /// while it runs. Exceptions are discarded.
        /// </summary>
        private void SetObjectMethod(object inObj, string inMethodName)
        {
            try
            {
                ((Control)this).Cursor = Cursors.WaitCursor;
                inObj.GetType().InvokeMember(inMethodName, System.Reflection.BindingFlags.InvokeMethod, null, inObj, null);
                ((Control)this).Cursor = Cursors.Default;
            }
            catch { }
        }

        /// <summary>
        /// Report buttons carry a bare number in Tag with no prefix letter, so the whole Tag is
        /// parsed as the report ID.
        /// </summary>
        private void rbuttonItemRep_Click(Object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonItem btn = (DevComponents.DotNetBar.ButtonItem)sender;
            int ReportID = int.Parse(btn.Tag.ToString());

            // The session identity and connection string are pushed into comRep on every click,
            // just before View runs.
            comRep.UserID = (short)FormExecuter.Classes.UserSession.ID;
            comRep.EmployeeID = (short)FormExecuter.Classes.UserSession.EmployeeID;
            comRep.PositionID = (short)FormExecuter.Classes.UserSession.PositionID;
            comRep.OleConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
            comRep.View(ReportID);
        }

		/// <summary>
		/// The order of steps matters. ReadSetting loads SystemGroupID before the group query uses
		/// it, and IsAdmin is computed before it decides which group query to build.
		/// </summary>
		private void LoadComponents()
        {
            ClickFirstReport = ClickFirstSystem = ClickFirstGroup = true;

		    getAccountPeriod();

		    using (ADORecordSet recCompany = dte.rssqlCommand3)
            {
			    recCompany.Open("select Top 1 Name from vwAtashCompany");
                // Appends the company name in parentheses to the window caption, for example "Main
                // (X)". If the view has no rows, the caption stays unchanged.
                if (recCompany.RecordCount > 0) ((Control)this).Text = ((Control)this).Text + " (" + recCompany.Fields("Name").ToString() + ")";
                recCompany.Close();
            }

            using (ADORecordSet recUser = dte.rssqlCommand3)
            {
                // IsAdmin is reset to false first, so a user with no admin role never keeps an
                // earlier true value.
                FormExecuter.Classes.UserSession.IsAdmin = false;
                // The user is an admin if any of their roles maps to a tblRole row with IsAdmin=1.
                recUser.Open("select * from tblUserRole Where UserID = " + FormExecuter.Classes.UserSession.ID + " and RoleID in (Select ID from tblRole Where IsAdmin=1)");
                if (recUser.RecordCount > 0) FormExecuter.Classes.UserSession.IsAdmin = true;
                recUser.Close();
            }

            this.ReadSetting();

            // The @WC placeholder in the group query is later replaced either by a filter on the
            // saved group or by nothing.
            string sqlCommand = "";
            using (ADORecordSet recSystemGroup = dte.rssqlValue)
            {              
                if (!FormExecuter.Classes.UserSession.IsAdmin) {
                    // Lists visible groups that contain at least one visible system on which one
                    // of the user's roles has permission.
                    sqlCommand = "Select ID, Description from tblAtashSystemGroup " +
                                 " Where (isnull(MakeHide,0)=0) and " +
                                 "ID in " +
                                 "(select s.GroupID from tblAtashSystem s " +
                                 "Where s.ID in " + 
                                 "(select rs.SystemID from tblRolePermissionOnSystem rs " +
                                 "Where rs.RoleID in (Select r.RoleID from tblUserRole r Where r.UserID=" + FormExecuter.Classes.UserSession.ID.ToString() + " ))" +
                                 " and (isnull(MakeHide,0)=0)) " +
                                 "@WC Order by IsNull(Sequence, 999)";
                }
                else {
                    // Admins see every group that is not hidden.
                    sqlCommand = "Select ID, Description from tblAtashSystemGroup Where (isnull(MakeHide,0)=0) @WC Order by IsNull(Sequence, 999)";
                }

                // The first pass only checks whether the saved SystemGroupID is among the groups
                // this user can see. When ReadSetting found nothing, the ID is -1, the filter
                // becomes " and ID=-1", no row is expected, and SystemID is reset to -1.
                recSystemGroup.Open(Util.Replace(sqlCommand, "@WC", " and ID=" + FormExecuter.Classes.UserSession.SystemGroupID.ToString()));
                bool Recordfound = false;
                if (recSystemGroup.RecordCount > 0) { Recordfound = true; }
                recSystemGroup.Close();
                if (!Recordfound) FormExecuter.Classes.UserSession.SystemID = -1;

                // The second pass removes the placeholder and lists every permitted group, ordered
                // by Sequence with missing values treated as 999.
                recSystemGroup.Open(Util.Replace(sqlCommand, "@WC", ""));
                while (!recSystemGroup.EOF())
                {
                    // A fresh panel is created for each group and passed by reference to
                    // addSystemGroup.
                    DevComponents.DotNetBar.RibbonPanel RPNL = new DevComponents.DotNetBar.RibbonPanel();
                    int SysGrpID = Util.DBVal(recSystemGroup.Fields("ID").ToString());
                    string Description = recSystemGroup.Fields("Description").ToString();
                    this.addSystemGroup(Description, SysGrpID, ref RPNL);
                    recSystemGroup.MoveNext();
                }
                recSystemGroup.Close();
            }

            RefreshDeclaration();

            sltBoxStatus.OLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
            sltBoxStatus.PositionID = (int)FormExecuter.Classes.UserSession.PositionID;
            sltBoxStatus.ViewMinor = "vwRecPayReceiveStatusTypeMinor";
            sltBoxStatus.ViewMajor = "vwRecPayReceiveStatusType";

            sltBankAccount.OLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
            sltBankAccount.PositionID = (int)FormExecuter.Classes.UserSession.PositionID;
            sltBankAccount.ViewMinor = "vwRecPayBankAccountMinor";
            sltBankAccount.ViewMajor = "vwRecPayBankAccountMajor";

            sltDocumentType.OLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
            sltDocumentType.PositionID = (int)FormExecuter.Classes.UserSession.PositionID;
            sltDocumentType.ViewMinor = "vwRecPayDocumentTypeMinor";
            sltDocumentType.ViewMajor = "vwRecPayDocumentTypeMajor";

            sltBranch.OLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
            sltBranch.PositionID = (int)FormExecuter.Classes.UserSession.PositionID;
            sltBranch.ViewMajor = "vwAccountBranchMajor";
            sltBranch.ViewMinor = "vwAccountBranchMinor";
                // A user bound to a branch (BranchID > 0) has the branch selector fixed to that
                // branch and disabled.
                if (FormExecuter.Classes.UserSession.BranchID > 0)
                {
                    sltBranch.ID = FormExecuter.Classes.UserSession.BranchID;
                    sltBranch.CtlEnabled = false;
                }

            sltAccountPeriod.OLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
            sltAccountPeriod.PositionID = (int)FormExecuter.Classes.UserSession.PositionID;
            sltAccountPeriod.ViewMajor = "vwAccountPeriod";
            sltAccountPeriod.ViewMinor = "vwAccountPeriodMinor";
            // The account-period list and tree are both limited to periods assigned to this user
            // in tblUserAccountPeriod.
            sltAccountPeriod.WhereClauseOfList = "ID in (Select x.AccountPeriodID from tblUserAccountPeriod x Where x.UserID=" + FormExecuter.Classes.UserSession.ID.ToString() + ")";
            sltAccountPeriod.WhereClauseOfTree = sltAccountPeriod.WhereClauseOfList;
            sltAccountPeriod.ID = FormExecuter.Classes.UserSession.PeriodSpecID;
            
            // The status label is read after ID is assigned, so it shows the description of the
            // session's period.
            lblstatusAccountPeriod.Text = sltAccountPeriod.Description;

            sltDocStatus.OLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
            sltDocStatus.PositionID = (int)FormExecuter.Classes.UserSession.PositionID;
            sltDocStatus.ViewMajor = "vwAccountDocumentStatusMajor";
            sltDocStatus.ViewMinor = "vwAccountDocumentStatusMinor";
		}

        /// <summary>
        /// Rebuilds the declaration submenu from at most the five newest non-expired declarations.
        /// Returns true only when at least one was added.
        /// </summary>
        private bool RefreshDeclaration()
        {
            using (ADORecordSet recordSet = dte.rssqlCommand3)
            {
                // SystemFormTypeID stays -1 when no form relationship exists for
                // tblAtashDeclaration, and that -1 is still written into each item's tag.
                int SystemFormTypeID = -1;
                recordSet.Open("select * from tblAtashTableFormRelationship where TableName like 'tblAtashDeclaration'");
                if (recordSet.RecordCount > 0) SystemFormTypeID = Util.DBVal(recordSet.Fields("FormTypeID").ToString());
                recordSet.Close();

                // The existing items are cleared first, so repeated calls replace the menu instead
                // of adding duplicates.
                expBarGroupItemDeclaration.SubItems.Clear();

                recordSet.Open("Select Top 5 * from tblAtashDeclaration Where IsExpired=0 Order By ID Desc");
                if (recordSet.RecordCount > 0)
                {
                    while (!recordSet.EOF())
                    {
                        // The item text is the subject cut to 15 characters plus " ...", and the
                        // suffix is added even to shorter subjects.
                        DevComponents.DotNetBar.ButtonItem btiDeclaration = new DevComponents.DotNetBar.ButtonItem();
                        ((DevComponents.DotNetBar.BaseItem)btiDeclaration).Visible = true;
                        ((DevComponents.DotNetBar.BaseItem)btiDeclaration).Text = Util.Left(recordSet.Fields("Subject").ToString(), 15) + " ...";
                        ((DevComponents.DotNetBar.BaseItem)btiDeclaration).Tag = "";

                        // The tag is built as a property string holding FormTypeID and ID. It is
                        // attached to an item whose click goes to expBarBtiDeclaration_Click.
                        string strTag = "";
                        Util.SetProperty(ref strTag, "FormTypeID", SystemFormTypeID.ToString());
                        Util.SetProperty(ref strTag, "ID", Util.DBVal(recordSet.Fields("ID").ToString()).ToString());
                        ((DevComponents.DotNetBar.BaseItem)btiDeclaration).Tag = strTag;

                        ((DevComponents.DotNetBar.BaseItem)btiDeclaration).Click += new EventHandler(expBarBtiDeclaration_Click);
                        ((DevComponents.DotNetBar.BaseItem)expBarGroupItemDeclaration).SubItems.Add(btiDeclaration);

                        // The loop stops when EOF is reached. The recordset is then closed on both
                        // the found and not-found paths before returning.
                        recordSet.MoveNext();
                    }
                    recordSet.Close();
                    return true;
                }
                recordSet.Close();
                return false;
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            //################################ ≈÷«›Â ˜—œ‰ ŒÿÊÿ   
            System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("fa-IR");
            // Switches the keyboard input language to the one installed for the fa-IR culture.
            System.Windows.Forms.InputLanguage.CurrentInputLanguage = System.Windows.Forms.InputLanguage.FromCulture(cultureInfo);
            //################################
            
            ((Control)this).ForeColor = Color.FromArgb(21, 74, 147);
            ((Control)this).BackColor = Color.FromArgb(191, 219, 255);
            
            ((Control)this).Top = 2;
            ((Control)this).Left = 2;
            ((Control)this).Height = Screen.PrimaryScreen.WorkingArea.Height - 4;
            ((Control)this).Width = Screen.PrimaryScreen.WorkingArea.Width - 4;

            // Copies the login details from the session into the form's own fields.
            UserName = FormExecuter.Classes.UserSession.UserName;
            Password = FormExecuter.Classes.UserSession.Password;
            DBName = FormExecuter.Classes.UserSession.DBName;
            ServerName = FormExecuter.Classes.UserSession.ServerName;
            strAccessCon = FormExecuter.Classes.UserSession.ConnectionString;
            // dte is created here, and every later step in this method depends on it.
            dte = new DataEnvironment(FormExecuter.Classes.UserSession.ConnectionString);
            
            // IsAdmin here is whatever value it had before the form loaded; LoadComponents
            // recomputes it later. Non-admins keep their existing CallTypeID.
            if (FormExecuter.Classes.UserSession.IsAdmin) ReadUserParameter(37, out FormExecuter.Classes.UserSession.CallTypeID);
            
            fillStatusBar();
            
            LoadComponents();
            
            refreshHRDate();
        }

        /// <summary>
        /// Upserts one integer setting for the current user. If tblAtashSystemParametersUser does
        /// not exist, nothing is saved. Any exception is discarded.
        /// </summary>
        private void SaveUserParameter(int ParameterID, int ParameterValue)
        {
            try {
                using (ADORecordSet rssqlHelpQuery = dte.rssqlHelpQuery)
                {
                    if (rssqlHelpQuery.State != ADORecordSetStates.adStateOpen) rssqlHelpQuery.Close();

                    // Looks up the table name in sysobjects to find out whether the settings table
                    // exists.
                    rssqlHelpQuery.Open("select * from sysobjects where name='tblAtashSystemParametersUser'");
                    if (rssqlHelpQuery.RecordCount == 0) { rssqlHelpQuery.Close();  return; }
                    rssqlHelpQuery.Close();

                    rssqlHelpQuery.Open("select * from tblAtashSystemParametersUser Where SystemParameterID=" +
                                         ParameterID.ToString() + " and UserID=" + FormExecuter.Classes.UserSession.ID.ToString());
                    // An existing row is updated and a missing one is inserted. The UPDATE and
                    // INSERT statements are run through the recordset's Open.
                    if (rssqlHelpQuery.RecordCount > 0) {
                        rssqlHelpQuery.Close();
                        rssqlHelpQuery.Open("Update tblAtashSystemParametersUser Set Value = '"
                                             + ParameterValue + "' Where  SystemParameterID=" +
                                             ParameterID.ToString() + " and UserID=" + FormExecuter.Classes.UserSession.ID.ToString());
                    }
                    else {
                        rssqlHelpQuery.Close();
                        rssqlHelpQuery.Open("Insert into tblAtashSystemParametersUser (UserID, SystemParameterID, Value) Values(" +
                                             FormExecuter.Classes.UserSession.ID.ToString() + ", " + ParameterID.ToString() + ", " +
                                             ParameterValue.ToString() + ")");
                    }

                    // Parameter 2001 is SystemID, which SaveSetting passes. For example,
                    // SaveUserParameter(2001, 12) also adds (SessionID, 12) to
                    // tblAtashUserSessionSystem, but only if that pair is not already there.
                    if (ParameterID == 2001) {
                        rssqlHelpQuery.Open("select * from tblAtashUserSessionSystem Where SystemID=" + ParameterValue.ToString() +
                                             " and SessionID=" + FormExecuter.Classes.UserSession.SessionID.ToString());
                        if (rssqlHelpQuery.RecordCount == 0) {
                            rssqlHelpQuery.Close();
                            rssqlHelpQuery.Open("Insert into tblAtashUserSessionSystem (SessionID, SystemID) Values(" + FormExecuter.Classes.UserSession.SessionID.ToString()
                                                  + ", " + ParameterValue.ToString() + ")");
                        }
                        else rssqlHelpQuery.Close();
                    }
                    
                    if (rssqlHelpQuery.State != ADORecordSetStates.adStateOpen) rssqlHelpQuery.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Mirrors ReadSetting using the same parameter IDs: 2000 for the system group, 2001 for
        /// the system and 2002 for the report.
        /// </summary>
        private void SaveSetting()
        {
            SaveUserParameter(2000, FormExecuter.Classes.UserSession.SystemGroupID);
            SaveUserParameter(2001, FormExecuter.Classes.UserSession.SystemID);
            SaveUserParameter(2002, FormExecuter.Classes.UserSession.ReportID);
        }

        /// <summary>
        /// Returns -1 when the settings table is missing or the user has no row for ParameterID.
        /// Otherwise it returns the stored Value converted through DBVal.
        /// </summary>
        public void ReadUserParameter(int ParameterID, out int ParameterValue)
        {
            using (ADORecordSet rssqlHelpQuery = dte.rssqlHelpQuery)
            {
                rssqlHelpQuery.Open("select * from sysobjects where name='tblAtashSystemParametersUser'");
                if (rssqlHelpQuery.RecordCount == 0) { rssqlHelpQuery.Close(); ParameterValue = -1; return; }
                rssqlHelpQuery.Close();

                rssqlHelpQuery.Open("select * from tblAtashSystemParametersUser Where UserID = " + FormExecuter.Classes.UserSession.ID + " and SystemParameterID=" + ParameterID.ToString());
                if (rssqlHelpQuery.RecordCount > 0) ParameterValue = Util.DBVal(rssqlHelpQuery.Fields("Value").ToString());
                else ParameterValue = -1;
                rssqlHelpQuery.Close();
            }
        }

        /// <summary>
        /// Must run before the system-group query in LoadComponents, which filters on
        /// SystemGroupID. A value of -1 means no saved setting was found.
        /// </summary>
        private void ReadSetting()
        {
            ReadUserParameter(2000, out FormExecuter.Classes.UserSession.SystemGroupID);
            ReadUserParameter(2001, out FormExecuter.Classes.UserSession.SystemID);
            ReadUserParameter(2002, out FormExecuter.Classes.UserSession.ReportID);
        }
    }
}
