/*
 * Exposes a COM-visible report object that late-bound clients drive through properties. Callers
 * set ReportFileName, then Connect, which loads the report file into one shared ReportDocument and
 * applies server, database and login values parsed from the connection string to its tables and
 * subreports. SQLQuery and Formulas then adjust that same document, and setting Action either
 * opens it in a modal FormPrintX preview (value 1) or prints it directly. Reset drops the document
 * so later calls start fresh, and setter errors are shown in a message box instead of being
 * thrown.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

using FormExecuter;
using FormExecuter.Classes;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace TaldaTec
{
	/// <summary>
	/// ComClass binds the class, its dispatch interface and its event interface to the three GUIDs
	/// below, keeping the registered COM identity fixed.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("b7b0e8c8-3b23-421a-b15a-1cfba2e392d5")]
	[ComClass("b7b0e8c8-3b23-421a-b15a-1cfba2e392d5", "ea2e38c0-5647-4a9f-9ac6-90cc295a521d", "eed33fe1-e8fb-4bba-aaa8-de1bc7d558dc")]
	public class comCrystalRptX2008 : comCrystalRptX2008._comCrystalRptX2008
	{
		public const string ClassId = "b7b0e8c8-3b23-421a-b15a-1cfba2e392d5";
		public const string InterfaceId = "ea2e38c0-5647-4a9f-9ac6-90cc295a521d";
		public const string EventsId = "eed33fe1-e8fb-4bba-aaa8-de1bc7d558dc";


		[Guid("ea2e38c0-5647-4a9f-9ac6-90cc295a521d")]
		[ComVisible( true )]
		public interface _comCrystalRptX2008
		{
			/// <summary>
			/// Explicit DispIds keep the dispatch numbers that late-bound callers use stable even
			/// if members are reordered.
			/// </summary>
			[DispId(0x1)]
			long UserID { [DispId(0x1)] get; [DispId(0x1)] set; }

			[DispId(0x2)]
			long positionID { [DispId(0x2)] get; [DispId(0x2)] set; }

			[DispId(0x3)]
			long EmployeeID { [DispId(0x3)] get; [DispId(0x3)] set; }

			[DispId(0x4)]
			string OLEConnectionString { [DispId(0x4)] get; [DispId(0x4)] set; }

			[DispId(0x5)]
			string SQLQuery { [DispId(0x5)] get; [DispId(0x5)] set; }

			[DispId(0x6)]
			string ReportFileName { [DispId(0x6)] get; [DispId(0x6)] set; }

			[DispId(0x7)]
			long Destination { [DispId(0x7)] get; [DispId(0x7)] set; }

			[DispId(0x8)]
			string Connect { [DispId(0x8)] get; [DispId(0x8)] set; }

			[DispId(0x9)]
			bool Reset();

			[DispId(0xA)]
			bool Formulas(int Index, string FormulaValue);

			[DispId(0xB)]
			bool PrintReport();

			[DispId(0xC)]
			int Action { [DispId(0xC)] get; [DispId(0xC)] set; }
		}


		private FormPrintX frm0;
		private const string local_def_ReportFileName = "0";
		private const int local_def_Destination = 0;
		private const int local_def_Action = 0;
		private const int local_def_Connect = 0;
		private const string local_def_SQLQuery = "";
		private const string local_def_OLEConnectionString = "";
		private const int local_def_UserID = 0;
		private const int local_def_PositionID = 0;
		private const int local_def_EmployeeID = 0;
		private string local_ReportFileName;
		private long local_Destination;
		private long local_Action;
		private string local_Connect;
		private string local_SQLQuery;
		private string local_OLEConnectionString;
		private long local_UserID;
		private long local_PositionID;
		private long local_EmployeeID;

		/// <summary>
		/// Filled by GetExtentedReportConnection during Connect and read back by
		/// SetReportConnection.
		/// </summary>
		private string aSrvr;
		private string aDB;
		private string aUserID;
		private string aPassword;
		private string[] aFormulas;
		/// <summary>
		/// The single document all members work on; SQLQuery, Connect, SetReportConnection and
		/// Formulas create it on demand when null, and Reset clears it.
		/// </summary>
		private ReportDocument craxreport;
		public comCrystalRptX2008()
		{
		}
		/// <summary>
		/// Restores each backing field to its local_def value; Connect is stored as the string "0".
		/// </summary>
		private void UserControl_InitProperties()
		{
			local_UserID = 0L;
			local_PositionID = 0L;
			local_EmployeeID = 0L;
			local_OLEConnectionString = "";
			local_SQLQuery = "";
			local_Connect = Conversions.ToString(0);
			local_Action = 0L;
			local_Destination = 0L;
			local_ReportFileName = "0";
		}

		public long UserID
		{
			get { return local_UserID; }
			set { local_UserID = value; }
		}

		public long positionID
		{
			get { return local_PositionID; }
			set { local_PositionID = value; }
		}

		public long EmployeeID
		{
			get { return local_EmployeeID; }
			set { local_EmployeeID = value; }
		}

		public string OLEConnectionString
		{
			get { return local_OLEConnectionString; }
			set { local_OLEConnectionString = value; }
		}

		public string SQLQuery
		{
			get { return local_SQLQuery; }
			// The value becomes the report's record selection formula, so it must be Crystal
			// selection syntax rather than SQL; after a failure the value is still kept in the
			// field.
			set
			{
				try
				{
					local_SQLQuery = value;
					if (craxreport == null) craxreport = new ReportDocument();
					craxreport.RecordSelectionFormula = local_SQLQuery;
				}
				catch (Exception ex)
				{
					Cursor.Current = Cursors.Default;
					Util.FarsiMessageBox("اشکال در چاپ", ex.Message);
					local_SQLQuery = value;
				}

			}

		}

		public string ReportFileName
		{
			get { return local_ReportFileName; }
			set { local_ReportFileName = value; }
		}

		public long Destination
		{
			get { return local_Destination; }
			set { local_Destination = value; }
		}

		public string Connect
		{
			get { return local_Connect; }
			set
			{

				// ReportFileName must be set first, because the file is loaded here before log-on
				// details are applied; a blank name skips loading and keeps the current document.
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					local_Connect = value;
					if (craxreport == null) craxreport = new ReportDocument();
					if (Util.Trim(ReportFileName) != "") craxreport.Load(ReportFileName);

					// Parses the value just stored in Connect, not OLEConnectionString; the string
					// this call returns is discarded.
					GetExtentedReportConnection(Connect, ref aSrvr, ref aDB, ref aUserID, ref aPassword);
					SetReportConnection(ref craxreport, aSrvr, aDB, aUserID, aPassword);


					Cursor.Current = Cursors.Default;
				}
				catch (Exception ex)
				{
					Cursor.Current = Cursors.Default;
					Util.FarsiMessageBox("اشکال در چاپ", ex.Message);
				}

			}
		}

		/// <summary>
		/// Builds one TableLogOnInfo from the four connection fields, applies it to every table of
		/// the main report, then scans every object of every section and applies it to the tables
		/// of each subreport found. Returns false on any exception.
		/// </summary>
		private bool SetReportConnection(ref ReportDocument craxreport, string inServerName, string inDBName, string inUserName, string inPassword)
		{
			try
			{
				ReportDocument subreport = new ReportDocument();
				TableLogOnInfo myTableLogOnInfo = new TableLogOnInfo();
				myTableLogOnInfo.ConnectionInfo.UserID = aUserID;
				myTableLogOnInfo.ConnectionInfo.Password = aPassword;
				myTableLogOnInfo.ConnectionInfo.ServerName = aSrvr;
				myTableLogOnInfo.ConnectionInfo.DatabaseName = aDB;
				if (craxreport == null) craxreport = new ReportDocument();
				for (int ctr = 0; ctr <= craxreport.Database.Tables.Count - 1; ctr++)
					craxreport.Database.Tables[ctr].ApplyLogOnInfo(myTableLogOnInfo);
				for (int ctr = 0; ctr <= craxreport.ReportDefinition.Sections.Count - 1; ctr++)
				{
					for (int objctr = 0; objctr <= craxreport.ReportDefinition.Sections[ctr].ReportObjects.Count - 1; objctr++)
					{
						Section mySection = craxreport.ReportDefinition.Sections[ctr];
						if (mySection.ReportObjects[objctr].Kind == ReportObjectKind.SubreportObject)
						{
							SubreportObject mySubreport = (SubreportObject)mySection.ReportObjects[objctr];
							subreport = mySubreport.OpenSubreport(mySubreport.SubreportName);
							for (int ctr2 = 0; ctr2 <= subreport.Database.Tables.Count - 1; ctr2++)
								subreport.Database.Tables[ctr2].ApplyLogOnInfo(myTableLogOnInfo);
						}

					}
				}
				return true;
			}
			catch (Exception ex)
			{
				return false;
			}


		}

		/// <summary>
		/// Each value is found by locating its key, skipping past the next '=' and cutting before
		/// the following ';'. Example: for "Data Source=srv;Initial Catalog=db", Data Source is
		/// found at 1, the text after '=' is "srv;Initial Catalog=db", ';' is at 4, and Left keeps
		/// 3 characters, giving "srv"; a last key with no ';' runs to the end.
		/// </summary>
		private string GetExtentedReportConnection(string OLECnnStr, ref string outSrvr, ref string outDB, ref string outUserID, ref string outPassword)
		{
			try
			{
				long aInt;
				string aStr;
				aInt = Util.InStr(1, OLECnnStr, "Data Source");
				outSrvr = Util.Mid(OLECnnStr, (int)aInt);
				outSrvr = Util.Mid(outSrvr, Util.InStr(1, outSrvr, "=") + 1);
				aInt = Util.InStr(1, outSrvr, ";");
				if (aInt > 0) outSrvr = Util.Left(outSrvr, (int)(aInt - 1));

				// Only Password is treated as optional: if absent it becomes empty instead of
				// being parsed.
				aInt = Util.InStr(1, OLECnnStr, "Password");
				if (aInt == 0)
					outPassword = "";
				else
				{
					outPassword = Util.Mid(OLECnnStr, (int)aInt);
					outPassword = Util.Mid(outPassword, Util.InStr(1, outPassword, "=") + 1);
					aInt = Util.InStr(1, outPassword, ";");
					if (aInt > 0) outPassword = Util.Left(outPassword, (int)(aInt - 1));
				}

				aInt = Util.InStr(1, OLECnnStr, "User ID");
				outUserID = Util.Mid(OLECnnStr, (int)aInt);
				outUserID = Util.Mid(outUserID, Util.InStr(1, outUserID, "=") + 1);
				aInt = Util.InStr(1, outUserID, ";");
				if (aInt > 0) outUserID = Util.Left(outUserID, (int)(aInt - 1));

				aInt = Util.InStr(1, OLECnnStr, "Initial Catalog");
				outDB = Util.Mid(OLECnnStr, (int)aInt);
				outDB = Util.Mid(outDB, Util.InStr(1, outDB, "=") + 1);
				aInt = Util.InStr(1, outDB, ";");
				if (aInt > 0) outDB = Util.Left(outDB, (int)(aInt - 1));

				aStr = "DSN= " + outSrvr + " ;UID=" + outUserID + " ; UserPassword=" + outPassword + ";DSQ=" + outDB;
				return aStr;

			}
			catch (Exception ex)
			{
				return "";
			}


		}


		/// <summary>
		/// Always returns false.
		/// </summary>
		public bool Reset()
		{
			craxreport = null;
			aFormulas = new string[1];
			return default;
		}

		/// <summary>
		/// Splits FormulaValue at its first '=' into name and text, e.g. "Title = 'Sales'" gives
		/// "Title" and "'Sales'", then sets the text of any formula field with exactly that name.
		/// Returns false if Crystal's syntax check rejects the text or an exception occurs,
		/// otherwise true, including when no field matches.
		/// </summary>
		public bool Formulas(int Index, string FormulaValue)
		{

			try
			{
				string AFieldName;
				string aFieldValue;
				string aBuff;
				AFieldName = Util.Trim(Util.Left(FormulaValue, Util.InStr(1, FormulaValue, "=") - 1));
				aFieldValue = Util.Trim(Util.Replace(FormulaValue, Util.Left(FormulaValue, Util.InStr(1, FormulaValue, "=")), ""));
				if (craxreport == null) craxreport = new ReportDocument();
				if (craxreport.DataDefinition.FormulaFields.Count > 0)
				{
					for (int i = 0; i <= craxreport.DataDefinition.FormulaFields.Count - 1; i++)
					{
						if (craxreport.DataDefinition.FormulaFields[i].Name == AFieldName)
						{
							craxreport.DataDefinition.FormulaFields[i].Text = aFieldValue;
							aBuff = "";
							if (!craxreport.DataDefinition.FormulaFields[i].Check(ref aBuff))
							{
								return false;
							}

						}

					}
				}
				return true;

			}
			catch (Exception ex)
			{
				return false;
			}

		}

		/// <summary>
		/// Prints through a new, never-shown FormPrintX viewer, then clears its source so the
		/// viewer no longer holds the document.
		/// </summary>
		public bool PrintReport()
		{
			try
			{
				FormPrintX frm = new FormPrintX();
				frm.CRViewer.ReportSource = null;
				frm.CRViewer.ReportSource = this.craxreport;
				frm.CRViewer.PrintReport();
				frm.CRViewer.ReportSource = null;
				frm = null;
				return true;
			}
			catch (Exception ex)
			{

				Util.FarsiMessageBox("اشکال در چاپ", ex.Message);
				return false;
			}

		}

		/// <summary>
		/// Setting this triggers output: 1 opens a modal preview, any other value refreshes the
		/// data and prints pages 1 to 1000 as one collated copy. Nothing happens when no report
		/// exists yet.
		/// </summary>
		public int Action
		{
			get { return checked((int)local_Action); }
			set
			{
				try
				{
					local_Action = value;
					if (local_Action == 1L)
					{
						if (craxreport != null)
						{
							this.frm0 = new FormPrintX();
							frm0.CRViewer.ReportSource = null;
							frm0.CRViewer.ReportSource = this.craxreport;
							// ShowDialog returns once the user closes the preview; FormPrintX
							// hides itself on closing instead of closing, so its viewer can still
							// be cleared here.
							frm0.ShowDialog();
							frm0.CRViewer.ReportSource = null;
							frm0 = null;
						}

					}
					else
					{
						if (craxreport != null)
						{
							craxreport.Refresh();
							craxreport.PrintToPrinter(1, true, 1, 1000);
							frm0 = null;
						}
					}
				}
				catch (Exception exc)
				{

					Util.FarsiMessageBox("اشکال در چاپ", exc.Message);
				}

			}
		}

	}
}
