using FormExecuter.Classes;
using Microsoft.VisualBasic;

namespace FormExecuter.Forms
{
    /// <summary>
    /// The generic form opened as the first step of a process instance: once its new row is
    /// saved, the instance records that form.
    /// </summary>
    public class frmRun : frmNonform
    {
        public string OLEConnectionString = "";
        public int ProcessInstanceID = -1;

        public void NonformClearShow(int formTypeID, string @params)
        {
            if (ConnectionString == "" && OLEConnectionString != "")
                ConnectionString = Util.SqlConnectionStringOf(OLEConnectionString);
            ClearShow(formTypeID, @params, false);
        }

        /// <summary>
        /// The new row becomes the instance's form and flows through ProcessExecuter's frmFlowWork
        /// (late bound: ProcessExecuter references this assembly) at the model's first starting step.
        /// </summary>
        protected override void OnSaved(bool inserted)
        {
            if (!inserted || ProcessInstanceID <= 0 || !Util.CreateComObject(out object flow, "ProcessExecuter.frmFlowWork"))
                return;
            int formID = Util.DBVal(Util.Property(WhereClause, "ID"));
            NonformTable.Query(UserSession.ConnectionString, "Update tblAtashModelInstances Set FormID=@FormID, FormTypeID=@FormTypeID Where ID=@ID",
                "@FormID", formID, "@FormTypeID", table.FormTypeID, "@ID", ProcessInstanceID);
            Interaction.CallByName(flow, "CurProcessInstanceID", CallType.Let, (long)ProcessInstanceID);
            Interaction.CallByName(flow, "FormID", CallType.Let, (long)formID);
            Interaction.CallByName(flow, "FormTypeID", CallType.Let, (long)table.FormTypeID);
            Interaction.CallByName(flow, "CS", CallType.Let, UserSession.ConnectionString);
            Interaction.CallByName(flow, "OCS", CallType.Let, UserSession.OLEConnectionString);
            Interaction.CallByName(flow, "AutoFlowWork", CallType.Method);
        }
    }
}
