using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FormExecuter.Classes;

namespace ProcessExecuter
{
    /// <summary>
    /// The shared state of the workflow forms: the data environment, the work in hand, the flags the
    /// entry points of frmFlowWork set, the system parameters, and the actions that open the refer
    /// and process-choice forms.
    /// </summary>
    public static class Definition
    {
        public enum YesNo { Yes, No }

        public class WorkInformation
        {
            public long ID = -1, FormID, FormTypeID, ProcessID, ProcessInstanceID = -1, CurrentProcessStepID;
            public string Note = "";
        }

        /// <summary>A next state of the work's process step: the step, and its form type and position.</summary>
        public class NextStateInfo
        {
            public long StepID, FormTypeID, PositionID;
        }

        public static class SysParameters
        {
            public static int ApplySecurity;
            public static bool HasProcessDef;
        }

        public static DataEnvironment DataHub;
        public static WorkInformation WorkInfo = new WorkInformation();
        public static string OLEConnectionString = "", ConnectionString = "", CommonNote = "";
        public static bool IsCalledForHistory, IsCalledForQuickReply, IsCalledForTermination, IsNewVersion, HasAutomaticFlow, NewFormCreated, WorkSent, WorkFinished;
        public static long CanEditWork, ActionCanEdit, RelatedFormID = -1, RelatedFormTypeID = -1, SenderPositionID = -1;
        /// <summary>1-based: NSI[1..NextState_Num].</summary>
        public static NextStateInfo[] NSI = new NextStateInfo[1];
        public static int NextState_Num;

        /// <summary>Opens the data environment on ConnectionString and reads the system parameters 941-943.</summary>
        public static void InitWork()
        {
            DataHub = new DataEnvironment(ConnectionString);
            IsCalledForHistory = IsCalledForTermination = HasAutomaticFlow = WorkSent = WorkFinished = false;
            CommonNote = "";
            SysParameters.ApplySecurity = Util.DBVal(Parameter(941));
            SysParameters.HasProcessDef = Parameter(942) == "1";
            IsNewVersion = Parameter(943) != "0";
        }

        private static string Parameter(int id)
        {
            DataTable row = Query("Select Value From tblAtashSystemParameters Where ID=@ID", "@ID", id);
            return row.Rows.Count > 0 ? Convert.ToString(row.Rows[0][0]) : "";
        }

        /// <summary>Runs a query with parameters (name, value, ...) on the data environment's connection.</summary>
        internal static DataTable Query(string sql, params object[] namesAndValues)
        {
            using (var command = new SqlCommand(sql, DataHub.curConnection))
            using (var adapter = new SqlDataAdapter(command))
            {
                for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
                    command.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>
        /// Acts on the work WorkInfo.ID: ends it as the refer form's Finish does when called for
        /// termination, else opens the refer form on it.
        /// </summary>
        public static void InitWorkAction()
        {
            ActionCanEdit = HasEditPermission(WorkInfo.FormID, WorkInfo.FormTypeID, UserSession.PositionID);
            var refer = new frmRefer();
            refer.InitRefer();
            refer.ViewWorkInfo();
            if (IsCalledForTermination)
            {
                IsCalledForTermination = false;
                refer.FinishWork();
            }
            else
            {
                refer.ShowDialog();
            }
        }

        /// <summary>Lets the user choose one of the form's works (for history, a reply or flowing).</summary>
        public static void FindProcesses()
        {
            new frmSelProcess().ShowDialog();
        }

        public static YesNo Confirm(string title, string text)
        {
            return Util.Confirm(title, text) == Util.enumYesNo.yes ? YesNo.Yes : YesNo.No;
        }

        public static void FarsiMessageBox(string title, string text)
        {
            Util.FarsiMessageBox(title, text);
        }

        /// <summary>
        /// Whether the user may take an action on a form type (20 start a flow on a form routed
        /// elsewhere, 12 end a work of another, 23 relate forms): a role of the user is an
        /// administrator role or was given that action on the form type.
        /// </summary>
        public static bool HasPermission(long formTypeID, long actionID)
        {
            return Convert.ToInt32(Query("Select count(*) From tblUserRole ur Where ur.UserID=@UserID and (ur.RoleID in (Select r.ID From tblRole r Where r.IsAdmin=1) " +
                "or ur.RoleID in (Select p.RoleID From tblRolePermissionOnAction p Where p.FormTypeID=@FormTypeID and p.ActionID=@ActionID))",
                "@UserID", UserSession.ID, "@FormTypeID", (int)formTypeID, "@ActionID", (int)actionID).Rows[0][0]) > 0;
        }

        /// <summary>1 when the position may edit the form, else 0.</summary>
        public static int HasEditPermission(long formID, long formTypeID, int positionID)
        {
            return DataHub.spBelrovioCanFormBeEdited(positionID, (int)formID, (int)formTypeID);
        }

        /// <summary>Sets SenderPositionID to the position the work came from; false when there is none.</summary>
        public static bool HasKnownSender(long workID)
        {
            DataTable work = Query("Select isnull(PrevPositionID,-1) From tblAtashWFWork Where ID=@ID", "@ID", (int)workID);
            SenderPositionID = work.Rows.Count > 0 ? Convert.ToInt64(work.Rows[0][0]) : -1;
            return SenderPositionID > 0;
        }

        /// <summary>Whether the user's position sent or received a work of the process instance.</summary>
        public static bool ExistINProcess(long processInstanceID)
        {
            return Convert.ToInt32(Query("Select count(*) From tblAtashWFWorkHistory h Inner Join tblAtashWFWork w On w.ID=h.WorkID Where w.ProcessInstanceID=@ID " +
                "and (h.FromPositionID=@PositionID or h.ToPositionID=@PositionID)", "@ID", (int)processInstanceID, "@PositionID", UserSession.PositionID).Rows[0][0]) > 0;
        }

        /// <summary>Numbers the rows 1, 2, ... in the given column.</summary>
        public static void RefreshLVRows(ListView list, int column)
        {
            for (int i = 0; i < list.Items.Count; i++)
                list.Items[i].SubItems[column].Text = Convert.ToString(i + 1);
        }
    }
}
