/*
 * Wraps a Crystal Reports ReportDocument held in craxreport so a caller can load a report file,
 * point its tables at one database and then show or print it. Setting Connect loads
 * ReportFileName, parses server, database, user and password out of the connection string into the
 * a* fields, and applies them as logon info to the main report's tables and to each subreport's
 * tables. SQLQuery and Formulas then change the record selection and formula texts on that same
 * document. Setting Action to 1, or calling PrintReport, shows it in a modal FormPrintX viewer,
 * while any other Action value sends it to the printer.
 */
using System;
using FormExecuter.Classes;
using Microsoft.VisualBasic;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace TaldaTec
{
    /// <summary>
    /// Holds one report across calls: Connect loads the file and applies logon details, SQLQuery
    /// and Formulas shape it, and Action or PrintReport shows or prints it.
    /// </summary>
    // Named as its callers (173, 057) name it; it stood here as BelrovioPrintClass (Atash = Belrovio).
    public class AtashPrintClass
    {
        /// <summary>
        /// Viewer form held only while an Action of 1 shows its modal dialog; it is set back to
        /// null once the dialog closes.
        /// </summary>
        FormPrintX frm0;
        /// <summary>
        /// Defaults copied into the matching local_ fields by UserControl_InitProperties; the
        /// Connect default of 0 becomes the string "0" there.
        /// </summary>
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
        /// Server, database, user and password parsed by GetExtentedReportConnection during Connect
        /// and then read by SetReportConnection to build the table logon info.
        /// </summary>
        private string aSrvr;
        private string aDB;
        private string aUserID;
        private string aPassword;
        private string[] aFormulas;
        /// <summary>
        /// The one document every member works on; SQLQuery, Connect and Formulas create a blank
        /// one when it is null, and Reset drops it.
        /// </summary>
        private ReportDocument craxreport;
        /// <summary>
        /// Restores each stored property to its local_def_ constant; it touches neither the report
        /// document nor the parsed logon fields.
        /// </summary>
        private void UserControl_InitProperties()
        {
            local_UserID = local_def_UserID;
            local_PositionID = local_def_PositionID;
            local_EmployeeID = local_def_EmployeeID;
            local_OLEConnectionString = local_def_OLEConnectionString;
            local_SQLQuery = local_def_SQLQuery;
            local_Connect = Conversions.ToString(local_def_Connect);
            local_Action = local_def_Action;
            local_Destination = local_def_Destination;
            local_ReportFileName = local_def_ReportFileName;
        }
        public long UserID
        {
            get
            {
                return local_UserID;
            }
            set
            {
                local_UserID = value;
            }
        }

        public long positionID
        {
            get
            {
                return local_PositionID;
            }
            set
            {
                local_PositionID = value;
            }
        }

        public long EmployeeID
        {
            get
            {
                return local_EmployeeID;
            }
            set
            {
                local_EmployeeID = value;
            }
        }

        public string OLEConnectionString
        {
            get
            {
                return local_OLEConnectionString;
            }
            set
            {
                local_OLEConnectionString = value;
            }
        }

        public string SQLQuery
        {
            get
            {
                return local_SQLQuery;
            }
            set
            {
                // Clears the VB error state so Information.Err in the catch reflects only a
                // failure raised by this setter.
                ProjectData.ClearProjectError();
                try
                {
                    local_SQLQuery = value;
                    if (craxreport == null)
                        craxreport = new ReportDocument();

                    // This is Crystal selection formula text, not SQL; it filters the records the
                    // report reads.
                    craxreport.RecordSelectionFormula = local_SQLQuery;
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    Cursor.Current = Cursors.Default;
                    Util.FarsiMessageBox("اشکال در چاپ", Information.Err().Description);
                    // The value stays stored even when applying it failed, so the getter still
                    // returns what the caller set.
                    local_SQLQuery = value;
                    ProjectData.ClearProjectError();
                }
            }
        }

        public string ReportFileName
        {
            get
            {
                return local_ReportFileName;
            }
            set
            {
                local_ReportFileName = value;
            }
        }

        public long Destination
        {
            get
            {
                return local_Destination;
            }
            set
            {
                local_Destination = value;
            }
        }

        public string Connect
        {
            get
            {
                return local_Connect;
            }
            set
            {
                ProjectData.ClearProjectError();
                try
                {
                    // The wait cursor covers the file load and logon pass; both the success path
                    // and the catch set it back to Default.
                    Cursor.Current = Cursors.WaitCursor;
                    local_Connect = value;
                    if (craxreport == null)
                        craxreport = new ReportDocument();

                    // ReportFileName must be set before Connect: a blank or whitespace-only name
                    // skips the load, and logon info is then applied to whatever the document
                    // already holds.
                    if (Operators.CompareString(Util.Trim(ReportFileName), "", false) != 0)
                        craxreport.Load(ReportFileName);

                    // The value just stored is parsed as an OLE DB connection string, and its
                    // parts land in the aSrvr, aDB, aUserID and aPassword fields that the next
                    // call reads.
                    GetExtentedReportConnection(Connect, ref aSrvr, ref aDB, ref aUserID, ref aPassword);
                    SetReportConnection(ref craxreport, aSrvr, aDB, aUserID, aPassword);
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    Cursor.Current = Cursors.Default;
                    // Information.Err returns the exception recorded by SetProjectError above, so
                    // Description carries that exception's message.
                    Util.FarsiMessageBox("اشکال در چاپ", Information.Err().Description);
                    ProjectData.ClearProjectError();
                }
            }
        }
        /// <summary>
        /// Builds one TableLogOnInfo, applies it to each table of the main report, then walks every
        /// object in every section and applies it to each table of each subreport found. Returns
        /// true when the pass finishes, false if anything throws.
        /// </summary>
        private bool SetReportConnection(ref ReportDocument craxreport, string inServerName, string inDBName, string inUserName,
                                         string inPassword)
        {
            ProjectData.ClearProjectError();
            TableLogOnInfo aCnnInfo;
            ReportDocument craxrptSubReport;
            SubreportObject crsubreport;
            bool bolSetReportConnection;
            int i;
            int ii;
            int j;
            int jj;
            int kk;
            int mm;
            int rptTblIndex;
            int rptTblIndex1;
            Section aSection;
            try
            {
                craxrptSubReport = new ReportDocument();
                aCnnInfo = new TableLogOnInfo();
                // The credentials come from the class fields rather than the in* parameters;
                // Connect passes those same fields, so both hold the same values there.
                aCnnInfo.ConnectionInfo.UserID = aUserID;
                aCnnInfo.ConnectionInfo.Password = aPassword;
                aCnnInfo.ConnectionInfo.ServerName = aSrvr;
                aCnnInfo.ConnectionInfo.DatabaseName = aDB;
                if (craxreport == null)
                    craxreport = new ReportDocument();

                // Count minus one serves as an inclusive loop bound; a report with no tables gives
                // -1 and the loop body never runs.
                ii = craxreport.Database.Tables.Count - 1;
                for (rptTblIndex = 0; rptTblIndex <= ii; rptTblIndex++)
                    craxreport.Database.Tables[rptTblIndex].ApplyLogOnInfo(aCnnInfo);

                jj = craxreport.ReportDefinition.Sections.Count - 1;
                for (i = 0; i <= jj; i++)
                {
                    kk = craxreport.ReportDefinition.Sections[i].ReportObjects.Count - 1;
                    for (j = 0; j <= kk; j++)
                    {
                        aSection = craxreport.ReportDefinition.Sections[i];
                        if (aSection.ReportObjects[j].Kind == ReportObjectKind.SubreportObject)
                        {
                            crsubreport = (SubreportObject)aSection.ReportObjects[j];
                            // Opening the subreport by name yields a separate ReportDocument whose
                            // tables need their own logon info.
                            craxrptSubReport = crsubreport.OpenSubreport(crsubreport.SubreportName);
                            mm = craxrptSubReport.Database.Tables.Count - 1;
                            for (rptTblIndex1 = 0; rptTblIndex1 <= mm; rptTblIndex1++)
                                craxrptSubReport.Database.Tables[rptTblIndex1].ApplyLogOnInfo(aCnnInfo);
                        }
                        aSection = null;
                    }
                }

                bolSetReportConnection = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                bolSetReportConnection = false;
                ProjectData.ClearProjectError();
            }
            return bolSetReportConnection;
        }
        /// <summary>
        /// For each key it finds the key, keeps the text from there, drops everything through the
        /// first '=', and cuts at the next ';'. Example: "Provider=SQLOLEDB;Data
        /// Source=SRV1;Initial Catalog=Acc;User ID=sa;Password=pw" yields server SRV1, database
        /// Acc, user sa and password pw. Returns a DSN-style string, or "" on error.
        /// </summary>
        private string GetExtentedReportConnection(string OLECnnStr, ref string outSrvr, ref string outDB, ref string outUserID, ref string outPassword)
        {
            ProjectData.ClearProjectError();
            long i;
            string GetExtentedReportConnection;
            try
            {
                i = Util.InStr(1, OLECnnStr, "Data Source");
                outSrvr = Util.Mid(OLECnnStr, (int)i);
                outSrvr = Util.Mid(outSrvr, (int)(Util.InStr(1, outSrvr, "=") + 1));
                i = Util.InStr(1, outSrvr, ";");
                // When the value is the last item no ';' follows, i is 0 and the rest of the
                // string is kept, as with "pw" in the example above.
                if (i > 0)
                    outSrvr = Util.Left(outSrvr, (int)(i - 1L));

                // Password is the only key checked for absence; a missing Password gives an empty
                // string, while the other keys are sliced without that check.
                i = Util.InStr(1, OLECnnStr, "Password");
                if (i == 0)
                {
                    outPassword = "";
                }
                else
                {
                    outPassword = Util.Mid(OLECnnStr, (int)i);
                    outPassword = Util.Mid(outPassword, (int)(Util.InStr(1, outPassword, "=") + 1));
                    i = Util.InStr(1, outPassword, ";");
                    if (i > 0)
                        outPassword = Util.Left(outPassword, (int)(i - 1L));
                }

                i = Util.InStr(1, OLECnnStr, "User ID");
                outUserID = Util.Mid(OLECnnStr, (int)i);
                outUserID = Util.Mid(outUserID, (int)(Util.InStr(1, outUserID, "=") + 1));
                i = Util.InStr(1, outUserID, ";");
                if (i > 0)
                    outUserID = Util.Left(outUserID, (int)(i - 1L));

                i = Util.InStr(1, OLECnnStr, "Initial Catalog");
                outDB = Util.Mid(OLECnnStr, (int)i);
                outDB = Util.Mid(outDB, (int)(Util.InStr(1, outDB, "=") + 1));
                i = Util.InStr(1, outDB, ";");
                if (i > 0)
                    outDB = Util.Left(outDB, (int)(i - 1L));
                // The out parameters carry the same parts separately; this joined form is only the
                // return value.
                GetExtentedReportConnection = "DSN= " + outSrvr + " ;UID=" + outUserID + " ; UserPassword=" + outPassword + ";DSQ=" + outDB;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                GetExtentedReportConnection = "";
                ProjectData.ClearProjectError();
            }

            return GetExtentedReportConnection;
        }
        /// <summary>
        /// Drops the document so the next Connect, SQLQuery or Formulas call starts from a new
        /// blank one; returnValue keeps its default of false.
        /// </summary>
        public bool Reset()
        {
            craxreport = null;
            aFormulas = new string[1];
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// FormulaValue has the form "Name = text". Each formula field whose name equals Name
        /// exactly, case included, gets the text and is checked; the first failed check returns
        /// false at once. A name matching no field still returns true.
        /// </summary>
        public bool Formulas(long Index, string FormulaValue)
        {
            ProjectData.ClearProjectError();
            string script;
            string oScript;
            bool bOLE;
            string strCheckResult;
            int i;
            int ii;
            try
            {
                // Example: "Title = 'Sales'" gives oScript Title from the text before the first
                // '=', and script 'Sales' from the text after it.
                oScript = Util.Trim(Util.Left(FormulaValue, Util.InStr(1, FormulaValue, "=") - 1));
                script = Util.Trim(Util.Replace(FormulaValue, Util.Left(FormulaValue, Util.InStr(1, FormulaValue, "=")), ""));
                if (craxreport == null)
                    craxreport = new ReportDocument();

                if (craxreport.DataDefinition.FormulaFields.Count > 0)
                {
                    ii = craxreport.DataDefinition.FormulaFields.Count - 1;
                    for (i = 0; i <= ii; i++)
                    {
                        if (Operators.CompareString(craxreport.DataDefinition.FormulaFields[i].Name, oScript, false) == 0)
                        {
                            craxreport.DataDefinition.FormulaFields[i].Text = script;
                            strCheckResult = "";
                            if (!(craxreport.DataDefinition.FormulaFields[i].Check(ref strCheckResult)))
                            {
                                bOLE = false;
                                return bOLE;
                            }
                        }
                    }
                }

                bOLE = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                bOLE = false;
                ProjectData.ClearProjectError();
            }

            return bOLE;
        }
        /// <summary>
        /// Shows the report modally in a new FormPrintX viewer, as Action 1 does, but with no null
        /// check on the document. Returns true once the dialog closes, or false after the exception
        /// message is shown.
        /// </summary>
        public bool PrintReport()
        {
            bool PrintReport;
            try
            {
                FormPrintX frm;
                frm = new FormPrintX();
                // The viewer's source is cleared before and after the dialog, so the form refers
                // to the document only while it is shown.
                frm.CRViewer.ReportSource = null;
                frm.CRViewer.ReportSource = craxreport;
                frm.ShowDialog();
                frm.CRViewer.ReportSource = null;
                frm = null;
                PrintReport = true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                Exception err = e;
                Util.FarsiMessageBox("اشکال در چاپ", err.Message);
                PrintReport = false;
                ProjectData.ClearProjectError();
            }

            return PrintReport;
        }

        /// <summary>
        /// Setting this runs the output at once: 1 opens the modal viewer, and every other value,
        /// the default 0 included, prints the report. A null document does nothing in either case.
        /// </summary>
        public long Action
        {
            get
            {
                return local_Action;
            }
            set
            {
                try
                {
                    local_Action = value;
                    switch (local_Action)
                    {
                        case 1:
                            {
                                if (craxreport != null)
                                {
                                    frm0 = new FormPrintX();
                                    frm0.CRViewer.ReportSource = null;
                                    frm0.CRViewer.ReportSource = craxreport;
                                    frm0.ShowDialog();
                                    frm0.CRViewer.ReportSource = null;
                                    frm0 = null;
                                }

                                break;
                            }

                        default:
                            {
                                // One copy, not collated, with start and end page 0, which Crystal
                                // treats as all pages.
                                if (craxreport != null)
                                    craxreport.PrintToPrinter(1, false, 0, 0);

                                break;
                            }
                    }
                }
                catch (Exception e)
                {
                    ProjectData.SetProjectError(e);
                    Exception err = e;
                    Util.FarsiMessageBox("اشکال در چاپ", err.Message);
                    ProjectData.ClearProjectError();
                }
            }
        }
    }
}
