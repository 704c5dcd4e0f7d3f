/*
 * Code-behind for the main form: it shows or hides left-panel filters per system, moves the
 * payroll month, loads icons, refreshes, exports or prints the selected report tab, prints through
 * a reusable print component, and sends SMS through one of several providers. The payroll handlers
 * both check permission, read the same parameter row, confirm with the user, check salary slips
 * and rewrite that row. SendSMS reads the provider number and credentials from
 * tblAtashSystemParameters and hands them to one provider method. The provider methods share one
 * signature and each reports its own errors in a message box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using comRole;
using System.Collections;
using FormExecuter;
using FormExecuter.Classes;
using com.Utility;

namespace MainERP
{
	public partial class frmMain : DevComponents.DotNetBar.Office2007Form
	{
        #region سیستمی
        /// <summary>
        /// Turns filter controls on or off for the given system ID. IDs 2, 3, 7 and 9 show the date
        /// range; any other ID (for example 1) hides every control this method touches.
        /// </summary>
        private void setVisibleLeftPanel(int sysID)
        {
            // Example: sysID 3 shows the date range, branch, document status and account period
            // and hides the bank controls; sysID 7 shows only the date range.
            lblFromDate.Visible = (sysID == 7 || sysID == 9 || sysID == 3 || sysID == 2);
            lblToDate.Visible = (sysID == 7 || sysID == 9 || sysID == 3 || sysID == 2);
            gdcFromDate.Visible = (sysID == 7 || sysID == 9 || sysID == 3 || sysID == 2);
            gdcToDate.Visible = (sysID == 7 || sysID == 9 || sysID == 3 || sysID == 2);
            #region سیستم انبار
            // Branch and document-status filters appear only for system 3.
            lblBranch.Visible = (sysID == 3);
            sltBranch.Visible = (sysID == 3);
            lblDocStatus.Visible = (sysID == 3);
            sltDocStatus.Visible = (sysID == 3);
            #endregion سیستم انبار
            #region سیستم بانک
            // The three bank-related filter pairs appear only for system 2.
            lblBankAccount.Visible = (sysID == 2);
            sltBankAccount.Visible = (sysID == 2);
            lblDocumentType.Visible = (sysID == 2);
            sltDocumentType.Visible = (sysID == 2);
            lblBoxStatus.Visible = (sysID == 2);
            sltBoxStatus.Visible = (sysID == 2);
            #endregion سیستم بانک
            #region سیستم مالی
            // Also keyed to system 3, so that ID shows both the branch and the account-period
            // filters.
            lblAccountPeriod.Visible = (sysID == 3);
            sltAccountPeriod.Visible = (sysID == 3);
            #endregion سیستم مالی
            #region سیستم فروش
            // The sale credit-level frame appears only for system 9.
            frame_SaleCreditLevel.Visible = (sysID== 9);
            // The print and Excel buttons are hidden on every call, whatever sysID is; their click
            // handlers are further down.
            cmdPrint.Visible = false;
            cmdToExcel.Visible = false;
            #endregion سیستم فروش
        }
        #endregion سیستمی
        #region حقوق و دستمزد
        /// <summary>
        /// Moves the payroll month forward by one. It refuses when any salary slip spanning the
        /// current month still has no Code. The early return on a failed permission check skips
        /// refreshHRDate; an exception is shown and then refreshHRDate still runs.
        /// </summary>
        private void HRCloseCurrentMonth(int inFormTypeID)
        {
            try
            {
                // A result of zero or less from the permission procedure means the user lacks the
                // right for this form type; the message includes the form type ID.
                if (((dte.spAtashHasPermission(UserSession.ID, inFormTypeID))) <= 0)
                {
                    Util.FarsiMessageBox("اشکال", "شما مجاز به انجام اين عمليات نيستيد. با نگهدارنده سيستم هماهنگ نماييد. نقش " + inFormTypeID.ToString());
                    return;
                }

                // The using block disposes the recordset taken from dte.rssqlCommon2 when the
                // block ends, including on the early paths.
                using (ADORecordSet rsValue = dte.rssqlCommon2)
                {
                    // تاريخ مالي سيستم براي اين شخص
                    string moment = "";
                    // The value stored under this parameter ID is treated as the current payroll
                    // month and passed to getNextMonth and getPreviousMonth. When no row exists,
                    // moment stays empty and nothing further happens.
                    rsValue.Open("Select Value From tblAtashSystemParameters Where ID=3450");
                    if ((rsValue.RecordCount) > 0)
                        moment = ((rsValue.Fields("Value")).ToString());
                    rsValue.Close();

                    // An empty parameter value ends the method silently, with no prompt and no
                    // update.
                    if (moment != "")
                    {
                        if (Util.Confirm("پرسش", "آیا قصد دارید اطلاعات ماه جاری " + moment + " سیستم حقوق و دستمزد را ببندید؟") == Util.enumYesNo.yes)
                        {
                            // The next month's date is loaded into the hidden date control, then
                            // its English date is stepped back one day. This leaves the control's
                            // Farsi date on the last day of the current month.
                            gdcFromDateTemp.FarsiDate = Util.getNextMonth(moment);
                            // Assigning EnglishDate is relied on to update FarsiDate, which the
                            // query on the next line reads.
                            gdcFromDateTemp.EnglishDate = gdcFromDateTemp.EnglishDate.AddDays(-1);
                            // Not (Begin > moment Or End < lastDay) keeps only slips with Begin <=
                            // moment and End >= lastDay, so only periods covering the whole month
                            // match. The dates are compared as strings. Quotes are doubled before
                            // they are placed in the SQL text.
                            rsValue.Open("Select Top 1 * from tblHRMonthlySalary Where Code is Null and Not (FarsiBeginDate>'" + moment.Replace("'", "''") + "' Or FarsiEndDate <'" + gdcFromDateTemp.FarsiDate.Replace("'", "''") + "') ");
                            // Any such slip with a null Code blocks the close, and the user is
                            // told to finalize all slips first.
                            if (rsValue.RecordCount > 0)
                            {
                                rsValue.Close();
                                Util.FarsiMessageBox("شکست", "به دلیل وجود فیش های حقوقی قطعی نشده در ماه جاری، امکان بستن وجود ندارد. لطفاً ابتدا تمام فیش های حقوقی را قطعی کنید.");
                            }
                            else
                            {
                                rsValue.Close();
                                // The update is run through Open on the same recordset.
                                // getNextMonth is called again here and in the message, so both
                                // show the same value that was written.
                                rsValue.Open("Update tblAtashSystemParameters Set Value='" + Util.getNextMonth(moment).Replace("'", "''") + "' Where ID=3450");
                                Util.FarsiMessageBox("موفقيت", "تاريخ مالي سيستم به " + Util.getNextMonth(moment) + "افزایش یافت.");
                            }
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                Util.FarsiMessageBox("خطا", ex.Message);
            }
            // Runs after both success and caught exceptions, but not after the permission-denied
            // return.
            refreshHRDate();
        }
        /// <summary>
        /// Mirror of HRCloseCurrentMonth that moves the payroll month back one. Here the blocking
        /// condition is the opposite: any slip covering the month that already has a Code stops the
        /// move.
        /// </summary>
        private void HRBackToPrevMonth(int inFormTypeID)
        {
            try
            {
                if (((dte.spAtashHasPermission(UserSession.ID, inFormTypeID))) <= 0)
                {
                    Util.FarsiMessageBox("اشکال", "شما مجاز به انجام اين عمليات نيستيد. با نگهدارنده سيستم هماهنگ نماييد. نقش " + inFormTypeID.ToString());
                    return;
                }

                using (ADORecordSet rsValue = dte.rssqlCommon2)
                {
                    // تاريخ مالي سيستم براي اين شخص
                    string moment = "";
                    rsValue.Open("Select Value From tblAtashSystemParameters Where ID=3450");
                    if ((rsValue.RecordCount) > 0)
                        moment = ((rsValue.Fields("Value")).ToString());
                    rsValue.Close();

                    if (moment != "")
                    {
                        if (Util.Confirm("پرسش", "آیا قصد دارید ماه جاری " + moment + " سیستم حقوق و دستمزد را به عقب ببرید؟") == Util.enumYesNo.yes)
                        {
                            // Same last-day-of-month computation as in HRCloseCurrentMonth, used
                            // for the coverage window in the query below.
                            gdcFromDateTemp.FarsiDate = Util.getNextMonth(moment);
                            gdcFromDateTemp.EnglishDate = gdcFromDateTemp.EnglishDate.AddDays(-1);
                            // Code is Not Null selects finalized slips; one such slip covering the
                            // whole month is enough to refuse.
                            rsValue.Open("Select Top 1 * from tblHRMonthlySalary Where Code is Not Null and Not (FarsiBeginDate>'" + moment.Replace("'", "''") + "' Or FarsiEndDate <'" + gdcFromDateTemp.FarsiDate.Replace("'", "''") + "') ");
                            if (rsValue.RecordCount > 0)
                            {
                                rsValue.Close();
                                Util.FarsiMessageBox("شکست", "به دلیل وجود فیش های حقوقی قطعی شده در ماه جاری، امکان برگشت به ماه قبل وجود ندارد. لطفاً ابتدا تمام فیش های حقوقی را از حالت قطعی خارج سازید..");
                            }
                            else
                            {
                                rsValue.Close();
                                // The stored month is replaced by getPreviousMonth(moment), with
                                // quotes doubled for the SQL literal.
                                rsValue.Open("Update tblAtashSystemParameters Set Value='" + Util.getPreviousMonth(moment).Replace("'", "''") + "' Where ID=3450");
                                Util.FarsiMessageBox("موفقيت", "تاريخ مالي سيستم به " + Util.getPreviousMonth(moment) + " کاهش یافت.");
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Util.FarsiMessageBox("خطا", ex.Message);
            }
            refreshHRDate();
        }
        /// <summary>
        /// Opens the payroll-month parameter through dte.rssqlDynamic and closes it again. Any
        /// exception is swallowed, so callers never see a failure from this method.
        /// </summary>
        private void refreshHRDate()
        {
            try
            {
                using (ADORecordSet rsValue = dte.rssqlDynamic)
                {
                    // تاريخ مالي سيستم براي اين شخص
                    string moment = "";
                    rsValue.Open("Select Value From tblAtashSystemParameters Where ID=3450");
                    if ((rsValue.RecordCount) > 0)
                        moment = ((rsValue.Fields("Value")).ToString());
                    rsValue.Close();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion حقوق و دستمزد
        #region توابع کمکی
        /// <summary>
        /// Returns a path to the .ico for a form (when infID &gt; 0) or else for a system (when
        /// inSysID &gt; 0), or an empty string when both are zero or less. A copy already in the
        /// local folder wins; otherwise the image comes from the database and is copied into that
        /// folder for later calls.
        /// </summary>
        private string getMediafromDB_OR_LoalDrive(int inSysID, int infID)
        {
            string cacheMediaFileName = "", Im_file_name = "",
                myPath = System.Windows.Forms.Application.StartupPath.ToString();
            // Example: inSysID 3, infID 12 gives f_12.ico; inSysID 3, infID 0 gives s_3.ico. In
            // both cases the file goes under Graphic\System_3.
            if (infID > 0)
            {
                Im_file_name = "f_" + infID.ToString() + ".ico";
            }
            else if (inSysID > 0)
            {
                Im_file_name = "s_" + inSysID.ToString() + ".ico";
            }
            // The folder is always named after inSysID, even for form icons, so the same form ID
            // under two systems gets two files.
            myPath += @"\Graphic\System_" + inSysID.ToString();
            // Returning here leaves no folder created and no database call made.
            if (Im_file_name == "")
                return "";

            // A local hit returns the full path inside the startup folder.
            if (System.IO.File.Exists(myPath + @"\" + Im_file_name))
            {
                return (myPath + @"\" + Im_file_name);
            }
            else
            {
                // The form-type ID for the owning table, tblAtashFormType or tblAtashSystem, tells
                // Util.GetMediaFromDB which record set the ID belongs to.
                if (infID > 0)
                    cacheMediaFileName = Util.GetMediaFromDB(getFormTypeID_by_TableName("tblAtashFormType"), infID, -1);
                else if (inSysID > 0)
                    cacheMediaFileName = Util.GetMediaFromDB(getFormTypeID_by_TableName("tblAtashSystem"), inSysID, -1);
                // An empty result means the database had no image, so nothing is copied and "" is
                // returned.
                if (cacheMediaFileName != "")
                {
                    System.IO.Directory.CreateDirectory(myPath);
                    // Copy overwrites an existing file. CreateDirectory before it makes sure the
                    // System_<id> folder exists.
                    System.IO.File.Copy(cacheMediaFileName, myPath + @"\" + Im_file_name, true);
                }
                // On a database fetch the caller gets the cached file path from
                // Util.GetMediaFromDB, not the new local copy. Only later calls return the local
                // path.
                return cacheMediaFileName;
            }
        }
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            refreshTab();
        }
        /// <summary>
        /// Re-runs the selected tab's click handler to rebuild its report; nothing happens when
        /// there are no tabs or none is selected.
        /// </summary>
        private void refreshTab()
        {
            if (tbcMain.Tabs.Count > 0 && tbcMain.SelectedTabIndex != -1)
            {
                DevComponents.DotNetBar.TabItem tab = tbcMain.Tabs[tbcMain.SelectedTabIndex];
                // The session report ID is set to -1 before the handler runs, so the handler sees
                // -1 rather than a value left from an earlier report.
                UserSession.ReportID = -1;
                ReportTabItem_Click(tab, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Exports the selected tab's report. The tab's Tag must hold the report ID as text; a null
        /// Tag throws here.
        /// </summary>
        private void cmdToExcel_Click(object sender, EventArgs e)
        {
            if (tbcMain.Tabs.Count > 0 && tbcMain.SelectedTabIndex != -1)
            {
                DevComponents.DotNetBar.TabItem tab = tbcMain.Tabs[tbcMain.SelectedTabIndex];
                // The three flags differ from the print handler only in which one is true; here
                // the second flag is set.
                generateRefreshNonSystemReportControl(tab, Util.DBVal(tab.Tag.ToString()), false, true, false);
            }
        }
        /// <summary>
        /// Same as the Excel handler, but with the last flag set, which asks
        /// generateRefreshNonSystemReportControl to print.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            if (tbcMain.Tabs.Count > 0 && tbcMain.SelectedTabIndex != -1)
            {
                DevComponents.DotNetBar.TabItem tab = tbcMain.Tabs[tbcMain.SelectedTabIndex];
                generateRefreshNonSystemReportControl(tab, Util.DBVal(tab.Tag.ToString()), false, false, true);
            }
        }
        #endregion توابع کمکی
        #region DotNet Prints
        /// <summary>
        /// These five overloads handle the print event of five different ActiveX controls. Each one
        /// forwards the same event fields to PrintByDotNet and ignores its result.
        /// </summary>
        private void com_PrintByDotNet(object sender, AxcomSaleOrder.__comSaleOrder1_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }
        private void com_PrintByDotNet(object sender, AxcomSaleInvoice.__comSaleInvoice1_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }
        private void com_PrintByDotNet(object sender, AxcomInventoryExit.__comInvExit_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }
        private void com_PrintByDotNet(object sender, AxcomSaleReturn.__comSaleRtrn_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }
        private void com_PrintByDotNet(object sender, AxcomBoxPay.__comBoxPay1_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }
        /// <summary>
        /// Drives the shared print object crp. It resets crp, then sets the template, connection,
        /// formulas and optional SQL, and finally sets Action to preview or print. It returns true
        /// once Action is set, or false after showing the exception message.
        /// </summary>
        private bool PrintByDotNet(string inTemplateFileName, string inOLEConnectionString, string inFormulas, string rptSQL, bool DoPreview)
        {
            try
            {
                //AtashPrint-COM
                if (crp == null)
                    crp = new TaldaTec.AtashPrintClass();
                // crp is created once and kept in a field, so Reset clears what the previous
                // report set before this one is configured.
                crp.Reset();
                crp.ReportFileName = inTemplateFileName;
                crp.Connect = UserSession.OLEConnectionString;
                // Formulas arrive as one '&'-joined string and are passed by position. For example
                // "a=1&b=2" gives Formulas(0, "a=1") and Formulas(1, "b=2"). An empty string still
                // yields one empty formula at index 0.
                string[] formulas = inFormulas.Split(new char[] { '&' });
                for (int i = 0; i <= formulas.GetUpperBound(0); i++)
                    crp.Formulas(i, formulas[i]);
                // An empty SQL string leaves the SQL query property unset after the Reset.
                if (rptSQL != "")
                    crp.SQLQuery = rptSQL;

                // Setting Action starts the job: 1 previews and 0 prints directly. The connection
                // above is taken from UserSession rather than from the inOLEConnectionString
                // parameter.
                if (DoPreview)
                    crp.Action = 1;
                else
                    crp.Action = 0;
                //End AtashPrint

                return true;
            }
            catch (System.Exception ex)
            {
                Util.FarsiMessageBox("خطا", ex.Message);
                return false;
            }
            finally
            {
                // A full collection followed by waiting for finalizers runs on both the success
                // and the failure path.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        #endregion DotNet Prints
        #region Send SMS
        /// <summary>
        /// Returns false for an empty phone number. Otherwise it returns true without using the
        /// message or the credentials.
        /// </summary>
        private bool SendSMS_com_payamak_panel_api(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
        {
            if (inCellPhone.Length > 0)
            {
                try
                {    
                    return true;

                }
                catch (Exception ex)
                {
                    Util.FarsiMessageBox("اشکال", ex.Message);
                    return false;
                }                
            }
            else
                return false;
        }
        /// <summary>
        /// Sends one message through a SOAP web service client. Only a return code of 1 counts as
        /// success; any other code is shown as an error number and gives false.
        /// </summary>
        private bool SendSMS_ir_smsonline(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
        {
            if (inCellPhone.Length > 0)
            {
                try
                {
                    ir_smsonline.Send ws = new ir_smsonline.Send();
                    string[] err = null;
                    sbyte[] status = null;
                    // The recipient is wrapped in a one-element array. The err and status arrays
                    // are filled by the service through ref.
                    int s = ws.SendSms(smsUserName, smsPassword, new string[] { inCellPhone}, smsShortNumber, inMessage, false, "", ref err, ref status);
                    string str = "";
                    // Return code 1 is the only success value this method accepts.
                    if (s == 1)
                    {
                        for (int i = 0; i < status.Length; i++)
                        {
                        }
                        return true;
                    }
                    else
                    {
                        str = "شماره خطا در ارسال="+s.ToString ();
                        Util.FarsiMessageBox("اشکال در ارسال پیامک", str);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Util.FarsiMessageBox("اشکال", ex.Message);
                    return false;
                }                
            }
            else
                return false;
        }
        /// <summary>
        /// Returns true for any non-empty phone number without sending anything.
        /// </summary>
        private bool SendSMS_IR_SMS_IR(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
        {
            if (inCellPhone.Length > 0)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Posts a form-encoded "op=send" request to an HTTPS endpoint. It returns true whenever a
        /// response is read, whatever the body says. A failing HTTP status makes GetResponse throw
        /// a WebException, which is shown and gives false.
        /// </summary>
        private bool SendSMS_sms_payamtak_com(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
        {
            if (inCellPhone.Length > 0)
            {
                try
                {
                    // Both the recipient and the sender number are normalized to +98 form before
                    // sending.
                    inCellPhone = addCountryCodeToMobile(inCellPhone);
                    smsShortNumber = addCountryCodeToMobile(smsShortNumber);

                    // Each call creates a new request; nothing is reused between messages.
                    System.Net.WebRequest request = System.Net.WebRequest.Create("https://ippanel.com/services.jspd");
                    var arr = new string[1];
                    arr[0] = inCellPhone;
                    // The recipient goes as a JSON array, for example ["+989121234567"], which is
                    // then URL-encoded into the "to" field.
                    string fromNum = Newtonsoft.Json.JsonConvert.SerializeObject(arr);

                    request.Method = "POST";
                    // Every value is URL-encoded, so '&' or '=' in the message or password cannot
                    // split the form fields.
                    var str = "op=send&uname=" + System.Net.WebUtility.UrlEncode(smsUserName) + "&pass=" + System.Net.WebUtility.UrlEncode(smsPassword) + "&message=" + System.Net.WebUtility.UrlEncode(inMessage) + "&to=" + System.Net.WebUtility.UrlEncode(fromNum) + "&from=" + System.Net.WebUtility.UrlEncode(smsShortNumber);
                    byte[] postBytes = System.Text.Encoding.UTF8.GetBytes(str);
                    request.ContentType = "application/x-www-form-urlencoded";
                    // ContentLength is the UTF-8 byte count, not the character count, so Farsi
                    // text is measured correctly.
                    request.ContentLength = postBytes.Length;
                    System.IO.Stream requestStream = request.GetRequestStream();
                    requestStream.Write(postBytes, 0, postBytes.Length);
                    requestStream.Close();
                    // The response body is read fully and written to the console and the debug
                    // output only. It does not affect the return value.
                    System.Net.WebResponse myWebResponse = request.GetResponse();
                    Console.WriteLine(((System.Net.HttpWebResponse)myWebResponse).StatusDescription);

                    System.IO.Stream ReceiveStream = myWebResponse.GetResponseStream();
                    System.IO.StreamReader sr = new System.IO.StreamReader(ReceiveStream);
                    string Res = sr.ReadToEnd();
                    Console.WriteLine(Res);
                    sr.Close();
                    ReceiveStream.Close();
                    myWebResponse.Close();

                    System.Diagnostics.Debug.WriteLine(Res);
                    return true;

                }
                catch (Exception ex)
                {
                    Util.FarsiMessageBox("اشکال", ex.Message);
                    return false;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Sends through a SOAP client that returns a long status plus an output array. Error text
        /// comes from the messages helper. It returns true whenever the call finishes without an
        /// exception.
        /// </summary>
        private bool SendSMS_ir_3300_sms(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
        {
            if (inCellPhone.Length > 0)
            {
                try
                {
                    // Same +98 normalization as in SendSMS_sms_payamtak_com. The normalized sender
                    // number is not passed to SendSms below.
                    inCellPhone = addCountryCodeToMobile(inCellPhone);
                    smsShortNumber = addCountryCodeToMobile(smsShortNumber);

                    long[] data;
                    ir_3300_sms.AlmasSms ws = new ir_3300_sms.AlmasSms();
                    // The message and the recipient each go as one-element arrays, and the data
                    // array is filled through out.
                    long s = ws.SendSms(smsUserName, smsPassword, new string[] { inMessage }, new string[] { inCellPhone }, out data);
                    // A negative status leads to a per-item check of data; zero or a positive
                    // value is shown through messages.METHOD_errors.
                    if (s < 0)
                    {
                        string erss = "";
                        foreach (long item in data)
                        {
                            // Items above 1000 are added to the text as message IDs. Smaller items
                            // are added as error text, and the text built so far is shown again
                            // for each one.
                            if (item > 1000)
                            {
                                erss += "Message Id:" + item.ToString();
                            }
                            else
                            {
                                erss += "Error:" + messages.MAGFA_errors(item);
                                Util.FarsiMessageBox("اشکال", erss);
                            }
                        }
                    }
                    else
                    {
                        Util.FarsiMessageBox("اشکال", messages.METHOD_errors(s));
                    }
                    // Reached on both branches, so error codes still produce true; only exceptions
                    // produce false.
                    return true;
                }
                catch (Exception ex)
                {
                    Util.FarsiMessageBox("اشکال", ex.Message);
                    return false;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Sends through a SOAP client whose long result is mapped to a Farsi message. Any nonzero
        /// code is shown to the user, yet the method returns true; only exceptions return false.
        /// </summary>
        private bool SendSMS_IRSMSG(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
        {
            if (inCellPhone.Length > 0)
            {
                try
                {
                    ir.smsg.samWSDL ws = new ir.smsg.samWSDL();
                    string  strText;
                    long length;
                    // Encodes to UTF-8 and decodes straight back. Well-formed text is unchanged,
                    // while unpaired surrogate characters become the replacement character.
                    string inMessage1 = System.Text.Encoding.GetEncoding("UTF-8").GetString(System.Text.Encoding.UTF8.GetBytes(inMessage));
                    long s = ws.send(smsUserName, smsPassword, inCellPhone, smsShortNumber, inMessage1, out length, out strText);
                    string str="";
                    // Codes 0 to 54 get fixed texts, and 21 and 22 share the same one. Any other
                    // code shows the strText the service returned through out.
                    switch (s)
                    {
                        case 0: str = "پیامک ”" + inMessage + "“ با موفقیت ارسال شد.";break;
                        case 1: str = "نام کاربری و رمز عبور نامعتبر است.";break;
                        case 2: str = "شماره فرستنده نا معتبر است.";break;
                        case 3: str = "شماره گیرنده نامعتبر است.";break;
                        case 11: str = "خطا در ارتباط با سرور."; break;
                        case 21: str = "اعتبار حساب کافی نمی باشد."; break;
                        case 22: str = "اعتبار حساب کافی نمی باشد."; break;
                        case 51: str = "اکانت نمایندگی برای شما وجود ندارد."; break;
                        case 52: str = "موجودی کافی جهت شارژ مشتری وجود ندارد."; break;
                        case 53: str = "چنین مشتری در پنل نمایندگی شما وجود ندارد."; break;
                        case 54: str = "خطا در شارژ مشتری."; break;
                        // strText holds whatever the service put in its out parameter for codes
                        // not listed above.
                        default : str = strText;break;
                    }
                    // Code 0 builds a success text but never shows it; only failures reach the
                    // message box.
                    if (s != 0)
                        Util.FarsiMessageBox("اشکال در ارسال پیامک", str);
                    return true;
                }
                catch (Exception ex)
                {
                    Util.FarsiMessageBox("اشکال", ex.Message);
                    return false;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Posts a form-encoded request to an HTTPS URL service. The body has only the password (as
        /// the signature field), the phone and the text. The response is read and discarded, and
        /// the method returns true when no exception occurs.
        /// </summary>
        private bool SendSMS_sms_parsgreen(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
        {
            if (inCellPhone.Length > 0)
            {
                try
                {
                    System.Net.WebRequest request = System.Net.WebRequest.Create("https://login.parsgreen.com/UrlService/sendSMS.ashx");

                    var rq = new System.Collections.Generic.Dictionary<string, string>();
                    rq.Add("signature", smsPassword);
                    rq.Add("to", inCellPhone);
                    rq.Add("text", inMessage);

                    // Each value is URL-encoded and the pairs are joined with '&'. The body is
                    // UTF-8, and its byte length is set as ContentLength.
                    string[] val = new[] { "signature=" + System.Net.WebUtility.UrlEncode(smsPassword), "to=" + System.Net.WebUtility.UrlEncode(inCellPhone), "text=" + System.Net.WebUtility.UrlEncode(inMessage) };
                    string par = string.Join("&", val);
                    byte[] parbyte = System.Text.Encoding.UTF8.GetBytes(par);

                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.ContentLength = parbyte.Length;
                    System.IO.Stream rqstr = request.GetRequestStream();
                    rqstr.Write(parbyte, 0, parbyte.Length);
                    rqstr.Flush();
                    rqstr.Close();
                    System.Net.WebResponse rp = request.GetResponse();
                    var sr = new System.IO.StreamReader(rp.GetResponseStream());
                    string rstr = sr.ReadToEnd();
                    sr.Close();
                    rp.Close();
                    return true;

                }
                catch (Exception ex)
                {
                    Util.FarsiMessageBox("اشکال", ex.Message);
                    return false;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Normalizes a phone number to a leading +98. Values that already start with +98 are
        /// returned unchanged, and so is anything that doesn't match one of the prefixes. Example:
        /// "9121234567" becomes "+989121234567", while "30000002" starts with 3 and stays as it is.
        /// </summary>
        private string addCountryCodeToMobile(string inCellPhone)
        {
            // Order matters: "+98" and "0098" are tested before "09" and "9". A number such as
            // "0098..." is rewritten by Util.Replace and never reaches the later checks.
            if (Util.Left(inCellPhone, 3) == "+98")
                return inCellPhone;
            else if (Util.Left(inCellPhone, 4) == "0098")
                return Util.Replace(inCellPhone, "0098", "+98");
            else if (Util.Left(inCellPhone, 2) == "09")
                return "+98" + Util.Mid(inCellPhone, 2);
            else if (Util.Left(inCellPhone, 1) == "9")
                return "+98" + inCellPhone;
            else
                return inCellPhone;
        }
        //در اینجا باید انتخاب سرویس ارسال پیامک خوانده شود و بسته به نوع آن زیر تابع مربوطه فراخوانده شود
        private bool SendSMS(string inCellPhone, string inMessage)
        {
            // Picks the provider number and the credentials from tblAtashSystemParameters, then
            // calls the matching provider method. An empty phone number, an unknown provider
            // number, missing credential rows or an exception all give false.
            if (inCellPhone.Length > 0)
            {
                try
                {
                    // 1 is the default when the provider row is missing or more than one row comes
                    // back.
                    int SMSProvider = 1;//IRSMSG
                    using (FormExecuter.Classes.ADORecordSet rsValue = dte.rssqlValue)
                    {
                        rsValue.Open("Select * from tblAtashSystemParameters Where ID in (5007)");
                        // The stored value replaces the default only when exactly one row is
                        // returned; Util.DBVal turns it into an int.
                        if ((rsValue.RecordCount) == 1)
                        {
                            SMSProvider=  Util.DBVal((rsValue.Fields("Value")).ToString());
                        }
                        rsValue.Close();
                    }
                    #region پارامتر های عمومی پیامک
                    string smsShortNumber = "";
                    string smsUserName = "";
                    string smsPassword = "";
                    // These literals are starting values for provider 2 and for all other
                    // providers. They are replaced by the database rows below whenever the method
                    // gets as far as sending.
                    if (SMSProvider == 2)
                    {
                        smsShortNumber = "50000001";
                        smsUserName = "<SMS_USERNAME>";
                        smsPassword = "<SMS_PASSWORD>";
                    }
                    else
                    {
                        smsShortNumber = "30000002";
                        smsUserName = "smsuser";
                        smsPassword = "<SMS_PASSWORD>";
                    }
                    using (FormExecuter.Classes.ADORecordSet rsValue = dte.rssqlValue)
                    {
                        rsValue.Open("Select * from tblAtashSystemParameters Where ID in (5000, 5001, 5002)");
                        // All three rows, 5000, 5001 and 5002, must exist; if even one is missing,
                        // the user is warned and false is returned before any provider is called.
                        if ((rsValue.RecordCount) == 3)
                        {
                            while (!rsValue.EOF())
                            {
                                if ((Util.DBVal((rsValue.Fields("ID")).ToString())) == 5000)
                                    smsShortNumber = ((rsValue.Fields("Value")).ToString());
                                if ((Util.DBVal((rsValue.Fields("ID")).ToString())) == 5001)
                                    smsUserName = ((rsValue.Fields("Value")).ToString());
                                if ((Util.DBVal((rsValue.Fields("ID")).ToString())) == 5002)
                                    smsPassword = ((rsValue.Fields("Value")).ToString());
                                rsValue.MoveNext();
                            }
                            rsValue.Close();
                        }
                        else
                        {
                            Util.FarsiMessageBox("اشکال", "تنظیمات ارسال پیامک در پایگاه داده انجام نشده است.");
                            rsValue.Close();
                            return false;
                        }
                    }
                    #endregion پارامتر های عمومی پیامک
                    // 1 and 6 both go to SendSMS_IRSMSG; 2, 3, 4, 5 and 7 each map to their own
                    // method.
                    if (SMSProvider == 1)
                    {
                        return SendSMS_IRSMSG(inCellPhone, inMessage, smsShortNumber, smsUserName, smsPassword);
                    }
                    else if (SMSProvider == 2)
                    {
                        return SendSMS_ir_smsonline(inCellPhone, inMessage, smsShortNumber, smsUserName, smsPassword);
                    }
                    else if (SMSProvider == 3)
                    {
                        return SendSMS_com_payamak_panel_api(inCellPhone, inMessage, smsShortNumber, smsUserName, smsPassword);
                    }
                    else if (SMSProvider == 4)
                    {
                        return SendSMS_sms_payamtak_com(inCellPhone, inMessage, smsShortNumber, smsUserName, smsPassword);
                    }
                    else if (SMSProvider == 5)
                    {
                        return SendSMS_ir_3300_sms(inCellPhone, inMessage, smsShortNumber, smsUserName, smsPassword);
                    }
                    else if (SMSProvider == 6)
                    {
                        return SendSMS_IRSMSG(inCellPhone, inMessage, smsShortNumber, smsUserName, smsPassword);
                    }
                    else if (SMSProvider == 7)
                    {
                        return SendSMS_sms_parsgreen(inCellPhone, inMessage, smsShortNumber, smsUserName, smsPassword);
                    }

                    // Any provider number outside 1 to 7 falls through to here and gives false
                    // without a message.
                    return false;
                }
                catch (System.Exception ex)
                {
                    Util.FarsiMessageBox("اشکال", ex.Message);
                    return false;
                }
            }
            else
                return false;
        }
        /// <summary>
        /// Forwards the sale invoice control's SMS event to SendSMS and ignores the result; the
        /// user only sees what SendSMS shows.
        /// </summary>
        private void com_SendSMS(object sender, AxcomSaleInvoice.__comSaleInvoice1_SendSMSEvent e)
        {
            SendSMS(e.inCellPhone, e.inMessage);
        }
        #endregion Send SMS
        #region MultiParty : pelrorixOrg
        /// <summary>
        /// Forwards the organization control's clear-and-show request to Util.NonformClearShow,
        /// passing its form type ID and an empty last argument.
        /// </summary>
        private void pelrorixOrg_FormClearShow(object sender, AxcomOrganization.__comOrganization1_FormClearShowEvent e)
        {
            Util.NonformClearShow(e.formTypeID, "");
        }
        /// <summary>
        /// Forwards the view request, with its where clause, to Util.NonformView; the last argument
        /// is empty here as well.
        /// </summary>
        private void pelrorixOrg_FormView(object sender, AxcomOrganization.__comOrganization1_FormViewEvent e)
        {
            Util.NonformView(e.formTypeID, e.whereClause, "");
        }
        #endregion MultiParty : pelrorixOrg
        #region Comparators
        /// <summary>
        /// Orders ListView items by the text of one subitem column, ascending, through
        /// String.Compare. The default column is 0. A column past an item's subitems throws, and a
        /// non-ListViewItem argument fails the cast.
        /// </summary>
        public class myListViewItemComparerAsc : IComparer
        {
            private int col;
            public myListViewItemComparerAsc()
            {
                col = 0;
            }
            public myListViewItemComparerAsc(int column)
            {
                col = column;
            }
            public int Compare(object x, object y)
            {
                // String.Compare here uses the current culture's ordering of the two subitem
                // texts.
                return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
            }
        }
        /// <summary>
        /// Descending version of the comparer above. Compare takes its parameters as (y, x), so the
        /// same String.Compare call gives the reversed result.
        /// </summary>
        public class myListViewItemComparerDesc : IComparer
        {
            private int col;
            public myListViewItemComparerDesc()
            {
                col = 0;
            }
            public myListViewItemComparerDesc(int column)
            {
                col = column;
            }
            /// <summary>
            /// Example: when called as Compare("a"-item, "b"-item), y is "a" and x is "b", so the
            /// result is positive and "a" sorts after "b".
            /// </summary>
            public int Compare(object y, object x)
            {
                return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
            }
        }
        #endregion Comparators
        #region Structures
        /// <summary>
        /// Holds a from/to date pair as two public strings, with no other members.
        /// </summary>
        public struct SysTabInfo
        {
            public string FromDate, ToDate;
        }
        #endregion Structures
    }
}
