/*
 * Gives the main form its per-tab document lists. InitComs passes the session's connection string
 * and user, employee and position IDs to every document component, and InitDatePickers seeds one
 * saved date range per tab. refreshTab saves the current date pickers into the active tab's slot,
 * builds an SQL filter from the dates and credit-level options, and asks the component behind the
 * active tab to show its documents, or loads the report list. setDatePickers puts a tab's saved
 * range back into the pickers. The date-change and refresh handlers rerun refreshTab, and a timer
 * sets which date controls and buttons are visible, which decides whether refreshTab filters by
 * date.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using FormExecuter.Classes;

namespace CommercialERP
{
	public partial class frmMain : DevComponents.DotNetBar.Office2007Form
	{
        /// <summary>
        /// Copies the same session values into each document component. refreshTab later calls View
        /// methods on these components, and they hold the session's connection and IDs only after
        /// this has run. Every block repeats the same four assignments, so a new component needs
        /// all four or it will run with its own defaults.
        /// </summary>
        private void InitComs()
        {
            comDistBill.OLEConnectionString = UserSession.OLEConnectionString;
            comDistBill.EmployeeID = (short)UserSession.EmployeeID;
            comDistBill.PositionID = (short)UserSession.PositionID;
            comDistBill.UserID = (short)UserSession.ID;

            comDistReturn.OLEConnectionString = UserSession.OLEConnectionString;
            comDistReturn.EmployeeID = (short)UserSession.EmployeeID;
            comDistReturn.PositionID = (short)UserSession.PositionID;
            comDistReturn.UserID = (short)UserSession.ID;

            comInvReceipt.OLEConnectionString = UserSession.OLEConnectionString;
            comInvReceipt.EmployeeID = (short)UserSession.EmployeeID;
            comInvReceipt.PositionID = (short)UserSession.PositionID;
            // The (Int32)(short) double cast narrows the ID to 16 bits before widening, so this
            // component gets the same 16-bit value as the components that use only a short cast.
            comInvReceipt.UserID = (Int32)(short)UserSession.ID;

            comInvReceiptFinal.OLEConnectionString = UserSession.OLEConnectionString;
            comInvReceiptFinal.EmployeeID = (short)UserSession.EmployeeID;
            comInvReceiptFinal.PositionID = (short)UserSession.PositionID;
            comInvReceiptFinal.UserID = (Int32)(short)UserSession.ID;

            comInvReceiptRial.OLEConnectionString = UserSession.OLEConnectionString;
            comInvReceiptRial.EmployeeID = (short)UserSession.EmployeeID;
            comInvReceiptRial.PositionID = (short)UserSession.PositionID;
            comInvReceiptRial.UserID = (Int32)(short)UserSession.ID;

            comInvReceiptAgent.OLEConnectionString = UserSession.OLEConnectionString;
            comInvReceiptAgent.EmployeeID = (short)UserSession.EmployeeID;
            comInvReceiptAgent.PositionID = (short)UserSession.PositionID;
            comInvReceiptAgent.UserID = (Int32)(short)UserSession.ID;

            comInvReceiptDoc.OLEConnectionString = UserSession.OLEConnectionString;
            comInvReceiptDoc.EmployeeID = (short)UserSession.EmployeeID;
            comInvReceiptDoc.PositionID = (short)UserSession.PositionID;
            comInvReceiptDoc.UserID = (Int32)(short)UserSession.ID;

            comInvExit.OLEConnectionString = UserSession.OLEConnectionString;
            comInvExit.EmployeeID = (short)UserSession.EmployeeID;
            comInvExit.PositionID = (short)UserSession.PositionID;
            comInvExit.UserID = (Int32)(short)UserSession.ID;

            comInvExitFinal.OLEConnectionString = UserSession.OLEConnectionString;
            comInvExitFinal.EmployeeID = (short)UserSession.EmployeeID;
            comInvExitFinal.PositionID = (short)UserSession.PositionID;
            comInvExitFinal.UserID = (Int32)(short)UserSession.ID;

            comInvExitAgent.OLEConnectionString = UserSession.OLEConnectionString;
            comInvExitAgent.EmployeeID = (short)UserSession.EmployeeID;
            comInvExitAgent.PositionID = (short)UserSession.PositionID;
            comInvExitAgent.UserID = (Int32)(short)UserSession.ID;

            comInvExitAccountDoc.OLEConnectionString = UserSession.OLEConnectionString;
            comInvExitAccountDoc.EmployeeID = (short)UserSession.EmployeeID;
            comInvExitAccountDoc.PositionID = (short)UserSession.PositionID;
            comInvExitAccountDoc.UserID = (Int32)(short)UserSession.ID;

            comInvExitRial.OLEConnectionString = UserSession.OLEConnectionString;
            comInvExitRial.EmployeeID = (short)UserSession.EmployeeID;
            comInvExitRial.PositionID = (short)UserSession.PositionID;
            comInvExitRial.UserID = (Int32)(short)UserSession.ID;

            comInvMove.OLEConnectionString = UserSession.OLEConnectionString;
            comInvMove.EmployeeID = (short)UserSession.EmployeeID;
            comInvMove.PositionID = (short)UserSession.PositionID;
            comInvMove.UserID = (Int32)(short)UserSession.ID;

            comInvMoveFinall.OLEConnectionString = UserSession.OLEConnectionString;
            comInvMoveFinall.EmployeeID = (short)UserSession.EmployeeID;
            comInvMoveFinall.PositionID = (short)UserSession.PositionID;
            comInvMoveFinall.UserID = (Int32)(short)UserSession.ID;

            comDistReturnFinal.OLEConnectionString = UserSession.OLEConnectionString;
            comDistReturnFinal.EmployeeID = (short)UserSession.EmployeeID;
            comDistReturnFinal.PositionID = (short)UserSession.PositionID;
            comDistReturnFinal.UserID = (short)UserSession.ID;

            comSaleRtrn.OLEConnectionString = UserSession.OLEConnectionString;
            // Here the employee ID, not the user ID, gets the double cast; the value is still
            // narrowed to 16 bits first.
            comSaleRtrn.EmployeeID = (Int32)(short)UserSession.EmployeeID;
            comSaleRtrn.PositionID = (short)UserSession.PositionID;
            comSaleRtrn.UserID = (short)UserSession.ID;

            comSaleRtrnFinal.OLEConnectionString = UserSession.OLEConnectionString;
            comSaleRtrnFinal.EmployeeID = (Int32)(short)UserSession.EmployeeID;
            comSaleRtrnFinal.PositionID = (short)UserSession.PositionID;
            comSaleRtrnFinal.UserID = (short)UserSession.ID;

            comSaleInvoiceFinal.OLEConnectionString = UserSession.OLEConnectionString;
            comSaleInvoiceFinal.UserID = (short)UserSession.ID;
            comSaleInvoiceFinal.EmployeeID = (short)UserSession.EmployeeID;
            comSaleInvoiceFinal.PositionID = (short)UserSession.PositionID;

            comSaleInvoice.OLEConnectionString = UserSession.OLEConnectionString;
            comSaleInvoice.EmployeeID = (short)UserSession.EmployeeID;
            comSaleInvoice.PositionID = (short)UserSession.PositionID;
            comSaleInvoice.UserID = (short)UserSession.ID;

            comSaleAssignment.OLEConnectionString = UserSession.OLEConnectionString;
            comSaleAssignment.EmployeeID = (short)UserSession.EmployeeID;
            comSaleAssignment.PositionID = (short)UserSession.PositionID;
            comSaleAssignment.UserID = (short)UserSession.ID;

            comSaleAssignmentFinal.OLEConnectionString = UserSession.OLEConnectionString;
            comSaleAssignmentFinal.EmployeeID = (short)UserSession.EmployeeID;
            comSaleAssignmentFinal.PositionID = (short)UserSession.PositionID;
            comSaleAssignmentFinal.UserID = (short)UserSession.ID;

            comPurchaseReturnFinal.OLEConnectionString = UserSession.OLEConnectionString;
            comPurchaseReturnFinal.UserID = (Int32)(short)UserSession.ID;
            comPurchaseReturnFinal.EmployeeID = (short)UserSession.EmployeeID;
            comPurchaseReturnFinal.PositionID = (short)UserSession.PositionID;

            // The report component's connection property is spelled OleConnectionString, unlike
            // the OLEConnectionString used by every other component here.
            comReport.OleConnectionString = UserSession.OLEConnectionString;
            comReport.UserID = (short)UserSession.ID;
            comReport.EmployeeID = (short)UserSession.EmployeeID;
            comReport.PositionID = (short)UserSession.PositionID;

            pelriLio.OLEConnectionString = UserSession.OLEConnectionString;
            pelriLio.UserID = (short)UserSession.ID;
            pelriLio.EmployeeID = (short)UserSession.EmployeeID;
            pelriLio.PositionID = (short)UserSession.PositionID;

            pelriLioFinal.OLEConnectionString = UserSession.OLEConnectionString;
            pelriLioFinal.EmployeeID = (short)UserSession.EmployeeID;
            pelriLioFinal.PositionID = (short)UserSession.PositionID;
            pelriLioFinal.UserID = (short)UserSession.ID;

            comPCHInvoice.OLEConnectionString = UserSession.OLEConnectionString;
            comPCHInvoice.EmployeeID = (short)UserSession.EmployeeID;
            comPCHInvoice.PositionID = (short)UserSession.PositionID;
            comPCHInvoice.UserID = (short)UserSession.ID;

            comPurchaseReturn.OLEConnectionString = UserSession.OLEConnectionString;
            comPurchaseReturn.EmployeeID = (short)UserSession.EmployeeID;
            comPurchaseReturn.PositionID = (short)UserSession.PositionID;
            comPurchaseReturn.UserID = (Int32)(short)UserSession.ID;

            comSaleOrderFinal.OLEConnectionString = UserSession.OLEConnectionString;
            comSaleOrderFinal.UserID = (short)UserSession.ID;
            comSaleOrderFinal.EmployeeID = (short)UserSession.EmployeeID;
            comSaleOrderFinal.PositionID = (short)UserSession.PositionID;

            comSaleOrder.OLEConnectionString = UserSession.OLEConnectionString;
            comSaleOrder.EmployeeID = (short)UserSession.EmployeeID;
            comSaleOrder.PositionID = (short)UserSession.PositionID;
            comSaleOrder.UserID = (short)UserSession.ID;

            comSaleOrderNonGot.OLEConnectionString = UserSession.OLEConnectionString;
            comSaleOrderNonGot.UserID = (short)UserSession.ID;
            comSaleOrderNonGot.EmployeeID = (short)UserSession.EmployeeID;
            comSaleOrderNonGot.PositionID = (short)UserSession.PositionID;

            comSaleOrderGot.OLEConnectionString = UserSession.OLEConnectionString;
            comSaleOrderGot.UserID = (short)UserSession.ID;
            comSaleOrderGot.EmployeeID = (short)UserSession.EmployeeID;
            comSaleOrderGot.PositionID = (short)UserSession.PositionID;

            comPCHInvoiceFinal.OLEConnectionString = UserSession.OLEConnectionString;
            comPCHInvoiceFinal.UserID = (short)UserSession.ID;
            comPCHInvoiceFinal.EmployeeID = (short)UserSession.EmployeeID;
            comPCHInvoiceFinal.PositionID = (short)UserSession.PositionID;

            comDistBillFinal.OLEConnectionString = UserSession.OLEConnectionString;
            comDistBillFinal.UserID = (short)UserSession.ID;
            comDistBillFinal.EmployeeID = (short)UserSession.EmployeeID;
            comDistBillFinal.PositionID = (short)UserSession.PositionID;
        }

		/// <summary>
		/// Rebuilds the active tab. It first saves the pickers for this tab, then builds a filter
		/// clause, then picks the component by tabName. Only some cases pass the clause on. The
		/// Report case reads its list straight from the database.
		/// </summary>
		private void refreshTab()
		{
			SysTabInfo sysTmp;
			sysTmp = new SysTabInfo();

			// A null picker is stored as the text "-1". setDatePickers treats that text as "no
			// date" and clears the picker again.
			if(gdcFromDate.IsNull()) 
				sysTmp.FromDate = "-1"; 
			else 
				sysTmp.FromDate = gdcFromDate.FarsiDate;
			if(gdcToDate.IsNull()) 
				sysTmp.ToDate = "-1"; 
			else 
				sysTmp.ToDate = gdcToDate.FarsiDate;

			// Each call puts a new object into this tab's slot and does not edit the old one. This
			// matters because InitDatePickers fills every slot with the same object.
			tabInfo[(int)tabName] = sysTmp;

			// Every piece starts with " and", so a component can append the clause after its own
			// condition. When a bound is missing, "CreateDate is not null" takes its place and
			// keeps the clause well-formed.
			string strWhereClause = "";
			// A date only filters if its picker is visible. timer1_Tick hides the pickers outside
			// the Sales tabs, so a date left in a hidden picker is ignored here.
			if (gdcFromDate.IsNull()==false && gdcFromDate.Visible == true)
				strWhereClause = " and CreateDate>='" + gdcFromDate.EnglishDate +"'";
			else
				strWhereClause = " and CreateDate is not null";

			if (gdcToDate.IsNull()==false && gdcToDate.Visible == true)
				strWhereClause = strWhereClause + " and CreateDate<='" + gdcToDate.EnglishDate +"'";
			else
				strWhereClause = strWhereClause + " and CreateDate is not null";

			if(frame_SaleCreditLevel.Visible==true)
			{
				if(optSaleOrderToCredit.Checked==true)
				{
					// The subquery takes the highest UpToValue among the credit levels linked to
					// the user's position. For example, with levels of 1000 and 5000 the limit is
					// 5000, so an order of 4000 passes and one of 6000 does not. If no level is
					// found, isnull falls back to TotalValue, which makes the test always true, so
					// every order is listed.
					strWhereClause=strWhereClause + " and TotalValue <= isnull((Select Top 1 x.UpToValue from tblSaleCreditLevel x Where x.ID in (select p.SaleCreditLevelID from tblPosition p where p.ID=" + UserSession.PositionID.ToString() + ") order by x.UpToValue Desc),TotalValue)";
				}
				else
				{
					if(optSaleOrderOverCredit.Checked==true)
					{
						// This is the same limit with the opposite test. When no level is found
						// the fallback makes TotalValue > TotalValue false, so this option lists
						// nothing. If neither option is checked, no credit filter is added.
						strWhereClause=strWhereClause + " and TotalValue > isnull((Select Top 1 x.UpToValue from tblSaleCreditLevel x Where x.ID in (select p.SaleCreditLevelID from tblPosition p where p.ID=" + UserSession.PositionID.ToString() + ") order by x.UpToValue Desc),TotalValue)";
					}
				}
				// Temp sales invoices are compared on PureTotalValue. Replace changes every
				// "TotalValue" in the clause, including the isnull fallback, so the fallback stays
				// equal to the compared column.
				if(tabName==TabName.SalesInvoiceTemp)
					strWhereClause=strWhereClause.Replace("TotalValue","PureTotalValue");
			}

			// Each case asks its component to show documents only while the matching ribbon bar is
			// enabled. When the ribbon is off, the list is left as it is.
			switch (tabName) 
			{
				case TabName.SalesInvoiceTemp:
					if(ribbonBarSales.Enabled==true)
					{
						// The clause is set before ViewTempDocs, so the call already uses the new
						// filter.
						comSaleInvoice.WhereClause=strWhereClause;
						comSaleInvoice.ViewTempDocs();
					}
					break;
				case TabName.SalesInvoiceFinal:
					// For the sales final tabs the clause is stored even when the ribbon is
					// disabled. The stored filter then waits for the next view call.
					comSaleInvoiceFinal.WhereClause=strWhereClause;
					if(ribbonBarSales.Enabled==true)
						comSaleInvoiceFinal.ViewFinalDocs();
					break;
				case TabName.SalesOrderFinal:
					comSaleOrderFinal.WhereClause=strWhereClause;
					if(ribbonBarSales.Enabled==true)
						comSaleOrderFinal.ViewFinalDocs();
					break;
				case TabName.SalesReturnFinal:
					comSaleRtrnFinal.WhereClause=strWhereClause;
					if(ribbonBarSales.Enabled==true)
						comSaleRtrnFinal.ViewFinalDocs();
					break;
				case TabName.SalesOrderTemp:
					if(ribbonBarSales.Enabled==true)
					{
						comSaleOrder.WhereClause=strWhereClause;
						comSaleOrder.ViewTempDocs();
					}
					break;
				// This case and every case after it call their view method without setting a where
				// clause, so the date and credit filters built above do not reach these tabs.
				case TabName.SalesOrderNonGot:
					if(ribbonBarSales.Enabled==true)
					{
						comSaleOrderNonGot.ViewNonGotOrders();
					}
					break;				
				case TabName.SalesOrderGot:
					if(ribbonBarSales.Enabled==true)
					{
						comSaleOrderGot.ViewGotOrders();
					}
					break;				
				case TabName.SalesReturnTemp:
					if(ribbonBarSales.Enabled==true)
						comSaleRtrn.ViewTempDocs();
					break;
				case TabName.PurchaseInvoiceFinal:
					if(ribbonBarPurchase.Enabled==true)
						comPCHInvoiceFinal.ViewFinalDocs();
					break;
				case TabName.PurchaseInvoiceTemp:
					if(ribbonBarPurchase.Enabled==true)
						comPCHInvoice.ViewTempDocs();
					break;
				case TabName.PurchaseOrderFinal:
					if(ribbonBarPurchase.Enabled==true)
						pelriLioFinal.ViewFinalDocs();
					break;
				case TabName.PurchaseOrderTemp:
					if(ribbonBarPurchase.Enabled==true)
						pelriLio.ViewTempDocs();
					break;
				case TabName.PurchaseReturnFinal:
					if(ribbonBarPurchase.Enabled==true)
						comPurchaseReturnFinal.ViewFinalDocs();
					break;
				case TabName.PurchaseReturnTemp:
					if(ribbonBarPurchase.Enabled==true)
						comPurchaseReturn.ViewTempDocs();
					break;
				case TabName.DistFinal:
					if(ribbonBarDist.Enabled==true)
						comDistBillFinal.ViewFinalDocs();
					break;
				case TabName.DistTemp:
					if(ribbonBarDist.Enabled==true)
						comDistBill.ViewTempDocs();
					break;
				case TabName.InvReceiptTemp:
					if(ribbonBarInv.Enabled==true)
						comInvReceipt.ViewTempDocs();
					break;
				case TabName.InvReceiptFinal:
					if(ribbonBarInv.Enabled==true)
						comInvReceiptFinal.ViewFinalDocs();
					break;
				case TabName.InvDispatchTemp:
					if(ribbonBarInv.Enabled==true)
						comInvExit.ViewTempDocs();
					break;
				case TabName.InvDispatchFinal:
					if(ribbonBarInv.Enabled==true)
						comInvExitFinal.ViewFinalDocs();
					break;
				case TabName.InvDispatchAgented:
					if(ribbonBarInv.Enabled==true)
						comInvExitAgent.ViewAgentSavedDocs();
					break;		
				case TabName.InvDispatchDocumented:
					if(ribbonBarInv.Enabled==true)
						comInvExitAccountDoc.ViewAccountDocSavedDocs();
					break;					
				case TabName.InvMoveTemp:
					if(ribbonBarInv.Enabled==true)
						comInvMove.ViewTempDocs();
					break;
				case TabName.InvMoveFinal:
					if(ribbonBarInv.Enabled==true)
						comInvMoveFinall.ViewFinalDocs();
					break;
				case TabName.InvReceiptPriced:
					if(ribbonBarInv.Enabled==true)
						comInvReceiptRial.ViewRialSavedDocs();
					break;
				case TabName.InvReceiptAgented:
					if(ribbonBarInv.Enabled==true)
						comInvReceiptAgent.ViewAgentSavedDocs();
					break;		
				case TabName.InvReceiptDocumented:
					if(ribbonBarInv.Enabled==true)
						comInvReceiptDoc.ViewAccountDocSavedDocs();
					break;					
				// Reads the entries for the current system from tblObvoVex, ordered by Sequence,
				// and rebuilds lvReports from them. The connection string here is strAccessCon,
				// not the session's OLE string.
				case TabName.Report:
					System.Data.SqlClient.SqlConnection sqlCon;
					sqlCon = null;
					sqlCon = new System.Data.SqlClient.SqlConnection(strAccessCon);
					System.Data.SqlClient.SqlCommand sqlCmd;
					sqlCmd = new System.Data.SqlClient.SqlCommand();
					sqlCmd.Connection = sqlCon;
					System.Data.DataSet dsTemp;
					dsTemp=new System.Data.DataSet();
					string strSelect;
					// sysName is written into the SQL as its integer value.
					strSelect= "Select * from tblObvoVex Where SystemID=" + ((int)(sysName)) + "   order by Sequence";
					sqlCmd.CommandText = strSelect;
					System.Data.SqlClient.SqlDataAdapter ad=new System.Data.SqlClient.SqlDataAdapter(sqlCmd);
					sqlCon.Open();
					// Rows go into a DataSet table named "vwObvoVexUI", and the lookup below must
					// use that same name.
					ad.Fill(dsTemp,"vwObvoVexUI");
					sqlCon.Close();
					System.Data.DataRowCollection drCollection;
					drCollection = dsTemp.Tables["vwObvoVexUI"].Rows;
					// The list is cleared first, so pressing refresh again replaces the items
					// instead of adding copies.
					lvReports.Items.Clear();
					foreach (System.Data.DataRow dr in drCollection)
					{
						// Each item shows the title, a 1-based position and the row ID. The
						// position also serves as the image index, so with three rows the items
						// are numbered 1, 2 and 3 in Sequence order.
						System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem(new string[] {dr["Title"].ToString(),(lvReports.Items.Count+1).ToString(),dr["ID"].ToString()},lvReports.Items.Count+1);
						lvReports.Items.Add(lvi);
					}
					drCollection.Clear();
					ad.Dispose();
					break;
			}
		}

        /// <summary>
        /// Runs on each timer tick. It updates the clock and sets which controls are visible for
        /// the selected tab. Because refreshTab checks the pickers' Visible flags, this handler
        /// also decides which tabs get filtered by date.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
		{
			// The hour and minute are not zero-padded, so 09:05 shows as "9:5". Items[4] must
			// exist in the status bar.
			Statusbar1.Items[4].Text = System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString();

			// The date labels and pickers appear only in the Sales system, and only on these six
			// tab items. Anywhere else they are hidden.
			if (sysName == SystemName.Sales)  
			{
				if (tabControl1.SelectedTab == this.tabItem1 || tabControl1.SelectedTab == this.tabItem2 
					|| tabControl1.SelectedTab == this.tabItem10 || tabControl1.SelectedTab == this.tabItem5 || 
					tabControl1.SelectedTab == this.tabItem6 || tabControl1.SelectedTab == this.tabItem8)  
				{
					lblFromDate.Visible = true;
					lblToDate.Visible = true;
					gdcFromDate.Visible = true;
					gdcToDate.Visible = true;
				}
				else
				{
					lblFromDate.Visible = false;
					lblToDate.Visible = false;
					gdcFromDate.Visible = false;
					gdcToDate.Visible = false;
				}
			}
			else
			{
				lblFromDate.Visible = false;
				lblToDate.Visible = false;
				gdcFromDate.Visible = false;
				gdcToDate.Visible = false;
			}

			// The refresh button is hidden on tabItem12 and shown on every other tab. The print
			// and Excel buttons are hidden in both branches.
			if (tabControl1.SelectedTab == tabItem12)
			{
				cmdRefresh.Visible = false;
				cmdPrint.Visible = false;
				cmdToExcel.Visible = false;
			}
			else
			{
				cmdRefresh.Visible = true;
				cmdPrint.Visible = false;
				cmdToExcel.Visible = false;
			}
		}


		/// <summary>
		/// Reads a month count from tblAtashSystemParameters and uses it to set the starting "from"
		/// date. It then fills tabInfo with one entry per tab. refreshTab and setDatePickers index
		/// tabInfo by tab, so this must run before them. Because it uses Add, a second call would
		/// append tabsNum more entries.
		/// </summary>
		private void InitDatePickers()
		{
			System.Data.SqlClient.SqlConnection sqlCon;
			sqlCon = null;
			sqlCon = new System.Data.SqlClient.SqlConnection(strAccessCon);
			System.Data.SqlClient.SqlCommand sqlCmd;
			sqlCmd = new System.Data.SqlClient.SqlCommand();
			sqlCmd.Connection = sqlCon;
			string strSelect;
			// isnull turns a null Value into -1, the same value that means "not set" below.
			strSelect = "Select isnull(Value,-1) as ParameterValue from tblAtashSystemParameters where ID=20";  
			sqlCmd.CommandText = strSelect;
			
			System.Data.DataSet dsTemp;
			dsTemp = new System.Data.DataSet();
			int MonthDiff;
			// If the query returns no row, MonthDiff stays -1 and no starting date is set.
			MonthDiff = -1;

			System.Data.SqlClient.SqlDataAdapter ad = new System.Data.SqlClient.SqlDataAdapter(sqlCmd);
			sqlCon.Open();
			ad.Fill(dsTemp,"MonthDiff");
			sqlCon.Close();

			System.Data.DataRowCollection drCollection;
			drCollection=dsTemp.Tables["MonthDiff"].Rows;
			// If more than one row matches, the last row wins.
			foreach (System.Data.DataRow dr in drCollection)
			{
				// Convert.ToInt16 throws if the value is outside the short range or cannot be read
				// as a number.
				MonthDiff = Convert.ToInt16( dr[0] );
			}

			SysTabInfo sysInfo;
			sysInfo = new SysTabInfo();
			sysInfo.FromDate = "-1";
			// ToDate is taken from gdcFromDateTemp before the date is moved back below, so it
			// keeps the picker's starting date.
			sysInfo.ToDate = gdcFromDateTemp.FarsiDate;

			if (MonthDiff != -1) 
			{
				// A month is counted as 30 days. For example, MonthDiff = 3 moves the date back 90
				// days. The new date goes to both the temp picker and gdcFromDate, and its Farsi
				// form becomes the saved FromDate.
				gdcFromDateTemp.EnglishDate = (DateTime)(gdcFromDateTemp.EnglishDate.AddDays(-30 * MonthDiff));
				gdcFromDate.EnglishDate = gdcFromDateTemp.EnglishDate;
				sysInfo.FromDate = gdcFromDateTemp.FarsiDate;
			} 
		
			int i;
			// The same sysInfo object is added once for each of the tabsNum tabs, so every tab
			// starts with the same range.
			for(i = 0 ; i < tabsNum ; i++)
			{
				tabInfo.Add(sysInfo);
			}
		}

        /// <summary>
        /// Any change to a date rechecks the active tab. refreshTab saves the new date into that
        /// tab's slot before it queries.
        /// </summary>
        private void gdcFromDate_Changed(object sender, System.EventArgs e)
        {
            refreshTab();
        }

        private void gdcToDate_Changed(object sender, System.EventArgs e)
        {
            refreshTab();
        }

        /// <summary>
        /// Does the reverse of the save at the start of refreshTab. The text "-1" clears a picker,
        /// and any other value is set as a Farsi date. tabIndex must be below the count that
        /// InitDatePickers added.
        /// </summary>
        private void setDatePickers(int tabIndex)
        {
            if (((SysTabInfo)tabInfo[tabIndex]).FromDate == "-1") 
                this.gdcFromDate.SetNull();
            else
                gdcFromDate.FarsiDate = ((SysTabInfo)tabInfo[tabIndex]).FromDate;

            if (((SysTabInfo)tabInfo[tabIndex]).ToDate == "-1") 
                this.gdcToDate.SetNull();
            else
                gdcToDate.FarsiDate = ((SysTabInfo)tabInfo[tabIndex]).ToDate;
        }

        /// <summary>
        /// Runs the same refresh as a date change. It uses whatever tabName is currently set.
        /// </summary>
        private void cmdRefresh_Click(object sender, System.EventArgs e)
        {
            refreshTab();
        }

        private void tabControl1_Click(object sender, System.EventArgs e)
        {
        }

        private void cmdPrint_Click(object sender, System.EventArgs e)
        {
            switch (tabName) {
                case TabName.SalesOrderFind:
                    break;
                case TabName.SalesInvoiceFind:
                    break;
                case TabName.SalesReturnFind:
                    break;
                case TabName.PurchaseOrderFind:
                    break;
                case TabName.PurchaseInvoiceFind:
                    break;
                case TabName.PurchaseReturnFind:
                    break;
            }
        }

        private void cmdToExcel_Click(object sender, System.EventArgs e)
        {
            string strPath;
            strPath = "";

            switch (tabName) {
                case TabName.SalesOrderFind:
                    break;
                case TabName.SalesInvoiceFind:
                    break;
                case TabName.SalesReturnFind:
                    break;
                case TabName.PurchaseOrderFind:
                    break;
                case TabName.PurchaseInvoiceFind:
                    break;
                case TabName.PurchaseReturnFind:
                    break;
            }
        }

        /// <summary>
        /// ReturnType is set first, so the value 1 is in place when ClearShow runs.
        /// </summary>
        private void buttonItem101_Click(object sender, System.EventArgs e)
        {
            comPurchaseReturn.ReturnType=1;
            comPurchaseReturn.ClearShow();
        }

        /// <summary>
        /// This is the same as buttonItem101_Click but with ReturnType 0.
        /// </summary>
        private void buttonItem102_Click(object sender, System.EventArgs e)
        {
            comPurchaseReturn.ReturnType=0;
            comPurchaseReturn.ClearShow();
        }
        
        /// <summary>
        /// Hands the table name tblDistributionAutomative to Util.NonformClearShow. None of the
        /// document components is used here.
        /// </summary>
        private void buttonItem68_Click(object sender, System.EventArgs e)
        {
            Util.NonformClearShow("tblDistributionAutomative", "");
        }

        private void labelItem5_Click(object sender, System.EventArgs e)
        {
        }        
	}
}
