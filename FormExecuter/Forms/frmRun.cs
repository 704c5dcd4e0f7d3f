using FormExecuter.Classes;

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
    }
}
