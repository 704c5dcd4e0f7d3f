using System.Windows.Forms;
using FormExecuter.Forms;

namespace FormExecuter.Screens.Library
{
    /// <summary>
    /// The report screen that a report opens for a related report: it lists the report's rows
    /// with the caller's parameter values, and says what the user asked for in the e_ fields:
    /// to view the chosen row's form, or to open the report's form empty.
    /// </summary>
    public class FormReport : frmSearch
    {
        public int PositionID, EmployeeID, UserID, ParentID, CallerID;
        public bool CFDNet;
        public bool e_InvokeView, e_InvokeClearShow;
        public int e_FormTypeID = -1;
        public string e_UniqueWC = "", e_InvokedValueStr = "";

        public string OleConnectionString
        {
            get { return OLEConnectionString; }
            set { OLEConnectionString = value; }
        }

        public FormReport()
        {
            var cmdNew = new Button { Name = "cmdNew", Text = My.Resources.New };
            cmdNew.Click += (s, e) =>
            {
                if (ReportFormTypeID <= 0)
                    return;
                e_InvokeClearShow = true;
                e_FormTypeID = ReportFormTypeID;
                e_InvokedValueStr = CallerValues;
                Close();
            };
            commands.Controls.Add(cmdNew);
        }

        public void ViewSystemReport(int reportID, string callerStr)
        {
            ReportID = reportID;
            CallerValues = callerStr ?? "";
            ShowDialog();
            if (FormTypeID == -1)
                return;
            e_InvokeView = true;
            e_FormTypeID = FormTypeID;
            e_UniqueWC = IDWhereClause;
            e_InvokedValueStr = ChosenValues;
        }
    }
}
