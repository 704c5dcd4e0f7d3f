/*
 * Builds a report control in a report tab, or reuses and refreshes the one already there, for a
 * report record that is not marked system-built. It reads the record's IsSystemBuilt, FileName and
 * MethodName columns and turns the form's date, branch, status, selector and credit-level controls
 * into filter text. It then picks a control type by the lowercased file name through two switch
 * statements whose case labels never overlap, so at most one case runs. Each case either creates
 * the control and places it in the tab's panel or casts the control already there. It then copies
 * the session's connection, user, employee and position values into it and runs a print, Excel
 * export or view action. The control that ran is returned, or null when the record is missing, is
 * system-built, or the existing control is of another type.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ObvoVex;
using FormExecuter.Classes;
using FormExecuter.UserControls;
using FormExecuter.Forms;
using ProcessExecuter;


namespace MainERP
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {

        #region Method n

        /// <summary>
        /// Returns the control in the tab after running it, with rID selecting the row of
        /// tblObvoVex. When any of the three flags is set, the first child of the tab's panel is
        /// reused. In the cases that read the flags, inJustPrint wins over inJustSendToExcel, which
        /// wins over a plain view. With all three flags false, currentControl stays null, so a new
        /// control is created and added even if the panel already holds one. When the file name
        /// matches no case, the method returns whatever currentControl held: the reused child, or
        /// null.
        /// </summary>
        private Control generateRefreshNonSystemReportControl(TabItem RepTabItem, int rID, bool inJustRefresh, bool inJustSendToExcel, bool inJustPrint)
        {
            // Stays null unless a flag asks to act on an existing control; every case below treats
            // null as "create a new control".
            Control currentControl = null;
            if (inJustRefresh || inJustPrint || inJustSendToExcel)
            {
                // The cast to TabControlPanel throws if the attached control is some other type,
                // and the empty catch then leaves currentControl null so a fresh control is
                // created. An empty panel also leaves it null.
                try
                {
                    if (((TabControlPanel)RepTabItem.AttachedControl).Controls.Count > 0)
                        currentControl = ((TabControlPanel)RepTabItem.AttachedControl).Controls[0];
                }
                catch { }
            }

            // Overwritten from the record below; the path where no record is found returns before
            // this value is read.
            bool rbIsSystemBuilt = true;

            string rsFileName = "";
            string rsMethodName = "";

            // The record set comes from dte.rssqlResult and is disposed when the using block ends;
            // Close is also called on both paths inside it.
            using (ADORecordSet rc = dte.rssqlResult)
            {
                // rID is an int, so only a number is appended to the query text.
                rc.Open("Select IsSystemBuilt, FileName, MethodName From tblObvoVex Where ID = " + rID);
                if (rc.RecordCount > 0)
                {
                    // true is passed as the fallback argument next to the column name.
                    rbIsSystemBuilt = rc.DBBool_Fields("IsSystemBuilt", true);
                    rsFileName = rc.Fields("FileName").ToString();
                    rsMethodName = rc.Fields("MethodName").ToString();
                    // Removes a trailing ".dll" in any letter case so the name can match the
                    // switch labels, which carry no such suffix; for example "X.Y.DLL" becomes
                    // "X.Y", while "X.Y" is left unchanged.
                    if (Util.LCase(Util.Right(rsFileName, 4)) == ".dll") rsFileName = Util.Left(rsFileName, Util.Len(rsFileName) - 4);
                    rc.Close();
                }
                else
                {
                    rc.Close();
                    // No row for rID: nothing is created, nothing is added to the tab, and null is
                    // returned.
                    return null;
                }
            }

            // System-built reports are not handled in this method; the caller gets null and the
            // tab is left untouched.
            if (rbIsSystemBuilt) return null;

            // rsFDate and rsEDate first hold Farsi date text for the accounting document case.
            // rsFDate is rebuilt later as SQL text for the document cases. rWhereClause collects
            // conditions that each start with " and ", so the control can append them to a larger
            // condition.
            string rsFDate = "", rsEDate = "", rWhereClause = "";

            // An empty picker leaves its string empty, and the control receives that empty string
            // as the bound.
            if (!gdcFromDate.IsNull()) rsFDate = gdcFromDate.FarsiDate;
            if (!gdcToDate.IsNull()) rsEDate = gdcToDate.FarsiDate;

            // Keeps only documents with at least one detail line in the chosen branch; for branch
            // ID 7 the clause is " and ID in (Select x.DocumentID from tblAccountDocumentDetail x
            // Where x.BranchID = 7)".
            if (!sltBranch.IsNull)
                rWhereClause = " and ID in (Select x.DocumentID from tblAccountDocumentDetail x Where x.BranchID = " + sltBranch.ID + ")";
            // Status IDs 0 to 3 each add one condition, and any other ID adds nothing. Of these, 0
            // means pre-documents, 1 means plain saved documents with no confirmer or finalizer, 2
            // means confirmed but not finalized, and 3 means finalized documents (flag set or a
            // finalizer recorded).
            if (!sltDocStatus.IsNull)
            {
                // The status condition is appended after any branch clause, so choosing both a
                // branch and status 2 yields both conditions joined by "and".
                switch (sltDocStatus.ID)
                {
                    case 0:
                        rWhereClause += " and IsPreDoc=1 ";
                        break;
                    case 1:
                        rWhereClause += " and (isnull(IsPreDoc,0)=0 and isnull(IsFinalized,0)=0 and FinalizerID is null and ConfirmerID is null) ";
                        break;
                    case 2:
                        rWhereClause += " and (isnull(IsFinalized,0)=0 and FinalizerID is null and ConfirmerID is not null) ";
                        break;
                    case 3:
                        rWhereClause += " and (IsFinalized=1 or FinalizerID is not null) ";
                        break;
                }
            }
            // The first switch handles the accounting and payment/receipt reports. Only the
            // comaccountdoc case uses rsFDate, rsEDate and rWhereClause. The other cases use
            // session values only or build their own filter from the selectors.
            switch (rsFileName.ToLower())
            {
                #region Accounting

                // Account document list: the only case here that receives the Farsi date range and
                // the branch and status clause built above.
                case "comaccountdoc.comaccountdoc1":
                    AxcomAccountDoc.AxcomAccountDoc1 comAcountDoc;
                    // Every case follows this pattern. A null currentControl means a new control
                    // is created, added to the tab's panel, positioned by PlaceReportOnScreen and
                    // then laid out by ResumeLayout. Otherwise the existing child is cast to the
                    // expected type.
                    if (currentControl == null)
                    {
                        comAcountDoc = new AxcomAccountDoc.AxcomAccountDoc1();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comAcountDoc);
                        PlaceReportOnScreen(comAcountDoc, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        // If the tab's first child is of a different type, the cast throws and the
                        // method returns null without running anything or changing the tab.
                        try { comAcountDoc = (AxcomAccountDoc.AxcomAccountDoc1)currentControl; }
                        catch { return null; }
                    }
                    // Session values are copied in on every call, refreshes included, so a reused
                    // control always runs with the current session values. The casts narrow the
                    // session IDs to short; in C#'s default unchecked context a value above 32767
                    // would wrap to a negative number.
                    comAcountDoc.OLEConnectionString = UserSession.OLEConnectionString;
                    comAcountDoc.UserID = (short)UserSession.ID;
                    comAcountDoc.EmployeeID = (short)UserSession.EmployeeID;
                    comAcountDoc.PositionID = (short)UserSession.PositionID;
                    comAcountDoc.FromDate = rsFDate;
                    comAcountDoc.ToDate = rsEDate;
                    comAcountDoc.OtherWhereClause = rWhereClause;
                    comAcountDoc.AccPeriodSpecID = (short)UserSession.PeriodSpecID;
                    // Both buttons are made visible because this control supports both the print
                    // and the Excel actions below.
                    this.cmdPrint.Visible = true;
                    this.cmdToExcel.Visible = true;
                    try
                    {
                        // Print takes precedence over export; with neither flag set, ViewTrans
                        // runs.
                        if (inJustPrint) { comAcountDoc.BatchPrint(); }
                        else if (inJustSendToExcel) { comAcountDoc.ExportToExcel(); }
                        else comAcountDoc.ViewTrans();
                    }
                    catch (Exception eee)
                    {
                        // Any exception from the control is shown in a Farsi message box with its
                        // message text. The method carries on and still returns the control.
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    // currentControl now holds the control to return. The later document switch
                    // cannot match this file name, so it leaves the value as it is.
                    currentControl = (Control)comAcountDoc;
                    break;

                // Document search: the same setup as the document list, but it receives no dates
                // and no where clause; its plain action is ClearShow.
                case "comaccountdocfind.comaccountdocfind1":
                    AxcomAccountDocFind.AxcomAccountDocFind1 comAcountDocFind;
                    if (currentControl == null)
                    {
                        comAcountDocFind = new AxcomAccountDocFind.AxcomAccountDocFind1();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comAcountDocFind);
                        PlaceReportOnScreen(comAcountDocFind, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comAcountDocFind = (AxcomAccountDocFind.AxcomAccountDocFind1)currentControl; }
                        catch { return null; }
                    }
                    comAcountDocFind.OLEConnectionString = UserSession.OLEConnectionString;
                    comAcountDocFind.UserID = (short)UserSession.ID;
                    comAcountDocFind.EmployeeID = (short)UserSession.EmployeeID;
                    comAcountDocFind.PositionID = (short)UserSession.PositionID;
                    comAcountDocFind.AccPeriodSpecID = (short)UserSession.PeriodSpecID;
                    this.cmdPrint.Visible = true;
                    this.cmdToExcel.Visible = true;
                    try
                    {
                        if (inJustPrint) { comAcountDocFind.BatchPrint(); }
                        else if (inJustSendToExcel) { comAcountDocFind.ExportToExcel(); }
                        else comAcountDocFind.ClearShow();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comAcountDocFind;
                    break;

                // Detail search: only the Excel button is made visible. A print request reaches
                // the empty branch and runs nothing, yet the control is still returned.
                case "comaccountdetailfind.comaccdetailfind":
                    AxcomAccountDetailFind.AxcomAccDetailFind comAcountDetailFind;
                    if (currentControl == null)
                    {
                        comAcountDetailFind = new AxcomAccountDetailFind.AxcomAccDetailFind();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comAcountDetailFind);
                        PlaceReportOnScreen(comAcountDetailFind, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comAcountDetailFind = (AxcomAccountDetailFind.AxcomAccDetailFind)currentControl; }
                        catch { return null; }
                    }
                    comAcountDetailFind.OLEConnectionString = UserSession.OLEConnectionString;
                    comAcountDetailFind.UserID = (short)UserSession.ID;
                    comAcountDetailFind.EmployeeID = (short)UserSession.EmployeeID;
                    comAcountDetailFind.PositionID = (short)UserSession.PositionID;
                    comAcountDetailFind.AccPeriodSpecID = (short)UserSession.PeriodSpecID;
                    this.cmdToExcel.Visible = true;
                    try
                    {
                        if (inJustPrint)
                        {
                            // ignore
                        }
                        else if (inJustSendToExcel) { comAcountDetailFind.ExportToExcel(); }
                        else comAcountDetailFind.ClearShow();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comAcountDetailFind;
                    break;

                // Account balance: hides both date labels and pickers, ignores the three flags and
                // always calls View. It does not change the print or Excel buttons.
                case "comaccountbalance.comaccountbalance1":
                    AxcomAccountBalance.AxcomAccountBalance1 comAcountBalance;
                    if (currentControl == null)
                    {
                        comAcountBalance = new AxcomAccountBalance.AxcomAccountBalance1();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comAcountBalance);
                        PlaceReportOnScreen(comAcountBalance, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comAcountBalance = (AxcomAccountBalance.AxcomAccountBalance1)currentControl; }
                        catch { return null; }
                    }
                    // While these stay hidden, the document section below leaves out the date
                    // bounds, because it tests Visible as well as IsNull. Nothing in this method
                    // makes them visible again.
                    this.lblFromDate.Visible = false;
                    this.lblToDate.Visible = false;
                    this.gdcFromDate.Visible = false;
                    this.gdcToDate.Visible = false;
                    comAcountBalance.OLEConnectionString = UserSession.OLEConnectionString;
                    comAcountBalance.UserID = (short)UserSession.ID;
                    comAcountBalance.EmployeeID = (short)UserSession.EmployeeID;
                    comAcountBalance.PositionID = (short)UserSession.PositionID;
                    comAcountBalance.AccPeriodSpecID = (short)UserSession.PeriodSpecID;
                    try
                    {
                        comAcountBalance.View();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comAcountBalance;
                    break;

                // This case and the next three all ignore the three flags and always call
                // ViewFinalDocs. None of them receives a date or where clause or changes the print
                // or Excel buttons.
                case "comaccountdetailreport.comaccdetailrpt":
                    AxcomAccountDetailReport.AxcomAccDetailRpt comAcountDetailReport;
                    if (currentControl == null)
                    {
                        comAcountDetailReport = new AxcomAccountDetailReport.AxcomAccDetailRpt();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comAcountDetailReport);
                        PlaceReportOnScreen(comAcountDetailReport, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comAcountDetailReport = (AxcomAccountDetailReport.AxcomAccDetailRpt)currentControl; }
                        catch { return null; }
                    }
                    comAcountDetailReport.OLEConnectionString = UserSession.OLEConnectionString;
                    comAcountDetailReport.UserID = (short)UserSession.ID;
                    comAcountDetailReport.EmployeeID = (short)UserSession.EmployeeID;
                    comAcountDetailReport.PositionID = (short)UserSession.PositionID;
                    comAcountDetailReport.AccPeriodSpecID = (short)UserSession.PeriodSpecID;
                    try
                    {
                        comAcountDetailReport.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comAcountDetailReport;
                    break;

                // Total balance report: session values only, then ViewFinalDocs on every call,
                // including print or export requests.
                case "comaccounttotalbalancerpt.comaccblcrpt":
                    AxcomAccountTotalBalanceRpt.AxcomAccBlcRpt comAcountBlcRpt;
                    if (currentControl == null)
                    {
                        comAcountBlcRpt = new AxcomAccountTotalBalanceRpt.AxcomAccBlcRpt();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comAcountBlcRpt);
                        PlaceReportOnScreen(comAcountBlcRpt, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comAcountBlcRpt = (AxcomAccountTotalBalanceRpt.AxcomAccBlcRpt)currentControl; }
                        catch { return null; }
                    }
                    comAcountBlcRpt.OLEConnectionString = UserSession.OLEConnectionString;
                    comAcountBlcRpt.UserID = (short)UserSession.ID;
                    comAcountBlcRpt.EmployeeID = (short)UserSession.EmployeeID;
                    comAcountBlcRpt.PositionID = (short)UserSession.PositionID;
                    comAcountBlcRpt.AccPeriodSpecID = (short)UserSession.PeriodSpecID;
                    try
                    {
                        comAcountBlcRpt.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comAcountBlcRpt;
                    break;

                // Balance detail report: same handling as the total balance case.
                case "comaccountblcdetailrpt.comaccblcdetrpt":
                    AxcomAccountBlcDetailRpt.AxcomAccBlcDetRpt comAcountBlcDetailRpt;
                    if (currentControl == null)
                    {
                        comAcountBlcDetailRpt = new AxcomAccountBlcDetailRpt.AxcomAccBlcDetRpt();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comAcountBlcDetailRpt);
                        PlaceReportOnScreen(comAcountBlcDetailRpt, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comAcountBlcDetailRpt = (AxcomAccountBlcDetailRpt.AxcomAccBlcDetRpt)currentControl; }
                        catch { return null; }
                    }
                    comAcountBlcDetailRpt.OLEConnectionString = UserSession.OLEConnectionString;
                    comAcountBlcDetailRpt.UserID = (short)UserSession.ID;
                    comAcountBlcDetailRpt.EmployeeID = (short)UserSession.EmployeeID;
                    comAcountBlcDetailRpt.PositionID = (short)UserSession.PositionID;
                    comAcountBlcDetailRpt.AccPeriodSpecID = (short)UserSession.PeriodSpecID;
                    try
                    {
                        comAcountBlcDetailRpt.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comAcountBlcDetailRpt;
                    break;

                // Benefit report: same handling as the two balance report cases above.
                case "comaccountbenefitrpt.comaccbenefitrpt":
                    AxcomAccountBenefitRpt.AxcomAccBenefitRpt comAcountBenefitRpt;
                    if (currentControl == null)
                    {
                        comAcountBenefitRpt = new AxcomAccountBenefitRpt.AxcomAccBenefitRpt();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comAcountBenefitRpt);
                        PlaceReportOnScreen(comAcountBenefitRpt, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comAcountBenefitRpt = (AxcomAccountBenefitRpt.AxcomAccBenefitRpt)currentControl; }
                        catch { return null; }
                    }
                    comAcountBenefitRpt.OLEConnectionString = UserSession.OLEConnectionString;
                    comAcountBenefitRpt.UserID = (short)UserSession.ID;
                    comAcountBenefitRpt.EmployeeID = (short)UserSession.EmployeeID;
                    comAcountBenefitRpt.PositionID = (short)UserSession.PositionID;
                    comAcountBenefitRpt.AccPeriodSpecID = (short)UserSession.PeriodSpecID;
                    try
                    {
                        comAcountBenefitRpt.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comAcountBenefitRpt;
                    break;

                #endregion

                #region Payment & Receipt

                // Box receive: when created, it points the three selectors at receive-side views.
                // These selectors are form fields shared with the comboxpay case, which points
                // sltBoxStatus at payment-status views. So the status list reflects whichever of
                // the two controls was created last.
                case "comboxreceive.comboxreceive1":
                    AxcomBoxReceive.AxcomBoxReceive1 comBoxReceive;
                    if (currentControl == null)
                    {
                        comBoxReceive = new AxcomBoxReceive.AxcomBoxReceive1();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comBoxReceive);
                        PlaceReportOnScreen(comBoxReceive, rID, RepTabItem);
                        // ViewMinor and ViewMajor are set only at creation; a refresh keeps
                        // whatever views the selectors already have.
                        this.sltBoxStatus.ViewMinor = "vwRecPayReceiveStatusTypeMinor";
                        this.sltBoxStatus.ViewMajor = "vwRecPayReceiveStatusType";
                        this.sltBankAccount.ViewMinor = "vwRecPayBankAccountMinor";
                        this.sltBankAccount.ViewMajor = "vwRecPayBankAccountMajor";
                        this.sltDocumentType.ViewMinor = "vwRecPayDocumentTypeMinor";
                        this.sltDocumentType.ViewMajor = "vwRecPayDocumentTypeMajor";

                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comBoxReceive = (AxcomBoxReceive.AxcomBoxReceive1)currentControl; }
                        catch { return null; }
                    }
                    comBoxReceive.OLEConnectionString = UserSession.OLEConnectionString;
                    comBoxReceive.UserID = (short)UserSession.ID;
                    comBoxReceive.EmployeeID = (short)UserSession.EmployeeID;
                    comBoxReceive.PositionID = (short)UserSession.PositionID;
                    this.cmdPrint.Visible = true;
                    this.cmdToExcel.Visible = true;
                    // Builds the filter as " Where" followed by conditions that each end in "
                    // And". A selector ID of 0 or below adds nothing, so it acts as "no filter".
                    comBoxReceive.SQLString = " Where";
                    if (!gdcFromDate.IsNull())
                    {
                        // The dates are compared as Farsi date text against FarsiTransactionDate
                        // and are inclusive at both ends.
                        comBoxReceive.SQLString = comBoxReceive.SQLString + " FarsiTransactionDate >='" + gdcFromDate.FarsiDate.ToString() + "'";
                        comBoxReceive.SQLString = comBoxReceive.SQLString + " And";
                    }
                    if (!gdcToDate.IsNull())
                    {
                        comBoxReceive.SQLString = comBoxReceive.SQLString + " FarsiTransactionDate <='" + gdcToDate.FarsiDate.ToString() + "'";
                        comBoxReceive.SQLString = comBoxReceive.SQLString + " And";
                    }
                    if (sltBoxStatus.ID > 0)
                    {
                        comBoxReceive.SQLString = comBoxReceive.SQLString + " LastStatusID = " + sltBoxStatus.ID.ToString();
                        comBoxReceive.SQLString = comBoxReceive.SQLString + " And";
                    }
                    if (sltBankAccount.ID > 0)
                    {
                        comBoxReceive.SQLString = comBoxReceive.SQLString + " BankAccountID = " + sltBankAccount.ID.ToString();
                        comBoxReceive.SQLString = comBoxReceive.SQLString + " And";
                    }
                    if (sltDocumentType.ID > 0)
                    {
                        comBoxReceive.SQLString = comBoxReceive.SQLString + " DocumentTypeID = " + sltDocumentType.ID.ToString();
                        comBoxReceive.SQLString = comBoxReceive.SQLString + " And";
                    }
                    // If no condition was added, the text is still exactly " Where" and is cleared
                    // to empty. Otherwise the last four characters, the trailing " And", are cut;
                    // " Where LastStatusID = 5 And" becomes " Where LastStatusID = 5".
                    if (comBoxReceive.SQLString == " Where")
                        comBoxReceive.SQLString = "";
                    else
                        comBoxReceive.SQLString = Util.Left(comBoxReceive.SQLString, Util.Len(comBoxReceive.SQLString) - 4);

                    try
                    {
                        // SearchPrintView handles print and ExpToExcel handles export; otherwise
                        // ViewTempDocs runs.
                        if (inJustPrint) { comBoxReceive.SearchPrintView(); }
                        else if (inJustSendToExcel) { comBoxReceive.ExpToExcel(); }
                        else comBoxReceive.ViewTempDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comBoxReceive;
                    break;

                // Box pay: the filter is built exactly as in the receive case, but it uses
                // payment-status views and attaches a PrintByDotNet handler.
                case "comboxpay.comboxpay1":
                    AxcomBoxPay.AxcomBoxPay1 comBoxPay;
                    if (currentControl == null)
                    {
                        comBoxPay = new AxcomBoxPay.AxcomBoxPay1();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comBoxPay);
                        PlaceReportOnScreen(comBoxPay, rID, RepTabItem);
                        this.sltBoxStatus.ViewMinor = "vwRecPayPaymentStatusTypeMinor";
                        this.sltBoxStatus.ViewMajor = "vwRecPayPaymentStatusType";
                        this.sltBankAccount.ViewMinor = "vwRecPayBankAccountMinor";
                        this.sltBankAccount.ViewMajor = "vwRecPayBankAccountMajor";
                        this.sltDocumentType.ViewMinor = "vwRecPayDocumentTypeMinor";
                        this.sltDocumentType.ViewMajor = "vwRecPayDocumentTypeMajor";

                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                        // The handler is attached only when the control is created, so repeated
                        // refreshes of the same control add no second subscription.
                        comBoxPay.PrintByDotNet += this.com_PrintByDotNet;
                    }
                    else
                    {
                        try { comBoxPay = (AxcomBoxPay.AxcomBoxPay1)currentControl; }
                        catch { return null; }
                    }
                    comBoxPay.OLEConnectionString = UserSession.OLEConnectionString;
                    comBoxPay.UserID = (short)UserSession.ID;
                    comBoxPay.EmployeeID = (short)UserSession.EmployeeID;
                    comBoxPay.positionID = (short)UserSession.PositionID;
                    this.cmdPrint.Visible = true;
                    this.cmdToExcel.Visible = true;
                    // Same SQLString construction as the receive case, written on comBoxPay's
                    // property: each chosen condition is followed by " And".
                    comBoxPay.SQLString = " Where";
                    if (!gdcFromDate.IsNull())
                    {
                        comBoxPay.SQLString = comBoxPay.SQLString + " FarsiTransactionDate >='" + gdcFromDate.FarsiDate.ToString() + "'";
                        comBoxPay.SQLString = comBoxPay.SQLString + " And";
                    }
                    if (!gdcToDate.IsNull())
                    {
                        comBoxPay.SQLString = comBoxPay.SQLString + " FarsiTransactionDate <='" + gdcToDate.FarsiDate.ToString() + "'";
                        comBoxPay.SQLString = comBoxPay.SQLString + " And";
                    }
                    if (sltBoxStatus.ID > 0)
                    {
                        comBoxPay.SQLString = comBoxPay.SQLString + " LastStatusID = " + sltBoxStatus.ID.ToString();
                        comBoxPay.SQLString = comBoxPay.SQLString + " And";
                    }
                    if (sltBankAccount.ID > 0)
                    {
                        comBoxPay.SQLString = comBoxPay.SQLString + " BankAccountID = " + sltBankAccount.ID.ToString();
                        comBoxPay.SQLString = comBoxPay.SQLString + " And";
                    }
                    if (sltDocumentType.ID > 0)
                    {
                        comBoxPay.SQLString = comBoxPay.SQLString + " DocumentTypeID = " + sltDocumentType.ID.ToString();
                        comBoxPay.SQLString = comBoxPay.SQLString + " And";
                    }
                    // Same empty-or-trim rule: " Where" alone becomes empty, and otherwise the
                    // trailing " And" is removed.
                    if (comBoxPay.SQLString == " Where")
                        comBoxPay.SQLString = "";
                    else
                        comBoxPay.SQLString = Util.Left(comBoxPay.SQLString, Util.Len(comBoxPay.SQLString) - 4);

                    try
                    {
                        if (inJustPrint) { comBoxPay.SearchPrintView(); }
                        else if (inJustSendToExcel) { comBoxPay.ExpToExcel(); }
                        else comBoxPay.ViewTempDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comBoxPay;
                    break;

                // Receive search: session values only, with no date or selector filter. EmployeeID
                // and PositionID pass through short before widening to int, so they carry the same
                // narrowed values as the other cases.
                case "comboxreceivefind.comboxreceivefind1":
                    AxcomBoxReceiveFind.AxcomBoxReceiveFind1 comBoxReceiveFind;
                    if (currentControl == null)
                    {
                        comBoxReceiveFind = new AxcomBoxReceiveFind.AxcomBoxReceiveFind1();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comBoxReceiveFind);
                        PlaceReportOnScreen(comBoxReceiveFind, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comBoxReceiveFind = (AxcomBoxReceiveFind.AxcomBoxReceiveFind1)currentControl; }
                        catch { return null; }
                    }
                    comBoxReceiveFind.OLEConnectionString = UserSession.OLEConnectionString;
                    comBoxReceiveFind.UserID = (short)UserSession.ID;
                    // The short cast comes first, so a value outside the short range is already
                    // wrapped before it is widened.
                    comBoxReceiveFind.EmployeeID = (int)(short)UserSession.EmployeeID;
                    comBoxReceiveFind.PositionID = (int)(short)UserSession.PositionID;
                    this.cmdPrint.Visible = true;
                    this.cmdToExcel.Visible = true;
                    try
                    {
                        if (inJustPrint) { comBoxReceiveFind.SearchPrintView(); }
                        else if (inJustSendToExcel) { comBoxReceiveFind.ExpToExcel(); }
                        else comBoxReceiveFind.ClearShow();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comBoxReceiveFind;
                    break;

                // Pay search: same handling as the receive search, with SearchPrintView,
                // ExpToExcel or ClearShow chosen by the flags.
                case "comboxpayfind.comboxpayfind1":
                    AxcomBoxPayFind.AxcomBoxPayFind1 comBoxPayFind;
                    if (currentControl == null)
                    {
                        comBoxPayFind = new AxcomBoxPayFind.AxcomBoxPayFind1();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comBoxPayFind);
                        PlaceReportOnScreen(comBoxPayFind, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comBoxPayFind = (AxcomBoxPayFind.AxcomBoxPayFind1)currentControl; }
                        catch { return null; }
                    }
                    comBoxPayFind.OLEConnectionString = UserSession.OLEConnectionString;
                    comBoxPayFind.UserID = (short)UserSession.ID;
                    comBoxPayFind.EmployeeID = (short)UserSession.EmployeeID;
                    comBoxPayFind.PositionID = (short)UserSession.PositionID;
                    this.cmdPrint.Visible = true;
                    this.cmdToExcel.Visible = true;
                    try
                    {
                        if (inJustPrint) { comBoxPayFind.SearchPrintView(); }
                        else if (inJustSendToExcel) { comBoxPayFind.ExpToExcel(); }
                        else comBoxPayFind.ClearShow();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comBoxPayFind;
                    break;
                #endregion
            }

            #region Documents

            // rsFDate is rebuilt here as SQL text on CreateDate using EnglishDate, not the Farsi
            // text used above. This runs for every non-system-built record, even when the first
            // switch already handled it and the text goes unused.
            rsFDate = "";
            // A bound counts only when the picker is set and visible; otherwise " and CreateDate
            // is not null" is added in its place. With both bounds missing, the text is " and
            // CreateDate is not null and CreateDate is not null".
            if (!gdcFromDate.IsNull() && gdcFromDate.Visible)
                rsFDate = " and CreateDate>='" + gdcFromDate.EnglishDate + "'";
            else
                rsFDate = " and CreateDate is not null";

            if (!gdcToDate.IsNull() && gdcToDate.Visible)
                rsFDate = rsFDate + " and CreateDate<='" + gdcToDate.EnglishDate + "'";
            else
                rsFDate += " and CreateDate is not null";

            // The credit filter applies only while the sale-credit frame is visible; with neither
            // option checked, nothing is added.
            if (this.frame_SaleCreditLevel.Visible)
            {
                if (this.optSaleOrderToCredit.Checked)
                {
                    // The subquery takes the highest UpToValue among credit levels linked to the
                    // user's position. For a limit of 1000, documents with TotalValue up to 1000
                    // pass. With no linked level, isnull falls back to TotalValue itself, so the
                    // test becomes TotalValue <= TotalValue and every row with a value passes.
                    rsFDate = rsFDate + " and TotalValue <= isnull((Select Top 1 x.UpToValue from tblSaleCreditLevel x Where x.ID in (select p.SaleCreditLevelID from tblPosition p where p.ID=" + UserSession.PositionID + ") order by x.UpToValue Desc),TotalValue)";
                }
                else if (this.optSaleOrderOverCredit.Checked)
                {
                    // The reverse test keeps documents above the limit. With no linked level, the
                    // fallback makes it TotalValue > TotalValue, which is false, so no rows pass.
                    rsFDate = rsFDate + " and TotalValue > isnull((Select Top 1 x.UpToValue from tblSaleCreditLevel x Where x.ID in (select p.SaleCreditLevelID from tblPosition p where p.ID=" + UserSession.PositionID + ") order by x.UpToValue Desc),TotalValue)";
                }

            }

            // The second switch handles sale, purchase, distribution and inventory documents. The
            // three flags are never read here. The MethodName column chooses the view action by a
            // case-insensitive match, and any other value, including an empty one, falls back to
            // ViewFinalDocs.
            switch (rsFileName.ToLower())
            {
                // Sale order: the date and credit text goes in as WhereClause. Besides
                // ViewTempDocs, it recognises ViewNonGotOrders and ViewGotOrders.
                case "comsaleorder.comsaleorder1":
                    AxcomSaleOrder.AxcomSaleOrder1 comSaleOrder;
                    if (currentControl == null)
                    {
                        comSaleOrder = new AxcomSaleOrder.AxcomSaleOrder1();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comSaleOrder);
                        PlaceReportOnScreen(comSaleOrder, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                        // Attached only at creation, so refreshing the same control does not add a
                        // second handler.
                        comSaleOrder.PrintByDotNet += this.com_PrintByDotNet;
                    }
                    else
                    {
                        try { comSaleOrder = (AxcomSaleOrder.AxcomSaleOrder1)currentControl; }
                        catch { return null; }
                    }
                    comSaleOrder.OLEConnectionString = UserSession.OLEConnectionString;
                    comSaleOrder.UserID = (short)UserSession.ID;
                    comSaleOrder.EmployeeID = (short)UserSession.EmployeeID;
                    comSaleOrder.PositionID = (short)UserSession.PositionID;
                    // WhereClause gets the text with TotalValue unchanged, unlike the invoice case
                    // below.
                    comSaleOrder.WhereClause = rsFDate;
                    try
                    {
                        // Both sides are lowercased, so a stored "viewtempdocs" and a stored
                        // "ViewTempDocs" both match.
                        if (rsMethodName.ToLower() == "ViewTempDocs".ToLower())
                            comSaleOrder.ViewTempDocs();
                        else if (rsMethodName.ToLower() == "ViewNonGotOrders".ToLower())
                            comSaleOrder.ViewNonGotOrders();
                        else if (rsMethodName.ToLower() == "ViewGotOrders".ToLower())
                            comSaleOrder.ViewGotOrders();
                        else
                            comSaleOrder.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comSaleOrder;
                    break;

                // Sale invoice: also receives WhereClause, and at creation it attaches both
                // PrintByDotNet and SendSMS handlers.
                case "comsaleinvoice.comsaleinvoice1":
                    AxcomSaleInvoice.AxcomSaleInvoice1 comSaleInvoice;
                    if (currentControl == null)
                    {
                        comSaleInvoice = new AxcomSaleInvoice.AxcomSaleInvoice1();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comSaleInvoice);
                        PlaceReportOnScreen(comSaleInvoice, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                        comSaleInvoice.PrintByDotNet += this.com_PrintByDotNet;
                        // Like PrintByDotNet, SendSMS is attached only when the control is new.
                        comSaleInvoice.SendSMS += this.com_SendSMS;
                    }
                    else
                    {
                        try { comSaleInvoice = (AxcomSaleInvoice.AxcomSaleInvoice1)currentControl; }
                        catch { return null; }
                    }
                    comSaleInvoice.OLEConnectionString = UserSession.OLEConnectionString;
                    comSaleInvoice.UserID = (short)UserSession.ID;
                    comSaleInvoice.EmployeeID = (short)UserSession.EmployeeID;
                    comSaleInvoice.PositionID = (short)UserSession.PositionID;
                    // Every occurrence of TotalValue is renamed, including the isnull fallback, so
                    // the credit test runs on PureTotalValue. For example, " and TotalValue <=
                    // isnull(...,TotalValue)" becomes " and PureTotalValue <=
                    // isnull(...,PureTotalValue)". The CreateDate and UpToValue parts contain no
                    // match and stay as they are.
                    rsFDate = rsFDate.Replace("TotalValue", "PureTotalValue");
                    comSaleInvoice.WhereClause = rsFDate;
                    try
                    {
                        if (rsMethodName.ToLower() == "ViewTempDocs".ToLower())
                            comSaleInvoice.ViewTempDocs();
                        else
                            comSaleInvoice.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comSaleInvoice;
                    break;

                // Sale return: receives the unchanged WhereClause and a PrintByDotNet handler; it
                // supports only ViewTempDocs or ViewFinalDocs.
                case "comsalereturn.comsalertrn":
                    AxcomSaleReturn.AxcomSaleRtrn comSaleRtr;
                    if (currentControl == null)
                    {
                        comSaleRtr = new AxcomSaleReturn.AxcomSaleRtrn();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comSaleRtr);
                        PlaceReportOnScreen(comSaleRtr, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                        comSaleRtr.PrintByDotNet += this.com_PrintByDotNet;
                    }
                    else
                    {
                        try { comSaleRtr = (AxcomSaleReturn.AxcomSaleRtrn)currentControl; }
                        catch { return null; }
                    }
                    comSaleRtr.OLEConnectionString = UserSession.OLEConnectionString;
                    comSaleRtr.UserID = (short)UserSession.ID;
                    // EmployeeID is narrowed to short before widening to int, so it matches the
                    // narrowed value the other cases send.
                    comSaleRtr.EmployeeID = (int)(short)UserSession.EmployeeID;
                    comSaleRtr.PositionID = (short)UserSession.PositionID;
                    comSaleRtr.WhereClause = rsFDate;
                    try
                    {
                        if (rsMethodName.ToLower() == "ViewTempDocs".ToLower())
                            comSaleRtr.ViewTempDocs();
                        else
                            comSaleRtr.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comSaleRtr;
                    break;

                // Sale assignment: receives the same WhereClause as the sale order, attaches no
                // handlers, and supports only ViewTempDocs or ViewFinalDocs.
                case "comsaleassignment.comsaleassign":
                    AxcomSaleAssignment.AxcomSaleAssign comSaleAssign;
                    if (currentControl == null)
                    {
                        comSaleAssign = new AxcomSaleAssignment.AxcomSaleAssign();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comSaleAssign);
                        PlaceReportOnScreen(comSaleAssign, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comSaleAssign = (AxcomSaleAssignment.AxcomSaleAssign)currentControl; }
                        catch { return null; }
                    }
                    comSaleAssign.OLEConnectionString = UserSession.OLEConnectionString;
                    comSaleAssign.UserID = (short)UserSession.ID;
                    comSaleAssign.EmployeeID = (short)UserSession.EmployeeID;
                    comSaleAssign.PositionID = (short)UserSession.PositionID;
                    comSaleAssign.WhereClause = rsFDate;
                    try
                    {
                        if (rsMethodName.ToLower() == "ViewTempDocs".ToLower())
                            comSaleAssign.ViewTempDocs();
                        else
                            comSaleAssign.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comSaleAssign;
                    break;
                // Purchase order: this and every later case sets no WhereClause, so the date and
                // credit text built above has no effect on them.
                case "pelrilio.sidporder":
                    AxPelriLio.AxsidPOrder comPurchaseOrder;
                    if (currentControl == null)
                    {
                        comPurchaseOrder = new AxPelriLio.AxsidPOrder();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comPurchaseOrder);
                        PlaceReportOnScreen(comPurchaseOrder, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comPurchaseOrder = (AxPelriLio.AxsidPOrder)currentControl; }
                        catch { return null; }
                    }
                    comPurchaseOrder.OLEConnectionString = UserSession.OLEConnectionString;
                    comPurchaseOrder.UserID = (short)UserSession.ID;
                    comPurchaseOrder.EmployeeID = (short)UserSession.EmployeeID;
                    comPurchaseOrder.PositionID = (short)UserSession.PositionID;
                    try
                    {
                        if (rsMethodName.ToLower() == "ViewTempDocs".ToLower())
                            comPurchaseOrder.ViewTempDocs();
                        else
                            comPurchaseOrder.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comPurchaseOrder;
                    break;

                // Purchase invoice: session values only; MethodName chooses ViewTempDocs, and any
                // other value runs ViewFinalDocs.
                case "compurchaseinvoice.compchinvoice":
                    AxcomPurchaseInvoice.AxcomPCHInvoice comPCHInvoice;
                    if (currentControl == null)
                    {
                        comPCHInvoice = new AxcomPurchaseInvoice.AxcomPCHInvoice();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comPCHInvoice);
                        PlaceReportOnScreen(comPCHInvoice, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comPCHInvoice = (AxcomPurchaseInvoice.AxcomPCHInvoice)currentControl; }
                        catch { return null; }
                    }
                    comPCHInvoice.OLEConnectionString = UserSession.OLEConnectionString;
                    comPCHInvoice.UserID = (short)UserSession.ID;
                    comPCHInvoice.EmployeeID = (short)UserSession.EmployeeID;
                    comPCHInvoice.PositionID = (short)UserSession.PositionID;
                    try
                    {
                        if (rsMethodName.ToLower() == "ViewTempDocs".ToLower())
                            comPCHInvoice.ViewTempDocs();
                        else
                            comPCHInvoice.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comPCHInvoice;
                    break;

                // Purchase return: UserID is narrowed to short and then widened to int before
                // assignment.
                case "compurchasereturn.compurchasereturn1":
                    AxcomPurchaseReturn.AxcomPurchaseReturn1 comPCHReturn;
                    if (currentControl == null)
                    {
                        comPCHReturn = new AxcomPurchaseReturn.AxcomPurchaseReturn1();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comPCHReturn);
                        PlaceReportOnScreen(comPCHReturn, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comPCHReturn = (AxcomPurchaseReturn.AxcomPurchaseReturn1)currentControl; }
                        catch { return null; }
                    }
                    comPCHReturn.OLEConnectionString = UserSession.OLEConnectionString;
                    comPCHReturn.UserID = (int)(short)UserSession.ID;
                    comPCHReturn.EmployeeID = (short)UserSession.EmployeeID;
                    comPCHReturn.PositionID = (short)UserSession.PositionID;
                    try
                    {
                        if (rsMethodName.ToLower() == "ViewTempDocs".ToLower())
                            comPCHReturn.ViewTempDocs();
                        else
                            comPCHReturn.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comPCHReturn;
                    break;

                // Distribution bill: session values only; it runs ViewTempDocs or ViewFinalDocs.
                case "comdistributebill.comdistbill":
                    AxcomDistributeBill.AxcomDistBill comDistBill;
                    if (currentControl == null)
                    {
                        comDistBill = new AxcomDistributeBill.AxcomDistBill();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comDistBill);
                        PlaceReportOnScreen(comDistBill, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comDistBill = (AxcomDistributeBill.AxcomDistBill)currentControl; }
                        catch { return null; }
                    }
                    comDistBill.OLEConnectionString = UserSession.OLEConnectionString;
                    comDistBill.UserID = (short)UserSession.ID;
                    comDistBill.EmployeeID = (short)UserSession.EmployeeID;
                    comDistBill.PositionID = (short)UserSession.PositionID;
                    try
                    {
                        if (rsMethodName.ToLower() == "ViewTempDocs".ToLower())
                            comDistBill.ViewTempDocs();
                        else
                            comDistBill.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comDistBill;
                    break;

                // Distribution return: same handling as the distribution bill.
                case "comdistributionreturn.comdistrtn":
                    AxcomDistributionReturn.AxcomDistRtn comDistRetrn;
                    if (currentControl == null)
                    {
                        comDistRetrn = new AxcomDistributionReturn.AxcomDistRtn();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comDistRetrn);
                        PlaceReportOnScreen(comDistRetrn, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comDistRetrn = (AxcomDistributionReturn.AxcomDistRtn)currentControl; }
                        catch { return null; }
                    }
                    comDistRetrn.OLEConnectionString = UserSession.OLEConnectionString;
                    comDistRetrn.UserID = (short)UserSession.ID;
                    comDistRetrn.EmployeeID = (short)UserSession.EmployeeID;
                    comDistRetrn.PositionID = (short)UserSession.PositionID;
                    try
                    {
                        if (rsMethodName.ToLower() == "ViewTempDocs".ToLower())
                            comDistRetrn.ViewTempDocs();
                        else
                            comDistRetrn.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comDistRetrn;
                    break;

                // Inventory receipt: recognises five method names. The three saved-document
                // variants are checked after ViewTempDocs, and anything else runs ViewFinalDocs.
                case "cominventoryreceipt.cominvreceipt":
                    AxcomInventoryReceipt.AxcomInvReceipt comInvReceipt;
                    if (currentControl == null)
                    {
                        comInvReceipt = new AxcomInventoryReceipt.AxcomInvReceipt();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comInvReceipt);
                        PlaceReportOnScreen(comInvReceipt, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comInvReceipt = (AxcomInventoryReceipt.AxcomInvReceipt)currentControl; }
                        catch { return null; }
                    }
                    comInvReceipt.OLEConnectionString = UserSession.OLEConnectionString;
                    comInvReceipt.UserID = (int)(short)UserSession.ID;
                    comInvReceipt.EmployeeID = (short)UserSession.EmployeeID;
                    comInvReceipt.PositionID = (short)UserSession.PositionID;
                    try
                    {
                        if (rsMethodName.ToLower() == "ViewTempDocs".ToLower())
                            comInvReceipt.ViewTempDocs();
                        else if (rsMethodName.ToLower() == "ViewRialSavedDocs".ToLower())
                            comInvReceipt.ViewRialSavedDocs();
                        else if (rsMethodName.ToLower() == "ViewAgentSavedDocs".ToLower())
                            comInvReceipt.ViewAgentSavedDocs();
                        else if (rsMethodName.ToLower() == "ViewAccountDocSavedDocs".ToLower())
                            comInvReceipt.ViewAccountDocSavedDocs();
                        else
                            comInvReceipt.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comInvReceipt;
                    break;

                // Inventory exit: same five method names as the receipt, plus a PrintByDotNet
                // handler attached at creation.
                case "cominventoryexit.cominvexit":
                    AxcomInventoryExit.AxcomInvExit comInvExit;
                    if (currentControl == null)
                    {
                        comInvExit = new AxcomInventoryExit.AxcomInvExit();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comInvExit);
                        PlaceReportOnScreen(comInvExit, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                        comInvExit.PrintByDotNet += this.com_PrintByDotNet;
                    }
                    else
                    {
                        try { comInvExit = (AxcomInventoryExit.AxcomInvExit)currentControl; }
                        catch { return null; }
                    }
                    comInvExit.OLEConnectionString = UserSession.OLEConnectionString;
                    comInvExit.UserID = (int)(short)UserSession.ID;
                    comInvExit.EmployeeID = (short)UserSession.EmployeeID;
                    comInvExit.PositionID = (short)UserSession.PositionID;
                    try
                    {
                        if (rsMethodName.ToLower() == "ViewTempDocs".ToLower())
                            comInvExit.ViewTempDocs();
                        else if (rsMethodName.ToLower() == "ViewRialSavedDocs".ToLower())
                            comInvExit.ViewRialSavedDocs();
                        else if (rsMethodName.ToLower() == "ViewAgentSavedDocs".ToLower())
                            comInvExit.ViewAgentSavedDocs();
                        else if (rsMethodName.ToLower() == "ViewAccountDocSavedDocs".ToLower())
                            comInvExit.ViewAccountDocSavedDocs();
                        else
                            comInvExit.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comInvExit;
                    break;

                // Inventory move: only ViewTempDocs is matched by name; every other MethodName
                // runs ViewFinalDocs.
                case "cominventorymove.cominvmove":
                    AxcomInventoryMove.AxcomInvMove comInvMove;
                    if (currentControl == null)
                    {
                        comInvMove = new AxcomInventoryMove.AxcomInvMove();
                        ((Control)RepTabItem.AttachedControl).Controls.Add(comInvMove);
                        PlaceReportOnScreen(comInvMove, rID, RepTabItem);
                        ((Control)RepTabItem.AttachedControl).ResumeLayout(false);
                    }
                    else
                    {
                        try { comInvMove = (AxcomInventoryMove.AxcomInvMove)currentControl; }
                        catch { return null; }
                    }
                    comInvMove.OLEConnectionString = UserSession.OLEConnectionString;
                    comInvMove.UserID = (int)(short)UserSession.ID;
                    comInvMove.EmployeeID = (short)UserSession.EmployeeID;
                    comInvMove.PositionID = (short)UserSession.PositionID;
                    try
                    {
                        if (rsMethodName.ToLower() == "ViewTempDocs".ToLower())
                            comInvMove.ViewTempDocs();
                        else
                            comInvMove.ViewFinalDocs();
                    }
                    catch (Exception eee)
                    {
                        Util.FarsiMessageBox("اشکال در اجرای گزارش", eee.Message);
                    }
                    currentControl = (Control)comInvMove;
                    break;
            }
            #endregion
            // Returns the control that ran. When no case in either switch matched, it returns the
            // reused child or null as set at the start, and nothing has been run on it.
            return currentControl;
        }

        #endregion
    }
}
