/*
 * Handles the main window's ribbon, menu and tab events. Most button handlers do one of two
 * things: they open a lookup table by name through FormExecuter.Classes.Util.NonformClearShow, or
 * they set an option on an embedded component and then call its ClearShow. The report tab reads
 * the tblObvoVex rows for the current sysName into lvReports, and a double-click lays a new
 * ZenveLio.ObvoVex1 control over the list and shows the chosen report. Relationship events from
 * the sale invoice components each build a new ProcessExecuter.frmFlowWork in the shared
 * frmflowwork field. The SendSMS_ methods each send one message through a different gateway, and
 * addCountryCodeToMobile puts numbers into +98 form for the gateways that call it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevComponents.DotNetBar;                  //for Office2007Form
using System.Data;
using System.Data.SqlClient;
using System.Resources;



using FormExecuter.Classes;

using System.IO;
using System.Text;
using System.Windows.Forms;
namespace CommercialERP
{
	public partial class frmMain : Office2007Form
	{
		#region TabControl Components
		/// <summary>
		/// Rebuilds the report list for the current system. It selects the tblObvoVex rows whose
		/// SystemID matches sysName, fills them into a DataSet table named vwObvoVexUI, then
		/// replaces every item in lvReports with one item per row. The connection is opened just
		/// before Fill and closed right after it.
		/// </summary>
		private void tabItem13_Click(object sender, System.EventArgs e)
		{
			SqlConnection sqlCon = null;
			sqlCon = new SqlConnection(strAccessCon);

			SqlCommand cmd = new SqlCommand();
			cmd.Connection = sqlCon;
			DataSet ds = new DataSet();
			string st;
			// sysName is cast to int so that the enum's numeric value appears in the query text.
			// Ordering by Sequence sets the order of the items in the list.
			st = "Select * from tblObvoVex Where SystemID=" + ((int)(sysName)) + " Order By Sequence";
			cmd.CommandText = st;

			SqlDataAdapter da = new SqlDataAdapter(cmd);
			sqlCon.Open();
			da.Fill(ds, "vwObvoVexUI");
			sqlCon.Close();

			DataRowCollection rows = ds.Tables["vwObvoVexUI"].Rows;

			lvReports.Items.Clear();

			foreach (DataRow row in rows)
			{
				// Each item has three cells: the Title, a running position starting at 1, and the
				// row ID. lvReports_DoubleClick reads the ID from the third cell, so these
				// positions must stay in this order.
				string[] cells = new string[3];
				cells[0] = row["Title"].ToString();
				cells[1] = (lvReports.Items.Count + 1).ToString();
				cells[2] = row["ID"].ToString();
				// Both the position cell and the image index are Items.Count + 1, taken before
				// Add. With three rows they come out as 1, 2 and 3.
				ListViewItem item = new ListViewItem(cells, lvReports.Items.Count + 1);
				lvReports.Items.Add(item);
			}
			// The rows are cleared only after the loop has finished enumerating them. The list
			// items already hold their own strings, built by ToString.
			rows.Clear();
			da.Dispose();
			// Brings the refreshed list in front of its sibling controls, so it is visible even if
			// a report control was shown earlier.
			lvReports.BringToFront();
		}

		/// <summary>
		/// Does nothing when no row is selected. Otherwise it creates a new ObvoVex1 in
		/// tabControlPanel12 with the list's position and size. The control is anchored to all four
		/// sides so it resizes with the panel. It is given the session's connection string and IDs,
		/// brought to the front, and then asked to show the selected report.
		/// </summary>
		private void lvReports_DoubleClick(object sender, System.EventArgs e)
		{
			if (lvReports.SelectedItems.Count > 0)
			{

				ResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));

				// comReport
				this.comReport = new ZenveLio.ObvoVex1();
				this.tabControlPanel12.Controls.Add(this.comReport);
				this.comReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right));
				this.comReport.Enabled = true;

				this.comReport.Location = new System.Drawing.Point(lvReports.Location.X, lvReports.Location.Y);
				this.comReport.Name = "comReport";
				// The control's stored ActiveX state is loaded from frmMain's resources under the
				// key comReport.OcxState.
				this.comReport.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("comReport.OcxState")));
				this.comReport.Size = new System.Drawing.Size(lvReports.Width, lvReports.Height);
				this.comReport.TabIndex = 99;
				this.comReport.OleConnectionString = UserSession.OLEConnectionString;
				// The session IDs are narrowed to short to match the control's properties. This
				// happens before View, so the report opens with the current user's identity.
				this.comReport.UserID = (short)UserSession.ID;
				this.comReport.EmployeeID = (short)UserSession.EmployeeID;
				this.comReport.PositionID = (short)UserSession.PositionID;
				this.comReport.Visible = true;
				this.comReport.BringToFront();
				// The third sub-item holds the row ID that tabItem13_Click stored. Convert.ToInt16
				// throws FormatException for non-numeric text and OverflowException for values
				// outside the short range.
				this.comReport.View(Convert.ToInt16(lvReports.SelectedItems[0].SubItems[2].Text));
			}
		}

		#endregion


		#region Event functions

		/// <summary>
		/// Forwards the organization component's request to the shared helper, passing the form
		/// type ID and an empty second argument.
		/// </summary>
		private void pelrorixOrg_FormClearShow(object sender, AxcomOrganization.__comOrganization1_FormClearShowEvent e)
		{
			FormExecuter.Classes.Util.NonformClearShow(e.formTypeID, "");
		}

		/// <summary>
		/// Like the handler above, but it also passes the event's where clause, so the helper opens
		/// the form filtered by that clause instead of empty.
		/// </summary>
		private void pelrorixOrg_FormView(object sender, AxcomOrganization.__comOrganization1_FormViewEvent e)
		{
			FormExecuter.Classes.Util.NonformView(e.formTypeID, e.whereClause, "");
		}


		/// <summary>
		/// Replaces the shared frmflowwork with a new instance for each event. The order matters:
		/// the connection strings and form identifiers are set first, then InitFlowWork runs, and
		/// only after that is ShowRelationships called.
		/// </summary>
		private void comSaleInvoice_ShowRelationships(object sender, AxcomSaleInvoice.__comSaleInvoice1_ShowRelationshipsEvent e)
		{
			frmflowwork = new ProcessExecuter.frmFlowWork();
			frmflowwork.OCS = UserSession.OLEConnectionString;
			frmflowwork.CS = UserSession.ConnectionString;
			frmflowwork.FormID = e.formID;
			frmflowwork.FormTypeID = e.formTypeID;
			frmflowwork.InitFlowWork();
			frmflowwork.ShowRelationships();

		}

		/// <summary>
		/// Uses the same setup order as the handler above, then calls CreateRelationship on the
		/// form the event identifies.
		/// </summary>
		private void comSaleInvoice_CreateNewRelationship(object sender, AxcomSaleInvoice.__comSaleInvoice1_CreateNewRelationshipEvent e)
		{

			frmflowwork = new ProcessExecuter.frmFlowWork();
			frmflowwork.OCS = UserSession.OLEConnectionString;
			frmflowwork.CS = UserSession.ConnectionString;
			frmflowwork.FormID = e.formID;
			frmflowwork.FormTypeID = e.formTypeID;
			frmflowwork.InitFlowWork();
			frmflowwork.CreateRelationship();
		}

		private void lvReports_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// The final sale invoice component goes through the same setup as the regular one, then
		/// calls CreateRelationship.
		/// </summary>
		private void comSaleInvoiceFinal_CreateNewRelationship(object sender, AxcomSaleInvoice.__comSaleInvoice1_CreateNewRelationshipEvent e)
		{
			frmflowwork = new ProcessExecuter.frmFlowWork();
			frmflowwork.OCS = UserSession.OLEConnectionString;
			frmflowwork.CS = UserSession.ConnectionString;
			frmflowwork.FormID = e.formID;
			frmflowwork.FormTypeID = e.formTypeID;
			frmflowwork.InitFlowWork();
			frmflowwork.CreateRelationship();
		}

		/// <summary>
		/// The final invoice's show action uses the same setup sequence before calling
		/// ShowRelationships.
		/// </summary>
		private void comSaleInvoiceFinal_ShowRelationships(object sender, AxcomSaleInvoice.__comSaleInvoice1_ShowRelationshipsEvent e)
		{

			frmflowwork = new ProcessExecuter.frmFlowWork();
			frmflowwork.OCS = UserSession.OLEConnectionString;
			frmflowwork.CS = UserSession.ConnectionString;
			frmflowwork.FormID = e.formID;
			frmflowwork.FormTypeID = e.formTypeID;
			frmflowwork.InitFlowWork();
			frmflowwork.ShowRelationships();

		}

		#endregion

		#region Basical tables

		/// <summary>
		/// Each handler in these table regions opens one lookup table. It passes the table's name
		/// and an empty second argument to NonformClearShow.
		/// </summary>
		private void buttonItem2_Click(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblAsset", "");
		}

		private void buttonItem8_Click_1(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblAtashInternalLocation", "");
		}

		private void buttonItem9_Click(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblAtashCurrencyType", "");
		}

		private void buttonItem10_Click(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblGoodType", "");
		}

		#endregion

		#region Inventory

		private void buttonItem15_Click_1(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblInventoryReceiptType", "");
		}

		private void buttonItem27_Click(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblInventoryDispatchType", "");
		}

		private void buttonItem38_Click(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblInventoryGoodInfo", "");
		}

		private void buttonItem39_Click_1(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblInventoryStatus", "");
		}

		private void buttonItem40_Click(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblInventoryType", "");
		}

		#endregion

		#region Organization

		private void buttonItem41_Click_2(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblAtashJob", "");
		}

		private void buttonItem42_Click_1(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblPositionTitle", "");
		}

		private void buttonItem43_Click_1(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblAtashSuchargeType", "");
		}

		private void buttonItem44_Click(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblAtashShortageType", "");
		}

		#endregion

		#region Purchase

		private void buttonItem46_Click(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblPurchaseInvoiceType", "");
		}

		#endregion

		#region Sale

		private void buttonItem48_Click(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblSaleMessage", "");
		}

		private void buttonItem49_Click(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblSaleInvoiceType", "");
		}

		#endregion

		#region System

		private void SystemTab_Click(object sender, System.EventArgs e)
		{

		}

		private void buttonItem50_Click(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblAtashWorkActivity", "");
		}

		private void buttonItem51_Click_1(object sender, System.EventArgs e)
		{
			FormExecuter.Classes.Util.NonformClearShow("tblRolePermissionOnReport", "");
		}

		#endregion

		#region Sale Distribution

		private void buttonItem54_Click(object sender, System.EventArgs e)
		{
			// Opens the return form of comDistReturn through its own ClearShow.
			comDistReturn.ClearShow();
		}
		#endregion
		private void buttonItem55_Click(object sender, System.EventArgs e)
		{
			// Starts the invoice search on comSaleInvoice.
			comSaleInvoice.SearchInvoice();
		}
		private void buttonItem59_Click(object sender, System.EventArgs e)
		{
			// WelbeRio gets the session connection string and the user ID, narrowed to short,
			// before ClearShow runs, so the form opens with them already in place.
			WelbeRio.OLEConnectionString = UserSession.OLEConnectionString;
			WelbeRio.UserID = (short)UserSession.ID;
			WelbeRio.ClearShow();
		}

		#region Inventory	

		/// <summary>
		/// Each receipt button sets ForcedReceiptID to the number in its own name, from 11 to 17,
		/// and then calls ClearShow. The value has to be assigned first so that ClearShow sees it.
		/// </summary>
		private void btnReceipt11_Click(object sender, System.EventArgs e)
		{
			comInvReceipt.ForcedReceiptID = 11;
			comInvReceipt.ClearShow();
		}

		private void btnReceipt12_Click(object sender, System.EventArgs e)
		{
			comInvReceipt.ForcedReceiptID = 12;
			comInvReceipt.ClearShow();
		}

		private void btnReceipt13_Click(object sender, System.EventArgs e)
		{
			comInvReceipt.ForcedReceiptID = 13;
			comInvReceipt.ClearShow();
		}

		private void btnReceipt14_Click(object sender, System.EventArgs e)
		{
			comInvReceipt.ForcedReceiptID = 14;
			comInvReceipt.ClearShow();
		}

		private void btnReceipt15_Click(object sender, System.EventArgs e)
		{
			comInvReceipt.ForcedReceiptID = 15;
			comInvReceipt.ClearShow();
		}

		private void btnReceipt16_Click(object sender, System.EventArgs e)
		{
			comInvReceipt.ForcedReceiptID = 16;
			comInvReceipt.ClearShow();
		}

		private void btnReceipt17_Click(object sender, System.EventArgs e)
		{
			comInvReceipt.ForcedReceiptID = 17;
			comInvReceipt.ClearShow();
		}

		/// <summary>
		/// The dispatch buttons follow the same pattern on comInvExit, with IDs from 11 to 18,
		/// using that component's property that is also named ForcedReceiptID.
		/// </summary>
		private void btnDispatch11_Click(object sender, System.EventArgs e)
		{
			comInvExit.ForcedReceiptID = 11;
			comInvExit.ClearShow();
		}

		private void btnDispatch12_Click(object sender, System.EventArgs e)
		{
			comInvExit.ForcedReceiptID = 12;
			comInvExit.ClearShow();
		}

		private void btnDispatch13_Click(object sender, System.EventArgs e)
		{
			comInvExit.ForcedReceiptID = 13;
			comInvExit.ClearShow();
		}

		private void btnDispatch14_Click(object sender, System.EventArgs e)
		{
			comInvExit.ForcedReceiptID = 14;
			comInvExit.ClearShow();
		}

		private void btnDispatch15_Click(object sender, System.EventArgs e)
		{
			comInvExit.ForcedReceiptID = 15;
			comInvExit.ClearShow();
		}

		private void btnDispatch16_Click(object sender, System.EventArgs e)
		{
			comInvExit.ForcedReceiptID = 16;
			comInvExit.ClearShow();
		}

		private void btnDispatch17_Click(object sender, System.EventArgs e)
		{
			comInvExit.ForcedReceiptID = 17;
			comInvExit.ClearShow();
		}

		private void btnDispatch18_Click(object sender, System.EventArgs e)
		{
			comInvExit.ForcedReceiptID = 18;
			comInvExit.ClearShow();
		}



		#endregion

		private void btnComGroup_Click(object sender, System.EventArgs e)
		{
			// Opens the commission group table through the same lookup helper.
			FormExecuter.Classes.Util.NonformClearShow("tblGoodComissionGroup", "");
		}
		#region inventory

		/// <summary>
		/// Acts only when the user switches to Inventory from another system; clicking again while
		/// Inventory is active changes nothing. It sets sysName, shows all tab items, relabels tabs
		/// 1 to 12 for inventory receipts, exits and transfers, makes tabs 10 to 13 visible and
		/// selects the first tab.
		/// </summary>
		private void ribbonBarInv_Click(object sender, System.EventArgs e)
		{
			if (sysName != SystemName.Inventory)
			{
				sysName = SystemName.Inventory;
				VisibleAllTabItems();
				tabItem1.Text = "رسيدهاي موقت";
				tabItem2.Text = "رسيدهاي نهایی";
				tabItem3.Text = "رسيدهاي قيمت گذاري شده";
				tabItem4.Text = "رسيدهاي عامل گذاري شده";
				tabItem5.Text = "رسيدهاي سنددار";
				tabItem6.Text = "خروجهاي موقت";
				tabItem7.Text = "خروجهاي نهايي";
				tabItem8.Text = "خروجهاي قيمت گذاري شده";
				tabItem9.Text = "خروجهاي عامل گذاري شده";
				tabItem10.Text = "خروجهاي سنددار";
				tabItem11.Text = "انتقالهاي موقت";
				tabItem12.Text = "انتقالهاي نهایی";
				tabItem10.Visible = true;
				tabItem11.Visible = true;
				tabItem12.Visible = true;
				tabItem13.Visible = true;
				this.tabControl1.SelectedTab = tabItem1;
				// Calls tabItem1_Click directly so the first tab's contents are loaded for the new
				// sysName.
				tabItem1_Click(sender, e);
			}
		}

		private void btnMoveConvert_Click(object sender, System.EventArgs e)
		{
			// IsConversion is set to 1 before ClearShow, so the move form opens in conversion
			// mode.
			comInvMove.IsConversion = 1;
			comInvMove.ClearShow();
		}

		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{

		}

		private void btiSaleAssignment_Click(object sender, System.EventArgs e)
		{
			// Opens a new sale assignment on comSaleAssignment.
			comSaleAssignment.ClearShow();
		}

		private void btiSaleAssignmentFind_Click(object sender, System.EventArgs e)
		{
			// Starts the search on the same assignment component.
			comSaleAssignment.SearchInvoice();
		}
		#endregion

		/// <summary>
		/// Sends one message to one number through the ir.smsg proxy. It returns false when the
		/// number is empty, and returns false after showing the exception text when the call
		/// throws. Otherwise it returns true once the call completes, whatever the status. A null
		/// inCellPhone throws at the Length check, which lies outside the try.
		/// </summary>
		private bool SendSMS_IRSMSG(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
		{
			if (inCellPhone.Length > 0)
			{
				try
				{
					ir.smsg.samWSDL samWSDLProvider = new ir.smsg.samWSDL();
					long dlrStatus;
					string Errors;
					// Encoding to UTF-8 bytes and decoding them again gives back the same text for
					// well-formed strings. Unpaired surrogates come back as replacement
					// characters.
					String message = System.Text.Encoding.GetEncoding("UTF-8").GetString(System.Text.Encoding.UTF8.GetBytes(inMessage));

					long status = samWSDLProvider.send(smsUserName, smsPassword, inCellPhone, smsShortNumber, message, out dlrStatus, out Errors);
					string strStatus = "";
					// Maps known status codes to Persian messages. Codes 21 and 22 share one
					// message, and any unlisted code falls back to the Errors text returned by the
					// service.
					switch (status)
					{
						case 0:
							strStatus = "پیامک " + "”" + inMessage + "“" + " با موفقیت ارسال شد.";
							break;
						case 1:
							strStatus = "نام کاربری و رمز عبور نامعتبر است.";
							break;
						case 2:
							strStatus = "شماره فرستنده نا معتبر است.";
							break;
						case 3:
							strStatus = "شماره گیرنده نامعتبر است.";
							break;
						case 21:
						case 22:
							strStatus = "اعتبار حساب کافی نمی باشد.";
							break;
						case 51:
							strStatus = "اکانت نمایندگی برای شما وجود ندارد.";
							break;
						case 52:
							strStatus = "موجودی کافی جهت شارژ مشتری وجود ندارد.";
							break;
						case 53:
							strStatus = "چنین مشتری در پنل نمایندگی شما وجود ندارد.";
							break;
						case 54:
							strStatus = "خطا در شارژ مشتری.";
							break;
						case 11:
							strStatus = "خطا در ارتباط با سرور.";
							break;
						default:
							strStatus = Errors;
							break;
					}
					// A status message reaches the user only when the status is nonzero.
					if (status != 0)
					{
						FormExecuter.Classes.Util.FarsiMessageBox("اشکال در ارسال پیامک", strStatus);
					}

					return true;
				}
				catch (Exception e)
				{
					FormExecuter.Classes.Util.FarsiMessageBox("اشکال", e.Message);
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Converts both the recipient and the sender number with addCountryCodeToMobile, then
		/// sends a single message to a single recipient. It returns true whenever the call does not
		/// throw, and false for an empty number or an exception.
		/// </summary>
		private bool SendSMS_ir_3300_sms(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
		{
			if (inCellPhone.Length > 0)
			{
				try
				{
					long[] arId;
					inCellPhone = addCountryCodeToMobile(inCellPhone);
					smsShortNumber = addCountryCodeToMobile(smsShortNumber);
					ir_3300_sms.AlmasSms samWSDLProvider = new ir_3300_sms.AlmasSms();
					long resRecId = samWSDLProvider.SendSms(smsUserName, smsPassword, new string[] { inMessage }, new string[] { inCellPhone }, out arId);
					// When the returned value is negative, the code walks the IDs in arId. An ID
					// above 1000 adds its message ID to the text; any other ID adds the error
					// marker and shows the text collected so far. A result of zero or more shows a
					// message box with empty text.
					if (resRecId < 0)
					{
						string resultText = "";
						foreach (long tId in arId)
						{
							if (tId > 1000)
								resultText = resultText + "Message Id:" + tId.ToString();
							else
							{
								resultText += "Error:";
								FormExecuter.Classes.Util.FarsiMessageBox("اشکال", resultText);
							}
						}
					}
					else
					{
						FormExecuter.Classes.Util.FarsiMessageBox("اشکال", "");
					}
					return true;
				}
				catch (Exception e)
				{
					FormExecuter.Classes.Util.FarsiMessageBox("اشکال", e.Message);
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Sends through the com_payamak_panel_api proxy. A return value of 1 means the send
		/// succeeded and the method returns true. Any other value is shown to the user as an error
		/// number, and the method returns false.
		/// </summary>
		private bool SendSMS_com_payamak_panel_api(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
		{

			if (inCellPhone.Length > 0)
			{
				try
				{
					com_payamak_panel_api.Send samWSDLProvider = new com_payamak_panel_api.Send();
					long[] recIds = null;
					byte[] Statuses = null;
					// recIds and Statuses are passed by ref, so the service fills them. The flag
					// and the empty string are passed through to the service as fixed arguments.
					int resRecId = samWSDLProvider.SendSms(
						smsUserName, 
						smsPassword, 
						new string[] {inCellPhone }, 
						smsShortNumber, 
						inMessage, 
						false, 
						"", 
						ref recIds,
						ref Statuses);
						string strStatus="";
						if (resRecId == 1)
						{
							int ix;
							for(ix=0;ix < Statuses.Length;ix++ )
							{
								
							}
							
							return true;
						}
						else
						{
							strStatus = "شماره خطا در ارسال=" + resRecId.ToString();
							FormExecuter.Classes.Util.FarsiMessageBox("اشکال در ارسال پیامک", strStatus);
							return false;
						}
				}
				catch (Exception e)
				{
					FormExecuter.Classes.Util.FarsiMessageBox("اشکال", e.Message);
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Follows the same steps as SendSMS_com_payamak_panel_api, except that the ir_smsonline
		/// proxy returns its IDs as strings and its statuses as sbyte values.
		/// </summary>
		private bool SendSMS_ir_smsonline(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
		{
			if (inCellPhone.Length > 0)
			{
				try
				{
					ir_smsonline.Send samWSDLProvider = new ir_smsonline.Send();
					string[] recIds = null;
					sbyte[] Statuses = null;
					int resRecId = samWSDLProvider.SendSms(
						smsUserName, 
						smsPassword, 
						new string[] {inCellPhone }, 
						smsShortNumber, 
						inMessage, 
						false, 
						"", 
						ref recIds,
						ref Statuses);
						string strStatus="";
						// As in the payamak method, only a return value of 1 counts as success;
						// any other value is shown with its number.
						if (resRecId == 1)
						{
							int ix;
							for(ix=0;ix < Statuses.Length;ix++ )
							{
								
							}
							
							return true;
						}
						else
						{
							strStatus = "شماره خطا در ارسال=" + resRecId.ToString();
							FormExecuter.Classes.Util.FarsiMessageBox("اشکال در ارسال پیامک", strStatus);
							return false;
						}
				}
				catch (Exception e)
				{
					FormExecuter.Classes.Util.FarsiMessageBox("اشکال", e.Message);
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Works the same way as SendSMS_IRSMSG, with the same status mapping and the same return
		/// rules, but goes through the IR_SMS_IR proxy class.
		/// </summary>
		private bool SendSMS_IR_SMS_IR(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
		{
			if (inCellPhone.Length > 0)
			{
				try
				{
					IR_SMS_IR.samWSDL samWSDLProvider = new IR_SMS_IR.samWSDL();
					long dlrStatus;
					string Errors;
					String message = System.Text.Encoding.GetEncoding("UTF-8").GetString(System.Text.Encoding.UTF8.GetBytes(inMessage));

					long status = samWSDLProvider.send(smsUserName, smsPassword, inCellPhone, smsShortNumber, message, out dlrStatus, out Errors);
					string strStatus = "";
					switch (status)
					{
						case 0:
							strStatus = "پیامک " + "”" + inMessage + "“" + " با موفقیت ارسال شد.";
							break;
						case 1:
							strStatus = "نام کاربری و رمز عبور نامعتبر است.";
							break;
						case 2:
							strStatus = "شماره فرستنده نا معتبر است.";
							break;
						case 3:
							strStatus = "شماره گیرنده نامعتبر است.";
							break;
						case 21:
						case 22:
							strStatus = "اعتبار حساب کافی نمی باشد.";
							break;
						case 51:
							strStatus = "اکانت نمایندگی برای شما وجود ندارد.";
							break;
						case 52:
							strStatus = "موجودی کافی جهت شارژ مشتری وجود ندارد.";
							break;
						case 53:
							strStatus = "چنین مشتری در پنل نمایندگی شما وجود ندارد.";
							break;
						case 54:
							strStatus = "خطا در شارژ مشتری.";
							break;
						case 11:
							strStatus = "خطا در ارتباط با سرور.";
							break;
						default:
							strStatus = Errors;
							break;
					}
					if (status != 0)
					{
						FormExecuter.Classes.Util.FarsiMessageBox("اشکال در ارسال پیامک", strStatus);
					}

					return true;
				}
				catch (Exception e)
				{
					FormExecuter.Classes.Util.FarsiMessageBox("اشکال", e.Message);
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Posts a form-encoded request over HTTP. Both numbers are converted with
		/// addCountryCodeToMobile first. The recipients are sent as a JSON array, and every field
		/// is URL-encoded. Well-formed input becomes a to value such as ["+989123"].
		/// </summary>
		private bool SendSMS_sms_payamtak_com(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
		{
			if (inCellPhone.Length > 0)
			{
				try
				{
					inCellPhone = addCountryCodeToMobile(inCellPhone);
					smsShortNumber = addCountryCodeToMobile(smsShortNumber);

					System.Net.WebRequest request = System.Net.WebRequest.Create("http://ippanel.com/services.jspd");
					string[] RecList = new string[] { inCellPhone };
					String jsonRecipients = Newtonsoft.Json.JsonConvert.SerializeObject(RecList);

					request.Method = "POST";
					String postData = "op=send&uname=" + System.Net.WebUtility.UrlEncode(smsUserName)
						+ "&pass=" + System.Net.WebUtility.UrlEncode(smsPassword)
						+ "&message=" + System.Net.WebUtility.UrlEncode(inMessage)
						+ "&to=" + System.Net.WebUtility.UrlEncode(jsonRecipients)
						+ "&from=" + System.Net.WebUtility.UrlEncode(smsShortNumber);
					byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(postData);
					request.ContentType = "application/x-www-form-urlencoded";
					// ContentLength is set before GetRequestStream, because the request headers
					// must be complete before any of the body is written.
					request.ContentLength = byteArray.Length;
					Stream dataStream = request.GetRequestStream();
					dataStream.Write(byteArray, 0, byteArray.Length);
					dataStream.Close();

					// GetResponse throws a WebException for an HTTP error status, so that case
					// ends in the catch and returns false. The response body is only written to
					// the console and the debug output.
					System.Net.WebResponse response = request.GetResponse();
					System.Console.WriteLine(((System.Net.HttpWebResponse)response).StatusDescription);

					dataStream = response.GetResponseStream();
					System.IO.StreamReader reader = new System.IO.StreamReader(dataStream);
					string responseFromServer = reader.ReadToEnd();
					System.Console.WriteLine(responseFromServer);
					reader.Close();
					dataStream.Close();
					response.Close();

					System.Diagnostics.Debug.WriteLine(responseFromServer);
					return true;
				}
				catch (Exception e)
				{
					FormExecuter.Classes.Util.FarsiMessageBox("اشکال", e.Message);
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Posts the password argument as the signature field, together with the recipient and the
		/// text, all URL-encoded. Unlike the other HTTP sender, this one passes the number on as
		/// given, without calling addCountryCodeToMobile.
		/// </summary>
		private bool SendSMS_sms_parsgreen(string inCellPhone, string inMessage, string smsShortNumber, string smsUserName, string smsPassword)
		{
			if (inCellPhone.Length > 0)
			{
				try
				{
					System.Net.WebRequest request = System.Net.WebRequest.Create("http://login.parsgreen.com/UrlService/sendSMS.ashx");

					System.Collections.Generic.Dictionary<string, string> getParams;
					getParams = new System.Collections.Generic.Dictionary<String, String>();
					getParams.Add("signature", smsPassword);
					getParams.Add("to", inCellPhone);
					getParams.Add("text", inMessage);

					string[] arrParam = new string[]{
				"signature="+System.Net.WebUtility.UrlEncode(smsPassword),
				"to="+System.Net.WebUtility.UrlEncode(inCellPhone),
				"text="+System.Net.WebUtility.UrlEncode(inMessage)};
					var sParam = string.Join("&", arrParam);
					byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(sParam);

					request.Method = "POST";
					request.ContentType = "application/x-www-form-urlencoded";
					request.ContentLength = byteArray.Length;
					Stream dataStream = request.GetRequestStream();
					dataStream.Write(byteArray, 0, byteArray.Length);
					// The body is flushed and the stream closed before GetResponse is called, so
					// the whole body has been written before the response is awaited.
					dataStream.Flush();
					dataStream.Close();

					System.Net.WebResponse response = request.GetResponse();
					System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream());
					var responseFromServer = reader.ReadToEnd();
					reader.Close();
					response.Close();

					// Returns true whenever no exception occurred. The server's reply is read but
					// does not change the result.
					return true;
				}
				catch (Exception e)
				{
					FormExecuter.Classes.Util.FarsiMessageBox("اشکال", e.Message);
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Checks prefixes in a fixed order. A number already starting with +98 is returned
		/// unchanged. The 0098 form is rewritten to +98. A leading 09 is checked before a bare
		/// leading 9, so the zero is dropped before +98 is added; for example, 9123 becomes
		/// +989123. Anything else, including an empty string, is returned as it is.
		/// </summary>
		string addCountryCodeToMobile(string inCellPhone)
		{
			if (Util.Left(inCellPhone, 3) == "+98")
				return inCellPhone;
			if (Util.Left(inCellPhone, 4) == "0098")
				return Util.Replace(inCellPhone, "0098", "+98");
			if (Util.Left(inCellPhone, 2) == "09")
				return "+98" + Util.Mid(inCellPhone, 2);
			if (Util.Left(inCellPhone, 1) == "9")
				return "+98" + inCellPhone;
			return inCellPhone;
		}

	}
}
