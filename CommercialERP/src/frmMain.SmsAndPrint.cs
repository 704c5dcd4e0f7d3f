/*
 * Sends text messages through one of several configured SMS providers, and sends print requests
 * from embedded components to a single report printer. SendSMS reads the provider number and the
 * credentials from rows of tblAtashSystemParameters, then hands the message to the matching
 * provider method. Every PrintByDotNet event handler passes its event arguments to PrintByDotNet,
 * which loads the report, formulas and query into the shared crp print object. The other handlers
 * copy the current UserSession values into a component before opening it, open a parameter table
 * by name through Util.NonformClearShow, or call refreshTab when a filter option changes.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using DevComponents.Editors;
using DevComponents.DotNetBar.Charts;
using System.Data.SqlClient;
using System.Timers;
using CommercialERP.asmxMessage;
using FormExecuter;
using FormExecuter.Classes;
using App_Code.Solvelix.BLL;
using TaskProgress;
namespace CommercialERP
{
    public partial class frmMain : Office2007Form
    {
        /// <param name="inCellPhone">شماره موبایل مقصد</param>
        /// <param name="inMessage">متن پیام</param>
        bool SendSMS(string inCellPhone, string inMessage)
        {
            // An empty number returns false before any database access or message box.
            if (inCellPhone.Length > 0)
            {
                try
                {
                    // Provider selector. It stays 1 unless the query finds exactly one row for
                    // parameter 5007.
                    int ActiveWebService = 1;
                    // The using block disposes the record set taken from DataHub.rssqlCommand3
                    // once the value has been read.
                    using (ADORecordSet rs = DataHub.rssqlCommand3)
                    {
                        rs.Open("Select * from tblAtashSystemParameters Where ID in (5007)");
                        if (rs.RecordCount == 1)
                            ActiveWebService = Util.DBVal(rs.Fields("Value").ToString());
                        rs.Close();
                    }

                    //هنگام تغییر سایت نام کاربری و کلمه عبور را هم تغییر دهید
                    string WebAddress = "";
                    string Username = "";
                    string Password = "";

                    // These are preset values for each selector. The parameter rows read next
                    // replace all three.
                    if (ActiveWebService == 2)
                    {
                        WebAddress = "50000001";
                        Username = "<sms-username>";
                        Password = "<sms-password>";
                    }
                    else
                    {
                        WebAddress = "30000001";
                        Username = "<sms-username>";
                        Password = "<sms-password>";
                    }


                    using (ADORecordSet rs = DataHub.rssqlCommand3)
                    {
                        // Rows 5000, 5001 and 5002 hold the service address, user name and
                        // password, and all three must exist. Any other row count shows a Farsi
                        // box saying SMS settings are not configured in the database, and returns
                        // false.
                        rs.Open("Select * from tblAtashSystemParameters Where ID in (5000, 5001, 5002)");
                        if (rs.RecordCount == 3)
                            while (!rs.EOF())
                            {
                                // Each row is matched by its ID, so the order the rows come back
                                // in does not matter.
                                if (Util.DBVal(rs.Fields("ID").ToString()) == 5000)
                                    WebAddress = rs.Fields("Value").ToString();
                                if (Util.DBVal(rs.Fields("ID").ToString()) == 5001)
                                    Username = rs.Fields("Value").ToString();
                                if (Util.DBVal(rs.Fields("ID").ToString()) == 5002)
                                    Password = rs.Fields("Value").ToString();
                                rs.MoveNext();
                            }
                        else
                        {
                            FormExecuter.Classes.Util.FarsiMessageBox("اشکال", "تنظیمات ارسال پیامک در پایگاه داده انجام نشده است.");
                            return false;
                        }
                        rs.Close();
                    }

                    // The selector picks the provider method, and that method's bool result is
                    // returned unchanged. For example, a 5007 value of 3 goes to
                    // SendSMS_com_payamak_panel_api. Any value outside 1 to 7 returns false
                    // without sending.
                    if (ActiveWebService == 1)
                    {
                        return SendSMS_IR_SMS_IR(inCellPhone, inMessage, WebAddress, Username, Password);
                    }
                    else if (ActiveWebService == 2)
                    {
                        return SendSMS_ir_smsonline(inCellPhone, inMessage, WebAddress, Username, Password);
                    }
                    else if (ActiveWebService == 3)
                    {
                        return SendSMS_com_payamak_panel_api(inCellPhone, inMessage, WebAddress, Username, Password);
                    }
                    else if (ActiveWebService == 4)
                    {
                        return SendSMS_sms_payamtak_com(inCellPhone, inMessage, WebAddress, Username, Password);
                    }
                    else if (ActiveWebService == 5)
                    {
                        return SendSMS_ir_3300_sms(inCellPhone, inMessage, WebAddress, Username, Password);
                    }
                    else if (ActiveWebService == 6)
                    {
                        return SendSMS_IRSMSG(inCellPhone, inMessage, WebAddress, Username, Password);
                    }
                    else if (ActiveWebService == 7)
                    {
                        return SendSMS_sms_parsgreen(inCellPhone, inMessage, WebAddress, Username, Password);
                    }
                    return false;
                }
                catch (Exception exc)
                {
                    // Any exception, whether from the parameter queries or from a provider call,
                    // is shown to the user and turned into false.
                    Util.FarsiMessageBox("اشکال", exc.Message);
                    return false;
                }
            }
            else
                return false;
        }

        private void comSaleInvoice_SendSMS(object sender, AxcomSaleInvoice.__comSaleInvoice1_SendSMSEvent e)
        {
            // The sale invoice component raises this event to send a message. The success flag
            // from SendSMS is not checked here.
            SendSMS(e.inCellPhone, e.inMessage);
        }

        private void btiPurchaseInviceReturn_Click(object sender, EventArgs e)
        {
            // ReturnType is set before ClearShow so the return form opens in that mode: 1 here,
            // and 0 in btiPurchaseReturn_Click.
            comPurchaseReturn.ReturnType = 1;
            comPurchaseReturn.ClearShow();
        }

        private void btiPurchaseReturn_Click(object sender, EventArgs e)
        {
            comPurchaseReturn.ReturnType = 0;
            comPurchaseReturn.ClearShow();
        }

        private void buttonItem52_Click(object sender, EventArgs e)
        {
        }

        private void btiSaleInvoiceDiscountSetting_Click(object sender, EventArgs e)
        {
            // Opens the generic editing form for the named parameter table. The second argument is
            // passed as an empty string.
            Util.NonformClearShow("tblSaleInvoiceDiscountSetting", "");
        }

        private void comSaleInvoice_PrintByDotNet(object sender, AxcomSaleInvoice.__comSaleInvoice1_PrintByDotNetEvent e)
        {
            // Every PrintByDotNet handler in this class forwards its event fields to PrintByDotNet
            // in the same way, and none of them reads the returned flag.
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }

        /// <summary>
        /// Prints or previews a report template through the shared crp object. Returns true once
        /// all settings are applied, or false after showing the error.
        /// </summary>
        private bool PrintByDotNet(string inTemplateFileName, string inOLEConnectionString, string inFormulas,
            string rptSQL, bool DoPreview)
        {
            try
            {
                // crp is created on first use and then reused across print jobs. Reset clears the
                // settings left by the previous job before the new ones are applied.
                if (crp == null)
                    crp = new TaldaTec.AtashPrintClass();
                crp.Reset();
                crp.ReportFileName = inTemplateFileName;
                // The report connects with the logged-in session's connection string.
                crp.Connect = UserSession.OLEConnectionString;
                // Formulas are separated by '&' and numbered by position. For example, "a=1&b=2"
                // sets formula 0 to "a=1" and formula 1 to "b=2". An empty string still yields one
                // empty formula at index 0.
                string[] str = inFormulas.Split('&');
                for (int i = 0; i <= str.GetUpperBound(0); ++i)
                    crp.Formulas(i, str[i]);
                // An empty rptSQL leaves SQLQuery as it is after the Reset.
                if (rptSQL != "")
                    crp.SQLQuery = rptSQL;
                // Action is set last, after the file, connection, formulas and query: 1 when a
                // preview is requested, 0 otherwise.
                if (DoPreview)
                    crp.Action = 1;
                else
                    crp.Action = 0;

                return true;
            }
            catch (Exception exce)
            {
                Util.FarsiMessageBox("خطا", exce.Message);
                return false;
            }
            finally
            {
                // The finally block runs after both the success path and the error path, so a full
                // collection follows every print attempt.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        private void buttonItem19_Click_1(object sender, EventArgs e)
        {
            // This overload opens a form by numeric id instead of by table name.
            FormExecuter.Classes.Util.NonformClearShow(1022123, "");
        }

        private void comInvExit_PrintByDotNet(object sender, AxcomInventoryExit.__comInvExit_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }

        private void comSaleOrder_PrintByDotNet(object sender, AxcomSaleOrder.__comSaleOrder1_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }

        private void comInvExitAccountDoc_PrintByDotNet(object sender, AxcomInventoryExit.__comInvExit_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }

        private void comInvExitAgent_PrintByDotNet(object sender, AxcomInventoryExit.__comInvExit_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }

        private void comInvExitFinal_PrintByDotNet(object sender, AxcomInventoryExit.__comInvExit_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
      
        }

        private void comInvExitRial_PrintByDotNet(object sender, AxcomInventoryExit.__comInvExit_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }

        private void btnInventoryUpdate_Click(object sender, EventArgs e)
        {
            // The session values are copied on every click, before ShowUpdate, ShowClosePeriod or
            // ShowOpenPeriod, so the inventory component always works with the current login.
            comInv.OLEConnectionString = UserSession.OLEConnectionString;
            comInv.UserID = FormExecuter.Classes.UserSession.ID;
            comInv.EmployeeID = FormExecuter.Classes.UserSession.EmployeeID;
            comInv.PositionID = UserSession.PositionID;
            comInv.ShowUpdate();
        }

        private void btnInventoryClose_Click(object sender, EventArgs e)
        {
            comInv.OLEConnectionString = UserSession.OLEConnectionString;
            comInv.UserID = FormExecuter.Classes.UserSession.ID;
            comInv.EmployeeID = FormExecuter.Classes.UserSession.EmployeeID;
            comInv.PositionID = UserSession.PositionID;
            comInv.ShowClosePeriod();
        }

        private void btnInventoryOpen_Click(object sender, EventArgs e)
        {
            comInv.OLEConnectionString = UserSession.OLEConnectionString;
            comInv.UserID = FormExecuter.Classes.UserSession.ID;
            comInv.EmployeeID = FormExecuter.Classes.UserSession.EmployeeID;
            comInv.PositionID = UserSession.PositionID;
            comInv.ShowOpenPeriod();
        }

        private void btiSaleAddedTaxConfiguration_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblSaleTaxCostsConfiguration", "");
        }

        private void btiPurchaseAddedTaxConfiguration_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblPurchaseTaxCostsConfiguration", "");
        }

        private void comSaleRtrn_PrintByDotNet(object sender, AxcomSaleReturn.__comSaleRtrn_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }

        private void comSaleRtrnFinal_PrintByDotNet(object sender, AxcomSaleReturn.__comSaleRtrn_PrintByDotNetEvent e)
        {
            PrintByDotNet(e.outTemplateFileName, e.outOLEConnectionString, e.outFormulas, e.outSQLQuery, e.doPreview);
        }

        private void buttonItem20_Click_1(object sender, EventArgs e)
        {
            // This component is given both the OLE connection string and the SqlClient-style
            // string built at login.
            distAchivement1.OLEConnectionString = UserSession.OLEConnectionString;
            distAchivement1.ConnectionString = UserSession.ConnectionString;
            distAchivement1.UserID = FormExecuter.Classes.UserSession.ID;
            distAchivement1.ClearShow();
        }

        private void buttonItem58_Click(object sender, EventArgs e)
        {
            pelrorixPromotion.OLEConnectionString = UserSession.OLEConnectionString;
            pelrorixPromotion.UserID = FormExecuter.Classes.UserSession.ID;
            pelrorixPromotion.ClearShow();
        }

        private void buttonItem61_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblSaleGoodGoal", "");
        }

        private void buttonItem62_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblOrganizationCreditConstraint", "");
        }

        private void buttonItem63_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblSaleCreditLevel", "");
        }

        private void optSaleOrderAll_Click(object sender, EventArgs e)
        {
            // The sale order option buttons and the delivered and not-delivered check boxes all
            // rebuild the tab through refreshTab.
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

        private void buttonItem64_Click(object sender, EventArgs e)
        {
            pelrorixDistProgram.OLEConnectionString = UserSession.OLEConnectionString;
            // The ids are narrowed to short. Values outside -32768 to 32767 would not keep their
            // value through this cast.
            pelrorixDistProgram.UserID = (short)FormExecuter.Classes.UserSession.ID;
            pelrorixDistProgram.PositionID = (short)UserSession.PositionID;
            pelrorixDistProgram.EmployeeID = (short)UserSession.EmployeeID;
            pelrorixDistProgram.ClearShow();
        }

        private void buttonItem65_Click(object sender, EventArgs e)
        {
            Util.NonformClearShow("tblSaleSupervisor", "");
        }

        private void buttonItem66_Click(object sender, EventArgs e)
        {
            // The order component is created late-bound from its ProgID. If that ProgID is not
            // registered, t is null and the click does nothing.
            Type t = Util.GetTypeFromProgID("PelriLio.pelrorixPOrder");
            if (t == null)
            {

            }
            else
            {
                object o = Activator.CreateInstance(t);
                PelriLio.pelrorixPOrder p = (PelriLio.pelrorixPOrder)o;
                p.OLEConnectionString = FormExecuter.Classes.UserSession.OLEConnectionString;
                p.UserID = (short)FormExecuter.Classes.UserSession.ID;
                p.EmployeeID = (short)FormExecuter.Classes.UserSession.EmployeeID;
                p.ClearShow();
            }
        }

        private void chkNotDelivered_CheckedChanged(object sender, EventArgs e)
        {
            refreshTab();
        }

        private void chkDelivered_CheckedChanged(object sender, EventArgs e)
        {
            refreshTab();
        }
    }
}
