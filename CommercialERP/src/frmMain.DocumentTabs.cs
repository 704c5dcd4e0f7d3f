/*
 * Handles the main form's tab and ribbon clicks, and launches screens from the ribbon buttons. A
 * ribbon click for Sales, Purchase or Distribution sets the shared `sysName`, relabels and shows
 * or hides `tabItem1`..`tabItem13`, then selects the first tab and runs its handler. Each tab
 * handler hides the report components through `invisibleAllReports`, picks a `TabName` for the
 * current `sysName` and shows that document component. When that module's ribbon bar is enabled it
 * also loads the documents, and it always finishes with `setDatePickers` and `refreshTab`. The
 * remaining buttons open screens through `Util.NonformClearShow` by table name or form-type id, or
 * create a component from a ProgID, pass it the session's connection and ids, and call
 * `ClearShow`.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using FormExecuter.Classes;

namespace CommercialERP
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Maps the fifth tab to Sales temp invoices, Inventory documented receipts, or
        /// purchase-return temp documents. The final else catches every other `sysName`, not only
        /// Purchase. Distribution reaches it only if `tabItem5` is somehow shown, because
        /// `ribbonBarDist_Click` hides that tab.
        /// </summary>
        private void tabItem5_Click(object sender, EventArgs e)
        {
            // Runs before the branch so that, once the branch has run, the component made visible
            // for this tab is the one in front.
            invisibleAllReports();
            if (sysName == SystemName.Sales)
            {
                tabName = TabName.SalesInvoiceTemp;
                comSaleInvoice.Visible = true;
                // Only some tabs turn on the credit-level frame and the from/to date labels and
                // pickers here: Sales temp invoices, Sales and Purchase temp orders, and Purchase
                // final orders.
                frame_SaleCreditLevel.Visible = true;
                lblFromDate.Visible = true;
                lblToDate.Visible = true;
                gdcFromDate.Visible = true;
                gdcToDate.Visible = true;
                // Documents are loaded only while the module's ribbon bar is enabled. With it
                // disabled, the component is shown without `ViewTempDocs` being called.
                if (ribbonBarSales.Enabled) comSaleInvoice.ViewTempDocs();
            }
            else if (sysName == SystemName.Inventory)
            {
                tabName = TabName.InvReceiptDocumented;
                comInvReceiptDoc.Visible = true;
                // The Inventory tab lists documented receipts through `ViewAccountDocSavedDocs`
                // rather than `ViewTempDocs`.
                if (ribbonBarInv.Enabled) comInvReceiptDoc.ViewAccountDocSavedDocs();
            }
            else
            {
                tabName = TabName.PurchaseReturnTemp;
                comPurchaseReturn.Visible = true;
                if (ribbonBarPurchase.Enabled) comPurchaseReturn.ViewTempDocs();
            }
            // `tabName` is passed as its integer enum value, so `setDatePickers` is keyed on that
            // number. It must run after the branch has set `tabName`.
            setDatePickers((int)tabName);
            refreshTab();
        }

        /// <summary>
        /// Every branch of this handler only shows its component. None of them calls a View method,
        /// so any loading is left to `refreshTab` or the component.
        /// </summary>
        private void tabItem6_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            if (sysName == SystemName.Sales)
            {
                tabName = TabName.SalesInvoiceFinal;
                comSaleInvoiceFinal.Visible = true;
            }
            else if (sysName == SystemName.Inventory)
            {
                tabName = TabName.InvDispatchTemp;
                comInvExit.Visible = true;
            }
            else
            {
                tabName = TabName.PurchaseReturnFinal;
                comPurchaseReturnFinal.Visible = true;
            }
            setDatePickers((int)tabName);
            refreshTab();
        }

        private void tabItem7_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            if (sysName == SystemName.Sales)
            {
                tabName = TabName.SalesReturnTemp;
                comSaleRtrn.Visible = true;
                if (ribbonBarSales.Enabled) comSaleRtrn.ViewTempDocs();
            }
            else if (sysName == SystemName.Inventory)
            {
                tabName = TabName.InvDispatchFinal;
                comInvExitFinal.Visible = true;
                if (ribbonBarInv.Enabled) comInvExitFinal.ViewFinalDocs();
            }
            else
            {
                // For Purchase and any other non-Sales, non-Inventory system, only `tabName` is
                // set. No component is made visible or loaded before `setDatePickers` and
                // `refreshTab` run.
                tabName = TabName.PurchaseServInvoiceTemp;
            }
            setDatePickers((int)tabName);
            refreshTab();
        }

        private void tabItem8_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            if (sysName == SystemName.Sales)
            {
                tabName = TabName.SalesReturnFinal;
                comSaleRtrnFinal.Visible = true;
                if (ribbonBarSales.Enabled) comSaleRtrnFinal.ViewFinalDocs();
            }
            else if (sysName == SystemName.Inventory)
            {
                // The Inventory branch uses its own loader, `ViewRialSavedDocs`, on
                // `comInvExitRial`.
                tabName = TabName.InvDispatchRial;
                comInvExitRial.Visible = true;
                if (ribbonBarInv.Enabled) comInvExitRial.ViewRialSavedDocs();
            }
            else
            {
                // As in `tabItem7_Click`, this branch sets only `tabName`.
                tabName = TabName.PurchaseServInvoiceFinal;
            }
            setDatePickers((int)tabName);
            refreshTab();
        }

        /// <summary>
        /// Hides tabs 1 to 10 only. Tabs 11, 12 and 13 keep their current visibility.
        /// </summary>
        private void InvisibleAllTabItems()
        {
            tabItem1.Visible = false;
            tabItem2.Visible = false;
            tabItem3.Visible = false;
            tabItem4.Visible = false;
            tabItem5.Visible = false;
            tabItem6.Visible = false; ;
            tabItem7.Visible = false;
            tabItem8.Visible = false;
            tabItem9.Visible = false;
            tabItem10.Visible = false;
        }

        /// <summary>
        /// Shows tabs 1 to 10. The ribbon handlers call this first and then hide the tabs their
        /// module doesn't use, so the hiding must come after this call.
        /// </summary>
        private void VisibleAllTabItems()
        {
            tabItem1.Visible = true;
            tabItem2.Visible = true;
            tabItem3.Visible = true;
            tabItem4.Visible = true;
            tabItem5.Visible = true;
            tabItem6.Visible = true;
            tabItem7.Visible = true;
            tabItem8.Visible = true;
            tabItem9.Visible = true;
            tabItem10.Visible = true;
        }
        /// <summary>
        /// Handles the first tab for all four modules. There is no else branch, so for any other
        /// `sysName` the previous `tabName` is kept and `setDatePickers`/`refreshTab` run with it.
        /// </summary>
        private void tabItem1_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            if (sysName == SystemName.Sales)
            {
                tabName = TabName.SalesOrderTemp;
                comSaleOrder.Visible = true;
                frame_SaleCreditLevel.Visible = true;
                lblFromDate.Visible = true;
                lblToDate.Visible = true;
                gdcFromDate.Visible = true;
                gdcToDate.Visible = true;
                if (ribbonBarSales.Enabled) comSaleOrder.ViewTempDocs();
            }
            else if (sysName == SystemName.Purchase)
            {
                // Purchase temp orders use `pelriLio` and show the same credit frame and
                // date-range controls as the Sales order tab.
                tabName = TabName.PurchaseOrderTemp;
                pelriLio.Visible = true;
                frame_SaleCreditLevel.Visible = true;
                lblFromDate.Visible = true;
                lblToDate.Visible = true;
                gdcFromDate.Visible = true;
                gdcToDate.Visible = true;
                if (ribbonBarPurchase.Enabled) pelriLio.ViewTempDocs();
            }
            else if (sysName == SystemName.Distribution)
            {
                tabName = TabName.DistTemp;
                comDistBill.Visible = true;
                if (ribbonBarDist.Enabled) comDistBill.ViewTempDocs();
            }
            else if (sysName == SystemName.Inventory)
            {
                tabName = TabName.InvReceiptTemp;
                comInvReceipt.Visible = true;
                if (ribbonBarInv.Enabled) comInvReceipt.ViewTempDocs();
            }
            setDatePickers((int)tabName);
            refreshTab();
        }

        /// <summary>
        /// Like `tabItem1_Click`, this has no fallback branch, and no branch loads documents; only
        /// the component is made visible.
        /// </summary>
        private void tabItem2_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            if (sysName == SystemName.Sales)
            {
                tabName = TabName.SalesOrderFinal;
                comSaleOrderFinal.Visible = true;
            }
            else if (sysName == SystemName.Purchase)
            {
                tabName = TabName.PurchaseOrderFinal;
                pelriLioFinal.Visible = true;
                frame_SaleCreditLevel.Visible = true;
                lblFromDate.Visible = true;
                lblToDate.Visible = true;
                gdcFromDate.Visible = true;
                gdcToDate.Visible = true;
            }
            else if (sysName == SystemName.Distribution)
            {
                tabName = TabName.DistFinal;
                comDistBillFinal.Visible = true;
            }
            else if (sysName == SystemName.Inventory)
            {
                tabName = TabName.InvReceiptFinal;
                comInvReceiptFinal.Visible = true;
            }
            setDatePickers((int)tabName);
            refreshTab();
        }

        /// <summary>
        /// The guard makes a second click on an already active Sales ribbon do nothing, so the
        /// selected tab and its data stay as they are.
        /// </summary>
        private void ribbonBarSales_Click(object sender, EventArgs e)
        {
            if (sysName != SystemName.Sales)
            {
                // `sysName` must be set before `tabItem1_Click` is called at the end, because that
                // handler branches on it.
                sysName = SystemName.Sales;
                VisibleAllTabItems();
                tabItem1.Text = "سفارشهای موقت";
                tabItem2.Text = "سفارشهای نهایی";
                tabItem3.Text = "سفارشهای تحویل نشده";
                tabItem4.Text = "سفارشهای تحویل شده";
                tabItem5.Text = "فاکتورهای موقت";
                tabItem6.Text = "فاکتورهای نهایی";
                tabItem7.Text = "برگشتی های موقت";
                tabItem8.Text = "برگشتی های نهایی";
                tabItem9.Text = "حواله های فروش موقت";
                tabItem10.Text = "حواله های فروش نهایی";
                // Sales keeps tabs 1 to 10, hides tabs 11 and 12, and shows tab 13.
                tabItem11.Visible = false;
                tabItem12.Visible = false;
                tabItem13.Visible = true;
                // Selecting the tab is followed by a direct call to the handler, so the temp-order
                // list is always loaded and the date pickers reset after switching modules.
                tabControl1.SelectedTab = tabItem1;
                tabItem1_Click(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as the Sales handler with a guard on `sysName`. Purchase keeps tabs 1 to 6
        /// and 13, and hides tabs 7 to 12 after `VisibleAllTabItems` has shown them.
        /// </summary>
        private void ribbonBarPurchase_Click(object sender, EventArgs e)
        {
            if (sysName != SystemName.Purchase)
            {
                sysName = SystemName.Purchase;
                VisibleAllTabItems();
                tabItem1.Text = "درخواستهای موقت";
                tabItem2.Text = "درخواستهای نهایی";
                tabItem3.Text = "صورتحسابهای موقت";
                tabItem4.Text = "صورتحسابهای نهایی";
                tabItem5.Text = "مرجوعی های موقت";
                tabItem6.Text = "مرجوعی های نهایی";
                tabItem7.Visible = false;
                tabItem8.Visible = false;
                tabItem9.Visible = false;
                tabItem10.Visible = false;
                tabItem11.Visible = false;
                tabItem12.Visible = false;
                tabItem13.Visible = true;
                tabControl1.SelectedTab = tabItem1;
                tabItem1_Click(sender, e);
            }
        }

        private void buttonItem45_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the screen bound to this table by name, with an empty filter string.
        /// </summary>
        private void buttonItem47_Click(object sender, EventArgs e)
        {
            FormExecuter.Classes.Util.NonformClearShow("tblAtashExternalLocation", "");
        }

        private void buttonItem51_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem53_Click(object sender, EventArgs e)
        {
            FormExecuter.Classes.Util.NonformClearShow("tblSalePricingMethod", "");
        }

        private void buttonItem56_Click(object sender, EventArgs e)
        {
            // A null type from `GetTypeFromProgID` makes the handler return silently, with no
            // message. The cast below throws `InvalidCastException` if the created object is not a
            // `comSLSChangeInv`.
            Type type = Util.GetTypeFromProgID("comSaleChangeInventory.comSLSChangeInv");
            if (type == null) { return; }
            object instance = Activator.CreateInstance(type);
            comSaleChangeInventory.comSLSChangeInv comSLSChangeInv1 = (comSaleChangeInventory.comSLSChangeInv)instance;
            comSLSChangeInv1.OLeConnectionString = UserSession.OLEConnectionString;
            // The `Int16` cast keeps only values from -32768 to 32767 intact. For an integer id in
            // the default unchecked context, 40000 becomes -25536 before it is widened back to
            // `int`.
            comSLSChangeInv1.UserID = (int)(Int16)UserSession.ID;
            comSLSChangeInv1.ClearShow();

        }

        /// <summary>
        /// Sets `ReturnType` to 1 before `ClearShow`, so the return form opens in that mode.
        /// `buttonItem26` does the same, while `buttonItem60` uses 0.
        /// </summary>
        private void buttonItem23_Click_1(object sender, EventArgs e)
        {
            comSaleRtrn.ReturnType = 1;
            comSaleRtrn.ClearShow();
        }

        private void buttonItem26_Click_1(object sender, EventArgs e)
        {
            comSaleRtrn.ReturnType = 1;
            comSaleRtrn.ClearShow();
        }

        private void buttonItem60_Click(object sender, EventArgs e)
        {
            comSaleRtrn.ReturnType = 0;
            comSaleRtrn.ClearShow();
        }

        /// <summary>
        /// Uses two separate ifs rather than else-if. Because `sysName` holds one value, at most
        /// one branch runs. For Purchase or Distribution, `tabName` keeps its previous value.
        /// </summary>
        private void tabItem10_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            if (sysName == SystemName.Sales)
            {
                // Sales shows final assignments and Inventory shows documented dispatches. Each
                // loads only while its ribbon bar is enabled.
                tabName = TabName.SaleAssignmentFinal;
                comSaleAssignmentFinal.Visible = true;
                if (ribbonBarSales.Enabled) comSaleAssignmentFinal.ViewFinalDocs();
            }
            if (sysName == SystemName.Inventory)
            {
                tabName = TabName.InvDispatchDocumented;
                comInvExitAccountDoc.Visible = true;
                if (ribbonBarInv.Enabled) comInvExitAccountDoc.ViewAccountDocSavedDocs();
            }
            setDatePickers((int)tabName);
            refreshTab();
        }

        /// <summary>
        /// Only Inventory sets a tab here. The Sales, Purchase and Distribution ribbon handlers
        /// hide `tabItem12`.
        /// </summary>
        private void tabItem12_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            if (sysName == SystemName.Inventory)
            {
                tabName = TabName.InvMoveFinal;
                comInvMoveFinall.Visible = true;
                if (ribbonBarInv.Enabled) comInvMoveFinall.ViewFinalDocs();
            }
            setDatePickers((int)tabName);
            refreshTab();
        }

        private void tabItem11_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            if (sysName == SystemName.Inventory)
            {
                // Inventory temp moves, mirroring `tabItem12_Click` for final moves.
                tabName = TabName.InvMoveTemp;
                comInvMove.Visible = true;
                if (ribbonBarInv.Enabled) comInvMove.ViewTempDocs();
            }
            setDatePickers((int)tabName);
            refreshTab();
        }

        /// <summary>
        /// Sales shows temp assignments, and Inventory shows agent-saved dispatches via
        /// `ViewAgentSavedDocs`. Other systems leave `tabName` unchanged.
        /// </summary>
        private void tabItem9_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            if (sysName == SystemName.Sales)
            {
                tabName = TabName.SaleAssignmentTemp;
                comSaleAssignment.Visible = true;
                if (ribbonBarSales.Enabled) comSaleAssignment.ViewTempDocs();
            }
            else if (sysName == SystemName.Inventory)
            {
                tabName = TabName.InvDispatchAgented;
                comInvExitAgent.Visible = true;
                if (ribbonBarInv.Enabled) comInvExitAgent.ViewAgentSavedDocs();
            }
            setDatePickers((int)tabName);
            refreshTab();
        }

        #region Find
        /// <summary>
        /// Each Find button shows and selects `tabItem11`, then assigns its Find `TabName` last, so
        /// that value is what remains after the selection. These handlers call neither
        /// `setDatePickers` nor `refreshTab`.
        /// </summary>
        private void buttonItem43_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            tabItem11.Visible = true;
            tabControl1.SelectedTab = tabItem11;
            tabName = TabName.SalesOrderFind;
        }

        private void buttonItem34_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Find for purchase orders. It is the same steps as `buttonItem43` with a different
        /// `TabName`.
        /// </summary>
        private void buttonItem39_Click(object sender, EventArgs e)
        {
            invisibleAllReports();
            tabItem11.Visible = true;
            tabControl1.SelectedTab = tabItem11;
            tabName = TabName.PurchaseOrderFind;
        }

        private void buttonItem40_Click_1(object sender, EventArgs e)
        {
            invisibleAllReports();
            tabItem11.Visible = true;
            tabControl1.SelectedTab = tabItem11;
            tabName = TabName.PurchaseInvoiceFind;
        }

        private void buttonItem41_Click_1(object sender, EventArgs e)
        {
            invisibleAllReports();
            tabItem11.Visible = true;
            tabControl1.SelectedTab = tabItem11;
            tabName = TabName.PurchaseReturnFind;
        }
        #endregion

        private void buttonItem33_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Report components take `UserID`, `PositionID` and `EmployeeID` as shorts directly from
        /// the session. The values are narrowed the same way as the casts in the other launchers.
        /// </summary>
        private void buttonItem32_Click(object sender, EventArgs e)
        {
            Type type1 = Util.GetTypeFromProgID("comSaleReport.comSaleRpt");
            if (type1 == null) { return; }
            object instance1 = Activator.CreateInstance(type1);
            comSaleReport.comSaleRpt SaleReport1 = (comSaleReport.comSaleRpt)instance1;
            SaleReport1.OLEConnectionString = UserSession.OLEConnectionString;
            SaleReport1.UserID = (short)UserSession.ID;
            SaleReport1.PositionID = (short)UserSession.PositionID;
            SaleReport1.EmployeeID = (short)UserSession.EmployeeID;
            SaleReport1.ClearShow();
        }

        private void buttonItem29_Click(object sender, EventArgs e)
        {
            // The inventory-counting component also receives position and employee ids before
            // `ClearShow`.
            Type type = Util.GetTypeFromProgID("PELRORIXInventoryCounting.comInvCounting");
            if (type == null) { return; }
            object instance = Activator.CreateInstance(type);
            PELRORIXInventoryCounting.comInvCounting info1 = (PELRORIXInventoryCounting.comInvCounting)instance;
            info1.OLEConnectionString = UserSession.OLEConnectionString;
            info1.UserID = (int)(Int16)UserSession.ID;
            info1.PositionID = (short)UserSession.PositionID;
            info1.EmployeeID = (short)UserSession.EmployeeID;
            info1.ClearShow();
        }

        private void buttonItem30_Click(object sender, EventArgs e)
        {
            FormExecuter.Classes.Util.NonformClearShow("tblInventory", "");
        }

        /// <summary>
        /// Looks up the master form type for `tblRegion` and opens that form by numeric id instead
        /// of by table name.
        /// </summary>
        private void buttonItem31_Click(object sender, EventArgs e)
        {
            SqlConnection con = null;
            con = new SqlConnection(strAccessCon);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            string strSql;

            DataSet DTS = new DataSet();
            // `IsMaster = 1` selects the master relationship row(s) for the table. The result is
            // filled into a DataTable named `FormTypeID`.
            strSql = @"select FormTypeID as FormTypeID from tblAtashTableFormRelationship where TableName='tblRegion' and IsMaster =1";
            cmd.CommandText = strSql;
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            con.Open();
            sda.Fill(DTS, "FormTypeID");
            con.Close();
            // Starts at -1. If the query returns no rows, -1 is passed to `NonformClearShow`.
            int FormTypeID1 = -1;
            string filter1 = "";
            // The loop keeps the last row's value. With two master rows, e.g. 12 then 15, the form
            // type 15 is opened. `(int)` requires the column to hold an int, and a DBNull value
            // throws.
            foreach (DataRow dtr in DTS.Tables["FormTypeID"].Rows)
            {
                FormTypeID1 = (int)dtr[0];
            }
            FormExecuter.Classes.Util.NonformClearShow(FormTypeID1, filter1);
        }

        private void buttonItem24_Click_1(object sender, EventArgs e)
        {
            // The purchase report component is set up exactly like the sales report: connection
            // string plus short user, position and employee ids.
            Type type1 = Util.GetTypeFromProgID("comPurchaseReport.comPurchaseReport1");
            if (type1 == null) { return; }
            object instance1 = Activator.CreateInstance(type1);
            comPurchaseReport.comPurchaseReport1 PurchaseReport1 = (comPurchaseReport.comPurchaseReport1)instance1;
            PurchaseReport1.OLEConnectionString = UserSession.OLEConnectionString;
            PurchaseReport1.UserID = (short)UserSession.ID;
            PurchaseReport1.PositionID = (short)UserSession.PositionID;
            PurchaseReport1.EmployeeID = (short)UserSession.EmployeeID;
            PurchaseReport1.ClearShow();
        }

        private void buttonItem35_Click(object sender, EventArgs e)
        {
            // The inventory-quantity component receives only the connection string and user id.
            Type type = Util.GetTypeFromProgID("comInventoryQuantity.comInventoryQty");
            if (type == null) { return; }
            object instance = Activator.CreateInstance(type);
            comInventoryQuantity.comInventoryQty info1 = (comInventoryQuantity.comInventoryQty)instance;
            info1.OLEConnectionString = UserSession.OLEConnectionString;
            info1.UserID = (int)(Int16)UserSession.ID;
            info1.ClearShow();
        }

        private void buttonItem36_Click(object sender, EventArgs e)
        {

        }

        private void buttonItem37_Click(object sender, EventArgs e)
        {
            // The cardex component's ids go through `Int16` and back to `int`, so each id is
            // limited to the 16-bit range.
            Type type = Util.GetTypeFromProgID("comInventoryCardex.comInvCardex");
            if (type == null) { return; }
            object instance = Activator.CreateInstance(type);
            comInventoryCardex.comInvCardex info1 = (comInventoryCardex.comInvCardex)instance;
            info1.OLEConnectionString = UserSession.OLEConnectionString;
            info1.UserID = (int)(Int16)UserSession.ID;
            info1.PositionID = (int)(Int16)UserSession.PositionID;
            info1.EmployeeID = (int)(Int16)UserSession.EmployeeID;
            info1.ClearShow();
        }

        private void buttonItem67_Click(object sender, EventArgs e)
        {
            FormExecuter.Classes.Util.NonformClearShow("tblDistributionRegion", "");
        }

        /// <summary>
        /// Unlike the Sales and Purchase handlers, this has no guard. Clicking it again while in
        /// Distribution repeats the relabeling and reloads the first tab.
        /// </summary>
        private void ribbonBarDist_Click(object sender, EventArgs e)
        {
            sysName = SystemName.Distribution;
            VisibleAllTabItems();
            tabItem1.Text = "حواله های موقت";
            tabItem2.Text = "حواله های نهایی";
            tabItem3.Text = "برگشتهای موقت";
            tabItem4.Text = "برگشتهای نهایی";
            tabItem3.Visible = true;
            tabItem4.Visible = true;
            // Distribution uses tabs 1 to 4 and 13. Tabs 5 to 12 are hidden after
            // `VisibleAllTabItems`, so the first and second tab handlers reach their Distribution
            // branches.
            tabItem5.Visible = false;
            tabItem6.Visible = false;
            tabItem7.Visible = false;
            tabItem8.Visible = false;
            tabItem9.Visible = false;
            tabItem10.Visible = false;
            tabItem11.Visible = false;
            tabItem12.Visible = false;
            tabItem13.Visible = true;
            tabControl1.SelectedTab = tabItem1;
            tabItem1_Click(sender, e);
        }
    }
}
